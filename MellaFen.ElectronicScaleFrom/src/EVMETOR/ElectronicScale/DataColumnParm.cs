/*
 * Describes how one grid column is built and shown: bound name, header text, width, alignment,
 * visibility, edit and print flags, summing, formatting, price-permission type, control kind with
 * its lookup table, and status text. GridControl.SetDataGridViewColumns takes a list of these, and
 * ResetColumns turns each one into a DataGridView column, storing the object in that column's Tag.
 * Each constructor overload assigns a different subset of fields, and any field an overload skips
 * keeps its initializer or type default, so overloads that look alike can differ in read-only
 * state. Overloads ending in isPrint first run a shorter overload through this(...) and then
 * overwrite only the print flag.
 */
using System;
using System.Windows.Forms;
using System.Data;
namespace EVMETOR.ElectronicScale
{
    /// <summary>
    /// Binary serialization of an instance also serializes every field, the DtData table included,
    /// so any field added here needs a serializable type.
    /// </summary>
    [Serializable]
    public class DataColumnParm
    {
        /// <summary>
        /// Leaves every field at its initializer: visible, printable, editable (read-only false),
        /// width 100 and no sum, with ColumnName and HeadText null.
        /// </summary>
        public DataColumnParm()
        { }

        /// <summary>
        /// Read-only becomes true, which differs from the field default of false; width stays at
        /// its initializer of 100 and print stays true.
        /// </summary>
        public DataColumnParm(string columnName, string headText)
        {
            this._columnName = columnName;
            this._headText = headText;
            this._isVisiable = true;  //默认为可见的.
            this._isReadonly = true; //默认为只读的.
            this._direction = AlignmentMethod.Left;  //默认列数据左对齐
        }
        /// <summary>
        /// 多出的两个构造函数，主要是为了适应不同地方的调用，异议是：可不可以在构造函数中实现相同的功能呢？
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="headText"></param>
        /// <param name="isPrint"></param>
        public DataColumnParm(string columnName, string headText, bool isPrint)
            : this(columnName, headText)
        {
            this._isPrint = isPrint;
        }
        /// <summary>
        /// 构造子，没有采用构造子递归调用。
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="headText"></param>
        /// <param name="width"></param>
        /// <param name="isVisiable"></param>
        public DataColumnParm(string columnName, string headText, int width, bool isVisiable)
        {
            // Read-only is not assigned here, so this overload and the one chained to it yield an
            // editable column (field default false), unlike the three-argument width overload
            // below, which sets read-only true.
            this._columnName = columnName;
            this._headText = headText;
            this._width = width;
            this._isVisiable = isVisiable;
            this._direction = AlignmentMethod.Left;  //默认列数据左对齐
        }
        /// <summary>
        /// Runs the four-argument overload first and then replaces only the print flag; for example
        /// ("Qty", "Quantity", 80, false, false) gives a hidden, editable, non-printing column 80
        /// wide.
        /// </summary>
        public DataColumnParm(string columnName, string headText, int width, bool isVisiable, bool isPrint)
            : this(columnName, headText, width, isVisiable)
        {
            this._isPrint = isPrint;
        }
        /// <summary>
        /// Same defaults as the two-argument overload plus a caller width; direction is still
        /// forced to Left.
        /// </summary>
        public DataColumnParm(string columnName, string headText, int width)
        {
            this._columnName = columnName;
            this._headText = headText;
            this._width = width;
            this._isVisiable = true;  //默认为可见的.
            this._isReadonly = true; //默认为只读的.
            this._direction = AlignmentMethod.Left;  //默认列数据左对齐
        }
        /// <summary>
        /// The caller chooses the alignment, which GridControl applies through GetAlignment only
        /// for text-box columns.
        /// </summary>
        public DataColumnParm(string columnName, string headText, int width, AlignmentMethod direction)
        {
            this._columnName = columnName;
            this._headText = headText;
            this._width = width;
            this._direction = direction;
            this._isVisiable = true;  //默认为可见的.
            this._isReadonly = true; //默认为只读的.
        }
        /// <summary>
        /// 加入金额权限后的带参构造函数
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="headText"></param>
        /// <param name="width"></param>
        /// <param name="direction"></param>
        /// <param name="priceGrantType"></param>
        public DataColumnParm(string columnName, string headText, int width, AlignmentMethod direction, PriceGrantType priceGrantType)
        {
            // PriceGrant goes through its auto-property; GlobalFormat is not assigned and stays
            // default(GlobalFormatType).
            this._columnName = columnName;
            this._headText = headText;
            this._width = width;
            this._direction = direction;
            this._isVisiable = true;  //默认为可见的.
            this._isReadonly = true; //默认为只读的.
            this.PriceGrant = priceGrantType;
        }
        /// <summary>
        /// Chains to the price-permission overload, then overrides print.
        /// </summary>
        public DataColumnParm(string columnName, string headText, int width, AlignmentMethod direction, PriceGrantType priceGrantType, bool isPrint)
            : this(columnName, headText, width, direction, priceGrantType)
        {
            this._isPrint = isPrint;
        }
        /// <summary>
        /// 程序主体元素清单专用带参构造函数
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="headText"></param>
        /// <param name="width"></param>
        /// <param name="direction"></param>
        /// <param name="formatType"></param>
        public DataColumnParm(string columnName, string headText, int width, AlignmentMethod direction, GlobalFormatType formatType, PriceGrantType priceGrantType)
        {
            // Both the format type and the price permission are set, with read-only forced true as
            // in the simpler overloads.
            this._columnName = columnName;
            this._headText = headText;
            this._width = width;
            this._direction = direction;
            this._isVisiable = true;  //默认为可见的.
            this._isReadonly = true; //默认为只读的.
            this._globalFormat = formatType;
            this.PriceGrant = priceGrantType;
        }
        public DataColumnParm(string columnName, string headText, int width, AlignmentMethod direction, GlobalFormatType formatType, PriceGrantType priceGrantType, bool isPrint)
            : this(columnName, headText, width, direction, formatType, priceGrantType)
        {
            this._isPrint = isPrint;
        }
        /// <summary>
        /// 由于显示要求有所不同，此处通过是否只读来判断是否显示条件
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="headText"></param>
        /// <param name="width"></param>
        /// <param name="isReadonly"></param>
        public DataColumnParm(string columnName, string headText, int width, AlignmentMethod direction, bool isReadonly)
        {
            // Here read-only comes from the caller while visibility is forced true; format and
            // price permission stay at their type defaults.
            this._columnName = columnName;
            this._headText = headText;
            this._width = width;
            this._direction = direction;
            this._isVisiable = true;  //默认为可见的.
            this._isReadonly = isReadonly;
        }
        public DataColumnParm(string columnName, string headText, int width, AlignmentMethod direction, bool isReadonly, bool isPrint)
            : this(columnName, headText, width, direction, isReadonly)
        {
            this._isPrint = isPrint;
        }
        /// <summary>
        /// 公共构造函数，此处通过是否为统计栏和是否只读来判断是否需要累加
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="headText"></param>
        /// <param name="width"></param>
        public DataColumnParm(string columnName, string headText, int width, AlignmentMethod direction, bool isSum, GlobalFormatType formatType, PriceGrantType priceGrantType)
        {
            // isSum marks the column for totals; SumDec is not touched and stays 0 until set
            // through its property.
            this._columnName = columnName;
            this._headText = headText;
            this._width = width;
            this._direction = direction;
            this._isSum = isSum;
            this._isVisiable = true;  //默认为可见的.
            this._isReadonly = true; //默认为只读的.
            this._globalFormat = formatType;
            this.PriceGrant = priceGrantType;
        }
        /// <summary>
        /// 公共构造函数，此处根据列表所需，可自行定义是否显示，是否只读，
        /// 而不局限于是否统计 栏和是否是只读的.
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="headText"></param>
        /// <param name="isVisible"></param>
        /// <param name="isreadOnly"></param>
        public DataColumnParm(string columnName, string headText, int width, AlignmentMethod direction, bool isSum, GlobalFormatType formatType, PriceGrantType priceGrantType, bool isVisiable, bool isreadOnly)
        {
            // The only overload without calculated-column arguments where both visibility and
            // read-only are chosen by the caller.
            this._columnName = columnName;
            this._headText = headText;
            this._isVisiable = isVisiable;  //列｛判断是否可见的.
            this._isReadonly = isreadOnly; //列｛判断是否只读的.
            this._width = width;
            this._direction = direction;
            this._isSum = isSum;
            this._globalFormat = formatType;
            this.PriceGrant = priceGrantType;
        }

        /// <summary>
        /// Chains to the nine-argument overload, so all nine settings are applied before print is
        /// overridden.
        /// </summary>
        public DataColumnParm(string columnName, string headText, int width, AlignmentMethod direction, bool isSum, GlobalFormatType formatType, PriceGrantType priceGrantType, bool isVisiable, bool isreadOnly, bool isPrint)
            : this(columnName, headText, width, direction, isSum, formatType, priceGrantType, isVisiable, isreadOnly)
        {
            this._isPrint = isPrint;
        }

        /// <summary>
        ///  公共构造函数，针对部分列不是统计计算需求及获取 Grid 数据需求条件下。同时用于实现计算类型的栏位。
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="headText"></param>
        /// <param name="width"></param>
        /// <param name="direction"></param>
        /// <param name="isSum"></param>
        /// <param name="formatType"></param>
        /// <param name="priceGrantType"></param>
        /// <param name="isVisiable"></param>
        /// <param name="isReadonly"></param>
        /// <param name="isCalculateColumn">是否新增的计算列</param>
        /// <param name="calculateMethod">计算方法-目前只实现了累加，如要扩展计算方法请在此处设定字符，在 CalculateData 中调用计算方法即可。</param>
        public DataColumnParm(string columnName, string headText, int width, AlignmentMethod direction,
            bool isSum, GlobalFormatType formatType, PriceGrantType priceGrantType,
            bool isVisiable, bool isReadonly, bool isCalculateColumn, string calculateMethod)
        {
            // IsNewColumn and CalculateType are only stored here; GridControl does not read either
            // of them when it builds the column.
            this._columnName = columnName;
            this._headText = headText;
            this._isReadonly = isReadonly;
            this._width = width;
            this._direction = direction;
            this._isNewColumn = isCalculateColumn;
            this._calculateType = calculateMethod;
            this._isVisiable = isVisiable;//列｛判断是否可见的.
            this._isReadonly = isReadonly; //列｛判断是否只读的.
            this._isSum = isSum;
            this._globalFormat = formatType;
            this.PriceGrant = priceGrantType;
            this._direction = direction;
        }

        public DataColumnParm(string columnName, string headText, int width, AlignmentMethod direction,
            bool isSum, GlobalFormatType formatType, PriceGrantType priceGrantType,
            bool isVisiable, bool isReadonly, bool isCalculateColumn, string calculateMethod, bool isPrint)
            : this(columnName, headText, width, direction,
            isSum, formatType, priceGrantType,
            isVisiable, isReadonly, isCalculateColumn, calculateMethod)
        {
            this._isPrint = isPrint;
        }
        /// <summary>
        /// 含有 ComboBox 需加载表数据和为编辑状态的构造函数
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="headText"></param>
        /// <param name="width"></param>
        /// <param name="columnCtl"></param>
        /// <param name="dtData"></param>
        public DataColumnParm(string columnName, string headText, int width, ColumnControl columnCtl, DataTable dtData)
        {
            // ResetColumns reads DtData.Columns[0] and Columns[1] when ColumnCtl is CombBox, so
            // the table passed here needs at least two columns or that indexing throws.
            this._columnName = columnName;
            this._headText = headText;
            this._width = width;
            this._columnCtl = columnCtl;
            this._dtData = dtData;
            this._isReadonly = false;  //可编辑
        }

        /// <summary>
        /// Same as the overload above but with caller read-only, and print forced false even though
        /// the field default is true; direction is never set here, so it keeps
        /// default(AlignmentMethod).
        /// </summary>
        public DataColumnParm(string columnName, string headText, int width, ColumnControl columnCtl, DataTable dtData, bool isreadOnly)
        {
            this._columnName = columnName;
            this._headText = headText;
            this._width = width;
            this._columnCtl = columnCtl;
            this._dtData = dtData;
            this._isReadonly = isreadOnly;
            this._isPrint = false;
        }
        /// <summary>
        /// 状态栏的构造函数
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="headText"></param>
        /// <param name="width"></param>
        /// <param name="direction"></param>
        /// <param name="isStatus"></param>
        /// <param name="statusText"></param>
        public DataColumnParm(string columnName, string headText, int width, AlignmentMethod direction, bool isStatus, string statusText)
        {
            // Name, header, width, alignment and the status pair are stored. Visible stays true and
            // read-only false from the initializers.
            this._columnName = columnName;
            this._headText = headText;
            this._width = width;
            this._direction = direction;
            this._isStatus = isStatus;
            this._statusText = statusText;
        }
        /// <summary>
        /// Chains to the status overload and overrides print.
        /// </summary>
        public DataColumnParm(string columnName, string headText, int width, AlignmentMethod direction, bool isStatus, string statusText,bool isPrint)
            :this(columnName,headText,width,direction,isStatus,statusText)
        {
             this._isPrint = isPrint;
        }
        /// <summary>
        /// Chains to the four-argument alignment overload, which sets visible and read-only true,
        /// then stores the format type.
        /// </summary>
        public DataColumnParm(string columnName, string headText, int width, AlignmentMethod direction, GlobalFormatType formatType)
            : this(columnName, headText, width, direction)
        {
            this._globalFormat = formatType;
        }
        /// <summary>
        /// Order matters: the chained overload first sets read-only true, and this body then
        /// replaces it with the caller's value.
        /// </summary>
        public DataColumnParm(string columnName, string headText, int width, AlignmentMethod direction, GlobalFormatType formatType, bool isreadOnly)
            : this(columnName, headText, width, direction)
        {
            this._globalFormat = formatType;
            this._isReadonly = isreadOnly;
        }
        /// <summary>
        /// Field initializers run before any constructor body, so these are the values left for
        /// every setting an overload does not assign.
        /// </summary>
        private bool _isVisiable = true;
        private bool _isPrint = true;
        private bool _isReadonly = false;
        private int _width = 100;
        private bool _isSum = false;
        /// <summary>
        /// Starts at 0; no constructor changes it, only the SumDec setter does.
        /// </summary>
        private Decimal _sumDec = 0;
        public string ColumnName
        {
            get { return _columnName; }
            set { _columnName = value; }
        }
        public string HeadText
        {
            get { return _headText; }
            set { _headText = value; }
        }
        /// <summary>
        /// Copied to the grid column's Visible by GridControl.ResetColumns for all three column
        /// kinds.
        /// </summary>
        public bool IsVisiable
        {
            get { return _isVisiable; }
            set { _isVisiable = value; }
        }
        public bool IsPrint
        {
            get { return _isPrint; }
            set { _isPrint = value; }
        }
        /// <summary>
        /// Copied to the grid column's ReadOnly for all three column kinds.
        /// </summary>
        public bool IsReadonly
        {
            get { return _isReadonly; }
            set { _isReadonly = value; }
        }
        /// <summary>
        /// Copied to the grid column's Width, in pixels, for every column kind.
        /// </summary>
        public int Width
        {
            get { return _width; }
            set { _width = value; }
        }
        /// <summary>
        /// Only text-box columns use this, through GridControl.GetAlignment; combo-box and
        /// check-box columns ignore it.
        /// </summary>
        public AlignmentMethod Direction
        {
            get { return _direction; }
            set { _direction = value; }
        }
        public bool IsSum
        {
            get { return _isSum; }
            set { _isSum = value; }
        }
        /// <summary>
        /// Chooses the column kind in GridControl.ResetColumns: CombBox gives a combo-box column,
        /// CheckBox a check-box column, and any other value a text-box column.
        /// </summary>
        public ColumnControl ColumnCtl
        {
            get { return _columnCtl; }
            set { _columnCtl = value; }
        }
        /// <summary>
        /// Lookup table for combo-box columns: its first column's name becomes the grid column's
        /// DataPropertyName and its second the DisplayMember, while ValueMember is ColumnName.
        /// </summary>
        public DataTable DtData
        {
            get { return _dtData; }
            set { _dtData = value; }
        }
        public bool IsNewColumn
        {
            get { return _isNewColumn; }
            set { _isNewColumn = value; }
        }
        public string CalculateType
        {
            get { return _calculateType; }
            set { _calculateType = value; }
        }
        public bool IsStatus
        {
            get { return _isStatus; }
            set { _isStatus = value; }
        }
        public string StatusText
        {
            get { return _statusText; }
            set { _statusText = value; }
        }
        /// <summary>
        /// Holds a decimal total for the column; nothing in this class computes it.
        /// </summary>
        public Decimal SumDec
        {
            get { return _sumDec; }
            set { _sumDec = value; }
        }
        /// <summary>
        /// Kept separate from GlobalFormatString; setting one does not update the other.
        /// </summary>
        public GlobalFormatType GlobalFormat
        {
            get { return _globalFormat; }
            set { _globalFormat = value; }
        }
        /// <summary>
        /// Copied to DefaultCellStyle.Format of text-box columns; no constructor sets it, so it
        /// stays null unless assigned through this property.
        /// </summary>
        public string GlobalFormatString
        {
            get { return _globalFormatString; }
            set { _globalFormatString = value; }
        }
        private string _columnName;
        private string _headText;
        private AlignmentMethod _direction;
        private ColumnControl _columnCtl;
        private DataTable _dtData;

        /// <summary>
        /// The calculated-column flag and method string, set only by the calculated-column
        /// overloads.
        /// </summary>
        private bool _isNewColumn = false;
        private string _calculateType;
        /// <summary>
        /// The status pair, set only by the status overloads.
        /// </summary>
        private bool _isStatus = false;
        private string _statusText;

        /// <summary>
        /// 金额权限方便在列表中该只读或者是编辑
        /// </summary>
        public PriceGrantType PriceGrant { get; set; }
        /// <summary>
        /// 列表格式化时使用。
        /// </summary>
        private GlobalFormatType _globalFormat;
        private string _globalFormatString;
    }
}

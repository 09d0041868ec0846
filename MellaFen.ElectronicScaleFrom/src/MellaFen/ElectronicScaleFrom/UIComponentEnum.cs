namespace MellaFen.ElectronicScaleFrom
{
    /// <summary>
    /// Explicit values keep the edition codes stable wherever they are stored as numbers.
    /// </summary>
    public enum ProductVer
    {
        None = 0,
        MellaFenPro = 1,
        MellaFen = 2,
    }
}

namespace EVMETOR.ElectronicScale
{
    /// <summary>
    /// 对齐方式
    /// </summary>
    public enum AlignmentMethod
    {
        Center,
        Left,
        Right
    }
    /// <summary>
    /// 列显示控件
    /// </summary>
    public enum ColumnControl
    {
        TextBox,
        CombBox,
        Button,
        CheckBox
    }
    /// <summary>
    /// 统一管理格式化的类型
    /// </summary>
    public enum GlobalFormatType
    {
        Text=0,
        Date=1,
        DateTime=2,
        Quantity=3,
        Money=4,
        Price=5,
        Percent=6,
        Rate=7
    }
    /// <summary>
    /// 价格类型
    /// </summary>
    public enum PriceGrantType
    {
        None = 0,
        InPrice = 1,//进价
        CostPrice = 2,//成本价
        SalePrice = 3,//零售价
        WsPrice = 4,//批发价
        VipPrice = 5,//VIP价
        DcPrice = 6,//折扣价
    }
}

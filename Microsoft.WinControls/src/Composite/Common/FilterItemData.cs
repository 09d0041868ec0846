/*
 * Two plain holders: FilterItemData, which each block's GetFilter returns, pairs a block's
 * configuration with its selected data; FilterFieldData describes one field by name, type and
 * value.
 */
namespace Microsoft.WinControls.Composite.Common
{
    public class FilterItemData
    {
        private object m_config;
        private object m_data;

        public FilterItemData() { }

        public object Config
        {
            get { return m_config; }
            set { m_config = value; }
        }

        public object Data
        {
            get { return m_data; }
            set { m_data = value; }
        }
    }

    public class FilterFieldData
    {
        private string m_fieldName;
        private string m_fieldType;
        /// <summary>
        /// FieldValue starts as an empty string, whereas FieldName and FieldType start as null.
        /// </summary>
        private object m_fieldValue = "";

        public FilterFieldData() { }

        public string FieldName
        {
            get { return m_fieldName; }
            set { m_fieldName = value; }
        }

        public string FieldType
        {
            get { return m_fieldType; }
            set { m_fieldType = value; }
        }

        public object FieldValue
        {
            get { return m_fieldValue; }
            set { m_fieldValue = value; }
        }
    }
}

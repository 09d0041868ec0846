/*
 * Drop-down helper for the TimeFormat property: it offers three date and time patterns while still
 * letting the user type any other string.
 */
namespace Microsoft.WinControls.Designers.Element.PropertyEditor.DefaultFace
{
    using System.ComponentModel;

    public class ListStringConverter : StringConverter
    {
        /// <summary>
        /// Returning false makes the list a set of suggestions, so free-form formats are kept.
        /// </summary>
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return false;
        }

        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new TypeConverter.StandardValuesCollection(new string[]
            {
                "HH:mm:ss",
                "yyyy-MM-dd",
                "yyyy-MM-dd HH:mm:ss"
            });
        }

        /// <summary>
        /// Returning true tells the grid to show the drop-down at all.
        /// </summary>
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }
    }
}

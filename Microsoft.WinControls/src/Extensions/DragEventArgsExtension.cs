/*
 * Reads values out of a drag's data object by property path: both methods take the Hashtable at
 * "innerData.data", take its first entry with GetFirst, and read "data" (GetSource) or "data.Tag"
 * (GetData) from it.
 */
using System.Collections;
using System.Windows.Forms;
using Microsoft.Common;
using Microsoft.Common.Extensoin;

namespace Microsoft.WinControls.Extensions
{
    public static class DragEventArgsExtension
    {
        public static object GetSource(this DragEventArgs _args)
        {
            object _obj = Entity.GetComplexProperty(_args.Data, "innerData.data");
            Hashtable _table = _obj as Hashtable;
            Hashtable _item = _table.GetFirst();
            object _source = Entity.GetProperty(_item, "data");

            return _source;
        }

        public static object GetData(this DragEventArgs _args)
        {
            object _obj = Entity.GetComplexProperty(_args.Data, "innerData.data");
            Hashtable _table = _obj as Hashtable;
            Hashtable _item = _table.GetFirst();
            object _data = Entity.GetProperty(_item, "data.Tag");

            return _data;
        }
    }
}

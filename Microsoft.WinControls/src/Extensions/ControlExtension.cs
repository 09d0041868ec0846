/*
 * Extension methods on Control that schedule delayed calls through UIAssistor and compare a
 * caller-held counter with a value.
 */
using Microsoft.WinControls.Common;
using System.Windows.Forms;

namespace Microsoft.WinControls.Extensions
{
    public static class ControlExtension
    {
        public static void AsyncCallWithPointer(this Control _ctl, string _method, object[] _para, int _span = 50)
        {
            UIAssistor.AsyncCall(_ctl, _method, _para, _span);
        }

        /// <summary>
        /// Returns true when _pointer differs from _callVaue; the reset of _pointer to 0 above
        /// 9999999 happens after the comparison, so it does not affect this result.
        /// </summary>
        public static bool GetPointerModifyStatus(this Control _ctl, ref int _pointer, int _callVaue)
        {
            //指针和代理相同时，说明状态没有被改变
            bool _re = !(_pointer == _callVaue);
            if (_pointer > 9999999)
            {
                _pointer = 0;
            }

            return _re;
        }

        /// <summary>
        /// 异步赋焦
        /// </summary>
        /// <param name="_ctl"></param>
        /// <param name="_span"></param>
        public static void AsyncSetFocus(this Control _ctl, int _span = 100)
        {
            UIAssistor.AsyncCall(_ctl, "Focus", null, _span);
        }
    }
}

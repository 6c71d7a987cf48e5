/*
 * Label that answers every WM_NCHITTEST with -1, the Win32 HTTRANSPARENT code, so mouse hit tests
 * over its text pass to the window beneath it, such as a draggable title area.
 */
using System;

namespace FormStyle
{

    //***********************************************//
    //描 述： 修改标签不能拖动问题
    //***********************************************//
    public class LableMouseMove : System.Windows.Forms.Label
    {
        private const int WM_NCHITTEST = 0x84;

        /// <summary>
        /// 构造函数
        /// </summary>
        public LableMouseMove()
        {

        }
        /// <summary>
        /// 窗体函数
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_NCHITTEST)
                m.Result = (IntPtr)(-1);

        }
    }
}

/*
 * Adds Win32 window-style bits to a form so a borderless form still gets the system menu and
 * minimize behaviour from the taskbar. Skin stores the form and then calls NoneBorder. NoneBorder
 * reads the current style with GetWindowLong and writes it back with WS_SYSMENU and WS_MINIMIZEBOX
 * ORed in.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;

//***********************************************//
//描 述： 窗体任务栏菜单
//***********************************************//

namespace FormStyle
{
    public class TaskBarMenu
    {
        /// <summary>
        /// 获取所给定的窗体的信息
        /// </summary>
        /// <param name="hWnd"></param>
        /// <param name="nIndex"></param>
        /// <returns></returns>
        [DllImport("user32.dll", EntryPoint = "GetWindowLong", CharSet = CharSet.Auto)]
        public static extern int GetWindowLong(HandleRef hWnd, int nIndex);

        /// <summary>
        /// 改变指定窗体的信息
        /// </summary>
        /// <param name="hWnd"></param>
        /// <param name="nIndex"></param>
        /// <param name="dwNewLong"></param>
        /// <returns></returns>
        [DllImport("user32.dll", EntryPoint = "SetWindowLong", CharSet = CharSet.Auto)]
        public static extern int SetWindowLong(HandleRef hWnd, int nIndex, int dwNewLong);

        /// <summary>
        /// Set only by Skin; NoneBorder dereferences it, so calling NoneBorder before Skin throws
        /// NullReferenceException.
        /// </summary>
        System.Windows.Forms.Form skin_form;

        /// <summary>
        /// 构造
        /// </summary>
        public TaskBarMenu()
        {

        }

        /// <summary>
        /// 使窗体具有“任务栏右键功能”
        /// </summary>
        /// <param name="form">要绘制的窗体</param>
        public void Skin(Form form)
        {
            skin_form = form;
            NoneBorder();
        }


        private const int WS_SYSMENU = 0x80000;
        private const int WS_MINIMIZEBOX = 0x20000;

        /// <summary>
        /// 使窗体具有“任务栏右键功能”
        /// </summary>
        public void NoneBorder()
        {
            // Index -16 is GWL_STYLE; reading Handle creates the native window if it does not
            // exist yet, and the OR keeps every existing style bit.
            int style = GetWindowLong(new HandleRef(skin_form, skin_form.Handle), -16);
            SetWindowLong(new HandleRef(skin_form, skin_form.Handle), -16, style | WS_SYSMENU | WS_MINIMIZEBOX);
        }

    }
}

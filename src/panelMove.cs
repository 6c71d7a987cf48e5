/*
 * Panel that lets the base class handle every message and then answers WM_NCHITTEST with -1, the
 * Win32 HTTRANSPARENT code. As a result, mouse hit tests over the panel pass to the window beneath
 * it, such as its parent form. formStyle uses it for the title and bottom strips, so a press there
 * reaches the form's own hit-test handling, which can report a caption or a resize edge. The eight
 * edge flags are plain stored properties, all false by default.
 */
using System;
using System.Windows.Forms;
//***********************************************//
//描 述：  修改面板不能拖动问题
//***********************************************//

namespace PanelMouseMove
{
    /// <summary>
    /// 面板拖动
    /// </summary>
    public class PanelMouseMove : System.Windows.Forms.Panel
    {
        /// <summary>
        /// Hit-test message; no other message has its result altered.
        /// </summary>
        private const int WM_NCHITTEST = 0x84;

        #region //属性定义

        private bool m_bTopLeft = false;

        public bool BTopLeft
        {
            get { return m_bTopLeft; }
            set { m_bTopLeft = value; }
        }

        private bool m_bTop = false;

        /// <summary>
        /// 顶部的位置
        /// </summary>
        public bool BTop
        {
            get { return m_bTop; }
            set { m_bTop = value; }
        }

        bool m_bTopRight = false;

        public bool BTopRight
        {
            get { return m_bTopRight; }
            set { m_bTopRight = value; }
        }

        private bool m_bLeft = false;

        public bool BLeft
        {
            get { return m_bLeft; }
            set { m_bLeft = value; }
        }

        bool m_bBottomLeft = false;

        public bool BBottomLeft
        {
            get { return m_bBottomLeft; }
            set { m_bBottomLeft = value; }
        }

        bool m_bBottom = false;

        /// <summary>
        /// 底部
        /// </summary>
        public bool BBottom
        {
            get { return m_bBottom; }
            set { m_bBottom = value; }
        }

        bool m_bRight = false;

        /// <summary>
        /// 右部
        /// </summary>
        public bool BRight
        {
            get { return m_bRight; }
            set { m_bRight = value; }
        }

        bool m_bBottomRight = false;

        /// <summary>
        /// 右底部
        /// </summary>
        public bool BBottomRight
        {
            get { return m_bBottomRight; }
            set { m_bBottomRight = value; }
        }
        #endregion
        /// <summary>
        /// 构造函数
        /// </summary>
        public PanelMouseMove():base()
        {

        }

        /// <summary>
        /// 窗体信息处理
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // The base runs first, so its own processing still happens; only the returned hit code
            // is replaced afterwards.
            base.WndProc(ref m);
            if (m.Msg == WM_NCHITTEST)
                m.Result = (IntPtr)(-1);
        }
    }
}

/*
 * A PictureBox that acts as an edge or corner grip. On each WM_NCHITTEST message it converts the
 * cursor position to client coordinates and picks a resize direction from whichever flag comes
 * first in a fixed order. It raises evtSetFormSize with that Win32 hit-test code, then answers
 * HTTRANSPARENT.
 */
using System;

using System.Drawing;
using System.Windows.Forms;

namespace PictureBoxMouseMove
{
    public class PictureBoxMouseMove : System.Windows.Forms.PictureBox
    {
        /// <summary>
        /// Handlers receive one of the HitTest values cast to int.
        /// </summary>
        public delegate void delSetFormSize(int intInfo);
        public event delSetFormSize evtSetFormSize;

        /// <summary>
        /// These are the Win32 WM_NCHITTEST codes; HTTRANSPARENT (-1) also serves as the "no
        /// direction" marker in WndProc.
        /// </summary>
        private enum HitTest
        {
            HTTRANSPARENT = -1,
            HTLEFT = 10,
            HTRIGHT = 11,
            HTTOP = 12,
            HTTOPLEFT = 13,
            HTTOPRIGHT = 14,
            HTBOTTOM = 15,
            HTBOTTOMLEFT = 16,
            HTBOTTOMRIGHT = 17
        }

        /// <summary>
        /// Only the first true flag in WndProc's order counts, so setting several has no added
        /// effect.
        /// </summary>
        bool bTopLeft = false, bTop = false, bTopRight = false, bLeft = false;
        bool bBottomLeft = false, bBottom = false, bRight = false, bBottomRight = false;

        public bool BTopLeft
        {
            get { return bTopLeft; }
            set { bTopLeft = value; }
        }

        public bool BTop
        {
            get { return bTop; }
            set { bTop = value; }
        }

        public bool BTopRight
        {
            get { return bTopRight; }
            set { bTopRight = value; }
        }

        public bool BLeft
        {
            get { return bLeft; }
            set { bLeft = value; }
        }

        public bool BBottomLeft
        {
            get { return bBottomLeft; }
            set { bBottomLeft = value; }
        }

        public bool BBottom
        {
            get { return bBottom; }
            set { bBottom = value; }
        }

        public bool BRight
        {
            get { return bRight; }
            set { bRight = value; }
        }

        public bool BBottomRight
        {
            get { return bBottomRight; }
            set { bBottomRight = value; }
        }

        protected override void WndProc(ref Message m)
        {
            // The base handler runs first, so its result is replaced at the end.
            base.WndProc(ref m);

            const int WM_NCHITTEST = 0x84;
            if (m.Msg != WM_NCHITTEST)
                return;

            // LParam holds screen X in the low 16 bits and Y in the high 16; the short casts keep
            // negative coordinates, e.g. 0xFFFF0010 gives X=16, Y=-1.
            Point p = new Point((short)((int)m.LParam & 0xFFFF), (short)((int)m.LParam >> 16 & 0xFFFF));
            p = PointToClient(p);
            int intDir = -1;
            // Corners and top only match near an edge (10 or 5 pixels); left, bottom and right
            // match anywhere on the control.
            if (bTopLeft)
            {
                if (p.X <= 10)
                    intDir = (int)HitTest.HTTOPLEFT;
            }
            else if (bLeft)
            {
                intDir = (int)HitTest.HTLEFT;
            }
            else if (bBottomLeft)
            {
                intDir = (int)HitTest.HTBOTTOMLEFT;
            }
            else if (bBottom)
            {
                intDir = (int)HitTest.HTBOTTOM;
            }
            else if (bBottomRight)
            {
                intDir = (int)HitTest.HTBOTTOMRIGHT;
            }
            else if (bRight)
            {
                intDir = (int)HitTest.HTRIGHT;
            }
            else if (bTopRight)
            {
                // With a client width of 200, X must be at least 190.
                if (p.X >= (ClientSize.Width - 10))
                    intDir = (int)HitTest.HTTOPRIGHT;
            }
            else if (bTop)
            {
                if (p.Y <= 5)
                {
                    m.Result = (IntPtr)(int)HitTest.HTTOP;
                    intDir = (int)HitTest.HTTOP;
                }
            }

            // Fires on every qualifying hit test, so handlers may be called repeatedly while the
            // cursor moves.
            if (evtSetFormSize != null && intDir != -1)
                evtSetFormSize(intDir);
            // Passes the hit test on to the window beneath within the same thread.
            m.Result = (IntPtr)(int)HitTest.HTTRANSPARENT;
        }
    }
}

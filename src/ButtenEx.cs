/*
 * Turns a Label into an image button with three pictures: the normal one kept in Image, one shown
 * while the pointer is over it, and one shown while the left button is held. The mouse overrides
 * swap base.Image between them, so the picture on screen can differ from what the Image property
 * returns. Only the left button changes the picture.
 */
using System;

using System.Drawing;
using System.Windows.Forms;

namespace ButtenEx
{
    public class ButtenEx : System.Windows.Forms.Label
    {
        Image image = null, mouseEnterImage = null, mouseDownImage = null;
        /// <summary>
        /// This flag is read only in the Image setter, so turning _AutoSize on later does not
        /// resize an image that is already set.
        /// </summary>
        bool autoSize = false;

        /// <summary>
        /// 设置图片时按图片大小改变按钮大小
        /// </summary>
        public bool _AutoSize
        {
            get { return autoSize; }
            set { autoSize = value; }
        }

        /// <summary>
        /// 按钮平时显示的图片
        /// </summary>
        public new Image Image
        {
            get { return image; }
            set
            {
                image = value;
                base.Image = value;
                if (autoSize && value != null)
                    Size = value.Size;
            }
        }

        public Image MouseEnterImage
        {
            get { return mouseEnterImage; }
            set { mouseEnterImage = value; }
        }

        public Image MouseDownImage
        {
            get { return mouseDownImage; }
            set { mouseDownImage = value; }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.Image = mouseEnterImage;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                base.Image = mouseDownImage;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                base.Image = mouseEnterImage;
            base.OnMouseUp(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // Leaving restores the picture stored through Image, not whatever was last shown.
            base.Image = image;
            base.OnMouseLeave(e);
        }
    }
}

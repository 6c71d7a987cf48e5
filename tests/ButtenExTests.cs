/*
 * Checks that the skin's max button changes the picture on screen through enter, left press,
 * release and leave. It also checks that setting Image shows the new picture and resizes the
 * button to it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FormStyle;
using Xunit;

namespace FormStyle.Tests
{
    public class ButtenExTests
    {
        [Fact]
        public void MaxButtonShowsEnterDownAndNormalPictures()
        {
            using (formStyle skin = new formStyle())
            {
                ButtenEx.ButtenEx max = Skin.Find<ButtenEx.ButtenEx>(skin, "maxLabel");
                // Reading through Label gets base.Image, the picture actually shown, rather than
                // the Image property that ButtenEx hides it with.
                Label shown = max;
                MouseEventArgs left = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);

                Skin.Raise(max, "OnMouseEnter", EventArgs.Empty);
                Assert.Same(max.MouseEnterImage, shown.Image);
                Skin.Raise(max, "OnMouseDown", left);
                Assert.Same(max.MouseDownImage, shown.Image);
                Skin.Raise(max, "OnMouseUp", left);
                Assert.Same(max.MouseEnterImage, shown.Image);
                Skin.Raise(max, "OnMouseLeave", EventArgs.Empty);
                Assert.Same(max.Image, shown.Image);

                Bitmap picture = new Bitmap(30, 40);
                max.Image = picture;
                Assert.Same(picture, shown.Image);
                // This holds only because the skin's max button has _AutoSize on.
                Assert.Equal(new Size(30, 40), max.Size);
            }
        }
    }
}

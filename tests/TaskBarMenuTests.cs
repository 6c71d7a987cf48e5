/*
 * Checks that TaskBarMenu.Skin adds the system-menu and minimise-box bits to a borderless window's
 * style and keeps the bits already set.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
using FormStyle;
using Xunit;

namespace FormStyle.Tests
{
    public class TaskBarMenuTests
    {
        [Fact]
        public void SkinAddsSystemMenuAndMinimiseBoxToTheStyle()
        {
            const int GWL_STYLE = -16, WS_VISIBLE = 0x10000000;
            using (Form form = new Form { FormBorderStyle = FormBorderStyle.None })
            {
                form.Show();
                HandleRef handle = new HandleRef(form, form.Handle);
                // WS_VISIBLE is forced on first, so the last assertion shows that Skin adds bits
                // instead of replacing the whole style.
                TaskBarMenu.SetWindowLong(handle, GWL_STYLE, TaskBarMenu.GetWindowLong(handle, GWL_STYLE) | WS_VISIBLE);
                new TaskBarMenu().Skin(form);
                int style = TaskBarMenu.GetWindowLong(handle, GWL_STYLE);
                // 0x80000 is WS_SYSMENU and 0x20000 is WS_MINIMIZEBOX.
                Assert.Equal(0x80000, style & 0x80000);
                Assert.Equal(0x20000, style & 0x20000);
                Assert.Equal(WS_VISIBLE, style & WS_VISIBLE);
            }
        }
    }
}

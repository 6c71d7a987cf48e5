/*
 * Drives formStyle through its public properties and through its parts' protected handlers and
 * WndProc. The tests check frame pictures and buttons, minimise, maximise and restore, closing,
 * edge hit tests for resizing, how the content form follows the skin, the opacity range and nested
 * freezing. Skin.Show joins a shown content form to the skin, Find fetches a named part, and Raise
 * and Send stand in for WinForms and Windows calling in. Tests that need WindowState to read back
 * what was set keep the skin unshown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FormStyle;
using Xunit;

namespace FormStyle.Tests
{
    public class FormStyleTests
    {
        [Fact]
        public void ShownSkinHasItsPartsTitleAndButtons()
        {
            // The set-up lambda runs after PForm is set and before the skin is shown, so these
            // settings are already in place when the skin first appears.
            using (Form content = new Form())
            using (formStyle skin = Skin.Show(content, s => { s.StrTitle = "Title"; s.BExitBox = false; }))
            {
                // Every frame piece and the title icon must have a picture loaded.
                foreach (string name in new[] { "lbLeft", "lbRight", "lbBottom", "lbBottomLeft", "lbBottomRight", "lbTitle", "lbTopLeft", "lbTopRight", "titleIconPictureBox" })
                    Assert.NotNull(Skin.Find<PictureBox>(skin, name).Image);
                foreach (string name in new[] { "minLabel", "maxLabel", "exitLabel" })
                {
                    ButtenEx.ButtenEx button = Skin.Find<ButtenEx.ButtenEx>(skin, name);
                    Assert.NotNull(button.Image);
                    Assert.NotNull(button.MouseEnterImage);
                    Assert.NotNull(button.MouseDownImage);
                }
                Assert.NotNull(skin.Icon);
                Assert.Equal(FormBorderStyle.None, skin.FormBorderStyle);
                Assert.Equal("Title", Skin.Find<Label>(skin, "lbContent").Text);
                // With BExitBox off the exit button is disabled while the max button stays
                // enabled, and the title text lands in lbContent.
                Assert.False(Skin.Find<Control>(skin, "exitLabel").Enabled);
                Assert.True(Skin.Find<Control>(skin, "maxLabel").Enabled);
            }
        }

        /// <summary>
        /// In the case (true, false, true), a min box alone keeps both buttons visible and only
        /// disables max. The buttons are hidden only when both boxes are off.
        /// </summary>
        [Theory]
        [InlineData(false, false, false)]
        [InlineData(true, false, true)]
        public void MinAndMaxAreHiddenOnlyWhenBothAreOff(bool minBox, bool maxBox, bool visible)
        {
            using (Form content = new Form())
            using (formStyle skin = Skin.Show(content, s => { s.BMinBox = minBox; s.BMaxBox = maxBox; }))
            {
                Control min = Skin.Find<Control>(skin, "minLabel"), max = Skin.Find<Control>(skin, "maxLabel");
                Assert.Equal(minBox, min.Enabled);
                Assert.Equal(maxBox, max.Enabled);
                Assert.Equal(visible, min.Visible);
                Assert.Equal(visible, max.Visible);
            }
        }

        // Mono's WindowState reports what was set only before the handle exists: these skins are not shown.
        [Fact]
        public void MinButtonMinimises()
        {
            using (formStyle skin = new formStyle())
            {
                Skin.Raise(Skin.Find<Control>(skin, "minLabel"), "OnClick", EventArgs.Empty);
                Assert.Equal(FormWindowState.Minimized, skin.WindowState);
            }
        }

        [Fact]
        public void MaxButtonMaximisesAndRestoresWithNewPictures()
        {
            using (formStyle skin = new formStyle())
            {
                // A non-default opacity lets the test see maximising force full opacity and
                // restoring bring back the stored FormOpacity.
                skin.FormOpacity = 0.8f;
                ButtenEx.ButtenEx max = Skin.Find<ButtenEx.ButtenEx>(skin, "maxLabel");
                // Reads the three pictures afresh on each call, so every comparison sees the ones
                // set after the latest click.
                Func<Image[]> pictures = () => new[] { max.Image, max.MouseEnterImage, max.MouseDownImage };
                Image[] designed = pictures();

                Skin.Raise(max, "OnClick", EventArgs.Empty);
                Assert.Equal(FormWindowState.Maximized, skin.WindowState);
                Assert.Equal(1, skin.Opacity);
                Image[] maximised = pictures();
                for (int i = 0; i < 3; i++)
                    Assert.NotSame(designed[i], maximised[i]);

                Skin.Raise(max, "OnClick", EventArgs.Empty);
                Assert.Equal(FormWindowState.Normal, skin.WindowState);
                // Opacity is a double, so it is cast to float to compare with the float 0.8f that
                // was set.
                Assert.Equal(0.8f, (float)skin.Opacity);
                for (int i = 0; i < 3; i++)
                    Assert.NotSame(maximised[i], pictures()[i]);
            }
        }

        [Fact]
        public void DoubleClickTogglesOnlyWithMaxBoxAndNcDoubleClickOnlyWithChangeFormSize()
        {
            const int WM_NCLBUTTONDBLCLK = 0xA3;
            using (formStyle skin = new formStyle())
            {
                MouseEventArgs doubleClick = new MouseEventArgs(MouseButtons.Left, 2, 10, 10, 0);
                // A client-area double-click with BMaxBox off must leave the state alone; with
                // BMaxBox on it maximises.
                skin.BMaxBox = false;
                Skin.Raise(skin, "OnMouseDoubleClick", doubleClick);
                Assert.Equal(FormWindowState.Normal, skin.WindowState);
                skin.BMaxBox = true;
                Skin.Raise(skin, "OnMouseDoubleClick", doubleClick);
                Assert.Equal(FormWindowState.Maximized, skin.WindowState);

                // The non-client double-click leaves the maximised form unchanged while
                // ChangeFormSize is off, and restores it once ChangeFormSize is on.
                Skin.Send(skin, WM_NCLBUTTONDBLCLK, Point.Empty);
                Assert.Equal(FormWindowState.Maximized, skin.WindowState);
                skin.ChangeFormSize = true;
                Skin.Send(skin, WM_NCLBUTTONDBLCLK, Point.Empty);
                Assert.Equal(FormWindowState.Normal, skin.WindowState);
            }
        }

        [Fact]
        public void ExitButtonCancelsTheSkinsCloseAndClosesItsOwner()
        {
            using (Form content = new Form())
            using (formStyle skin = Skin.Show(content))
            {
                // The value is nullable so the assertion fails if Closing never fires.
                bool? cancelled = null;
                skin.Closing += (sender, e) => cancelled = e.Cancel;
                Skin.Raise(Skin.Find<Control>(skin, "exitLabel"), "OnClick", EventArgs.Empty);
                // Lets queued messages run before checking. The skin's own close must end up
                // cancelled with the skin alive, while the content form is closed and disposed.
                Application.DoEvents();
                Assert.True(cancelled);
                Assert.False(skin.IsDisposed);
                Assert.True(content.IsDisposed);
            }
        }

        // Mono sends no WM_NCHITTEST for mouse moves: the message goes to WndProc as Windows would send it.
        [Fact]
        public void HitTestOnAnEdgeSizesTheFormOnlyWithChangeFormSize()
        {
            const int WM_NCHITTEST = 0x84;
            // Pairs each frame part with its Win32 hit-test code: HTLEFT 10, HTRIGHT 11, HTTOP 12,
            // HTTOPLEFT 13, HTTOPRIGHT 14, HTBOTTOM 15, HTBOTTOMLEFT 16, HTBOTTOMRIGHT 17.
            var edges = new[] { Tuple.Create("lbLeft", 10), Tuple.Create("lbRight", 11), Tuple.Create("lbTitle", 12), Tuple.Create("lbTopLeft", 13),
                Tuple.Create("lbTopRight", 14), Tuple.Create("lbBottom", 15), Tuple.Create("lbBottomLeft", 16), Tuple.Create("lbBottomRight", 17) };
            using (Form content = new Form())
            using (formStyle skin = Skin.Show(content, s => s.ChangeFormSize = true))
            {
                foreach (var edge in edges)
                {
                    Control control = Skin.Find<Control>(skin, edge.Item1);
                    // The point is two pixels in from the part's right edge on its second row,
                    // given in screen coordinates because that is how the message carries it.
                    Point point = control.PointToScreen(new Point(control.Width - 2, 1));
                    // Each part answers HTTRANSPARENT (-1), so the test falls through to the skin,
                    // which must return that part's edge code for the same point.
                    Assert.Equal(-1, (int)Skin.Send(control, WM_NCHITTEST, point));
                    Assert.Equal(edge.Item2, (int)Skin.Send(skin, WM_NCHITTEST, point));
                }

                skin.ChangeFormSize = false;
                Control left = Skin.Find<Control>(skin, "lbLeft");
                Point onLeft = left.PointToScreen(new Point(1, 1));
                // The part is still sent the message first, as Windows would do, before the skin
                // is asked.
                Skin.Send(left, WM_NCHITTEST, onLeft);
                // With ChangeFormSize off, the left edge no longer reports HTLEFT.
                Assert.NotEqual(10, (int)Skin.Send(skin, WM_NCHITTEST, onLeft));

                // The title panel, bottom panel and lbContent must also be transparent to hit
                // tests, so the test passes through to the skin underneath.
                foreach (string name in new[] { "titlePanel", "bottomPanel", "lbContent" })
                {
                    Control control = Skin.Find<Control>(skin, name);
                    Assert.Equal(-1, (int)Skin.Send(control, WM_NCHITTEST, control.PointToScreen(new Point(1, 1))));
                }
            }
        }

        [Fact]
        public void ContentFormFollowsTheSkinsContentArea()
        {
            using (Form content = new Form())
            using (formStyle skin = Skin.Show(content))
            {
                Control left = Skin.Find<Control>(skin, "lbLeft"), right = Skin.Find<Control>(skin, "lbRight");
                Control title = Skin.Find<Control>(skin, "titlePanel"), bottom = Skin.Find<Control>(skin, "bottomPanel");
                skin.Location = new Point(50, 60);
                // Moving the skin to (50, 60) must put the content form at (50 + lbLeft width, 60
                // + titlePanel height), just inside the frame.
                Assert.Equal(new Point(50 + left.Width, 60 + title.Height), content.Location);
                skin.Size = new Size(600, 400);
                // A 600 by 400 skin leaves the content form 600 minus both side widths wide, and
                // 400 minus the title and bottom heights tall.
                Assert.Equal(new Size(600 - left.Width - right.Width, 400 - title.Height - bottom.Height), content.Size);
            }
        }

        [Fact]
        public void FormOpacityOutsideZeroToOneIsIgnored()
        {
            using (formStyle skin = new formStyle())
            {
                skin.FormOpacity = 0.5f;
                Assert.Equal(0.5, skin.Opacity);
                // Values above 1 or below 0 are dropped, leaving both Opacity and FormOpacity at
                // 0.5.
                skin.FormOpacity = 1.5f;
                skin.FormOpacity = -0.5f;
                Assert.Equal(0.5, skin.Opacity);
                Assert.Equal(0.5f, skin.FormOpacity);
            }
        }

        [Fact]
        public void FreezeControlsHoldsTheContentPanelUntilTheLastThaw()
        {
            using (formStyle skin = new formStyle())
            {
                Panel container = Skin.Find<Panel>(skin, "pnlContainer");
                Panel docked = new Panel { Dock = DockStyle.Fill, Size = new Size(1, 1) };
                // Two freezes need two thaws. After the first thaw layout is still suspended, so
                // the fill-docked panel keeps its 1 by 1 size. After the second thaw layout runs
                // and the panel fills the container's client area.
                skin.FreezeControls(true);
                skin.FreezeControls(true);
                container.Controls.Add(docked);
                skin.FreezeControls(false);
                Assert.Equal(new Size(1, 1), docked.Size);
                skin.FreezeControls(false);
                Assert.Equal(container.ClientSize, docked.Size);
            }
        }
    }
}

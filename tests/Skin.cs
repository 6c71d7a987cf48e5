using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using FormStyle;

namespace FormStyle.Tests
{
    /// <summary>A skin joined to a content form as a caller does, and WinForms' own calls into its parts.</summary>
    static class Skin
    {
        public static formStyle Show(Form content, Action<formStyle> setUp = null)
        {
            // The content form is shown first so it has a window to own the skin.
            content.Show();
            formStyle skin = new formStyle();
            skin.PForm = content;
            if (setUp != null)
                setUp(skin);
            skin.Show(content);
            Application.DoEvents();
            return skin;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches nested controls; [0] throws when the name is not found.
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>Calls a protected On... method, as WinForms does when the event happens.</summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            // The lookup is by argument type, so methods that share a name are not ambiguous.
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
        }

        /// <summary>Hands a message to the control's WndProc, as Windows does, and returns its answer.</summary>
        public static IntPtr Send(Control control, int msg, Point screen)
        {
            // Packs the point as Windows does, with Y in the high word; e.g. (300, 200) gives
            // 0x00C8012C.
            object[] args = { Message.Create(IntPtr.Zero, msg, IntPtr.Zero, (IntPtr)((screen.Y << 16) | (screen.X & 0xFFFF))) };
            control.GetType().GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, args);
            // Message is a struct, so the result is read from the array that Invoke wrote the ref
            // argument back to.
            return ((Message)args[0]).Result;
        }
    }
}

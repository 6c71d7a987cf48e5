/*
 * Runs a borderless content form as the main window and shows a formStyle skin owned by it, with a
 * title, resizing on and a fixed place and size. TaskBarMenu then alters the skin's window style.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FormStyle;

namespace Example
{
    static class Program
    {
        /// <summary>
        /// 一个无边框的内容窗体，套上 formStyle 皮肤
        /// </summary>
        [STAThread]
        static void Main()
        {
            Form content = new Form();
            content.FormBorderStyle = FormBorderStyle.None;
            content.StartPosition = FormStartPosition.Manual;
            content.Controls.Add(new Label { Text = "Content form", AutoSize = true, Location = new Point(20, 20) });

            formStyle skin = new formStyle();
            skin.StrTitle = "FormStyle example";
            skin.ChangeFormSize = true;
            // PForm joins the content form to the skin; the tests show the skin keeping that form
            // inside its frame.
            skin.PForm = content;
            skin.StartPosition = FormStartPosition.Manual;
            skin.Location = new Point(100, 100);
            skin.Size = new Size(600, 400);
            skin.Show(content);
            new TaskBarMenu().Skin(skin);

            // The content form drives the message loop, so closing it ends the application.
            Application.Run(content);
        }
    }
}

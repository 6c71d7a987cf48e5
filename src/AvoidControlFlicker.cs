/*
 * Counts nested freeze requests for each control. Layout is suspended on the first freeze and
 * resumed, with a full repaint, only on the matching last thaw.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace FormStyle.CommStyle
{
    //***********************************************//
    //描 述： 冻结控件的布局和绘制，避免闪烁
    //***********************************************//
    public class AvoidControlFlicker
    {
        /// <summary>每个控件被冻结的次数</summary>
        private Dictionary<Control, int> m_FreezeCount = new Dictionary<Control, int>();

        /// <summary>
        /// 冻结或解冻控件，最后一次解冻时重新布局并重绘
        /// </summary>
        /// <param name="control">要冻结的控件</param>
        /// <param name="freeze">true 冻结，false 解冻</param>
        public void FreezePainting(Control control, bool freeze)
        {
            int count;
            // A control missing from the map reads as count 0, so thawing a control that was never
            // frozen does nothing.
            m_FreezeCount.TryGetValue(control, out count);
            if (freeze)
            {
                if (count == 0)
                    control.SuspendLayout();
                m_FreezeCount[control] = count + 1;
            }
            else if (count == 1)
            {
                // Example: two freezes leave count 2. The first thaw drops it to 1 and layout
                // stays suspended. The second thaw removes the entry and resumes layout.
                m_FreezeCount.Remove(control);
                control.ResumeLayout(true);
                control.Refresh();
            }
            else if (count > 1)
            {
                m_FreezeCount[control] = count - 1;
            }
        }
    }
}

/*
 * Finds a control by name anywhere below a parent, depth-first: each child is checked, then all of
 * its descendants, before the next sibling.
 */
using System.Windows.Forms;

namespace Avatar
{
    public static class CtrlHelper
    {
        /// <summary>
        /// 在 parent 下各层查找名为 name 的控件，找不到时为 null
        /// </summary>
        public static Control FindControl(Control parent, string name)
        {
            foreach (Control c in parent.Controls)
            {
                if (c.Name == name) return c;
                Control found = FindControl(c, name);
                if (found != null) return found;
            }
            return null;
        }
    }
}

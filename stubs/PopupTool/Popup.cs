// Stand-in for the outside PopupTool library, which no registry serves: a drop-down that hosts one
// control, written from the main window's calls.
using System.Drawing;
using System.Windows.Forms;

namespace PopupTool
{
    /// <summary>
    /// A drop-down that hosts one control; the control's Parent is the Popup.
    /// </summary>
    public class Popup : ToolStripDropDown
    {
        public Popup(Control content)
        {
            AutoSize = false;
            Padding = Padding.Empty;
            Margin = Padding.Empty;
            Size = content.Size;
            Items.Add(new ToolStripControlHost(content) { AutoSize = false, Size = content.Size, Margin = Padding.Empty, Padding = Padding.Empty });
        }

        /// <summary>Opens under the control.</summary>
        public void Show(Control control)
        {
            Show(control, new Point(0, control.Height));
        }

        /// <summary>Opens under the control; rightAlign lines up the right edges.</summary>
        public void Show(Control control, bool rightAlign)
        {
            Show(control, new Point(rightAlign ? control.Width - Width : 0, control.Height));
        }
    }
}

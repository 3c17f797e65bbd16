using System.Drawing;
using System.Windows.Forms;

namespace Tools
{
    public static class SetControlFontForDpi
    {
        /// <summary>
        /// Divides the control's font size by DpiX/96, as the forms' constructors do for their
        /// own font, so its text keeps its pixel size at any system DPI.
        /// </summary>
        public static void SetFont<T>(ref T control) where T : Control
        {
            var font = control.Font;
            using (var graphics = control.CreateGraphics())
                control.Font = new Font(font.Name, font.Size * 96 / graphics.DpiX, font.Style, font.Unit, font.GdiCharSet, font.GdiVerticalFont);
        }
    }
}

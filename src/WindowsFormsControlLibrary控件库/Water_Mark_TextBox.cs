using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsControlLibrary控件库
{
    /// <summary>
    /// A TextBox that shows WaterText in grey while it is empty. The hint is only painted over
    /// the box, so Text never returns it.
    /// </summary>
    public class Water_Mark_TextBox : TextBox
    {
        private const int WM_PAINT = 0x000F;
        private string waterText;

        public string WaterText
        {
            get => waterText;
            set
            {
                waterText = value;
                Invalidate();
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            Invalidate();
            base.OnTextChanged(e);
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg != WM_PAINT || TextLength > 0 || string.IsNullOrEmpty(waterText))
                return;
            using (var graphics = Graphics.FromHwnd(Handle))
                TextRenderer.DrawText(graphics, waterText, Font, ClientRectangle, Color.Gray, BackColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
        }
    }
}

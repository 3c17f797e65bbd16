using System.Drawing;
using System.Windows.Forms;

namespace Tools
{
    public static class NewShadowWindowsForForm
    {
        private const int ShadowWidth = 8;

        /// <summary>
        /// Shows the form centred on the owner, with a dark half-transparent window behind it as
        /// its shadow; the shadow goes when the form hides or closes.
        /// </summary>
        public static void NewShadowWindow(Form form, Form owner)
        {
            if (form.Visible)
            {
                form.Activate();
                return;
            }
            form.StartPosition = FormStartPosition.Manual;
            form.Location = new Point(owner.Left + (owner.Width - form.Width) / 2, owner.Top + (owner.Height - form.Height) / 2);
            var shadow = new Form
            {
                FormBorderStyle = FormBorderStyle.None,
                ShowInTaskbar = false,
                StartPosition = FormStartPosition.Manual,
                BackColor = Color.Black,
                Opacity = 0.3,
                Bounds = Rectangle.Inflate(form.Bounds, ShadowWidth, ShadowWidth)
            };
            void hideShadow(object sender, System.EventArgs e)
            {
                form.VisibleChanged -= hideShadow;
                form.Owner = null;
                shadow.Close();
            }
            shadow.Show(owner);
            form.Show(shadow);
            form.VisibleChanged += hideShadow;
        }
    }
}

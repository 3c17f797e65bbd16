using System;
using System.Drawing;
using System.Windows.Forms;

namespace demo302.Control_From
{
    /// <summary>
    /// A list of flat buttons, one an item (its Tag), of which one can be marked as checked.
    /// </summary>
    public class ButtonListControl : UserControl
    {
        private static readonly Color CheckColor = Color.FromArgb(241, 176, 30);

        /// <summary>The Tag of the marked button.</summary>
        protected string Checked { get; private set; }

        protected void AddButton(string text, string tag, Rectangle bounds, EventHandler click)
        {
            var bt = new Button
            {
                FlatStyle = FlatStyle.Flat,
                BackColor = Color.FromArgb(49, 50, 71),
                ForeColor = Color.White,
                Font = new Font("微软雅黑", 10.5F),
                Bounds = bounds,
                Text = text,
                Tag = tag
            };
            bt.FlatAppearance.BorderSize = 0;
            bt.Click += click;
            Controls.Add(bt);
        }

        protected void Mark(string tag)
        {
            Checked = tag;
            foreach (Control bt in Controls)
                bt.ForeColor = (string)bt.Tag == tag ? CheckColor : Color.White;
        }
    }
}

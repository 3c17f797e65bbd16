using System;
using System.Drawing;
using System.Windows.Forms;

namespace demo302.Control_From
{
    /// <summary>
    /// The plan lengths under the length button; a click raises eventThisCheck with the length.
    /// </summary>
    public class UserControl_DrowDown_No : ButtonListControl
    {
        private static readonly string[] Lengths = { "1", "2", "3", "4", "5" };

        public event Action<string> eventThisCheck;

        public UserControl_DrowDown_No()
        {
            InitializeComponent();
            for (var i = 0; i < Lengths.Length; i++)
                AddButton(Lengths[i] + "期", Lengths[i], new Rectangle(0, i * 30, 87, 30), Length_Click);
        }

        private void Length_Click(object sender, EventArgs e)
        {
            eventThisCheck?.Invoke((string)((Button)sender).Tag);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UserControl_DrowDown_No
            // 
            this.BackColor = System.Drawing.Color.FromArgb(39, 38, 52);
            this.Name = "UserControl_DrowDown_No";
            this.Size = new System.Drawing.Size(87, 150);
            this.ResumeLayout(false);
        }
    }
}

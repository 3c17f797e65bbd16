using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace demo302.Control_From
{
    /// <summary>
    /// The plan names as toggles, four a row: checking one raises EventSelectPlan with its name,
    /// unchecking it EventCancelPlan.
    /// </summary>
    public class UserControl_MainFrom_Plan302 : UserControl
    {
        private static readonly Color NormalColor = Color.FromArgb(49, 50, 71);
        private static readonly Color CheckedColor = Color.FromArgb(255, 51, 102);

        public event Action<string> EventSelectPlan;
        public event Action<string> EventCancelPlan;

        public UserControl_MainFrom_Plan302(List<string> planNames)
        {
            InitializeComponent();
            for (var i = 0; i < planNames.Count; i++)
            {
                var box = new CheckBox
                {
                    Appearance = Appearance.Button,
                    FlatStyle = FlatStyle.Flat,
                    TextAlign = ContentAlignment.MiddleCenter,
                    BackColor = NormalColor,
                    ForeColor = Color.White,
                    Bounds = new Rectangle(5 + i % 4 * 155, 5 + i / 4 * 36, 150, 32),
                    Text = planNames[i]
                };
                box.CheckedChanged += Plan_CheckedChanged;
                Controls.Add(box);
            }
            Height = 10 + (planNames.Count + 3) / 4 * 36;
        }

        private void Plan_CheckedChanged(object sender, EventArgs e)
        {
            var box = (CheckBox)sender;
            box.BackColor = box.Checked ? CheckedColor : NormalColor;
            if (box.Checked)
                EventSelectPlan?.Invoke(box.Text);
            else
                EventCancelPlan?.Invoke(box.Text);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UserControl_MainFrom_Plan302
            // 
            this.BackColor = System.Drawing.Color.FromArgb(39, 38, 52);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Name = "UserControl_MainFrom_Plan302";
            this.Size = new System.Drawing.Size(625, 46);
            this.ResumeLayout(false);
        }
    }
}

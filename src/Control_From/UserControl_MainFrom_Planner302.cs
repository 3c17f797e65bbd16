using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace demo302.Control_From
{
    /// <summary>
    /// The planner strip: a button a planner. Clicking another planner checks it and raises
    /// eventPlannerCheck.
    /// </summary>
    public class UserControl_MainFrom_Planner302 : ButtonListControl
    {
        private readonly List<string> planners;

        public event Action eventPlannerCheck;

        public UserControl_MainFrom_Planner302(List<string> planners)
        {
            InitializeComponent();
            this.planners = planners;
            for (var i = 0; i < planners.Count; i++)
                AddButton(planners[i], planners[i], new Rectangle(5 + i * 105, 2, 100, 28), Planner_Click);
        }

        public string CheckPlanner => Checked;

        public void CheckFrist()
        {
            Mark(planners[0]);
        }

        private void Planner_Click(object sender, EventArgs e)
        {
            var planner = (string)((Button)sender).Tag;
            if (planner == CheckPlanner)
                return;
            Mark(planner);
            eventPlannerCheck?.Invoke();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UserControl_MainFrom_Planner302
            // 
            this.BackColor = System.Drawing.Color.FromArgb(64, 65, 90);
            this.Name = "UserControl_MainFrom_Planner302";
            this.Size = new System.Drawing.Size(630, 32);
            this.ResumeLayout(false);
        }
    }
}

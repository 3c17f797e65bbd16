using Socket.DataPackRecive;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace demo302.Control_From
{
    /// <summary>
    /// The lottery list under the lottery button, three a row. A click, like CheckLottery, marks
    /// that lottery and raises eventLotteryCheck with its id.
    /// </summary>
    public class UserControl_DrowDown_lottery302 : ButtonListControl
    {
        public event Action<string> eventLotteryCheck;

        private UserControl_DrowDown_lottery302()
        {
            InitializeComponent();
        }

        public static UserControl_DrowDown_lottery302 GetControl(List<LotteryId> ids)
        {
            var control = new UserControl_DrowDown_lottery302();
            for (var i = 0; i < ids.Count; i++)
                control.AddButton(ids[i].Lottery_name, ids[i].Lottery_id, new Rectangle(5 + i % 3 * 125, 5 + i / 3 * 36, 120, 32), control.Lottery_Click);
            control.Height = 10 + (ids.Count + 2) / 3 * 36;
            return control;
        }

        public void CheckLottery(string id)
        {
            Mark(id);
            eventLotteryCheck?.Invoke(id);
        }

        private void Lottery_Click(object sender, EventArgs e)
        {
            CheckLottery((string)((Button)sender).Tag);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UserControl_DrowDown_lottery302
            // 
            this.BackColor = System.Drawing.Color.FromArgb(39, 38, 52);
            this.Name = "UserControl_DrowDown_lottery302";
            this.Size = new System.Drawing.Size(380, 46);
            this.ResumeLayout(false);
        }
    }
}

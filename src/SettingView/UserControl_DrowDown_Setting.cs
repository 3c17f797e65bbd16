using demo302.Control_From;
using PopupTool;
using System;
using System.Drawing;
using static demo302.Login;

namespace demo302.SettingView
{
    /// <summary>
    /// The settings menu under the settings button. Its entry opens NoticeChange, and is enabled
    /// while the account has a group.
    /// </summary>
    public class UserControl_DrowDown_Setting : ButtonListControl
    {
        private static UserControl_DrowDown_Setting instance;

        private UserControl_DrowDown_Setting()
        {
            InitializeComponent();
            AddButton("修改群公告", "notice", new Rectangle(0, 0, 110, 30), Notice_Click);
            Controls[0].Enabled = CaiShenApi.GetAdminQun != null;
        }

        public static UserControl_DrowDown_Setting GetInstance()
        {
            return instance == null || instance.IsDisposed ? instance = new UserControl_DrowDown_Setting() : instance;
        }

        /// <summary>Marks that the account now has a group.</summary>
        public void HaveQun()
        {
            Controls[0].Enabled = true;
        }

        private void Notice_Click(object sender, EventArgs e)
        {
            (Parent as Popup)?.Close();
            NoticeChange.GetInstance().Show();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UserControl_DrowDown_Setting
            // 
            this.BackColor = System.Drawing.Color.FromArgb(39, 38, 52);
            this.Name = "UserControl_DrowDown_Setting";
            this.Size = new System.Drawing.Size(110, 30);
            this.ResumeLayout(false);
        }
    }
}

/*
 * Keeps one notice-editing window for the program. Each time it becomes visible, it refills from
 * the group notice the API holds. Saving waits for the server's answer before raising the event
 * and hiding. Turning the user's close into a hide keeps the instance alive for GetInstance.
 */
using System;
using System.Windows.Forms;
using static demo302.Login;

namespace demo302.SettingView
{
    /// <summary>
    /// Edits the group's notice. The server keeps it; then eventUpdateProclamation fires.
    /// Closing only hides the window.
    /// </summary>
    public class NoticeChange : Form
    {
        private static NoticeChange instance;

        public event Action eventUpdateProclamation;

        private NoticeChange()
        {
            InitializeComponent();
        }

        public static NoticeChange GetInstance()
        {
            // A window that was disposed, after a close not started by the user, is replaced by a
            // new one.
            return instance == null || instance.IsDisposed ? instance = new NoticeChange() : instance;
        }

        private void NoticeChange_VisibleChanged(object sender, EventArgs e)
        {
            // With no group the null-conditional yields null, which leaves the box empty.
            if (Visible)
                tbNotice.Text = CaiShenApi.GetAdminQun?.statistics.qun_notice;
        }

        private void NoticeChange_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Other reasons, such as Windows shutting down, let the close proceed and dispose the
            // form.
            if (e.CloseReason != CloseReason.UserClosing)
                return;
            e.Cancel = true;
            Hide();
        }

        private void btSave_Click(object sender, EventArgs e)
        {
            // The callback runs only on a success answer, so a refused save leaves the window open
            // with its text.
            CaiShenApi.UpdateNotice(tbNotice.Text, () =>
            {
                eventUpdateProclamation?.Invoke();
                Hide();
            });
        }

        private void InitializeComponent()
        {
            this.tbNotice = new System.Windows.Forms.TextBox();
            this.btSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tbNotice
            // 
            this.tbNotice.Location = new System.Drawing.Point(12, 12);
            this.tbNotice.MaxLength = 100;
            this.tbNotice.Multiline = true;
            this.tbNotice.Name = "tbNotice";
            this.tbNotice.Size = new System.Drawing.Size(360, 100);
            this.tbNotice.TabIndex = 0;
            // 
            // btSave
            // 
            this.btSave.Location = new System.Drawing.Point(282, 122);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(90, 28);
            this.btSave.TabIndex = 1;
            this.btSave.Text = "保存";
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // NoticeChange
            // 
            this.ClientSize = new System.Drawing.Size(384, 162);
            this.Controls.Add(this.tbNotice);
            this.Controls.Add(this.btSave);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "NoticeChange";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "修改群公告";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NoticeChange_FormClosing);
            this.VisibleChanged += new System.EventHandler(this.NoticeChange_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private TextBox tbNotice;
        private Button btSave;
    }
}

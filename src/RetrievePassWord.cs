using System;
using System.Windows.Forms;
using WindowsFormsControlLibrary控件库;

namespace demo302
{
    /// <summary>
    /// Sets a new password for an account, given the QQ it was registered with. When it is
    /// done, or closed, the window hides and the login window comes back.
    /// </summary>
    public class RetrievePassWord : Form
    {
        private static RetrievePassWord instance;

        private RetrievePassWord()
        {
            InitializeComponent();
        }

        public static RetrievePassWord GetInstance()
        {
            return instance == null || instance.IsDisposed ? instance = new RetrievePassWord() : instance;
        }

        private void btRetrieve_Click(object sender, EventArgs e)
        {
            if (!InputValidation.IsTrueQQ(wtbQQ.Text))
            {
                MessageBox.Show("请输入正确的QQ号码！");
                return;
            }
            Login.CaiShenApi.RetrievePassWord(wtbUser.Text, wtbQQ.Text, wtbCipher.Text, Hide);
        }

        private void RetrievePassWord_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing)
                return;
            e.Cancel = true;
            Hide();
        }

        private void RetrievePassWord_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
                return;
            wtbCipher.Text = "";
            Login.login.Show();
        }

        private void InitializeComponent()
        {
            this.wtbUser = new WindowsFormsControlLibrary控件库.Water_Mark_TextBox();
            this.wtbQQ = new WindowsFormsControlLibrary控件库.Water_Mark_TextBox();
            this.wtbCipher = new WindowsFormsControlLibrary控件库.Water_Mark_TextBox();
            this.btRetrieve = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // wtbUser
            // 
            this.wtbUser.Location = new System.Drawing.Point(40, 20);
            this.wtbUser.MaxLength = 18;
            this.wtbUser.Name = "wtbUser";
            this.wtbUser.Size = new System.Drawing.Size(260, 26);
            this.wtbUser.TabIndex = 0;
            this.wtbUser.WaterText = "请输入账号";
            // 
            // wtbQQ
            // 
            this.wtbQQ.Location = new System.Drawing.Point(40, 60);
            this.wtbQQ.MaxLength = 14;
            this.wtbQQ.Name = "wtbQQ";
            this.wtbQQ.Size = new System.Drawing.Size(260, 26);
            this.wtbQQ.TabIndex = 1;
            this.wtbQQ.WaterText = "请输入注册时填写的QQ号码";
            // 
            // wtbCipher
            // 
            this.wtbCipher.Location = new System.Drawing.Point(40, 100);
            this.wtbCipher.MaxLength = 18;
            this.wtbCipher.Name = "wtbCipher";
            this.wtbCipher.Size = new System.Drawing.Size(260, 26);
            this.wtbCipher.TabIndex = 2;
            this.wtbCipher.UseSystemPasswordChar = true;
            this.wtbCipher.WaterText = "请输入新密码";
            // 
            // btRetrieve
            // 
            this.btRetrieve.Location = new System.Drawing.Point(110, 145);
            this.btRetrieve.Name = "btRetrieve";
            this.btRetrieve.Size = new System.Drawing.Size(120, 30);
            this.btRetrieve.TabIndex = 3;
            this.btRetrieve.Text = "修改密码";
            this.btRetrieve.Click += new System.EventHandler(this.btRetrieve_Click);
            // 
            // RetrievePassWord
            // 
            this.AcceptButton = this.btRetrieve;
            this.ClientSize = new System.Drawing.Size(340, 195);
            this.Controls.Add(this.wtbUser);
            this.Controls.Add(this.wtbQQ);
            this.Controls.Add(this.wtbCipher);
            this.Controls.Add(this.btRetrieve);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "RetrievePassWord";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "找回密码";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RetrievePassWord_FormClosing);
            this.VisibleChanged += new System.EventHandler(this.RetrievePassWord_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Water_Mark_TextBox wtbUser;
        private Water_Mark_TextBox wtbQQ;
        private Water_Mark_TextBox wtbCipher;
        private Button btRetrieve;
    }
}

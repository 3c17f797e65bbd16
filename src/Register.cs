using System;
using System.Windows.Forms;
using WindowsFormsControlLibrary控件库;

namespace demo302
{
    /// <summary>
    /// Registers an account on the server. On success, or on the way back, the login window comes
    /// back; after a success its account box holds the new account.
    /// </summary>
    public class Register : Form
    {
        private readonly Login login;

        public Register(Login login)
        {
            InitializeComponent();
            this.login = login;
        }

        private void wtbUser_TextChanged(object sender, EventArgs e)
        {
            InputValidation.IsUserName(wtbUser.Text, out var str);
            wtbUser.Text = str;
            wtbUser.SelectionStart = wtbUser.Text.Length;
        }

        private void btRegister_Click(object sender, EventArgs e)
        {
            if (wtbCipher.Text != wtbCipher2.Text)
            {
                MessageBox.Show("两次输入的密码不一致！");
                return;
            }
            if (!InputValidation.IsTrueQQ(wtbQQ.Text))
            {
                MessageBox.Show("请输入正确的QQ号码！");
                return;
            }
            var user = wtbUser.Text;
            Login.CaiShenApi.Register(user, wtbCipher.Text, wtbQQ.Text, () =>
            {
                login.wtbUser.Text = user;
                Close();
            });
        }

        private void btBack_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Register_FormClosed(object sender, FormClosedEventArgs e)
        {
            login.Show();
        }

        private void InitializeComponent()
        {
            this.wtbUser = new WindowsFormsControlLibrary控件库.Water_Mark_TextBox();
            this.wtbCipher = new WindowsFormsControlLibrary控件库.Water_Mark_TextBox();
            this.wtbCipher2 = new WindowsFormsControlLibrary控件库.Water_Mark_TextBox();
            this.wtbQQ = new WindowsFormsControlLibrary控件库.Water_Mark_TextBox();
            this.btRegister = new System.Windows.Forms.Button();
            this.btBack = new System.Windows.Forms.Button();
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
            this.wtbUser.TextChanged += new System.EventHandler(this.wtbUser_TextChanged);
            // 
            // wtbCipher
            // 
            this.wtbCipher.Location = new System.Drawing.Point(40, 60);
            this.wtbCipher.MaxLength = 18;
            this.wtbCipher.Name = "wtbCipher";
            this.wtbCipher.Size = new System.Drawing.Size(260, 26);
            this.wtbCipher.TabIndex = 1;
            this.wtbCipher.UseSystemPasswordChar = true;
            this.wtbCipher.WaterText = "请输入密码";
            // 
            // wtbCipher2
            // 
            this.wtbCipher2.Location = new System.Drawing.Point(40, 100);
            this.wtbCipher2.MaxLength = 18;
            this.wtbCipher2.Name = "wtbCipher2";
            this.wtbCipher2.Size = new System.Drawing.Size(260, 26);
            this.wtbCipher2.TabIndex = 2;
            this.wtbCipher2.UseSystemPasswordChar = true;
            this.wtbCipher2.WaterText = "请再次输入密码";
            // 
            // wtbQQ
            // 
            this.wtbQQ.Location = new System.Drawing.Point(40, 140);
            this.wtbQQ.MaxLength = 14;
            this.wtbQQ.Name = "wtbQQ";
            this.wtbQQ.Size = new System.Drawing.Size(260, 26);
            this.wtbQQ.TabIndex = 3;
            this.wtbQQ.WaterText = "请输入QQ号码（找回密码用）";
            // 
            // btRegister
            // 
            this.btRegister.Location = new System.Drawing.Point(40, 185);
            this.btRegister.Name = "btRegister";
            this.btRegister.Size = new System.Drawing.Size(120, 30);
            this.btRegister.TabIndex = 4;
            this.btRegister.Text = "注册";
            this.btRegister.Click += new System.EventHandler(this.btRegister_Click);
            // 
            // btBack
            // 
            this.btBack.Location = new System.Drawing.Point(180, 185);
            this.btBack.Name = "btBack";
            this.btBack.Size = new System.Drawing.Size(120, 30);
            this.btBack.TabIndex = 5;
            this.btBack.Text = "返回登录";
            this.btBack.Click += new System.EventHandler(this.btBack_Click);
            // 
            // Register
            // 
            this.AcceptButton = this.btRegister;
            this.ClientSize = new System.Drawing.Size(340, 235);
            this.Controls.Add(this.wtbUser);
            this.Controls.Add(this.wtbCipher);
            this.Controls.Add(this.wtbCipher2);
            this.Controls.Add(this.wtbQQ);
            this.Controls.Add(this.btRegister);
            this.Controls.Add(this.btBack);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Register";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "注册账号";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Register_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Water_Mark_TextBox wtbUser;
        private Water_Mark_TextBox wtbCipher;
        private Water_Mark_TextBox wtbCipher2;
        private Water_Mark_TextBox wtbQQ;
        private Button btRegister;
        private Button btBack;
    }
}

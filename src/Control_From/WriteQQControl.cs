using PopupTool;
using System;
using System.Windows.Forms;
using static demo302.Login;

namespace demo302.Control_From
{
    /// <summary>
    /// A sub-account's recharge: the code and the QQ it is for. Confirming sends both and closes
    /// the popup.
    /// </summary>
    public class WriteQQControl : UserControl
    {
        private Popup popup;

        public WriteQQControl(string code)
        {
            InitializeComponent();
            tbCode.Text = code;
        }

        public void SetPop(Popup popup)
        {
            this.popup = popup;
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            if (!InputValidation.IsTrueQQ(tbQQ.Text))
            {
                MessageBox.Show("请输入正确的QQ号码！");
                return;
            }
            CaiShenApi.rechargeCode(tbCode.Text.Trim(), tbQQ.Text);
            popup.Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.tbCode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbQQ = new System.Windows.Forms.TextBox();
            this.btOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(10, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 22);
            this.label1.Text = "充值码：";
            // 
            // tbCode
            // 
            this.tbCode.Location = new System.Drawing.Point(85, 12);
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new System.Drawing.Size(200, 23);
            this.tbCode.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(10, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 22);
            this.label2.Text = "QQ：";
            // 
            // tbQQ
            // 
            this.tbQQ.Location = new System.Drawing.Point(85, 47);
            this.tbQQ.MaxLength = 14;
            this.tbQQ.Name = "tbQQ";
            this.tbQQ.Size = new System.Drawing.Size(200, 23);
            this.tbQQ.TabIndex = 1;
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(105, 85);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(90, 28);
            this.btOk.TabIndex = 2;
            this.btOk.Text = "确定";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // WriteQQControl
            // 
            this.BackColor = System.Drawing.Color.FromArgb(39, 38, 52);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbQQ);
            this.Controls.Add(this.btOk);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Name = "WriteQQControl";
            this.Size = new System.Drawing.Size(300, 125);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label label1;
        private TextBox tbCode;
        private Label label2;
        private TextBox tbQQ;
        private Button btOk;
    }
}

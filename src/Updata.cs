/*
 * A fixed-size dialog that names the version in data.ver and passes data.url to
 * MainForm302.StarLink each time its button is pressed; the click does not close it.
 */
using Socket.DataPackRecive;
using System;
using System.Windows.Forms;

namespace demo302
{
    /// <summary>
    /// Says that a newer version is out and opens its download address on request; its owner,
    /// the login window, stays disabled.
    /// </summary>
    public class Updata : Form
    {
        /// <summary>
        /// Kept so that the click handler can still reach url after the constructor returns.
        /// </summary>
        private readonly VersionNew data;

        public Updata(Form owner, VersionNew data)
        {
            InitializeComponent();
            Owner = owner;
            this.data = data;
            lbText.Text = $"发现新版本 {data.ver}，请下载更新后使用！";
        }

        private void btDownload_Click(object sender, EventArgs e)
        {
            MainForm302.StarLink(data.url);
        }

        private void InitializeComponent()
        {
            this.lbText = new System.Windows.Forms.Label();
            this.btDownload = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbText
            // 
            this.lbText.Location = new System.Drawing.Point(12, 20);
            this.lbText.Name = "lbText";
            this.lbText.Size = new System.Drawing.Size(336, 50);
            this.lbText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btDownload
            // 
            this.btDownload.Location = new System.Drawing.Point(130, 85);
            this.btDownload.Name = "btDownload";
            this.btDownload.Size = new System.Drawing.Size(100, 30);
            this.btDownload.TabIndex = 0;
            this.btDownload.Text = "立即更新";
            this.btDownload.Click += new System.EventHandler(this.btDownload_Click);
            // 
            // Updata
            // 
            this.ClientSize = new System.Drawing.Size(360, 130);
            this.Controls.Add(this.lbText);
            this.Controls.Add(this.btDownload);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Updata";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "版本更新";
            this.ResumeLayout(false);
        }

        private Label lbText;
        private Button btDownload;
    }
}

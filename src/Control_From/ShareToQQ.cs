using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace demo302.Control_From
{
    /// <summary>
    /// Automatic group sending to QQ. The user names the group chat windows, one a line, and
    /// starts sending: then each new draw's push sends the issue, its numbers and the current
    /// plans to every named window, by finding it by its title, putting the text on the clipboard,
    /// pasting it and pressing Enter. A window that isn't open is reported here and skipped.
    /// Closing only hides the window; sending goes on until it is stopped.
    /// </summary>
    public class ShareToQQ : Form
    {
        private const int WM_KEYDOWN = 0x0100;
        private const int WM_KEYUP = 0x0101;
        private const int WM_PASTE = 0x0302;
        private const int VK_RETURN = 0x0D;

        private static ShareToQQ instance;
        private MainForm302 pushing;

        private ShareToQQ()
        {
            InitializeComponent();
        }

        public static ShareToQQ GetInstance()
        {
            return instance == null || instance.IsDisposed ? instance = new ShareToQQ() : instance;
        }

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        private void btStart_Click(object sender, EventArgs e)
        {
            if (pushing == null)
            {
                pushing = MainForm302.mainForm;
                pushing.eventPushQQData += Push;
                pushing.QQPushing = true;
                btStart.Text = "停止群发";
            }
            else
            {
                pushing.eventPushQQData -= Push;
                pushing.QQPushing = false;
                pushing = null;
                btStart.Text = "开始群发";
            }
        }

        private void Push()
        {
            var text = $"第{MainForm302.planNo}期 开奖号码：{MainForm302.planNum}\r\n"
                       + $"计划员：{pushing.Planner}  {pushing.GetNum()}期计划\r\n"
                       + MainForm302.planData.ToStringToView();
            foreach (var title in tbWindows.Lines.Select(l => l.Trim()).Where(l => l.Length > 0))
            {
                var hWnd = FindWindow(null, title);
                if (hWnd == IntPtr.Zero)
                {
                    Report($"{title}：窗口未打开，未发送");
                    continue;
                }
                Clipboard.SetText(text);
                SendMessage(hWnd, WM_PASTE, IntPtr.Zero, IntPtr.Zero);
                SendMessage(hWnd, WM_KEYDOWN, (IntPtr)VK_RETURN, IntPtr.Zero);
                SendMessage(hWnd, WM_KEYUP, (IntPtr)VK_RETURN, IntPtr.Zero);
                Report($"{title}：已发送第{MainForm302.planNo}期");
            }
        }

        private void Report(string line)
        {
            tbReport.AppendText($"{DateTime.Now:HH:mm:ss} {line}\r\n");
        }

        private void ShareToQQ_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing)
                return;
            e.Cancel = true;
            Hide();
        }

        private void lbClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.lbTitle = new System.Windows.Forms.Label();
            this.lbClose = new System.Windows.Forms.Label();
            this.tbWindows = new System.Windows.Forms.TextBox();
            this.btStart = new System.Windows.Forms.Button();
            this.tbReport = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.ForeColor = System.Drawing.Color.FromArgb(241, 176, 30);
            this.lbTitle.Location = new System.Drawing.Point(10, 8);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(380, 22);
            this.lbTitle.Text = "QQ群聊窗口名称（每行一个）：";
            // 
            // lbClose
            // 
            this.lbClose.ForeColor = System.Drawing.Color.White;
            this.lbClose.Location = new System.Drawing.Point(395, 5);
            this.lbClose.Name = "lbClose";
            this.lbClose.Size = new System.Drawing.Size(22, 22);
            this.lbClose.Text = "×";
            this.lbClose.Click += new System.EventHandler(this.lbClose_Click);
            // 
            // tbWindows
            // 
            this.tbWindows.Location = new System.Drawing.Point(10, 35);
            this.tbWindows.Multiline = true;
            this.tbWindows.Name = "tbWindows";
            this.tbWindows.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbWindows.Size = new System.Drawing.Size(400, 110);
            this.tbWindows.TabIndex = 0;
            // 
            // btStart
            // 
            this.btStart.Location = new System.Drawing.Point(150, 155);
            this.btStart.Name = "btStart";
            this.btStart.Size = new System.Drawing.Size(120, 30);
            this.btStart.TabIndex = 1;
            this.btStart.Text = "开始群发";
            this.btStart.Click += new System.EventHandler(this.btStart_Click);
            // 
            // tbReport
            // 
            this.tbReport.Location = new System.Drawing.Point(10, 195);
            this.tbReport.Multiline = true;
            this.tbReport.Name = "tbReport";
            this.tbReport.ReadOnly = true;
            this.tbReport.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbReport.Size = new System.Drawing.Size(400, 120);
            this.tbReport.TabIndex = 2;
            // 
            // ShareToQQ
            // 
            this.BackColor = System.Drawing.Color.FromArgb(39, 38, 52);
            this.ClientSize = new System.Drawing.Size(420, 325);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.lbClose);
            this.Controls.Add(this.tbWindows);
            this.Controls.Add(this.btStart);
            this.Controls.Add(this.tbReport);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ShareToQQ";
            this.ShowInTaskbar = false;
            this.Text = "自动群发";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ShareToQQ_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label lbTitle;
        private Label lbClose;
        private TextBox tbWindows;
        private Button btStart;
        private TextBox tbReport;
    }
}

using System.Windows.Forms;

namespace demo302.SettingView
{
    /// <summary>
    /// The "修改团队" window, one for the program. The main window hides it when it closes; nothing
    /// opens it yet.
    /// </summary>
    public class UpDataTeam : Form
    {
        private static UpDataTeam instance;

        private UpDataTeam()
        {
            InitializeComponent();
        }

        public static UpDataTeam GetInstance()
        {
            return instance == null || instance.IsDisposed ? instance = new UpDataTeam() : instance;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UpDataTeam
            // 
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Name = "UpDataTeam";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "修改团队";
            this.ResumeLayout(false);
        }
    }
}

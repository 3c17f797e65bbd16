using System.Windows.Forms;

namespace demo302.SettingView
{
    /// <summary>
    /// The "团队信息" window, one for the program. The main window hides it when it closes; nothing
    /// opens it yet.
    /// </summary>
    public class TeamInformation : Form
    {
        private static TeamInformation instance;

        private TeamInformation()
        {
            InitializeComponent();
        }

        public static TeamInformation GetInstance()
        {
            return instance == null || instance.IsDisposed ? instance = new TeamInformation() : instance;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // TeamInformation
            // 
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Name = "TeamInformation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "团队信息";
            this.ResumeLayout(false);
        }
    }
}

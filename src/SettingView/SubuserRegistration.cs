using System.Windows.Forms;

namespace demo302.SettingView
{
    /// <summary>
    /// The "子账号注册" window, one for the program. The main window hides it when it closes; nothing
    /// opens it yet.
    /// </summary>
    public class SubuserRegistration : Form
    {
        private static SubuserRegistration instance;

        private SubuserRegistration()
        {
            InitializeComponent();
        }

        public static SubuserRegistration GetInstance()
        {
            return instance == null || instance.IsDisposed ? instance = new SubuserRegistration() : instance;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // SubuserRegistration
            // 
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Name = "SubuserRegistration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "子账号注册";
            this.ResumeLayout(false);
        }
    }
}

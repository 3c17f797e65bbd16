/*
 * Hosts one 100×30 button, to be shown inside a Popup; clicking it closes that popup first, then
 * the main window given to the constructor.
 */
using PopupTool;
using System;
using System.Drawing;

namespace demo302.Control_From
{
    /// <summary>
    /// The user menu under the account name: its one entry logs out by closing the main window.
    /// </summary>
    public class UserControl_DrowDown_User : ButtonListControl
    {
        private readonly MainForm302 mainForm;

        public UserControl_DrowDown_User(MainForm302 mainForm)
        {
            InitializeComponent();
            this.mainForm = mainForm;
            AddButton("退出登录", "exit", new Rectangle(0, 0, 100, 30), Exit_Click);
        }

        private void Exit_Click(object sender, EventArgs e)
        {
            (Parent as Popup)?.Close();
            // This runs even when Parent isn't a Popup, since the ?. call above then does nothing.
            mainForm.Close();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UserControl_DrowDown_User
            // 
            this.BackColor = System.Drawing.Color.FromArgb(39, 38, 52);
            this.Name = "UserControl_DrowDown_User";
            this.Size = new System.Drawing.Size(100, 30);
            this.ResumeLayout(false);
        }
    }
}

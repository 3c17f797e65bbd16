using System.Windows.Forms;

namespace demo302
{
    /// <summary>
    /// Shows the plan server's messages to the user.
    /// </summary>
    public class MsgBox
    {
        public void Show(string text)
        {
            MessageBox.Show(text, "提示");
        }
    }
}

/*
 * A WPF UserControl whose only content is a TextBlock that reads molecule/denominator. Each setter
 * stores its value and rewrites the text, and the constructor writes it once, so a new control
 * shows 0/0.
 */
using System.Windows.Controls;

namespace WpfControlLibrary
{
    /// <summary>
    /// The WPF control on the main window that shows the group's size as Molecule/Denominator.
    /// </summary>
    public class UserControl2 : UserControl
    {
        private readonly TextBlock text = new TextBlock();
        private int denominator;
        private int molecule;

        public UserControl2()
        {
            Content = text;
            ShowValues();
        }

        public int Denominator
        {
            get => denominator;
            set
            {
                denominator = value;
                ShowValues();
            }
        }

        public int Molecule
        {
            get => molecule;
            set
            {
                molecule = value;
                ShowValues();
            }
        }

        private void ShowValues()
        {
            // Molecule 3 and Denominator 10 give "3/10".
            text.Text = molecule + "/" + denominator;
        }
    }
}

/*
 * A Label that shows one of two images beside its text and flips the choice on each click. The
 * Check setter is the only place that picks the image, and both image setters pass through it so
 * that a new picture shows at once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsControlLibrary控件库
{
    /// <summary>
    /// A check box drawn with two pictures: CheckImage or UnCheckImage on the left, CheckText on
    /// the right. A click toggles Check.
    /// </summary>
    public class CheckBox_new : Label
    {
        private bool check;
        private Image checkImage;
        private Image unCheckImage;

        public CheckBox_new()
        {
            ImageAlign = ContentAlignment.MiddleLeft;
            TextAlign = ContentAlignment.MiddleRight;
        }

        public bool Check
        {
            get => check;
            set
            {
                check = value;
                Image = check ? checkImage : unCheckImage;
            }
        }

        public Image CheckImage
        {
            get => checkImage;
            set
            {
                checkImage = value;
                // Reassigning Check its own value re-runs the setter, so the new image appears now
                // if the box is checked.
                Check = check;
            }
        }

        public Image UnCheckImage
        {
            get => unCheckImage;
            set
            {
                unCheckImage = value;
                Check = check;
            }
        }

        public string CheckText
        {
            get => Text;
            set => Text = value;
        }

        protected override void OnClick(EventArgs e)
        {
            // The state flips before base.OnClick, so Click handlers already read the new Check.
            Check = !Check;
            base.OnClick(e);
        }
    }
}

// Stand-in for the AlSkin button: a button that shows BackImg as its background.
using System.Drawing;
using System.Windows.Forms;

namespace AlSkin.AlControl.AlButton
{
    public class AlButton : Button
    {
        private Bitmap backImg;

        public Bitmap BackImg
        {
            get { return backImg; }
            set { backImg = value; BackgroundImage = value; }
        }

        public Rectangle BacklightLTRB { get; set; }

        public bool IsTabFocus
        {
            get { return TabStop; }
            set { TabStop = value; }
        }
    }
}

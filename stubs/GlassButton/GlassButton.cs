// Stand-in for the GlassButton library: a button that shows Icon as its image.
using System.Drawing;
using System.Windows.Forms;

namespace GlassButton
{
    public class GlassButton : Button
    {
        public Bitmap Icon
        {
            get { return Image as Bitmap; }
            set { Image = value; }
        }
    }
}

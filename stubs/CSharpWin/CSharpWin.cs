// Stand-in for the CSharpWin control library: a track bar with a colour table and a scroll bar.
using System.Windows.Forms;

namespace CSharpWin
{
    public class TrackBarColorTable
    {
    }

    public class TrackBarEx : TrackBar
    {
        public TrackBarColorTable ColorTable { get; set; }
    }

    public class VScrollBarEx : VScrollBar
    {
    }
}

// Stand-in for the SunnyUI control library (Sunny.UI), which the NuGet registry here does not
// serve. Each control is the plain Windows Forms control with only the members the Designer
// files set; FillColor shows as the back colour, and the other looks are kept but not drawn.
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public enum UIStyle
    {
        Custom
    }

    public class UIButton : Button
    {
        public Color FillColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public Color RectColor { get; set; }

        public UIStyle Style { get; set; }

        public Font TipsFont { get; set; }
    }

    public class UIComboBox : ComboBox
    {
        public Color FillColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public Color RectColor { get; set; }

        public UIStyle Style { get; set; }

        public ContentAlignment TextAlignment { get; set; }
    }

    public class UITrackBar : TrackBar
    {
        public UITrackBar()
        {
            // SunnyUI's track bar runs to 100 unless told otherwise; TrackBar's own runs to 10.
            Maximum = 100;
        }

        public Color FillColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public Color RectColor { get; set; }

        public UIStyle Style { get; set; }
    }
}

// Stand-in for the DevComponents DotNetBar controls that the Changelog and Configuration dialogs
// use, which no registry serves: plain Windows Forms controls carrying the members those
// dialogs set. The styling members are kept and not drawn.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eDotNetBarStyle { StyleManagerControlled }

    public enum eColorSchemePart { PanelBackground, PanelBackground2, PanelBorder, PanelText }

    public enum eBorderType { SingleLine }

    public enum eButtonColor { OrangeWithBackground }

    public enum eStyle { Metro }

    public class Office2007Form : Form
    {
        public bool EnableGlass { get; set; }
    }

    public class SchemeColor
    {
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    public class PanelStyle
    {
        public StringAlignment Alignment { get; set; }
        public SchemeColor BackColor1 { get; } = new SchemeColor();
        public SchemeColor BackColor2 { get; } = new SchemeColor();
        public eBorderType Border { get; set; }
        public SchemeColor BorderColor { get; } = new SchemeColor();
        public SchemeColor ForeColor { get; } = new SchemeColor();
        public int GradientAngle { get; set; }
    }

    public class PanelEx : Panel
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public PanelStyle Style { get; } = new PanelStyle();
    }

    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    public class StyleManager : Component
    {
        public StyleManager(IContainer container)
        {
            container.Add(this);
        }

        public eStyle ManagerStyle { get; set; }
        public Metro.ColorTables.MetroColorGeneratorParameters MetroColorParameters { get; set; }
    }
}

namespace DevComponents.DotNetBar.Metro.ColorTables
{
    public class MetroColorGeneratorParameters
    {
        /// <summary>
        /// Both colours are ignored in this stub, whereas DotNetBar derives its Metro colour table
        /// from the canvas and base colours given here.
        /// </summary>
        public MetroColorGeneratorParameters(Color canvasColor, Color baseColor)
        {
        }
    }
}

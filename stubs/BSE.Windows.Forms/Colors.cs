// Stands in for the colour parts of BSE.Windows.Forms (the XPander panel library): PanelColors,
// ProfessionalColorTable, Office2007Renderer and PanelSettingsManager, with only the members the
// client uses.
using System.Drawing;
using System.Windows.Forms;

namespace BSE.Windows.Forms
{
    /// <summary>
    /// The colours a panel is drawn with. A new instance holds the professional (grey) look.
    /// </summary>
    public class PanelColors
    {
        public PanelColors()
        {
            BorderColor = Color.FromArgb(184, 184, 184);
            CaptionCloseIcon = SystemColors.ControlText;
            CaptionExpandIcon = SystemColors.ControlText;
            CaptionGradientBegin = Color.FromArgb(252, 252, 252);
            CaptionGradientMiddle = Color.FromArgb(248, 248, 248);
            CaptionGradientEnd = SystemColors.ButtonFace;
            CaptionSelectedGradientBegin = Color.FromArgb(194, 224, 255);
            CaptionSelectedGradientEnd = Color.FromArgb(194, 224, 255);
            CaptionText = SystemColors.ControlText;
            CollapsedCaptionText = SystemColors.ControlText;
            ContentGradientBegin = SystemColors.ButtonFace;
            ContentGradientEnd = Color.FromArgb(252, 252, 252);
            InnerBorderColor = SystemColors.Window;
        }

        public Color BorderColor { get; set; }

        /// <summary>
        /// Kept for the designer; the stand-in draws no close icon.
        /// </summary>
        public Color CaptionCloseIcon { get; set; }

        public Color CaptionExpandIcon { get; set; }

        public Color CaptionGradientBegin { get; set; }

        public Color CaptionGradientMiddle { get; set; }

        public Color CaptionGradientEnd { get; set; }

        public Color CaptionSelectedGradientBegin { get; set; }

        public Color CaptionSelectedGradientEnd { get; set; }

        public Color CaptionText { get; set; }

        public Color CollapsedCaptionText { get; set; }

        public Color ContentGradientBegin { get; set; }

        public Color ContentGradientEnd { get; set; }

        public Color InnerBorderColor { get; set; }
    }

    /// <summary>
    /// Office 2007 (blue) colours for tool strips, with the matching panel colours.
    /// </summary>
    public class ProfessionalColorTable : System.Windows.Forms.ProfessionalColorTable
    {
        private PanelColors _PanelColorTable;

        public ProfessionalColorTable()
        {
            _PanelColorTable = new PanelColors();
            _PanelColorTable.BorderColor = Color.FromArgb(101, 147, 207);
            _PanelColorTable.CaptionExpandIcon = Color.FromArgb(21, 66, 139);
            _PanelColorTable.CaptionGradientBegin = Color.FromArgb(227, 239, 255);
            _PanelColorTable.CaptionGradientMiddle = Color.FromArgb(199, 224, 255);
            _PanelColorTable.CaptionGradientEnd = Color.FromArgb(173, 209, 255);
            _PanelColorTable.CaptionSelectedGradientBegin = Color.FromArgb(255, 217, 118);
            _PanelColorTable.CaptionSelectedGradientEnd = Color.FromArgb(255, 184, 74);
            _PanelColorTable.CaptionText = Color.FromArgb(21, 66, 139);
            _PanelColorTable.CollapsedCaptionText = Color.FromArgb(21, 66, 139);
            _PanelColorTable.ContentGradientBegin = Color.FromArgb(227, 239, 255);
            _PanelColorTable.ContentGradientEnd = Color.White;
        }

        public PanelColors PanelColorTable
        {
            get { return _PanelColorTable; }
        }

        public override Color ToolStripGradientBegin
        {
            get { return Color.FromArgb(227, 239, 255); }
        }

        public override Color ToolStripGradientMiddle
        {
            get { return Color.FromArgb(199, 224, 255); }
        }

        public override Color ToolStripGradientEnd
        {
            get { return Color.FromArgb(173, 209, 255); }
        }

        public override Color ToolStripBorder
        {
            get { return Color.FromArgb(101, 147, 207); }
        }

        public override Color MenuStripGradientBegin
        {
            get { return Color.FromArgb(191, 219, 255); }
        }

        public override Color MenuStripGradientEnd
        {
            get { return Color.FromArgb(191, 219, 255); }
        }

        public override Color StatusStripGradientBegin
        {
            get { return Color.FromArgb(191, 219, 255); }
        }

        public override Color StatusStripGradientEnd
        {
            get { return Color.FromArgb(173, 209, 255); }
        }
    }

    /// <summary>
    /// Draws tool strips with the Office 2007 colours; its ColorTable is a
    /// BSE.Windows.Forms.ProfessionalColorTable.
    /// </summary>
    public class Office2007Renderer : ToolStripProfessionalRenderer
    {
        public Office2007Renderer()
            : base(new ProfessionalColorTable())
        {
        }
    }

    public static class PanelSettingsManager
    {
        /// <summary>
        /// Gives every panel among the controls, and among their children, the colours given.
        /// Null colours change nothing.
        /// </summary>
        public static void SetPanelProperties(Control.ControlCollection controls, PanelColors panelColors)
        {
            if (panelColors == null)
            {
                return;
            }
            foreach (Control control in controls)
            {
                if (control is BasePanel)
                {
                    ((BasePanel)control).CustomColors = panelColors;
                }
                SetPanelProperties(control.Controls, panelColors);
            }
        }
    }
}

// Stands in for the panels of BSE.Windows.Forms (the XPander panel library): BasePanel, Panel,
// Splitter, PanelStyle and XPanderStateChangeEventArgs, with only the members the client uses.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BSE.Windows.Forms
{
    /// <summary>
    /// Looks of a panel. The stand-in draws every style the same way.
    /// </summary>
    public enum PanelStyle
    {
        Default
    }

    /// <summary>
    /// Tells the handler whether the panel is now expanded.
    /// </summary>
    public class XPanderStateChangeEventArgs : EventArgs
    {
        private bool _Expand;

        public XPanderStateChangeEventArgs(bool expand)
        {
            _Expand = expand;
        }

        public bool Expand
        {
            get { return _Expand; }
        }
    }

    /// <summary>
    /// Common part of Panel and XPanderPanel: a caption bar (gradient, image, text, expand icon)
    /// above the content. A collapsed panel leaves its child controls no room.
    /// </summary>
    public class BasePanel : Control
    {
        private PanelColors _CustomColors = new PanelColors();
        private Font _CaptionFont = new Font(FontFamily.GenericSansSerif, 8f, FontStyle.Bold);
        private int _CaptionHeight = 25;
        private Image _Image = null;
        private bool _ShowExpandIcon = false;
        private bool _ShowTransparentBackground = false;
        private bool _Expand = true;
        private LinearGradientMode _LinearGradientMode = LinearGradientMode.Vertical;

        public BasePanel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        /// <summary>
        /// The colours the panel is drawn with; PanelSettingsManager replaces them for a skin.
        /// </summary>
        public PanelColors CustomColors
        {
            get { return _CustomColors; }
            set { _CustomColors = value; Invalidate(); }
        }

        public Font CaptionFont
        {
            get { return _CaptionFont; }
            set { _CaptionFont = value; Invalidate(); }
        }

        public int CaptionHeight
        {
            get { return _CaptionHeight; }
            set { _CaptionHeight = value; PerformLayout(); Invalidate(); }
        }

        /// <summary>
        /// The icon drawn at the left of the caption; null draws none.
        /// </summary>
        public Image Image
        {
            get { return _Image; }
            set { _Image = value; Invalidate(); }
        }

        public bool ShowExpandIcon
        {
            get { return _ShowExpandIcon; }
            set { _ShowExpandIcon = value; Invalidate(); }
        }

        /// <summary>
        /// When true the content area is not painted, so the parent shows through.
        /// </summary>
        public bool ShowTransparentBackground
        {
            get { return _ShowTransparentBackground; }
            set { _ShowTransparentBackground = value; Invalidate(); }
        }

        public LinearGradientMode LinearGradientMode
        {
            get { return _LinearGradientMode; }
            set { _LinearGradientMode = value; Invalidate(); }
        }

        public bool Expand
        {
            get { return _Expand; }
            set { _Expand = value; PerformLayout(); Invalidate(); }
        }

        public override Rectangle DisplayRectangle
        {
            get
            {
                if (!_Expand)
                {
                    return new Rectangle(1, _CaptionHeight, 0, 0);
                }
                return new Rectangle(1, _CaptionHeight, Math.Max(0, Width - 2), Math.Max(0, Height - _CaptionHeight - 1));
            }
        }

        protected virtual Rectangle CaptionRectangle
        {
            get { return new Rectangle(0, 0, Width, _CaptionHeight); }
        }

        /// <summary>
        /// A square at the right end of the caption's first row.
        /// </summary>
        protected Rectangle ExpandIconRectangle
        {
            get { return new Rectangle(Math.Max(0, Width - _CaptionHeight), 0, _CaptionHeight, _CaptionHeight); }
        }

        /// <summary>
        /// Whether the caption is drawn with the selected colours.
        /// </summary>
        protected virtual bool CaptionSelected
        {
            get { return false; }
        }

        protected virtual void OnCaptionClick(MouseEventArgs e)
        {
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (CaptionRectangle.Contains(e.Location))
            {
                OnCaptionClick(e);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            PanelColors colors = _CustomColors;
            Rectangle caption = CaptionRectangle;
            if (!_ShowTransparentBackground && Height > caption.Height && Width > 0)
            {
                Rectangle content = new Rectangle(0, caption.Height, Width, Height - caption.Height);
                using (LinearGradientBrush brush = new LinearGradientBrush(content, colors.ContentGradientBegin, colors.ContentGradientEnd, _LinearGradientMode))
                {
                    g.FillRectangle(brush, content);
                }
            }
            if (caption.Width <= 0 || caption.Height <= 0)
            {
                return;
            }

            using (LinearGradientBrush brush = new LinearGradientBrush(caption, Color.Black, Color.Black, _LinearGradientMode))
            {
                ColorBlend blend = new ColorBlend();
                blend.Positions = new float[] { 0f, 0.5f, 1f };
                blend.Colors = CaptionSelected
                    ? new Color[] { colors.CaptionSelectedGradientBegin, colors.CaptionSelectedGradientBegin, colors.CaptionSelectedGradientEnd }
                    : new Color[] { colors.CaptionGradientBegin, colors.CaptionGradientMiddle, colors.CaptionGradientEnd };
                brush.InterpolationColors = blend;
                g.FillRectangle(brush, caption);
            }
            using (Pen pen = new Pen(colors.InnerBorderColor))
            {
                g.DrawLine(pen, 1, 1, Width - 2, 1);
            }

            int left = 4;
            if (_Image != null)
            {
                g.DrawImage(_Image, new Rectangle(left, (_CaptionHeight - 16) / 2, 16, 16));
                left += 20;
            }
            int right = _ShowExpandIcon ? ExpandIconRectangle.Left : Width;
            Rectangle textRect = new Rectangle(left, 0, Math.Max(0, right - left), _CaptionHeight);
            TextRenderer.DrawText(g, Text, _CaptionFont, textRect, _Expand ? colors.CaptionText : colors.CollapsedCaptionText,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);

            if (_ShowExpandIcon)
            {
                // A small triangle: pointing up folds the panel, pointing down opens it.
                Rectangle icon = ExpandIconRectangle;
                int cx = icon.Left + icon.Width / 2, cy = icon.Top + icon.Height / 2;
                Point[] points = _Expand
                    ? new Point[] { new Point(cx - 4, cy + 2), new Point(cx + 4, cy + 2), new Point(cx, cy - 2) }
                    : new Point[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 2) };
                using (SolidBrush brush = new SolidBrush(colors.CaptionExpandIcon))
                {
                    g.FillPolygon(brush, points);
                }
            }

            using (Pen pen = new Pen(colors.BorderColor))
            {
                g.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
                if (Height > caption.Height)
                {
                    g.DrawLine(pen, 0, caption.Height - 1, Width - 1, caption.Height - 1);
                }
            }
        }
    }

    /// <summary>
    /// A captioned panel whose expand icon folds it to its caption: sideways (to the caption's
    /// height as width) when docked left or right, otherwise to the caption's height.
    /// </summary>
    public class Panel : BasePanel
    {
        private Splitter _AssociatedSplitter = null;
        private PanelStyle _PanelStyle = PanelStyle.Default;
        private int _ExpandedSize = 0;
        private ToolTip _ToolTip = new ToolTip();

        public event EventHandler<XPanderStateChangeEventArgs> PanelCollapsing;

        public Panel()
        {
            CaptionHeight = 27;
            ToolTipTextCloseIcon = "";
            ToolTipTextExpandIconPanelCollapsed = "";
            ToolTipTextExpandIconPanelExpanded = "";
        }

        /// <summary>
        /// The splitter beside the panel; it is disabled while the panel is collapsed.
        /// </summary>
        public Splitter AssociatedSplitter
        {
            get { return _AssociatedSplitter; }
            set { _AssociatedSplitter = value; }
        }

        public PanelStyle PanelStyle
        {
            get { return _PanelStyle; }
            set { _PanelStyle = value; Invalidate(); }
        }

        /// <summary>
        /// Kept for the designer; the stand-in draws no close icon.
        /// </summary>
        public string ToolTipTextCloseIcon { get; set; }

        public string ToolTipTextExpandIconPanelCollapsed { get; set; }

        public string ToolTipTextExpandIconPanelExpanded { get; set; }

        private bool Sideways
        {
            get { return Dock == DockStyle.Left || Dock == DockStyle.Right; }
        }

        protected override Rectangle CaptionRectangle
        {
            get { return !Expand && Sideways ? ClientRectangle : base.CaptionRectangle; }
        }

        /// <summary>
        /// Folds or opens the panel, then raises PanelCollapsing with the new state, so the
        /// handler sees the new size.
        /// </summary>
        protected override void OnCaptionClick(MouseEventArgs e)
        {
            if (!ShowExpandIcon || !ExpandIconRectangle.Contains(e.Location))
            {
                return;
            }
            bool expand = !Expand;
            if (!expand)
            {
                _ExpandedSize = Sideways ? Width : Height;
            }
            Expand = expand;
            int size = expand ? _ExpandedSize : CaptionHeight;
            if (Sideways)
            {
                Width = size;
            }
            else if (Dock != DockStyle.Fill)
            {
                Height = size;
            }
            if (_AssociatedSplitter != null)
            {
                _AssociatedSplitter.Enabled = expand;
            }
            if (PanelCollapsing != null)
            {
                PanelCollapsing(this, new XPanderStateChangeEventArgs(expand));
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            string tip = "";
            if (ShowExpandIcon && ExpandIconRectangle.Contains(e.Location))
            {
                tip = Expand ? ToolTipTextExpandIconPanelExpanded : ToolTipTextExpandIconPanelCollapsed;
            }
            if (_ToolTip.GetToolTip(this) != (tip ?? ""))
            {
                _ToolTip.SetToolTip(this, tip);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _ToolTip.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// A plain splitter that also takes a transparent background colour.
    /// </summary>
    public class Splitter : System.Windows.Forms.Splitter
    {
        public Splitter()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }
    }
}

// Stands in for the accordion of BSE.Windows.Forms (the XPander panel library): XPanderPanel,
// XPanderPanelList and its XPanderPanels collection, with only the members the client uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BSE.Windows.Forms
{
    /// <summary>
    /// One panel of an XPanderPanelList. A click on its caption expands it in the list.
    /// </summary>
    public class XPanderPanel : BasePanel
    {
        public XPanderPanel()
        {
            Expand = false;
        }

        protected override bool CaptionSelected
        {
            get { return Expand; }
        }

        protected override void OnCaptionClick(MouseEventArgs e)
        {
            XPanderPanelList list = Parent as XPanderPanelList;
            if (list != null)
            {
                list.Expand(this);
            }
        }
    }

    /// <summary>
    /// The XPanderPanel controls of a list, in the order they were added.
    /// </summary>
    public class XPanderPanelCollection : IEnumerable
    {
        private Control _Owner;

        public XPanderPanelCollection(Control owner)
        {
            _Owner = owner;
        }

        public int Count
        {
            get { return Panels().Count; }
        }

        public XPanderPanel this[int index]
        {
            get { return Panels()[index]; }
        }

        public IEnumerator GetEnumerator()
        {
            return Panels().GetEnumerator();
        }

        private List<XPanderPanel> Panels()
        {
            List<XPanderPanel> panels = new List<XPanderPanel>();
            foreach (Control control in _Owner.Controls)
            {
                if (control is XPanderPanel)
                {
                    panels.Add((XPanderPanel)control);
                }
            }
            return panels;
        }
    }

    /// <summary>
    /// Stacks its XPanderPanel controls from the top: one is expanded and takes the room the
    /// others leave, the others show only their caption.
    /// </summary>
    public class XPanderPanelList : Control
    {
        private XPanderPanelCollection _XPanderPanels;

        public XPanderPanelList()
        {
            _XPanderPanels = new XPanderPanelCollection(this);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public XPanderPanelCollection XPanderPanels
        {
            get { return _XPanderPanels; }
        }

        /// <summary>
        /// Expands the panel given and collapses every other one.
        /// </summary>
        public void Expand(XPanderPanel panel)
        {
            foreach (XPanderPanel p in _XPanderPanels)
            {
                p.Expand = p == panel;
            }
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int captions = 0;
            foreach (XPanderPanel p in _XPanderPanels)
            {
                captions += p.CaptionHeight;
            }
            int top = 0;
            foreach (XPanderPanel p in _XPanderPanels)
            {
                int height = p.Expand ? Math.Max(p.CaptionHeight, ClientSize.Height - captions + p.CaptionHeight) : p.CaptionHeight;
                p.SetBounds(0, top, ClientSize.Width, height);
                top += height;
            }
        }
    }
}

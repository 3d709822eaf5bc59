// Stands in for the line and shape controls of Microsoft.VisualBasic.PowerPacks (Visual Basic
// Power Packs): ShapeContainer, ShapeCollection, Shape, SimpleShape, OvalShape and LineShape,
// with only the members the client uses. Shapes are not controls; their container draws them.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>
    /// The control that draws its shapes, in the order they were added, and passes the mouse on
    /// to the shape under it.
    /// </summary>
    public class ShapeContainer : Control
    {
        private ShapeCollection _Shapes;
        private Shape _HotShape = null;

        public ShapeContainer()
        {
            _Shapes = new ShapeCollection(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        public ShapeCollection Shapes
        {
            get { return _Shapes; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (Shape shape in _Shapes)
            {
                if (shape.Visible)
                {
                    shape.Draw(e.Graphics);
                }
            }
        }

        /// <summary>
        /// A shape gets MouseHover as soon as the mouse enters it and MouseLeave when it leaves.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Shape shape = null;
            for (int i = _Shapes.Count - 1; i >= 0; i--)
            {
                if (_Shapes[i].Visible && _Shapes[i].HitTest(e.Location))
                {
                    shape = _Shapes[i];
                    break;
                }
            }
            if (shape == _HotShape)
            {
                return;
            }
            if (_HotShape != null)
            {
                _HotShape.OnMouseLeave(EventArgs.Empty);
            }
            _HotShape = shape;
            if (shape != null)
            {
                // Power Packs raises MouseHover only once the pointer rests on the shape, as
                // Control.MouseHover does; this stub raises it on the first mouse move over the
                // shape.
                shape.OnMouseHover(EventArgs.Empty);
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (_HotShape != null)
            {
                Shape shape = _HotShape;
                _HotShape = null;
                shape.OnMouseLeave(EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// The shapes of a container; adding one sets its Parent.
    /// </summary>
    public class ShapeCollection : Collection<Shape>
    {
        private ShapeContainer _Owner;

        public ShapeCollection(ShapeContainer owner)
        {
            _Owner = owner;
        }

        public void AddRange(Shape[] shapes)
        {
            foreach (Shape shape in shapes)
            {
                Add(shape);
            }
        }

        protected override void InsertItem(int index, Shape item)
        {
            if (item.Parent != null && item.Parent != _Owner)
            {
                item.Parent.Shapes.Remove(item);
            }
            base.InsertItem(index, item);
            item.SetParent(_Owner);
            _Owner.Invalidate();
        }

        protected override void RemoveItem(int index)
        {
            this[index].SetParent(null);
            base.RemoveItem(index);
            _Owner.Invalidate();
        }
    }

    public abstract class Shape : Component
    {
        private ShapeContainer _Parent = null;
        private Color _BorderColor = SystemColors.WindowText;
        private int _BorderWidth = 1;
        private bool _Visible = true;

        public event EventHandler MouseHover;
        public event EventHandler MouseLeave;

        public Shape()
        {
            SelectionColor = SystemColors.Highlight;
        }

        public string Name { get; set; }

        public object Tag { get; set; }

        /// <summary>
        /// Kept for the caller, which paints a shape with it to mark it done.
        /// </summary>
        public Color SelectionColor { get; set; }

        public Color BorderColor
        {
            get { return _BorderColor; }
            set { _BorderColor = value; Changed(); }
        }

        public int BorderWidth
        {
            get { return _BorderWidth; }
            set { _BorderWidth = value; Changed(); }
        }

        public bool Visible
        {
            get { return _Visible; }
            set { _Visible = value; Changed(); }
        }

        /// <summary>
        /// The container that draws the shape; setting it moves the shape there.
        /// </summary>
        public ShapeContainer Parent
        {
            get { return _Parent; }
            set
            {
                if (value == _Parent)
                {
                    return;
                }
                if (value != null)
                {
                    value.Shapes.Add(this);
                }
                else if (_Parent != null)
                {
                    _Parent.Shapes.Remove(this);
                }
            }
        }

        internal void SetParent(ShapeContainer parent)
        {
            _Parent = parent;
        }

        protected void Changed()
        {
            if (_Parent != null)
            {
                _Parent.Invalidate();
            }
        }

        protected Pen CreateBorderPen()
        {
            return new Pen(_BorderColor, _BorderWidth);
        }

        internal abstract void Draw(Graphics g);

        internal abstract bool HitTest(Point p);

        internal void OnMouseHover(EventArgs e)
        {
            if (MouseHover != null)
            {
                MouseHover(this, e);
            }
        }

        internal void OnMouseLeave(EventArgs e)
        {
            if (MouseLeave != null)
            {
                MouseLeave(this, e);
            }
        }
    }

    /// <summary>
    /// A shape within a rectangle given by Location and Size. A FillColor that is not
    /// transparent fills it.
    /// </summary>
    public abstract class SimpleShape : Shape
    {
        private Point _Location;
        private Size _Size = new Size(75, 23);
        private Color _FillColor = Color.Transparent;

        public Point Location
        {
            get { return _Location; }
            set { _Location = value; Changed(); }
        }

        public Size Size
        {
            get { return _Size; }
            set { _Size = value; Changed(); }
        }

        public Color FillColor
        {
            get { return _FillColor; }
            set { _FillColor = value; Changed(); }
        }

        protected Rectangle Bounds
        {
            get { return new Rectangle(_Location, _Size); }
        }
    }

    public class OvalShape : SimpleShape
    {
        internal override void Draw(Graphics g)
        {
            // Here any FillColor that is not fully transparent fills the oval; in Power Packs,
            // FillColor has no effect while FillStyle is left at its default of Transparent.
            if (FillColor.A > 0)
            {
                using (SolidBrush brush = new SolidBrush(FillColor))
                {
                    g.FillEllipse(brush, Bounds);
                }
            }
            using (Pen pen = CreateBorderPen())
            {
                g.DrawEllipse(pen, Bounds);
            }
        }

        internal override bool HitTest(Point p)
        {
            Rectangle r = Bounds;
            if (r.Width <= 0 || r.Height <= 0)
            {
                return false;
            }
            double dx = (p.X - r.Left - r.Width / 2.0) / (r.Width / 2.0);
            double dy = (p.Y - r.Top - r.Height / 2.0) / (r.Height / 2.0);
            return dx * dx + dy * dy <= 1;
        }
    }

    /// <summary>
    /// A line from (X1, Y1) to (X2, Y2).
    /// </summary>
    public class LineShape : Shape
    {
        private int _X1, _Y1, _X2, _Y2;

        public int X1
        {
            get { return _X1; }
            set { _X1 = value; Changed(); }
        }

        public int Y1
        {
            get { return _Y1; }
            set { _Y1 = value; Changed(); }
        }

        public int X2
        {
            get { return _X2; }
            set { _X2 = value; Changed(); }
        }

        public int Y2
        {
            get { return _Y2; }
            set { _Y2 = value; Changed(); }
        }

        internal override void Draw(Graphics g)
        {
            using (Pen pen = CreateBorderPen())
            {
                g.DrawLine(pen, _X1, _Y1, _X2, _Y2);
            }
        }

        /// <summary>
        /// True within half the border width plus two pixels of the line.
        /// </summary>
        internal override bool HitTest(Point p)
        {
            double dx = _X2 - _X1, dy = _Y2 - _Y1;
            double length2 = dx * dx + dy * dy;
            double t = length2 == 0 ? 0 : Math.Max(0, Math.Min(1, ((p.X - _X1) * dx + (p.Y - _Y1) * dy) / length2));
            double ex = _X1 + t * dx - p.X, ey = _Y1 + t * dy - p.Y;
            return Math.Sqrt(ex * ex + ey * ey) <= BorderWidth / 2.0 + 2;
        }
    }
}

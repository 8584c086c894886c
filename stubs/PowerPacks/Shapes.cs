// Stand-in for Microsoft.VisualBasic.PowerPacks (ShapeContainer, RectangleShape): the container
// covers its parent and paints the shapes it holds; only the members the forms set are here.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    public enum FillStyle { Transparent, Solid }

    public abstract class Shape
    {
        public string Name { get; set; }
        public Color BorderColor { get; set; } = Color.Black;
        /// <summary>
        /// Anchor is kept but never used in this stub; PowerPacks shapes move and resize by it.
        /// </summary>
        public AnchorStyles Anchor { get; set; }
        internal abstract void Paint(Graphics g);
    }

    public class RectangleShape : Shape
    {
        public Color FillColor { get; set; } = Color.Transparent;
        public FillStyle FillStyle { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }

        internal override void Paint(Graphics g)
        {
            var rect = new Rectangle(Location, Size);
            if (FillStyle == FillStyle.Solid)
                using (var brush = new SolidBrush(FillColor)) g.FillRectangle(brush, rect);
            using (var pen = new Pen(BorderColor)) g.DrawRectangle(pen, rect);
        }
    }

    public class ShapeCollection : List<Shape> { }

    public class ShapeContainer : UserControl
    {
        public ShapeCollection Shapes { get; } = new ShapeCollection();

        public ShapeContainer()
        {
            Dock = DockStyle.Fill;
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var shape in Shapes) shape.Paint(e.Graphics);
        }
    }
}

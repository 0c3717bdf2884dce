using System.Drawing;
using System.Drawing.Drawing2D;

namespace Schroeder_Diffuser_Builder_2D
{
    /// <summary>
    /// Colour, thickness, dash pattern and visibility of a drawn line; defaults are a visible,
    /// solid, black line 1 pixel thick.
    /// </summary>
    public class LineStyle
    {
        private Color lineColor = Color.Black;
        private float thickness = 1f;
        private DashStyle pattern = DashStyle.Solid;
        private bool isVisible = true;

        public Color LineColor
        {
            get { return lineColor; }
            set { lineColor = value; }
        }

        public float Thickness
        {
            get { return thickness; }
            set { thickness = value; }
        }

        public DashStyle Pattern
        {
            get { return pattern; }
            set { pattern = value; }
        }

        public bool IsVisible
        {
            get { return isVisible; }
            set { isVisible = value; }
        }
    }
}

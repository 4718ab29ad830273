/*
 * Flows the visible children left to right in rows, wrapping when the next child would overflow
 * the width, and reports the size this takes. Measuring and layout share one pass, Arrange.
 * OnMeasure calls it without an origin so it only computes the size, and LayoutChildren calls it
 * with the origin so it also places each child. ChildSize picks each child's box, either an equal
 * column share or the child's own request, made square when IsSquare is set. Changing any of the
 * three bindable properties invalidates the layout.
 */
using System;
using System.Linq;
using Xamarin.Forms;

namespace XamControls
{
    /// <summary>
    /// Lays children out left to right, starting a new row when the next one does not fit.
    /// With UniformColumns above 0 every child takes an equal share of a row of that many;
    /// IsSquare makes each child as high as it is wide.
    /// </summary>
    public class WrapLayout : Layout<View>
    {
        /// <summary>
        /// Spacing is used both between children in a row and between rows, and defaults to 5.
        /// </summary>
        public static readonly BindableProperty SpacingProperty =
            BindableProperty.Create(nameof(Spacing), typeof(double), typeof(WrapLayout), 5d, propertyChanged: OnLayoutChanged);

        public static readonly BindableProperty UniformColumnsProperty =
            BindableProperty.Create(nameof(UniformColumns), typeof(int), typeof(WrapLayout), 0, propertyChanged: OnLayoutChanged);

        public static readonly BindableProperty IsSquareProperty =
            BindableProperty.Create(nameof(IsSquare), typeof(bool), typeof(WrapLayout), false, propertyChanged: OnLayoutChanged);

        public double Spacing
        {
            get { return (double)GetValue(SpacingProperty); }
            set { SetValue(SpacingProperty, value); }
        }

        public int UniformColumns
        {
            get { return (int)GetValue(UniformColumnsProperty); }
            set { SetValue(UniformColumnsProperty, value); }
        }

        public bool IsSquare
        {
            get { return (bool)GetValue(IsSquareProperty); }
            set { SetValue(IsSquareProperty, value); }
        }

        static void OnLayoutChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((WrapLayout)bindable).InvalidateLayout();
        }

        protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
        {
            // With no origin, Arrange only measures and does not move any child.
            return new SizeRequest(Arrange(widthConstraint, null));
        }

        protected override void LayoutChildren(double x, double y, double width, double height)
        {
            Arrange(width, new Point(x, y));
        }

        /// <summary>
        /// Measures the rows for the given width and, when origin is given, places the children.
        /// </summary>
        Size Arrange(double width, Point? origin)
        {
            double x = 0, y = 0, rowHeight = 0, usedWidth = 0;
            foreach (var child in Children.Where(c => c.IsVisible))
            {
                var size = ChildSize(child, width);
                // The x > 0 test always places the first child of a row, even when it alone is
                // wider than the width. For example, with width 100, spacing 5 and children 60
                // wide, the first child sits at x 0, x becomes 65, and the second wraps because 65
                // + 60 > 100.
                if (x > 0 && x + size.Width > width)
                {
                    x = 0;
                    // The next row starts below the tallest child of the row just finished, plus
                    // Spacing.
                    y += rowHeight + Spacing;
                    rowHeight = 0;
                }

                if (origin.HasValue)
                    LayoutChildIntoBoundingRegion(child, new Rectangle(origin.Value.X + x, origin.Value.Y + y, size.Width, size.Height));

                x += size.Width + Spacing;
                rowHeight = Math.Max(rowHeight, size.Height);
                // x already includes a trailing Spacing, so subtracting it gives the row's right
                // edge. The widest row sets the width returned.
                usedWidth = Math.Max(usedWidth, x - Spacing);
            }
            // The height is the last row's top plus its height. With no visible children the
            // result is 0 by 0.
            return new Size(usedWidth, y + rowHeight);
        }

        Size ChildSize(View child, double width)
        {
            // Columns need a finite width to divide. Under an infinite width constraint, each
            // child falls back to its own request.
            if (UniformColumns > 0 && !double.IsInfinity(width))
            {
                // Example: width 320, 4 columns, spacing 5 gives children 76.25 wide.
                var columnWidth = (width - Spacing * (UniformColumns - 1)) / UniformColumns;
                // With IsSquare the child is not measured at all, and the column width is used as
                // its height.
                var height = IsSquare ? columnWidth : child.Measure(columnWidth, double.PositiveInfinity, MeasureFlags.IncludeMargins).Request.Height;
                return new Size(columnWidth, height);
            }

            var request = child.Measure(width, double.PositiveInfinity, MeasureFlags.IncludeMargins).Request;
            if (IsSquare)
            {
                // Outside uniform columns, a square child takes the larger of its requested width
                // and height. For example, 40 by 60 becomes 60 by 60.
                var side = Math.Max(request.Width, request.Height);
                return new Size(side, side);
            }
            return request;
        }
    }
}

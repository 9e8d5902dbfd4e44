// Stand-in for the report engine's drawing types (Telerik.Reporting.Drawing), not served by any registry:
// plain value holders for the sizes, positions and styles that the report designer code sets.
using System.Drawing;

namespace Telerik.Reporting.Drawing
{
    /// <summary>
    /// Only three units exist here; the library's UnitType also has units such as inch and
    /// millimetre, and its Unit can convert between units and do arithmetic, which this stub
    /// cannot.
    /// </summary>
    public enum UnitType { Cm, Point, Pixel }

    public struct Unit
    {
        public Unit(double value, UnitType type)
        {
            Value = value;
            Type = type;
        }

        public double Value { get; }
        public UnitType Type { get; }

        public static Unit Cm(double value) => new Unit(value, UnitType.Cm);
        public static Unit Point(double value) => new Unit(value, UnitType.Point);
        public static Unit Pixel(double value) => new Unit(value, UnitType.Pixel);

        public override string ToString() => Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + Type.ToString().ToLowerInvariant();
    }

    public struct SizeU
    {
        public SizeU(Unit width, Unit height)
        {
            Width = width;
            Height = height;
        }

        public Unit Width { get; set; }
        public Unit Height { get; set; }
    }

    public struct PointU
    {
        public PointU(Unit x, Unit y)
        {
            X = x;
            Y = y;
        }

        public Unit X { get; set; }
        public Unit Y { get; set; }
    }

    public struct MarginsU
    {
        public MarginsU(Unit left, Unit right, Unit top, Unit bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public Unit Left { get; set; }
        public Unit Right { get; set; }
        public Unit Top { get; set; }
        public Unit Bottom { get; set; }
    }

    public enum HorizontalAlign { Left, Center, Right, Justify }

    public enum VerticalAlign { Top, Middle, Bottom }

    public enum BorderType { None, Solid, Dashed, Dotted, Double }

    public enum ImageSizeMode { AutoSize, Center, Normal, ScaleProportional, Stretch }

    /// <summary>One value per side, with a default that the sides not set take.</summary>
    public class SideValues<T> where T : struct
    {
        private T? left, right, top, bottom;

        public T Default { get; set; }
        public T Left { get => left ?? Default; set => left = value; }
        public T Right { get => right ?? Default; set => right = value; }
        public T Top { get => top ?? Default; set => top = value; }
        public T Bottom { get => bottom ?? Default; set => bottom = value; }
    }

    public class Font
    {
        public string Name { get; set; } = "Arial";
        public Unit Size { get; set; } = Unit.Point(10);
        public bool Bold { get; set; }
        public bool Italic { get; set; }
    }

    public class Style
    {
        public Font Font { get; } = new Font();
        public HorizontalAlign TextAlign { get; set; }
        public VerticalAlign VerticalAlign { get; set; }
        public SideValues<BorderType> BorderStyle { get; } = new SideValues<BorderType>();
        public SideValues<Unit> BorderWidth { get; } = new SideValues<Unit>();
        public SideValues<Color> BorderColor { get; } = new SideValues<Color>();
        public SideValues<Unit> Padding { get; } = new SideValues<Unit>();
        public Color Color { get; set; } = Color.Black;
        public Color BackgroundColor { get; set; } = Color.Transparent;
        public Unit LineWidth { get; set; }
    }
}

// STAND-IN for System.Windows.Forms.DataVisualization.Charting (the .NET Framework's Chart
// control), which FrmFicheTechnique uses for the recipe's cost pie (Graphique tab and the printed
// manufacturing sheet). Mono 6.8 ships that assembly unfinished: Chart.BeginInit/EndInit,
// ChartAreas.Add, Series.Add, Points.AddXY and ApplyPaletteColors throw NotImplementedException,
// Titles and Printing throw NullReferenceException, and TitleCollection.Add(string) is missing, so
// the recipe form could not even be built. This control offers just the members ZENVETO uses: the
// named-element collections (an element added without a name is named "ChartArea1", "Series1"...
// as the real ones do), one pie per chart drawn from the first series' points into the first
// area's position (percent of the control), the palette colours ApplyPaletteColors gives the
// points, and Printing.PrintPaint drawing the same picture into a rectangle of a printed page.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace System.Windows.Forms.DataVisualization.Charting;

public enum SeriesChartType
{
    Point = 0,
    Line = 3,
    Column = 10,
    Pie = 17
}

/// <summary>A collection whose elements carry a name; unnamed elements get Prefix + the first free number.</summary>
public abstract class NamedElementCollection<T> : Collection<T>
{
    protected abstract string Prefix { get; }
    protected abstract string NameOf(T item);
    protected abstract void Rename(T item, string name);

    public T this[string name] => this.FirstOrDefault(i => NameOf(i) == name)
        ?? throw new ArgumentException($"An element named '{name}' cannot be found.");

    protected override void InsertItem(int index, T item)
    {
        if (string.IsNullOrEmpty(NameOf(item)))
        {
            var number = 1;
            while (this.Any(i => NameOf(i) == Prefix + number))
                number++;
            Rename(item, Prefix + number);
        }
        base.InsertItem(index, item);
    }
}

public class ChartAreaCollection : NamedElementCollection<ChartArea>
{
    protected override string Prefix => "ChartArea";
    protected override string NameOf(ChartArea item) => item.Name;
    protected override void Rename(ChartArea item, string name) => item.Name = name;
}

public class SeriesCollection : NamedElementCollection<Series>
{
    protected override string Prefix => "Series";
    protected override string NameOf(Series item) => item.Name;
    protected override void Rename(Series item, string name) => item.Name = name;
}

public class TitleCollection : Collection<Title>
{
    public Title Add(string text)
    {
        var title = new Title(text);
        Add(title);
        return title;
    }
}

public class Title
{
    public Title() { }
    public Title(string text) => Text = text;
    public string Text { get; set; } = "";
}

public class ChartArea
{
    public ChartArea() { }
    public ChartArea(string name) => Name = name;
    public string Name { get; set; } = "";
    public Color BackColor { get; set; } = Color.Empty;
    public Color BackSecondaryColor { get; set; } = Color.Empty;
    public ChartArea3DStyle Area3DStyle { get; } = new();
    public ElementPosition Position { get; } = new();
}

public class ChartArea3DStyle
{
    public bool Enable3D { get; set; }
    public int PointDepth { get; set; } = 100;
}

/// <summary>Position in percent of the chart; Auto leaves the whole chart below the titles.</summary>
public class ElementPosition
{
    public bool Auto { get; set; } = true;
    public float X { get; set; }
    public float Y { get; set; }
    public float Width { get; set; }
    public float Height { get; set; }
}

public class Series
{
    public Series() { }
    public Series(string name) => Name = name;
    public string Name { get; set; } = "";
    public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
    public DataPointCollection Points { get; } = new();
}

public class DataPointCollection : Collection<DataPoint>
{
    /// <summary>Adds a point with an X value and Y values; returns its index.</summary>
    public int AddXY(object xValue, params object[] yValue)
    {
        Add(new DataPoint { AxisLabel = Convert.ToString(xValue), YValues = yValue.Select(Convert.ToDouble).ToArray() });
        return Count - 1;
    }
}

public class DataPoint
{
    public string AxisLabel { get; set; } = "";
    public double[] YValues { get; set; } = { 0d };
    public Color Color { get; set; } = Color.Empty;
}

public class PrintingManager
{
    private readonly Chart _chart;
    internal PrintingManager(Chart chart) => _chart = chart;

    /// <summary>Draws the chart into a rectangle of a printed page (or any Graphics).</summary>
    public void PrintPaint(Graphics graphics, Rectangle position) => _chart.Draw(graphics, position);
}

[DesignerCategory("code")]
public class Chart : Control, ISupportInitialize
{
    // The "BrightPastel" palette, the real Chart's default.
    private static readonly Color[] Palette =
    {
        Color.FromArgb(65, 140, 240), Color.FromArgb(252, 180, 65), Color.FromArgb(224, 64, 10), Color.FromArgb(5, 100, 146),
        Color.FromArgb(191, 191, 191), Color.FromArgb(26, 59, 105), Color.FromArgb(255, 227, 130), Color.FromArgb(18, 156, 221),
        Color.FromArgb(202, 107, 75), Color.FromArgb(0, 92, 219), Color.FromArgb(243, 210, 136), Color.FromArgb(80, 99, 129),
        Color.FromArgb(241, 185, 168), Color.FromArgb(224, 131, 10), Color.FromArgb(120, 147, 190)
    };

    public Chart()
    {
        SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        Printing = new PrintingManager(this);
    }

    public ChartAreaCollection ChartAreas { get; } = new();
    public SeriesCollection Series { get; } = new();
    public TitleCollection Titles { get; } = new();
    public PrintingManager Printing { get; }

    public void BeginInit() { }
    public void EndInit() => Invalidate();

    /// <summary>Gives every point without a colour the next palette colour.</summary>
    public void ApplyPaletteColors()
    {
        foreach (var series in Series)
            for (var i = 0; i < series.Points.Count; i++)
                if (series.Points[i].Color.IsEmpty)
                    series.Points[i].Color = Palette[i % Palette.Length];
        Invalidate();
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        Draw(e.Graphics, ClientRectangle);
    }

    internal void Draw(Graphics graphics, Rectangle bounds)
    {
        var top = bounds.Top;
        using (var font = new Font(Font.FontFamily, 10f, FontStyle.Bold))
            foreach (var title in Titles)
            {
                var size = graphics.MeasureString(title.Text, font, bounds.Width);
                graphics.DrawString(title.Text, font, Brushes.Black, new RectangleF(bounds.Left, top, bounds.Width, size.Height), new StringFormat { Alignment = StringAlignment.Center });
                top += (int)Math.Ceiling(size.Height);
            }

        var series = Series.FirstOrDefault();
        var total = series?.Points.Sum(p => Math.Max(0d, p.YValues.FirstOrDefault())) ?? 0d;
        if (series == null || total <= 0)
            return;

        var area = ChartAreas.FirstOrDefault();
        RectangleF pie = area == null || area.Position.Auto
            ? new RectangleF(bounds.Left, top, bounds.Width, bounds.Bottom - top)
            : new RectangleF(bounds.Left + bounds.Width * area.Position.X / 100f, bounds.Top + bounds.Height * area.Position.Y / 100f,
                             bounds.Width * area.Position.Width / 100f, bounds.Height * area.Position.Height / 100f);
        var side = Math.Min(pie.Width, pie.Height);
        if (side <= 0)
            return;
        pie = new RectangleF(pie.Left + (pie.Width - side) / 2, pie.Top + (pie.Height - side) / 2, side, side);

        var smoothing = graphics.SmoothingMode;
        graphics.SmoothingMode = SmoothingMode.AntiAlias;
        var start = -90f;
        for (var i = 0; i < series.Points.Count; i++)
        {
            var sweep = (float)(360d * Math.Max(0d, series.Points[i].YValues.FirstOrDefault()) / total);
            var color = series.Points[i].Color.IsEmpty ? Palette[i % Palette.Length] : series.Points[i].Color;
            using (var brush = new SolidBrush(color))
                graphics.FillPie(brush, pie.X, pie.Y, pie.Width, pie.Height, start, sweep);
            graphics.DrawPie(Pens.White, pie.X, pie.Y, pie.Width, pie.Height, start, sweep);
            start += sweep;
        }
        graphics.SmoothingMode = smoothing;
    }
}

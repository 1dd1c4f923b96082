// Stand-in for System.Windows.Forms.DataVisualization.Charting, whose Mono build does not run
// (Chart.BeginInit throws NotImplementedException). Compiled in by BiggerDigger.csproj when not on Windows.
// It holds only what MainForm.Designer.cs and MainForm.AddToGraph use: it keeps the points it is given
// and paints each series as a plain line over its area in the series colour; nothing more.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
	public enum ChartColorPalette { None }
	public enum ChartDashStyle { NotSet, Dash }
	public enum ChartValueType { Auto, DateTime }
	public enum DateTimeIntervalType { Auto, Minutes }
	public enum SeriesChartType { Line, SplineArea }

	public class Chart : Control, ISupportInitialize
	{
		public List<ChartArea> ChartAreas { get; } = new List<ChartArea>();
		public List<Series> Series { get; } = new List<Series>();
		public List<Title> Titles { get; } = new List<Title>();
		public Color BorderlineColor { get; set; }
		public int BorderlineWidth { get; set; }
		public ChartColorPalette Palette { get; set; }
		public Color[] PaletteCustomColors { get; set; }

		public Chart()
		{
			SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
		}

		/// <summary>
		/// These do nothing in this stub, whereas the real Chart defers layout between the two
		/// calls.
		/// </summary>
		public void BeginInit() {}
		public void EndInit() {}

		// The axes are scaled to the points at each paint, so there are no auto values to reset.
		public void ResetAutoValues() {}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			foreach (Series s in Series)
			{
				if (s.Points.Count < 2)
					continue;
				double minX = s.Points.Min(p => p.XValue), maxX = s.Points.Max(p => p.XValue);
				double minY = s.Points.Min(p => p.YValues[0]), maxY = s.Points.Max(p => p.YValues[0]);
				// Each series is drawn over the whole control, 10 pixels in from every edge, and
				// is scaled to its own minimum and maximum. This differs from the real Chart,
				// which places series by ChartArea and plots series in one area against shared
				// axes, so here two series with very different values fill the same height.
				var area = ClientRectangle;
				area.Inflate(-10, -10);
				var line = s.Points.Select(p => new PointF(
					area.Left + (float)((p.XValue - minX) / Math.Max(maxX - minX, double.Epsilon) * area.Width),
					area.Bottom - (float)((p.YValues[0] - minY) / Math.Max(maxY - minY, double.Epsilon) * area.Height))).ToArray();
				using (var pen = new Pen(s.Color, 2))
					e.Graphics.DrawLines(pen, line);
			}
		}
	}

	public class ChartArea
	{
		public Axis AxisX { get; } = new Axis();
		public Axis AxisX2 { get; } = new Axis();
		public Axis AxisY { get; } = new Axis();
		public Axis AxisY2 { get; } = new Axis();
		public Color BackColor { get; set; }
		public Color BackSecondaryColor { get; set; }
		public Color BorderColor { get; set; }
		public string Name { get; set; }
	}

	public class Axis
	{
		public Color InterlacedColor { get; set; }
		public bool IsLabelAutoFit { get; set; }
		public LabelStyle LabelStyle { get; } = new LabelStyle();
		public Color LineColor { get; set; }
		public Grid MajorGrid { get; } = new Grid();
		public Grid MajorTickMark { get; } = new Grid();
		public Grid MinorGrid { get; } = new Grid();
		public Grid MinorTickMark { get; } = new Grid();
		public Grid ScaleBreakStyle { get; } = new Grid();
		public AxisScaleView ScaleView { get; } = new AxisScaleView();
		public Color TitleForeColor { get; set; }
	}

	public class LabelStyle
	{
		public Font Font { get; set; }
		public Color ForeColor { get; set; }
		public string Format { get; set; }
	}

	public class Grid
	{
		public bool Enabled { get; set; }
		public Color LineColor { get; set; }
		public ChartDashStyle LineDashStyle { get; set; }
	}

	public class AxisScaleView
	{
		public DateTimeIntervalType MinSizeType { get; set; }
		public DateTimeIntervalType SmallScrollMinSizeType { get; set; }
		public DateTimeIntervalType SmallScrollSizeType { get; set; }
	}

	public class DataPointCustomProperties
	{
		public Color BackSecondaryColor { get; set; }
		public Color BorderColor { get; set; }
		public Color Color { get; set; }
	}

	public class Series : DataPointCustomProperties
	{
		public DataPointCollection Points { get; } = new DataPointCollection();
		public DataPointCustomProperties EmptyPointStyle { get; } = new DataPointCustomProperties();
		public Color BackImageTransparentColor { get; set; }
		public int BorderWidth { get; set; }
		public string ChartArea { get; set; }
		public SeriesChartType ChartType { get; set; }
		public Font Font { get; set; }
		public bool IsVisibleInLegend { get; set; }
		public Color LabelBackColor { get; set; }
		public int LabelBorderWidth { get; set; }
		public Color LabelForeColor { get; set; }
		public Color MarkerBorderColor { get; set; }
		public int MarkerBorderWidth { get; set; }
		public string Name { get; set; }
		public string ToolTip { get; set; }
		public ChartValueType XValueType { get; set; }
	}

	public class DataPoint
	{
		public double XValue { get; set; }
		public double[] YValues { get; set; }
	}

	public class DataPointCollection : List<DataPoint>
	{
		public void AddXY(object xValue, double yValue)
		{
			double x = xValue is DateTime ? ((DateTime)xValue).ToOADate() : Convert.ToDouble(xValue);
			Add(new DataPoint(){XValue = x, YValues = new[]{yValue}});
		}
	}

	public class Title
	{
		public Color BackColor { get; set; }
		public Font Font { get; set; }
		public Color ForeColor { get; set; }
		public string Name { get; set; }
		public string Text { get; set; }
		public bool Visible { get; set; }
	}
}

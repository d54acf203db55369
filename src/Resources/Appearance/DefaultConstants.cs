/*
 * Holds every default and bound as a static member of a sealed class that cannot be instantiated.
 * Appearance classes start their fields from these values, compare against them in ShouldSerialize
 * methods and restore them in Reset methods, as LineChartAppearance does for line thickness, draw
 * style and null handling. ChartAxisFormatSource turns its label presets into the axis format
 * strings kept here. Simple values are const, while fonts, colours, margins and styles are static
 * readonly references whose objects stay mutable and are shared by every reader.
 */
using System.Drawing;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// The default value of each appearance setting, and the bounds that the settings are validated against.
	/// </summary>
	public sealed class DefaultConstants
	{
		/// <summary>
		/// The private constructor leaves no way to create an instance; every member is reached
		/// through the class name.
		/// </summary>
		private DefaultConstants()
		{
		}

		#region Fonts and texts
		// The fonts and colours come first: LabelStyle reads them while the label styles below are made.
		public static readonly Font D_AxisLabelFont = new Font("Arial", 7f);
		/// <summary>
		/// Each font is one GDI+ object shared by everything that takes it as a default. Disposing
		/// it through any holder breaks every other holder.
		/// </summary>
		public static readonly Font D_TitleFont = new Font("Arial", 12f, FontStyle.Bold);
		public static readonly Font D_TitleFontFooter = new Font("Arial", 8f);
		public static readonly Font D_LegendTextFont = new Font("Arial", 8f);
		/// <summary>
		/// Color, Font and class types cannot be const, so they are static readonly and read at run
		/// time. A change to a const, by contrast, reaches other assemblies only once they are
		/// recompiled.
		/// </summary>
		public static readonly Color D_TitleFontColor = Color.Black;
		public static readonly Color D_TextColor = Color.Black;
		public const bool D_TextWrapText = false;
		public const StringAlignment D_TextHorizontalAlign = StringAlignment.Center;
		public const StringAlignment D_TextVerticalAlign = StringAlignment.Center;
		public const bool D_TextFontSizeBestFit = false;
		#endregion

		#region Axis labels and gridlines
		/// <summary>
		/// In .NET custom numeric formatting, 0.## prints at least one integer digit and at most
		/// two decimals: 12.5 gives 12.5, 14.0 gives 14 and 3.14159 gives 3.14.
		/// </summary>
		public const string D_AxisLabelFormatData = "{DataValue:0.##}";
		public const string D_AxisLabelFormatItem = "{ItemLabel}";
		/// <summary>
		/// ChartAxisFormatSource.FormatStringFrom returns this string for Label_and_Data, the two
		/// above for ItemLabel and DataValue, and an empty string for every other preset.
		/// </summary>
		public const string D_AxisLabelFormatItemData = "{ItemLabel} {DataValue:0.##}";
		public const string D_AxisLabelFormatSeries = "{SeriesLabel}";
		public const AxisSeriesLabelFormat D_AxisLabelSeriesFormat = AxisSeriesLabelFormat.SeriesLabel;
		public const bool D_AxisLabelVisible = true;
		/// <summary>
		/// Each axis has its own default LabelStyle instance, but each instance is shared by every
		/// reader of that field. Changing its properties changes the default for all of them, so
		/// LabelStyle.Copy is the way to get a private one.
		/// </summary>
		public static readonly LabelStyle D_AxisXLabelStyle = new LabelStyle();
		public static readonly LabelStyle D_AxisX2LabelStyle = new LabelStyle();
		public static readonly LabelStyle D_AxisYLabelStyle = new LabelStyle();
		public static readonly LabelStyle D_AxisY2LabelStyle = new LabelStyle();
		public static readonly LabelStyle D_AxisZLabelStyle = new LabelStyle();

		public const bool D_AxisMajorGridLineVisible = true;
		public const bool D_AxisMinorGridLineVisible = false;
		public static readonly Color D_AxisMajorGridLineColor = Color.Gainsboro;
		/// <summary>
		/// Alpha 128 of 255 draws minor gridlines about half transparent over the same Gainsboro as
		/// the major ones.
		/// </summary>
		public static readonly Color D_AxisMinorGridLineColor = Color.FromArgb(128, Color.Gainsboro);
		public static readonly LineStyle D_AxisMajorGridLineStyle = new LineStyle();
		/// <summary>
		/// LineStyle starts as Solid, so only the minor gridlines differ, being dotted.
		/// </summary>
		public static readonly LineStyle D_AxisMinorGridLineStyle = new LineStyle { DrawStyle = LineDrawStyle.Dot };
		public const int D_LineLineThickness = 1;
		/// <summary>
		/// LineChartAppearance.Thickness accepts 0 through this bound inclusive: 20 is kept, while
		/// 21 throws ArgumentOutOfRangeException before the field changes.
		/// </summary>
		public const int D_LineLineThicknessMax = 20;
		#endregion

		#region Bar, column and data columns
		public const int D_BarColumnInterSpacing = 2;
		public const int D_BarColumnInterSpacingMax = 50;
		public const int D_BarColumnSeriesSpacing = 1;
		public const int D_BarColumnSeriesSpacingMax = 50;
		/// <summary>
		/// LineChartAppearance starts its NullHandling from this value and counts it as changed
		/// only when it differs.
		/// </summary>
		public const NullHandling D_NullHandler = NullHandling.Zero;
		public const int D_ColumnIndexMax = 1000;
		#endregion

		#region Border
		public static readonly Color D_BorderColor = Color.Black;
		public const int D_BorderThickness = 1;
		public const int D_CornerRadius = 0;
		public const bool D_BorderRaised = false;
		public const LineDrawStyle D_BorderDrawStyle = LineDrawStyle.Solid;
		#endregion

		#region Titles
		/// <summary>
		/// One Margins object shared as the title default; changing its fields through a title that
		/// holds it changes it for every holder.
		/// </summary>
		public static readonly Margins D_TitleMargins = new Margins(5, 5, 5, 5);
		public const int D_TitleExtentMax = 500;
		public const int D_TopTitleHeight = 30;
		public const int D_LeftTitleWidth = 28;
		public const int D_RightTitleWidth = 24;
		public const int D_BottomTitleHeight = 20;
		public const bool D_TopTitleVisible = true;
		public const bool D_LeftTitleVisible = false;
		public const bool D_RightTitleVisible = false;
		public const bool D_BottomTitleVisible = false;
		public const TextOrientation D_TopTitleOrientation = TextOrientation.Horizontal;
		public const TextOrientation D_LeftTitleOrientation = TextOrientation.VerticalLeftFacing;
		public const TextOrientation D_RightTitleOrientation = TextOrientation.VerticalRightFacing;
		public const TextOrientation D_BottomTitleOrientation = TextOrientation.Horizontal;
		#endregion

		#region Tooltips
		public const TooltipStyle D_TooltipFormat = TooltipStyle.DataValue;
		public const string D_TooltipFormatData = "{DataValue:0.##}";
		public const string D_TooltipFormatLabelPlusData = "{ItemLabel}: {DataValue:0.##}";
		public const string D_TooltipFormatRowColumnPlusData = "{RowLabel}, {ColumnLabel}: {DataValue:0.##}";
		public static readonly Color D_TooltipBackColor = Color.LightYellow;
		public const bool D_TooltipHighlightData = true;
		/// <summary>
		/// Alpha 96 of 255 leaves the highlight fill mostly transparent over the data it marks.
		/// </summary>
		public static readonly Color D_TooltipHighlightFillColor = Color.FromArgb(96, Color.Yellow);
		public static readonly Color D_TooltipHighlightOutlineColor = Color.Orange;
		public const bool D_EnableFadingEffect = false;
		/// <summary>
		/// Unlike the const values, these two static readonly flags are read at run time, so
		/// changing them needs no rebuild of the code that reads them.
		/// </summary>
		public static readonly bool D_TooltipAutoMouseClick = false;
		public static readonly bool D_TooltipAutoMouseMove = true;
		#endregion

		#region Colours
		/// <summary>
		/// 255 is full opacity on the 0 to 255 alpha scale.
		/// </summary>
		public const byte D_ColorAlpha = 255;
		public const ColorModels D_ColorModel = ColorModels.LinearRandom;
		public const ColorScaling D_ColorScaling = ColorScaling.None;
		public static readonly Color D_ColorStart = Color.DarkBlue;
		public static readonly Color D_ColorEnd = Color.LightSkyBlue;
		public const bool D_ColorGrayscale = false;
		#endregion

		#region 3-D view
		public const float D_View3DXrot = 30f;
		public const float D_View3DYrot = 30f;
		public const float D_View3DZrot = 0f;
		public const float D_View3DScale = 75f;
		#endregion

		#region Pie and doughnut
		public const int D_PieChartDataColIndex = 0;
		public const int D_PieChartStartAngle = 0;
		public const int D_PieChartBreakDistancePercentage = 10;
		public const bool D_PieChartBreakAllSlices = false;
		public const bool D_PieChartBreakAlternatingSlices = false;
		public const double D_PieChartOthersCategoryPercent = 3.0;
		public const bool D_PieChartBreakOthersSlice = false;
		public const int D_PieThickness = 20;
		public const int PieRadiusFactor = 90;
		public const int D_DoughnutChartInnerRadius = 50;
		#endregion

		#region Data
		public const bool D_DataUseRowLabels = false;
		public const int D_DataRowLabelsColumn = -1;
		public const bool D_DataSwapRowsAndColumns = false;
		public const bool D_DataZeroAligned = false;
		#endregion

		#region Legend
		/// <summary>
		/// The legend margins are a shared mutable object too. The example prints its Left value
		/// after setting a legend margin, to show whether this default was touched.
		/// </summary>
		public static readonly Margins D_LegendMargins = new Margins(5, 5, 10, 10);
		public static readonly Color D_LegendTextColor = Color.Black;
		public const int D_LegendSpanPercent = 25;
		public static readonly Color D_LegendBackgroundColor = Color.White;
		public static readonly Color D_LegendBorderColor = Color.Navy;
		public const int D_LegendBorderThickness = 1;
		public const LineDrawStyle D_LegendDrawStyle = LineDrawStyle.Solid;
		public const bool D_LegendVisible = false;
		public const string D_LegendFormatString = "{ItemLabel}";
		public const LegendLocation D_LegendLocation = LegendLocation.Right;
		#endregion

		#region Chart types
		public const HeatMapRenderQuality D_HeatMapRenderQuality = HeatMapRenderQuality.MediumQuality;
		/// <summary>
		/// LineChartAppearance starts its thickness at 2, and ShouldSerializeThickness reports a
		/// change only when it differs. ResetThickness restores 2 through the setter, which passes
		/// because 2 lies within 0 to 20.
		/// </summary>
		public const int D_LineChartLineThickness = 2;
		public const LineDrawStyle D_LineChartDrawStyle = LineDrawStyle.Solid;
		public const float D_SplineChartSplineTension = 0.3f;
		public const StackStyle D_StackStyle = StackStyle.Normal;
		public const RulerGenre D_DateRulerGenre = RulerGenre.Continuous;
		public const int D_BubbleChartColumnX = 0;
		public const int D_BubbleChartColumnY = 1;
		public const int D_BubbleChartColumnZ = 2;
		public const int D_BubbleChartColorCueColumn = -1;
		public const BubbleShape D_BubbleDefaultBubbleShape = BubbleShape.Circle;
		public const ChartSortType D_BubbleChartSortByRadius = ChartSortType.Descending;
		public static readonly Color D_CandlePositiveRangeColor = Color.SeaGreen;
		public static readonly Color D_CandleNegativeRangeColor = Color.Firebrick;
		public static readonly Color D_CandleLineColor = Color.Black;
		public static readonly Color D_CandleVolumeBarColor = Color.SlateGray;
		public const int D_CandleLineThickness = 1;
		public const bool D_CandleShowVolume = true;
		public const bool D_CandleOpenClose = true;
		public const bool D_CandleHighLow = true;
		public const int D_CandleSkipN = 0;
		#endregion

		#region Strip lines
		public const bool D_StripLineVisibility = false;
		public const int D_StripLineInterval = 2;
		public const byte D_StripLineStrokeOpacity = 255;
		public const int D_StripLineStrokeWidth = 1;
		public static readonly Color D_StripLineStroke = Color.Black;
		public static readonly Color D_StripLineStartColor = Color.WhiteSmoke;
		public static readonly Color D_StripLineEndColor = Color.White;
		public const GradientStyle D_StripLineGradient = GradientStyle.None;
		#endregion
	}
}

using System.ComponentModel;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// Appearance parameters for the line chart.
	/// </summary>
	public class LineChartAppearance : ChartTypeAppearance
	{
		#region Members

		private LineDrawStyle drawStyle = DefaultConstants.D_LineChartDrawStyle;
		private LineCapStyle startStyle = LineCapStyle.NoAnchor;
		private LineCapStyle endStyle = LineCapStyle.NoAnchor;
		private bool midPointAnchors = false;
		private NullHandling nullHandling = DefaultConstants.D_NullHandler;
		private int thickness = DefaultConstants.D_LineChartLineThickness;

		#endregion

		#region Constructors

		/// <summary>
		/// Creates a new instance of the line chart appearance that is not attached to any chart.
		/// </summary>
		public LineChartAppearance() : base()
		{}

		/// <summary>
		/// Creates a new instance of the line chart appearance
		/// </summary>
		public LineChartAppearance(IChartComponent component) : base(component)
		{}

		#endregion

		#region DrawStyle
		/// <summary>
		/// Determines the draw style of the line.
		/// </summary>
		[LocalizedDescription("SR_3")]
		[NotifyParentProperty(true)]
		public LineDrawStyle DrawStyle
		{
			get { return drawStyle; }
			set { drawStyle = value; UpdateAll(false, true); }
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeDrawStyle() { return drawStyle != DefaultConstants.D_LineChartDrawStyle; }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetDrawStyle() { DrawStyle = DefaultConstants.D_LineChartDrawStyle; }
		#endregion

		#region StartStyle
		/// <summary>
		/// Determines the cap drawn at the start of the line.
		/// </summary>
		[NotifyParentProperty(true)]
		public LineCapStyle StartStyle
		{
			get { return startStyle; }
			set { startStyle = value; UpdateAll(false, true); }
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeStartStyle() { return startStyle != LineCapStyle.NoAnchor; }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetStartStyle() { StartStyle = LineCapStyle.NoAnchor; }
		#endregion

		#region EndStyle
		/// <summary>
		/// Determines the cap drawn at the end of the line.
		/// </summary>
		[NotifyParentProperty(true)]
		public LineCapStyle EndStyle
		{
			get { return endStyle; }
			set { endStyle = value; UpdateAll(false, true); }
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeEndStyle() { return endStyle != LineCapStyle.NoAnchor; }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetEndStyle() { EndStyle = LineCapStyle.NoAnchor; }
		#endregion

		#region MidPointAnchors
		/// <summary>
		/// Determines whether an anchor is drawn at each data point of the line.
		/// </summary>
		[NotifyParentProperty(true)]
		public bool MidPointAnchors
		{
			get { return midPointAnchors; }
			set { midPointAnchors = value; UpdateAll(false, true); }
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeMidPointAnchors() { return midPointAnchors != false; }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetMidPointAnchors() { MidPointAnchors = false; }
		#endregion

		#region NullHandling
		/// <summary>
		/// Gets/Sets the property that controls how NULL values are handled before charting.
		/// </summary>
		[LocalizedDescription("SR_212")]
		[NotifyParentProperty(true)]
		public NullHandling NullHandling
		{
			get { return nullHandling; }
			set { nullHandling = value; UpdateAll(false, true); }
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeNullHandling() { return nullHandling != DefaultConstants.D_NullHandler; }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetNullHandling() { NullHandling = DefaultConstants.D_NullHandler; }
		#endregion

		#region Thickness
		/// <summary>
		/// The line thickness, in pixels.
		/// </summary>
		[LocalizedDescription("SR_0")]
		[NotifyParentProperty(true)]
		[Editor(typeof(Infragistics.UltraChart.Resources.Editor.LineThicknessEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public int Thickness
		{
			get { return thickness; }
			set
			{
				ValidatePropertyInt("Thickness", value, 0, DefaultConstants.D_LineLineThicknessMax);
				thickness = value;
				UpdateAll(false, true);
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeThickness() { return thickness != DefaultConstants.D_LineChartLineThickness; }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetThickness() { Thickness = DefaultConstants.D_LineChartLineThickness; }
		#endregion

		#region ShouldSerialize
		/// <summary>
		/// Returns true if any of the line chart properties have been set
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool ShouldSerialize()
		{
			return ShouldSerializeDrawStyle() || ShouldSerializeStartStyle() || ShouldSerializeEndStyle() ||
				ShouldSerializeMidPointAnchors() || ShouldSerializeNullHandling() || ShouldSerializeThickness();
		}
		#endregion
	}
}

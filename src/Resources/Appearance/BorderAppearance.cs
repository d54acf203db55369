/*
 * Holds a border's color, thickness, corner radius, raised flag and draw style for a chart
 * element, each with a ShouldSerialize and Reset pair compared against DefaultConstants. The Color
 * and DrawStyle setters call UpdateAll(false, true), while Thickness, CornerRadius and Raised call
 * UpdateAll(true, true). DrawStyle is kept inside a LineStyle object rather than in a field of its
 * own. ShouldSerialize combines the five checks, and ToString builds the short summary shown for
 * the border.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Resources.Appearance
{
	#region Class BorderAppearance

	[Serializable()]
	public class BorderAppearance : ChartAppearance
	{
		public BorderAppearance() : base()
		{
		}
		public BorderAppearance(IChartComponent component) : base(component)
		{
		}

		#region Color
		[LocalizedDescription("SR_33"), NotifyParentProperty(true)]
		public Color Color
		{
			get
			{
				return borderColor;
			}
			set
			{
				this.borderColor = value;
				UpdateAll(false, true);
			}
		}
		protected bool ShouldSerializeColor()
		{
			return (Color != DefaultConstants.D_BorderColor);
		}
		public void ResetColor()
		{
			Color = DefaultConstants.D_BorderColor;
		}	
		#endregion Color

		#region Thickness
		[LocalizedDescription("SR_38"), NotifyParentProperty(true),
		Editor(typeof(Infragistics.UltraChart.Resources.Editor.LineThicknessEditor),
		typeof(System.Drawing.Design.UITypeEditor))]
		public int Thickness
		{
			get
			{
				return borderThickness;
			}
			set
			{
				// Values from 0 to D_LineLineThicknessMax pass the check; 0 is accepted and makes
				// ToString report the SR_18 text.
				ValidatePropertyInt("Thickness", value, 0, DefaultConstants.D_LineLineThicknessMax);
				this.borderThickness = value;
				UpdateAll(true, true);
			}
		}

		protected bool ShouldSerializeThickness()
		{
			return Thickness != DefaultConstants.D_BorderThickness;
		}
		public void ResetThickness()
		{
			Thickness = DefaultConstants.D_BorderThickness;
		}
		#endregion Thickness

		#region CornerRadius
		public int CornerRadius
		{
			get
			{
				return this.cornerRadius;
			}
			set
			{
				this.cornerRadius = value;
				UpdateAll(true, true);
			}
		}
		protected bool ShouldSerializeCornerRadius()
		{
			return CornerRadius != DefaultConstants.D_CornerRadius;
		}
		public void ResetCornerRadius()
		{
			CornerRadius = DefaultConstants.D_CornerRadius;
		}		
		#endregion CornerRadius

		#region Raised
		[LocalizedDescription("SR_239"), NotifyParentProperty(true)]
		public bool Raised
		{
			get
			{
				return this.mRaised;
			}
			set
			{
				this.mRaised = value;
				UpdateAll(true, true);
			}
		}
		protected bool ShouldSerializeRaised()
		{
			return Raised != DefaultConstants.D_BorderRaised;
		}
		public void ResetRaised()
		{
			Raised = DefaultConstants.D_BorderRaised;
		}
		#endregion Raised

		#region DrawStyle
		[LocalizedDescription("SR_39"), NotifyParentProperty(true),
		Editor(typeof(Infragistics.UltraChart.Resources.Editor.LineStyleEditor),
		typeof(System.Drawing.Design.UITypeEditor))]
		public LineDrawStyle DrawStyle
		{
			get
			{
				return lineStyle.DrawStyle;
			}
			set
			{
				this.lineStyle.DrawStyle = value;
				UpdateAll(false, true);
			}

		}
		protected bool ShouldSerializeDrawStyle()
		{
			return DrawStyle != DefaultConstants.D_BorderDrawStyle;
		}
		public void ResetDrawStyle()
		{
			DrawStyle = DefaultConstants.D_BorderDrawStyle;
		}		
		#endregion DrawStyle

		#region Variables
		private System.Drawing.Color	borderColor		= DefaultConstants.D_BorderColor;
		private int						borderThickness	= DefaultConstants.D_BorderThickness;
		/// <summary>
		/// Only the DrawStyle of this LineStyle is read or written in this type.
		/// </summary>
		private LineStyle				lineStyle		=new LineStyle();
		private int						cornerRadius		=DefaultConstants.D_CornerRadius;
		private bool					mRaised			=DefaultConstants.D_BorderRaised;
		
		#endregion Variables

		#region ShouldSerialize
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool ShouldSerialize()
		{
			// Evaluation stops at the first property that differs from its default.
			return (ShouldSerializeColor()||
				ShouldSerializeDrawStyle()||
				ShouldSerializeThickness()||
				ShouldSerializeCornerRadius()||
				ShouldSerializeRaised());
						
		}
		#endregion ShouldSerialize

		public override string ToString()
		{
			// A thickness of 0 or less gives the localized SR_18 text; otherwise the color name
			// and draw style are joined, so Color.Black gives "Black, " followed by the DrawStyle
			// name, and an unnamed ARGB color shows its hex name instead.
			if (this.borderThickness <= 0)
				return SR.GetString("SR_18");
			else
				return borderColor.Name + ", " + this.lineStyle.DrawStyle.ToString();
		}
	}	
	#endregion Class BorderAppearance
}

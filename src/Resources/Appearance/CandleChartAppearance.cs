using System.Drawing;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Web.UI;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;

using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// This class represents the appearance of a Candle chart
	/// </summary>
	#region CandleChartAppearance
	public class CandleChartAppearance : ChartTypeAppearance
	{
		#region member variables
		private Color positiverangecolor = DefaultConstants.D_CandlePositiveRangeColor;
		private Color negativerangecolor = DefaultConstants.D_CandleNegativeRangeColor;
		private Color candlelinecolor = DefaultConstants.D_CandleLineColor;
		private Color volumeBarColor = DefaultConstants.D_CandleVolumeBarColor;
		private int candlelinethickness = DefaultConstants.D_CandleLineThickness;
		private bool showvolume = DefaultConstants.D_CandleShowVolume;
		private bool showopenclose = DefaultConstants.D_CandleOpenClose;
		private bool showhighlow = DefaultConstants.D_CandleHighLow;
		private int skipn = DefaultConstants.D_CandleSkipN;
		#endregion
		#region constructors & destructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public CandleChartAppearance():base() {}

		/// <summary>
		/// Constructor which takes in the chart component the appearance object is being associated to.
		/// </summary>
		/// <param name="component">Chart Component that the appearance object is being associated to.</param>
		public CandleChartAppearance(IChartComponent component):base( component ) {}
		#endregion
		#region properties
		/// <summary>
		/// Gets or sets the color used for the positive range
		/// </summary>
		[LocalizedDescription("SR_46")]
		[NotifyParentProperty(true)]
		public Color PositiveRangeColor
		{
			get{return positiverangecolor;}
			set{positiverangecolor = value;UpdateAll(false,true);}
		}
		
		/// <summary>
		/// Serialized the PositiveRangeColor property if it has been changed.
		/// </summary>
		protected bool ShouldSerializePositiveRangeColor(){return positiverangecolor!=DefaultConstants.D_CandlePositiveRangeColor; }
		
		/// <summary>
		/// Resets the PositiveRangeColor property
		/// </summary>
		public void ResetPositiveRangeColor(){positiverangecolor = DefaultConstants.D_CandlePositiveRangeColor; }

		/// <summary>
		/// Gets or sets the color used for the negative range
		/// </summary>
		[NotifyParentProperty(true)]
		[LocalizedDescription("SR_47")]
		public Color NegativeRangeColor
		{
			get{return negativerangecolor;}
			set{negativerangecolor = value;UpdateAll(false,true);}
		}
		
		/// <summary>
		/// Serialized the NegativeRangeColor property if it has been changed.
		/// </summary>
		protected bool ShouldSerializeNegativeRangeColor(){return negativerangecolor != DefaultConstants.D_CandleNegativeRangeColor; }
		
		/// <summary>
		/// Resets the NegativeRangeRColor property
		/// </summary>
		public void ResetNegativeRangeColor(){negativerangecolor = DefaultConstants.D_CandleNegativeRangeColor; }

		/// <summary>
		/// Gets or sets the color used for the range line
		/// </summary>
		[NotifyParentProperty(true)]
		[LocalizedDescription("SR_48")]
		public Color WickColor
		{
			get{return candlelinecolor;}
			set{candlelinecolor = value;UpdateAll(false,true);}
		}
		
		/// <summary>
		/// Serializes the WickColor property if it was changed.
		/// </summary>
		protected bool ShouldSerializeWickColor(){return candlelinecolor != DefaultConstants.D_CandleLineColor; }
		
		/// <summary>
		/// Resets the WickColor property
		/// </summary>
		public void ResetWickColor(){candlelinecolor = DefaultConstants.D_CandleLineColor; }
		
		/// <summary>
		/// Gets or sets the color for the Volume Bars
		/// </summary>
		[NotifyParentProperty(true)]
		[LocalizedDescription("SR_48")]
		public Color VolumeColor
		{
			get{return volumeBarColor;}
			set{volumeBarColor = value;UpdateAll(false,true);}
		}
		
		/// <summary>
		/// Serializes the VolumeColor property if it was changed.
		/// </summary>
		protected bool ShouldSerializeVolumeColor(){return volumeBarColor != DefaultConstants.D_CandleVolumeBarColor; }
		
		/// <summary>
		/// Resets the VolumeColor property
		/// </summary>
		public void ResetVolumeColor(){volumeBarColor = DefaultConstants.D_CandleVolumeBarColor; }
		
		/// <summary>
		/// Gets or sets the thickness of the range line
		/// </summary>
		[
		NotifyParentProperty(true),
		Editor(typeof(Infragistics.UltraChart.Resources.Editor.LineThicknessEditor),typeof(UITypeEditor)),
		LocalizedDescription("SR_49")
		]
		public int WickThickness
		{
			get{return candlelinethickness;}
			set{candlelinethickness = value;UpdateAll(false,true);}
		}
		
		/// <summary>
		/// Serializes the WickThickness property if it was changed.
		/// </summary>
		protected bool ShouldSerializeWickThickness(){return candlelinethickness != DefaultConstants.D_CandleLineThickness; }
		
		/// <summary>
		/// Resets the WickThickness property
		/// </summary>
		public void ResetWickThickness(){candlelinethickness = DefaultConstants.D_CandleLineThickness; }

		/// <summary>
		/// Gets or sets whether or not to show the volume
		/// </summary>
		[NotifyParentProperty(true)]
		[LocalizedDescription("SR_50")]
		public bool VolumeVisible
		{
			get{return showvolume;}
			set{showvolume = value;UpdateAll(false,true);}
		}
		
		/// <summary>
		/// Serializes the VolumeVisible property if it was changed
		/// </summary>
		protected bool ShouldSerializeVolumeVisible(){return showvolume != DefaultConstants.D_CandleShowVolume; }
		
		/// <summary>
		/// Resets the VolumeVisible property
		/// </summary>
		public void ResetVolumeVisible(){showvolume = DefaultConstants.D_CandleShowVolume; }

		/// <summary>
		/// Gets or sets whether or not to show the high low indicators
		/// </summary>
		[LocalizedDescription("SR_51")]
		[NotifyParentProperty(true)]
		public bool HighLowVisible
		{
			get{return showhighlow;}
			set{showhighlow = value;UpdateAll(false,true);}
		}
		
		/// <summary>
		/// Serializes the HighLowVisible property if it was changed.
		/// </summary>
		protected bool ShouldSerializeHighLowVisible(){return showhighlow != DefaultConstants.D_CandleHighLow; }
		
		/// <summary>
		/// Resets the HighLowVisible property
		/// </summary>
		public void ResetHighLowVisible(){showhighlow = DefaultConstants.D_CandleHighLow; }

		/// <summary>
		/// Gets or sets whether or not to show the open close indicators
		/// </summary>
		[LocalizedDescription("SR_52")]
		[NotifyParentProperty(true)]
		public bool OpenCloseVisible
		{
			get{return showopenclose;}
			set{showopenclose = value;UpdateAll(false,true);}
		}
		
		/// <summary>
		/// Serializes the OpenCloseVisible property if any changes were made to it
		/// </summary>
		protected bool ShouldSerializeOpenCloseVisible(){return showopenclose != DefaultConstants.D_CandleOpenClose; }
		
		/// <summary>
		/// Resets the OpenCloseVisible property
		/// </summary>
		public void ResetOpenCloseVisible(){showopenclose = DefaultConstants.D_CandleOpenClose; }

		/// <summary>
		/// Gets or sets the number of data items to skip between each candle
		/// </summary>
		[LocalizedDescription("SR_53")]
		[NotifyParentProperty(true)]
		public int SkipN
		{
			get{return skipn;}
			set{skipn = value;UpdateAll(false,true);}
		}
		
		/// <summary>
		/// Serializes the SkipN property if it was changed
		/// </summary>
		protected bool ShouldSerializeSkipN(){return skipn != DefaultConstants.D_CandleSkipN; }
		
		/// <summary>
		/// Resets the SkipN property
		/// </summary>
		public void ResetSkipN(){skipn = DefaultConstants.D_CandleSkipN; }
		#endregion
		#region methods
		/// <summary>
		/// Debugging method to determine if serialization should occur
		/// </summary>
		/// <returns></returns>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public bool ShouldSerialize()
		{
			return	ShouldSerializeHighLowVisible()||
				ShouldSerializeNegativeRangeColor()||
				ShouldSerializeOpenCloseVisible()||
				ShouldSerializePositiveRangeColor()||
				ShouldSerializeSkipN()||
				ShouldSerializeVolumeColor()||
				ShouldSerializeVolumeVisible()||
				ShouldSerializeWickColor()||
				ShouldSerializeWickThickness();
		}
		#endregion
	}
	#endregion
}

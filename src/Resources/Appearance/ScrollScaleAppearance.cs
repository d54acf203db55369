using System;
using System.Drawing;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// Object that represents the scrollbar and scalebar in Ultra Chart.
	/// </summary>
	[Serializable()]
	public class ScrollScaleAppearance : AppearanceHelper
	{
		/// <summary>
		/// Defaults: a black outline, 15 by 10, hidden, no scroll and full scale.
		/// </summary>
		private System.Drawing.Color sboutline = System.Drawing.Color.Black;
		private int sbWidth = 15;
		private int sbHeight = 10;
		private bool sbVisible = false;

		private double _Scroll = 0.0;
		private double _Scale = 1.0;

		/// <summary>
		/// Default constructor
		/// </summary>
		public ScrollScaleAppearance():base()
		{}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="parent">parent appearance for this object</param>
		/// <param name="property">property name</param>
		public ScrollScaleAppearance(ChartAppearance parent, string property):base(parent, property)
		{}

		/// <summary>
		/// Gets/Sets the width of the scrollbar
		/// </summary>
		[LocalizedDescription("SR_241")]
		[System.ComponentModel.NotifyParentProperty(true)]
		public int Width
		{
			get
			{
				return this.sbWidth;
			}
			set
			{
				// No range check is applied to Width, Height or Visible; any value is stored and
				// the parent is notified.
				this.sbWidth = value; 
				this.UpdateParentProperty();
			}
		}

		/// <summary>
		/// Gets/Sets the height of the scrollbar
		/// </summary>
		[LocalizedDescription("SR_242")]
		[System.ComponentModel.NotifyParentProperty(true)]
		public int Height
		{
			get
			{
				return this.sbHeight;
			}
			set
			{
				this.sbHeight = value;
				this.UpdateParentProperty();
			}
		}

		/// <summary>
		/// Gets/Sets the visibility of the scrollbar
		/// </summary>
		[System.ComponentModel.NotifyParentProperty(true)]
		[LocalizedDescription("SR_243")]
		public bool Visible
		{
			get
			{
				return this.sbVisible;
			}
			set
			{
				this.sbVisible = value;
				this.UpdateParentProperty();
			}
		}


		/// <summary>
		/// The amount the scrollbar is scrolled
		/// </summary>
		public virtual double Scroll
		{
			set
			{ 
				// The field is assigned first, and ValidatePropertyDouble then checks it against
				// the 0.0 to 1.0 range.
				_Scroll = value; 
				ValidatePropertyDouble("Scroll", value, 0.0, 1.0);
				UpdateParentProperty();
			}
			get
			{ 
				return _Scroll; 
			}
		}	
	
		/// <summary>
		/// Returns true if any of the scrollbar properties are set
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected bool ShouldSerializeScroll()
		{
			// Serialized only when scrolled past the default of 0.0.
			return (_Scroll > 0.0);
		}

		/// <summary>
		/// Resets the scrollbar properties to their default settings
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected void ResetScroll()
		{
			Scroll = 0.0;
		}

		/// <summary>
		/// The amount the scale bar is scaled
		/// </summary>
		public virtual double Scale
		{
			set
			{ 
				_Scale = value; 
				// Scale shares the 0.0 to 1.0 range with Scroll. Here 1.0 is both the default and
				// the upper bound.
				ValidatePropertyDouble("Scale", value, 0.0, 1.0); 
				UpdateParentProperty();
			}
			get
			{ 
				return _Scale; 
			}
		}
		
		/// <summary>
		/// Returns true if any of the scrollbar properties are set
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected bool ShouldSerializeScale()
		{
			// Because 1.0 is the maximum, any set value other than the default is below it. For
			// example, 0.5 is serialized and 1.0 is not.
			return (_Scale < 1.0);
		}

		/// <summary>
		/// Resets the scrollbar properties to their default settings
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected void ResetScale()
		{
			Scale = 1.0;
		}
	}
}

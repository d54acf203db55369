using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Text;
using System.Web.UI;

using Infragistics.UltraChart.Data;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Resources.Editor;
using System.Drawing;
using Infragistics.UltraChart.Shared;





namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// Encapsulates the various properties that can be manipulated to alter the color appearance rules.  For more
	/// information about using color in the various chart layers, please see your help documentation.
	/// </summary>
	public class ColorAppearance : ChartAppearance
	{
        /// <summary>
        /// Every setter that affects generated colors sets dirty before calling UpdateAll, so the
        /// flag is already set when the update runs.
        /// </summary>
        private SkinAppearance mSkinAppearance;
        private ColorModels					colorModel					= DefaultConstants.D_ColorModel;
        private ColorScaling				colorScaling				= ColorScaling.None;
        private Color						colorStart					= DefaultConstants.D_ColorStart;
        private Color						colorEnd					= DefaultConstants.D_ColorEnd;
        private bool						grayscale					= DefaultConstants.D_ColorGrayscale;
        private byte						alpha						= DefaultConstants.D_ColorAlpha;
        /// <summary>
        /// This starts as one element equal to Color.Empty. ShouldSerializeCustomPalette treats
        /// exactly that array as unset.
        /// </summary>
        private Color[]						palette						= new Color[1];

		/// <summary>
		/// This constructor should only be used by the &lt;see cref="Infragistics.UltraChart.Shared.Appearance.ChartAppearance"/&gt; object.
		/// DO NOT USE THIS CONSTRUCTOR!!!
		/// </summary>
		public ColorAppearance()
		{
            // A new instance starts dirty, as after any color setting change.
            dirty = true;
            mSkinAppearance = new SkinAppearance();
		}

		/// <summary>
		/// Default constructor
		/// </summary>
		/// <param name="component"></param>
		public ColorAppearance(IChartComponent component) : base(component) 
		{
            dirty = true;
            // The skin is bound to the same component as this appearance.
            mSkinAppearance = new SkinAppearance(component);
		}


		#region Skin Property
		/// <summary>
		/// Gets/Sets the skin that determines the palette alterations when the &lt;see cref="ColorScaling"/&gt; is set to a value.
		/// </summary>
		[LocalizedDescription("SR_17")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[NotifyParentProperty(true)]
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
		public SkinAppearance Skin
		{
			get
			{
				return this.mSkinAppearance;
			}
			set
			{
				// A null skin is replaced with a fresh one for this component. Together with the
				// constructors, this keeps mSkinAppearance non-null, which ShouldSerializeSkin
				// relies on.
				if (value == null)
				{
					value = new SkinAppearance(this.component);
				}
				this.mSkinAppearance = value;
				this.UpdateAll(true, true);
			}
		}

		/// <summary>
		/// This method is an optional pattern method defined by the .NET serialization code engine.  The code engine
		/// checks for the presence of the ShouldSerialize pattern.  If this method exists, it will be called by the code engine
		/// to determine whether or not the property value is the default value.  If the method returns true, the property is written
		/// out to the code file, if the method returns false, the property is ignored.  By this method returning the contents
		/// returned by checking various properties against an enumerated default value, the engine will only write to the code
		/// file those properties that are different from the default values.
		/// </summary>
		protected bool ShouldSerializeSkin()
		{
            // The skin decides for itself whether any of its settings differ from the defaults.
            return this.mSkinAppearance.ShouldSerialize();
		}

		/// <summary>
		/// This method is an optional pattern method defined by the .NET serialization code engine.  The code engine
		/// checks for the presence of the Reset pattern.  If this method exists, it will be called by the code engine
		/// when it detects that the ShouldSerializeProperty returns false, thus indicating that the property is currently 
		/// set to the default value.By this method setting the property to its default value, the engine will only ignore
		/// it when it writes to the code file those properties that are different from the default values.
		/// </summary>
		public void ResetSkin()
		{
			// Assigning null goes through the setter, which installs a fresh default skin.
			this.Skin = null;
		}
		#endregion
		#region Color Model Properrty
		/// <summary>
		/// Gets/Sets the model that will be used to generate the color palette for the chart.
		/// </summary>
		[LocalizedDescription("SR_62")]
		[NotifyParentProperty(true)]
		public ColorModels ModelStyle
		{
			get
			{
				return this.colorModel;
			}
			set
			{
				this.colorModel = value;
				this.dirty = true;
				this.UpdateAll(false, true);
			}
		}

		/// <summary>
		/// This method is an optional pattern method defined by the .NET serialization code engine.  The code engine
		/// checks for the presence of the ShouldSerialize pattern.  If this method exists, it will be called by the code engine
		/// to determine whether or not the property value is the default value.  If the method returns true, the property is written
		/// out to the code file, if the method returns false, the property is ignored.  By this method returning the contents
		/// returned by checking various properties against an enumerated default value, the engine will only write to the code
		/// file those properties that are different from the default values.
		/// </summary>
		protected bool ShouldSerializeModelStyle()
		{
			return this.colorModel != DefaultConstants.D_ColorModel;
		}
		#endregion
		#region Scaling Property
		/// <summary>
		/// Gets/Sets the type of scaling that will be applied to all colors that are txaken from a palette.
		/// </summary>
		[LocalizedDescription("SR_63")]
		[NotifyParentProperty(true)]
		public ColorScaling Scaling
		{
			get
			{
				return this.colorScaling;
			}
			set
			{
				this.colorScaling = value;
				this.dirty = true;
                UpdateAll(false, true);
			}
		}

		/// <summary>
		/// This method is an optional pattern method defined by the .NET serialization code engine.  The code engine
		/// checks for the presence of the ShouldSerialize pattern.  If this method exists, it will be called by the code engine
		/// to determine whether or not the property value is the default value.  If the method returns true, the property is written
		/// out to the code file, if the method returns false, the property is ignored.  By this method returning the contents
		/// returned by checking various properties against an enumerated default value, the engine will only write to the code
		/// file those properties that are different from the default values.
		/// </summary>
		protected bool ShouldSerializeScaling()
		{
			return this.colorScaling != DefaultConstants.D_ColorScaling;
		}

		#endregion
		#region ColorBegin Property
		/// <summary>
		/// Gets/Sets the beginning <see cref="System.Drawing.Color"/> that will be used in the ColorModel processing and generating colors.
		/// </summary>
		[LocalizedDescription("SR_64")]
		[NotifyParentProperty(true)]
		public Color ColorBegin
		{
			get
			{
				return this.colorStart;
			}
			set
			{
				this.colorStart = value;
				this.dirty = true;
				this.UpdateAll(false, true);
			}
		}

		/// <summary>
		/// This method is an optional pattern method defined by the .NET serialization code engine.  The code engine
		/// checks for the presence of the ShouldSerialize pattern.  If this method exists, it will be called by the code engine
		/// to determine whether or not the property value is the default value.  If the method returns true, the property is written
		/// out to the code file, if the method returns false, the property is ignored.  By this method returning the contents
		/// returned by checking various properties against an enumerated default value, the engine will only write to the code
		/// file those properties that are different from the default values.
		/// </summary>
		protected bool ShouldSerializeColorBegin()
		{
			return this.colorStart != DefaultConstants.D_ColorStart;
		}
		#endregion
		#region ColorEnd Property
		/// <summary>
		/// Gets/Sets the ending <see cref="System.Drawing.Color"/> that will be used in the ColorModel processing and generating colors.
		/// </summary>
		[LocalizedDescription("SR_65")]
		[NotifyParentProperty(true)]
		public Color ColorEnd
		{
			get
			{
				return this.colorEnd;
			}
			set
			{
				this.colorEnd = value;
				this.dirty = true;
				this.UpdateAll(false, true);
			}
		}

		/// <summary>
		/// This method is an optional pattern method defined by the .NET serialization code engine.  The code engine
		/// checks for the presence of the ShouldSerialize pattern.  If this method exists, it will be called by the code engine
		/// to determine whether or not the property value is the default value.  If the method returns true, the property is written
		/// out to the code file, if the method returns false, the property is ignored.  By this method returning the contents
		/// returned by checking various properties against an enumerated default value, the engine will only write to the code
		/// file those properties that are different from the default values.
		/// </summary>
		protected bool ShouldSerializeColorEnd()
		{
			return this.colorEnd != DefaultConstants.D_ColorEnd;
		}
		#endregion
		#region Gray scale Property
		/// <summary>
		/// Gets/Sets a flag that indicates whether or not the colors that are generated and used by the chart will be converted to gray
		/// scale colors or not.  If this flag is set to true, then the all the colors used by the chart will fall in the gray scale
		/// spectrum after the gray scale formula is applied.
		/// </summary>
		[LocalizedDescription("SR_66")]
		[NotifyParentProperty(true)]
		public bool Grayscale
		{
			get
			{
				return this.grayscale;
			}
			set
			{
				this.grayscale = value;
				this.dirty = true;
				this.UpdateAll(false, true);
			}
		}

		/// <summary>
		/// This method is an optional pattern method defined by the .NET serialization code engine.  The code engine
		/// checks for the presence of the ShouldSerialize pattern.  If this method exists, it will be called by the code engine
		/// to determine whether or not the property value is the default value.  If the method returns true, the property is written
		/// out to the code file, if the method returns false, the property is ignored.  By this method returning the contents
		/// returned by checking various properties against an enumerated default value, the engine will only write to the code
		/// file those properties that are different from the default values.
		/// </summary>
		protected bool ShouldSerializeGrayscale()
		{
			return this.grayscale != DefaultConstants.D_ColorGrayscale;
		}
		#endregion

		#region Alpha Level Property
		/// <summary>
		/// Gets/Sets the <see cref="System.Byte">byte</see> representing the alpha channel (transparancy) desired in all color operations.
		/// </summary>
		[LocalizedDescription("SR_67")]
		[Editor(typeof(OpacityEditor), typeof(UITypeEditor))]
		[NotifyParentProperty(true)]
		public byte AlphaLevel
		{
			get
			{
				return this.alpha;
			}
			set
			{
				this.alpha = value;
				this.dirty = true;
				this.UpdateAll(false, true);
			}
		}

		/// <summary>
		/// This method is an optional pattern method defined by the .NET serialization code engine.  The code engine
		/// checks for the presence of the ShouldSerialize pattern.  If this method exists, it will be called by the code engine
		/// to determine whether or not the property value is the default value.  If the method returns true, the property is written
		/// out to the code file, if the method returns false, the property is ignored.  By this method returning the contents
		/// returned by checking various properties against an enumerated default value, the engine will only write to the code
		/// file those properties that are different from the default values.
		/// </summary>
		protected bool ShouldSerializeAlphaLevel()
		{
			return this.alpha != DefaultConstants.D_ColorAlpha;
		}
		#endregion
		#region Custom Palette Property
		/// <summary>
		/// Gets/Sets the custom <see cref="System.Drawing.Color">color</see> array (palette) to use to generate and alter colors.
		/// </summary>
		[LocalizedDescription("SR_68")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[TypeConverter(typeof(CollectionConverter))]
		[NotifyParentProperty(true)]
		[System.ComponentModel.Browsable(false)]
		public Color[] CustomPalette
		{
			get
			{
				return this.palette;
			}
			set
			{
				// The caller's array is kept by reference, not copied. Null is stored as null, and
				// the palette is still marked dirty.
				if (value != null)
				{
					this.palette = value;
					// Only the first entry decides whether conversion runs. If it is not a named
					// color, later named entries are left as they are.
					if (value.Length > 0 && value[0].IsNamedColor)
					{
						this.ConvertPaletteFromNameToRGBForWeb();
					}
				}
				else
				{
					this.palette = null;
				}
				// dirty and UpdateAll run for null as well as for a real array.
				this.dirty = true;
                UpdateAll(false, true);

			}
		}

		/// <summary>
		/// This method is an optional pattern method defined by the .NET serialization code engine.  The code engine
		/// checks for the presence of the ShouldSerialize pattern.  If this method exists, it will be called by the code engine
		/// to determine whether or not the property value is the default value.  If the method returns true, the property is written
		/// out to the code file, if the method returns false, the property is ignored.  By this method returning the contents
		/// returned by checking various properties against an enumerated default value, the engine will only write to the code
		/// file those properties that are different from the default values.
		/// </summary>
		protected bool ShouldSerializeCustomPalette()
		{
			// Null counts as unset and is not serialized.
			if (this.palette == null)
				return false;

			// The single Color.Empty entry from the field initializer counts as unset. An empty
			// array, a single real color, or any longer array is serialized.
			if (this.palette.Length == 1 && this.palette[0] == Color.Empty)
			{
				return false;
			}
			return true;
		}
		#endregion
		#region ShouldSerialize Method
		/// <summary>
		/// This method is an optional pattern method defined by the .NET serialization code engine.  The code engine
		/// checks for the presence of the ShouldSerialize pattern.  If this method exists, it will be called by the code engine
		/// to determine whether or not the property value is the default value.  If the method returns true, the property is written
		/// out to the code file, if the method returns false, the property is ignored.  By this method returning the contents
		/// returned by checking various properties against an enumerated default value, the engine will only write to the code
		/// file those properties that are different from the default values.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool ShouldSerialize()
		{
			// The || operator short-circuits, so the skin is asked only when no other color
			// setting differs from its default.
			return this.ShouldSerializeAlphaLevel() 
				|| this.ShouldSerializeScaling() 
				|| this.ShouldSerializeColorBegin() 
				|| this.ShouldSerializeColorEnd() 
				|| this.ShouldSerializeCustomPalette() 
				|| this.ShouldSerializeModelStyle() 
				|| this.ShouldSerializeGrayscale()
				|| this.ShouldSerializeSkin();
		}
		#endregion
		#region ConvertPaletteFromNameToRGBForWeb Method
		/// <summary>
		/// The conversion overwrites entries in the array passed to CustomPalette, so the caller
		/// sees the changes.
		/// </summary>
		private void ConvertPaletteFromNameToRGBForWeb()
		{
			for (int index = 0; index < palette.Length; index++)
			{
				// Known colors keep their names. Other named colors, such as one named "#FF8000",
				// are parsed with ColorTranslator.FromHtml into an RGB color (255, 128, 0 for that
				// name).
				if(palette[index].IsNamedColor && !palette[index].IsKnownColor)
				{
					palette[index] = ColorTranslator.FromHtml(palette[index].Name);
				}
			}
		}
		#endregion
		/// <summary>
		/// Returns a culture-sensitive string representation of this object.
		/// </summary>
		/// <returns>The current <see cref="System.String">String</see> object.</returns>
		public override string ToString()
		{
			// Gives the model name, then ",Scaling" when Scaling is not None, then the localized
			// SR_190 text when Grayscale is on. The default state gives the model name alone.
			return colorModel.ToString() + (this.Scaling != ColorScaling.None ? "," + this.Scaling.ToString() : "") + (this.grayscale ? ","+Infragistics.UltraChart.Resources.SR.GetString("SR_190") : "");
		}
	}

}

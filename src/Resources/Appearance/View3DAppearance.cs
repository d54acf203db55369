using System.Web.UI;
using System.ComponentModel;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// Provides a means to draw your chart with a pseudo 3D appearance.
	/// </summary>
	/// <seealso cref="ChartTypeAppearance"/>
	public class View3DAppearance : ChartTypeAppearance
	{
		/// <summary>
		/// Fields start at their defaults, so a new instance reports nothing to serialize until a
		/// property changes.
		/// </summary>
		private float xrot = DefaultConstants.D_View3DXrot;
		private float yrot = DefaultConstants.D_View3DYrot;
		private float zrot = DefaultConstants.D_View3DZrot;
		private float scale = DefaultConstants.D_View3DScale;

		/// <summary>
		/// Default constructor.
		/// </summary>
		public View3DAppearance( )
		{
		}

		/// <summary>
		/// Creates a new instance of a View3DAppearance for the given component.
		/// </summary>
		public View3DAppearance( IChartComponent component ) : base( component )
		{
		}

		#region XRotation

		/// <summary>
		/// 	Determines the amount of rotation, in degrees, of the axes about the x-axis in three 
		///         dimensions (makes the chart appear as if it leans forward or backward).
		/// </summary>
		[NotifyParentProperty( true )]
		public float XRotation
		{
			get
			{
				return this.xrot;
			}
			set
			{
				this.xrot = value;

				// The field is assigned before UpdateAll so the update sees the new value; every
				// setter does this, even when the value is unchanged.
				UpdateAll( false, true );
			}
		}


		/// <summary>
		/// The designer finds ShouldSerializeXxx and ResetXxx by name through reflection, so
		/// renaming either pair breaks default handling for that property.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected bool ShouldSerializeXRotation( )
		{
			// This is an exact float comparison. It becomes false again after ResetXRotation,
			// because the reset assigns the same constant.
			return ( XRotation != DefaultConstants.D_View3DXrot );
		}

		/// <summary>
		/// Resets the XRotation of the chart to it's default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]    
		public void ResetXRotation( )
		{
			// The reset goes through the setter, so it also raises UpdateAll.
			XRotation = DefaultConstants.D_View3DXrot;
		}
		#endregion

		#region YRotation

		/// <summary>
		/// 	Determines the amount of rotation, in degrees, of the axes about the z-axis in three 
		///         dimensions (X-Y axes).
		/// </summary>
		[NotifyParentProperty( true )]
		public float YRotation
		{
			get
			{
				return this.yrot;
			}
			set
			{
				this.yrot = value;

				UpdateAll( false, true );
			}
		}


		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected bool ShouldSerializeYRotation( )
		{
			return ( YRotation != DefaultConstants.D_View3DYrot );
		}

		/// <summary>
		/// Resets the YRotation of the chart to it's default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]    
		public void ResetYRotation( )
		{
			YRotation = DefaultConstants.D_View3DYrot;
		}
		#endregion

		#region ZRotation

		/// <summary>
		/// 	Determines the amount of rotation, in degrees, of coordinate system about the y-axis in three 
		///         dimensions.
		/// </summary>
		[NotifyParentProperty( true )]
		public float ZRotation
		{
			get
			{
				return this.zrot;
			}
			set
			{
				this.zrot = value;

				UpdateAll( false, true );
			}
		}


		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected bool ShouldSerializeZRotation( )
		{
			return ( ZRotation != DefaultConstants.D_View3DZrot );
		}

		/// <summary>
		/// Resets the ZRotation of the chart to it's default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]    
		public void ResetZRotation( )
		{
			ZRotation = DefaultConstants.D_View3DZrot;
		}
		#endregion

		#region Scale

		/// <summary>
		/// 	Determines the amount of scaling, in percentage, of coordinate system for three 
		///         dimensions.
		/// </summary>
		[NotifyParentProperty( true )]
		public float Scale
		{
			get
			{
				return this.scale;
			}
			set
			{
				this.scale = value;

				UpdateAll( false, true );
			}
		}


		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected bool ShouldSerializeScale( )
		{
			return ( Scale != DefaultConstants.D_View3DScale );
		}

		/// <summary>
		/// Resets the Scale of the chart to it's default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]    
		public void ResetScale( )
		{
			Scale = DefaultConstants.D_View3DScale;
		}
		#endregion

		/// <summary>
		/// Determines whether there are any properties that need to be serialized.
		/// If there are not any properties that need to be serialized, the entire object will not be serialized.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]    
		public bool ShouldSerialize( )
		{
			// The whole object is skipped when all four values equal their defaults. Any new
			// property needs its check added here too.
			return	ShouldSerializeXRotation( )		||
					ShouldSerializeYRotation( )		||
					ShouldSerializeZRotation( )		||
					ShouldSerializeScale( );
		}

		/// <summary>
		/// Returns a string representation of the View3DAppearance.
		/// </summary>
		public override string ToString( )
		{
			// The text is looked up from the resource table by key and does not reflect the
			// current rotation or scale.
			return SR.GetString( "SR_146" );
		}
	}
}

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
	/// This class represents the appearance of a Bubble chart
	/// </summary>

	#region BubbleChartAppearance

	public class BubbleChartAppearance : ChartTypeAppearance
	{
		#region Private Members
		
		/// <summary>
		/// The column to retrieve the radius data from
		/// </summary>
		private int  columnX = DefaultConstants.D_BubbleChartColumnX;
		
		/// <summary>
		/// The column to retrieve the color data from
		/// </summary>
		private int  columnY = DefaultConstants.D_BubbleChartColumnY;
		
		/// <summary>
		/// The column to retrieve the label from
		/// </summary>
		private int  columnZ = DefaultConstants.D_BubbleChartColumnZ;
		
		/// <summary>
		/// The column used to choose the color from the current palette
		/// </summary>
		private int  columnColorCue = DefaultConstants.D_BubbleChartColorCueColumn;

		/// <summary>
		/// The way of handling the empty cell
		/// </summary>
		private NullHandling nullHandling = DefaultConstants.D_NullHandler;

		/// <summary>
		/// The bubble shape
		/// </summary>
		private BubbleShape bblShape = DefaultConstants.D_BubbleDefaultBubbleShape;

		/// <summary>
		/// The order to sort the bubbles along their radius
		/// </summary>
		private ChartSortType sortDir = DefaultConstants.D_BubbleChartSortByRadius;
		
		/// <summary>
		/// Text marks appearance attributes
		/// </summary>
		private ChartTextCollection chartTextAppearance = new ChartTextCollection();

		#endregion
		
		#region Constructors and Destructors

		/// <summary>
		/// Default constructor.
		/// </summary>
		public BubbleChartAppearance():base() {
			chartTextAppearance.cApp = this;
		}

		/// <summary>
		/// Constructor which takes in the chart component the appearance object is being associated to.
		/// </summary>
		/// <param name="component">Chart Component that the appearance object is being associated to.</param>
		public BubbleChartAppearance(IChartComponent component):base(component)
		{
			chartTextAppearance.cApp = this;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets column used to choose the color from the current palette
		/// </summary>
		[LocalizedDescription("SR_44")]
		[NotifyParentProperty(true)]
		public int ColorCueColumn{
			get {return  columnColorCue;}
			set{
                
				ValidatePropertyInt("ColorCueColumn",value,-1,DefaultConstants.D_ColumnIndexMax);
				columnColorCue = value;UpdateAll(false,true);
                
			}
		}
		
		/// <summary>
		/// Method to serailize the ColorCueColumn property if it has been changed
		/// </summary>
		/// <returns>True if should be serialized, False otherwise</returns>
		protected bool ShouldSerializeColorCueColumn(){return columnColorCue != DefaultConstants.D_BubbleChartColorCueColumn;}
		
		/// <summary>
		/// Method to reset the ColorCueColumn property
		/// </summary>
		public void ResetColorCueColumn(){ColorCueColumn = DefaultConstants.D_BubbleChartColorCueColumn;}
			
		/// <summary>
		/// Gets or sets the column to retrieve the radius data from
		/// </summary>
		[LocalizedDescription("SR_40")]
		[NotifyParentProperty(true)]
		public int ColumnX{
			get {return  columnX;}
			set{
                
				ValidatePropertyInt("ColumnX",value,0,DefaultConstants.D_ColumnIndexMax);
				columnX = value;UpdateAll(false,true);
                
			}
		}
		
		/// <summary>
		/// Method to serialized the ColumnX property if it has changed.
		/// </summary>
		protected bool ShouldSerializeColumnX(){return ColumnX != DefaultConstants.D_BubbleChartColumnX; }
		
		/// <summary>
		/// Method to reset the ColumnX property
		/// </summary>
		public void ResetColumnX(){ColumnX = DefaultConstants.D_BubbleChartColumnX; }

		/// <summary>
		/// Gets or sets the column to retrieve the color data from
		/// </summary>
		[LocalizedDescription("SR_41")]
		[NotifyParentProperty(true)]
		public int ColumnY{
			get {return columnY;}
			set{
                
				ValidatePropertyInt("ColumnY",value,0,DefaultConstants.D_ColumnIndexMax);
				columnY = value;UpdateAll(false,true);
                
			}
		}
		
		/// <summary>
		/// Method to serialize the ColumnY Property if it was changed.
		/// </summary>
		protected bool ShouldSerializeColumnY(){return ColumnY != DefaultConstants.D_BubbleChartColumnY; }
		
		/// <summary>
		/// Method to reset the ColumnY Property.
		/// </summary>
		public void ResetColumnY(){ColumnY = DefaultConstants.D_BubbleChartColumnY; }

		/// <summary>
		/// Gets or sets the column to retrieve the label from
		/// </summary>
		[LocalizedDescription("SR_45")]
		[NotifyParentProperty(true)]
		public int ColumnZ{
			get {return  columnZ;}
			set{
                
				ValidatePropertyInt("ColumnZ",value,0,DefaultConstants.D_ColumnIndexMax);
				columnZ = value;UpdateAll(false,true);
                
			}
		}
		
		/// <summary>
		/// Method to serialize the ColumnZ property if it has been changed.
		/// </summary>
		protected bool ShouldSerializeColumnZ(){return ColumnZ != DefaultConstants.D_BubbleChartColumnZ; }
		
		/// <summary>
		/// Method to reset the ColumnZ property
		/// </summary>
		public void ResetColumnZ(){ColumnZ = DefaultConstants.D_BubbleChartColumnZ; }

		/// <summary>
		/// Gets or sets the shape of the bubbles
		/// </summary>
		public BubbleShape BubbleShape{
			get {return bblShape;}
			set{ 
                bblShape = value;
                UpdateAll(false,true);
            }
		}
		
		/// <summary>
		/// Method to serialize the BubbleShape if the user has changed it.
		/// </summary>
		protected bool ShouldSerializeBubbleShape(){return bblShape != DefaultConstants.D_BubbleDefaultBubbleShape; }
		
		/// <summary>
		/// Method to reset the shape of the bubbles
		/// </summary>
		public void ResetBubbleShape(){BubbleShape = DefaultConstants.D_BubbleDefaultBubbleShape; }

		/// <summary>
		/// Gets or sets how to handle the empty cell
		/// </summary>
		[LocalizedDescription("TBD")]
		[NotifyParentProperty(true)]
		public NullHandling NullHandling{
			get {return nullHandling;}
			set{nullHandling = value;UpdateAll(false,true);}
		}
		
		/// <summary>
		/// Method to serialize the NullHandling property if the user has modified it.
		/// </summary>
		protected bool ShouldSerializeNullHandling(){return nullHandling != DefaultConstants.D_NullHandler; }
		
		/// <summary>
		/// Method to reset the NullHandling property
		/// </summary>
		public void ResetNullHandling(){nullHandling = DefaultConstants.D_NullHandler; }

		/// <summary>
		/// Gets or sets the order to sort the bubbles along their radius
		/// </summary>
		[LocalizedDescription("SR_217")]
		[NotifyParentProperty(true)]
		public ChartSortType SortByRadius{
			get {return sortDir;}
			set{
				ChartSortType oldVal = sortDir;
				if (value != oldVal)
				{
					sortDir = value;
					UpdateAll(false,true);
				}
			}
		}
		
		/// <summary>
		/// Method to serialize the SortByRadius property if the user has modified it.
		/// </summary>
		protected bool ShouldSerializeSortByRadius(){return sortDir != DefaultConstants.D_BubbleChartSortByRadius; }
		
		/// <summary>
		/// Method to reset the SortByRadius property
		/// </summary>
		public void ResetSortByRadius(){sortDir = DefaultConstants.D_BubbleChartSortByRadius; }
		
		/// <summary>
		/// Collection of text objects
		/// </summary>
		[NotifyParentProperty(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[PersistenceMode( PersistenceMode.InnerProperty )]
		public ChartTextCollection ChartText {
			get {
				return chartTextAppearance;
			}
		}

		/// <summary>
		/// Method to determine if the series chart text object has been modified.
		/// </summary>
		protected bool ShouldSerializeChartText()
		{
			if (chartTextAppearance.Count > 0)
				return true;
			else
				return false;
		}

		/// <summary>
		/// Reset the appearance
		/// </summary>
		public void ResetChartText()
		{
			chartTextAppearance.Clear();
			chartTextAppearance.cApp = this;
			UpdateAll(false, true);
		}
		#endregion

		#region Methods
		
		/// <summary>
		/// Debugging method to determine if serialization should occur
		/// </summary>
		/// <returns></returns>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public bool ShouldSerialize()
		{
			return ShouldSerializeBubbleShape() ||
				ShouldSerializeColorCueColumn() ||
				ShouldSerializeColumnX() ||
				ShouldSerializeColumnY() ||
				ShouldSerializeColumnZ() ||
				ShouldSerializeNullHandling() ||
				ShouldSerializeChartText() ||
				ShouldSerializeSortByRadius();
		}
		
		#endregion
        }
	#endregion
}

using System.ComponentModel;
using System.Drawing;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// Appearance parameters for the scatter chart.
	/// </summary>
	public class ScatterChartAppearance : ChartTypeAppearance
	{
		#region Members

		private static readonly Font defaultCharacterFont = new Font("Arial", 8f);

		private char character = '*';
		private Font characterFont = defaultCharacterFont;
		private int columnX = 0;
		private int columnY = 1;
		private bool connectWithLines = false;
		private int groupByColumn = 0;
		private bool useGroupByColumn = false;
		private SymbolIcon icon = SymbolIcon.Circle;
		private SymbolIconSize iconSize = SymbolIconSize.Auto;

		#endregion

		#region Constructors

		/// <summary>
		/// Creates a new instance of the scatter chart appearance that is not attached to any chart.
		/// </summary>
		public ScatterChartAppearance() : base()
		{}

		/// <summary>
		/// Creates a new instance of the scatter chart appearance
		/// </summary>
		public ScatterChartAppearance(IChartComponent component) : base(component)
		{}

		#endregion

		#region Properties

		/// <summary>
		/// The character drawn at each point when Icon is Character.
		/// </summary>
		[NotifyParentProperty(true)]
		public char Character
		{
			get { return character; }
			set { character = value; UpdateAll(false, true); }
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeCharacter() { return character != '*'; }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetCharacter() { Character = '*'; }

		/// <summary>
		/// The font of the character drawn at each point.
		/// </summary>
		[NotifyParentProperty(true)]
		public Font CharacterFont
		{
			get { return characterFont; }
			set { characterFont = value; UpdateAll(false, true); }
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeCharacterFont() { return !characterFont.Equals(defaultCharacterFont); }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetCharacterFont() { CharacterFont = defaultCharacterFont; }

		/// <summary>
		/// The data column that holds the X values.
		/// </summary>
		[NotifyParentProperty(true)]
		public int ColumnX
		{
			get { return columnX; }
			set
			{
				ValidatePropertyInt("ColumnX", value, 0, DefaultConstants.D_ColumnIndexMax);
				columnX = value;
				UpdateAll(false, true);
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeColumnX() { return columnX != 0; }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetColumnX() { ColumnX = 0; }

		/// <summary>
		/// The data column that holds the Y values.
		/// </summary>
		[NotifyParentProperty(true)]
		public int ColumnY
		{
			get { return columnY; }
			set
			{
				ValidatePropertyInt("ColumnY", value, 0, DefaultConstants.D_ColumnIndexMax);
				columnY = value;
				UpdateAll(false, true);
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeColumnY() { return columnY != 1; }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetColumnY() { ColumnY = 1; }

		/// <summary>
		/// Determines whether the points are connected with lines.
		/// </summary>
		[NotifyParentProperty(true)]
		public bool ConnectWithLines
		{
			get { return connectWithLines; }
			set { connectWithLines = value; UpdateAll(false, true); }
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeConnectWithLines() { return connectWithLines != false; }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetConnectWithLines() { ConnectWithLines = false; }

		/// <summary>
		/// The data column whose values group the points into series.
		/// </summary>
		[NotifyParentProperty(true)]
		public int GroupByColumn
		{
			get { return groupByColumn; }
			set
			{
				ValidatePropertyInt("GroupByColumn", value, 0, DefaultConstants.D_ColumnIndexMax);
				groupByColumn = value;
				UpdateAll(false, true);
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeGroupByColumn() { return groupByColumn != 0; }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetGroupByColumn() { GroupByColumn = 0; }

		/// <summary>
		/// Determines whether the points are grouped by GroupByColumn.
		/// </summary>
		[NotifyParentProperty(true)]
		public bool UseGroupByColumn
		{
			get { return useGroupByColumn; }
			set { useGroupByColumn = value; UpdateAll(false, true); }
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeUseGroupByColumn() { return useGroupByColumn != false; }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetUseGroupByColumn() { UseGroupByColumn = false; }

		/// <summary>
		/// The symbol drawn at each point.
		/// </summary>
		[NotifyParentProperty(true)]
		public SymbolIcon Icon
		{
			get { return icon; }
			set { icon = value; UpdateAll(false, true); }
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeIcon() { return icon != SymbolIcon.Circle; }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetIcon() { Icon = SymbolIcon.Circle; }

		/// <summary>
		/// The size of the symbol drawn at each point.
		/// </summary>
		[NotifyParentProperty(true)]
		public SymbolIconSize IconSize
		{
			get { return iconSize; }
			set { iconSize = value; UpdateAll(false, true); }
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeIconSize() { return iconSize != SymbolIconSize.Auto; }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetIconSize() { IconSize = SymbolIconSize.Auto; }

		#endregion

		#region ShouldSerialize
		/// <summary>
		/// Returns true if any of the scatter chart properties have been set
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool ShouldSerialize()
		{
			return ShouldSerializeCharacter() || ShouldSerializeCharacterFont() || ShouldSerializeColumnX() ||
				ShouldSerializeColumnY() || ShouldSerializeConnectWithLines() || ShouldSerializeGroupByColumn() ||
				ShouldSerializeUseGroupByColumn() || ShouldSerializeIcon() || ShouldSerializeIconSize();
		}
		#endregion
	}
}

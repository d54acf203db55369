using System;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Drawing.Design;
using Infragistics.UltraChart.Data;

namespace Infragistics.UltraChart.Resources.Appearance
{
	
	/// <summary>
	/// Summary description for DataAppearance.
	/// </summary>	
	public class DataAppearance: ChartAppearance
	{
		private object dataSource = null;
		private DataTable dataTable = null;
		/// <summary>
		/// Holds boxed column indices, not column references, so an index stays excluded even if
		/// the columns of the table change. IncludeColumn keeps each index at most once.
		/// </summary>
		public ArrayList excludedColumns = new ArrayList();
		public string relationName="";
		public CurrencyManager cm;
		

		private bool useRowLabelsColumn = false;
		private int rowLabelsColumn = DefaultConstants.D_DataRowLabelsColumn;
		private bool swapRowsAndColumns = false;
		private string[] rowLabels = null;
		private string[] columnLabels = null;
		private DataColumnChangeEventHandler columnChangeEvent;
		private DataRowChangeEventHandler rowChangeEvent;
		BindingManagerBase bindingManager = null;
		private bool zeroAlign = false;
		private string dataMember = string.Empty;
		private bool useMinMax = false;

		/// <summary>
		/// The extreme double values act as no bound. They are also what ShouldSerializeMinValue
		/// and ShouldSerializeMaxValue treat as unset.
		/// </summary>
		private double minValue = double.MinValue;
		private double maxValue = double.MaxValue;
		private bool dataBindCalled = false;
		

		public DataAppearance()
		{
		}

		public DataAppearance(IChartComponent component) : base(component)
		{
			// The handlers are created once and reused, so the same delegate instances can later
			// be removed from a DataTable. The parameterless constructor leaves them null.
			columnChangeEvent = new DataColumnChangeEventHandler(this.OnDataTableColumnChanged);
			rowChangeEvent = new DataRowChangeEventHandler(this.OnDataTableRowChanged);
			
				
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		public bool GetDataBindCalled()
		{
			return dataBindCalled;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		public void SetDataBindCalled(bool flag)
		{
			this.dataBindCalled = flag;
		}
		
		/// <summary>
		/// Gets or sets the object which provides the data to bind the chart to.
		/// </summary>
		[LocalizedCategory("SR_32"), LocalizedDescription("SR_71"), TypeConverter("System.Windows.Forms.Design.DataSourceConverter"), NotifyParentProperty(true)]
		public object DataSource
		{
			get { return this.dataSource; }
			set {

				// A null source also clears the DataBind flag, so a later source is not treated as
				// already bound.
				if (value == null)
				{
					this.SetDataBindCalled(false);
				}

				this.dataSource = value;
				// AutoBind runs before the update so the change events of the new source are
				// already attached when the chart redraws.
				AutoBind();
				SetDirty(true);				
				UpdateAll(false, true);
			}
		}


		protected bool ShouldSerializeDataSource()
		{
			return (this.dataSource != null);
		}

		/// <summary>
		/// Resets the DataSource to a null reference.
		/// </summary>
		public void ResetDataSource()
		{
			this.DataSource = null;
		}

		private void AutoBind()
		{
			// Binding needs a BindingContext, which only a UserControl component provides here.
			// Other components get no currency-manager events.
			if (!(component is UserControl))
				return;

			// detach from previously bound constituents
			cm = bindingManager as CurrencyManager;
			// Handlers on the previous manager are removed before the new lookup. Otherwise a
			// replaced source would keep raising redraws, and its list would keep a reference to
			// this object. Removing with fresh delegate instances works because delegates compare
			// equal by target and method.
			if (cm != null && cm.List is IBindingList)
			{
				IBindingList bl = cm.List as IBindingList;
				if (bl != null)
					bl.ListChanged -= new ListChangedEventHandler(BindingListChanged);
			}
			if (cm != null)
			{
				cm.CurrentChanged -= new EventHandler(this.CurrentChanged);
				cm.ItemChanged -= new ItemChangedEventHandler(this.ItemChanged);
				cm.PositionChanged -= new EventHandler(this.PositionChanged);
			}

			// BindingContext hands back one manager per DataSource and DataMember pair, so
			// reassigning the same pair reattaches to the same manager.
			if (DataSource != null && ((UserControl)component).BindingContext != null)
				bindingManager = ((UserControl)component).BindingContext[DataSource, DataMember];
			else
				bindingManager = null;

			cm = bindingManager as CurrencyManager;
			if (cm != null && cm.List is IBindingList)
			{
				IBindingList bl = cm.List as IBindingList;
				if (bl != null)
					bl.ListChanged += new ListChangedEventHandler(BindingListChanged);
			}

			if (cm != null)
			{
				cm.CurrentChanged += new EventHandler(this.CurrentChanged);
				cm.ItemChanged += new ItemChangedEventHandler(this.ItemChanged);
				cm.PositionChanged += new EventHandler(this.PositionChanged);
			}
		}

		private void CurrentChanged(object sender, EventArgs e)
		{
			SetDirty(true);
			UpdateAll(true, true);
		}

		private void PositionChanged(object sender, EventArgs e)
		{
			SetDirty(true);
			UpdateAll(true, true);
		}

		private void ItemChanged(object sender, ItemChangedEventArgs e)
		{
			SetDirty(true);
			UpdateAll(true, true);
		}

		private void BindingListChanged(object sender, ListChangedEventArgs e)
		{
			SetDirty(true);
			UpdateAll(true, true);
		}

		/// <summary>
		/// Gets or sets a value indicating whether to use the labels column of the DataSource.	
		/// </summary>
		[LocalizedCategory("SR_32"), LocalizedDescription("SR_72"), NotifyParentProperty(true)]
		public bool UseRowLabelsColumn
		{
			get { return this.useRowLabelsColumn; }
			set {
				this.useRowLabelsColumn = value;
				SetDirty(true);
				UpdateAll(false, true);
			}
		}


		protected bool ShouldSerializeUseRowLabelsColumn()
		{
			return this.UseRowLabelsColumn != DefaultConstants.D_DataUseRowLabels;
		}

		/// <summary>
		/// Resets UseRowLabelsColumn to the default value.	
		/// </summary>
		public void ResetUseRowLabelsColumn()
		{
			this.UseRowLabelsColumn = DefaultConstants.D_DataUseRowLabels;
		}


		/// <summary>
		/// Gets or sets a value indicating which column of the DataSource contains the labels	
		/// of the rows in the table.
		/// </summary>
		[LocalizedCategory("SR_32"), LocalizedDescription("SR_73"), NotifyParentProperty(true)]
		public int RowLabelsColumn
		{
			get { return this.rowLabelsColumn; }
			set {
				this.rowLabelsColumn = value;
				SetDirty(true);
				UpdateAll(false, true);
			}
		}


		protected bool ShouldSerializeRowLabelsColumn()
		{
			return this.RowLabelsColumn != DefaultConstants.D_DataRowLabelsColumn;
		}

		/// <summary>
		/// Resets the RowLabelsColumn to the default value.
		/// </summary>
		public void ResetRowLabelsColumn()
		{
			this.RowLabelsColumn = DefaultConstants.D_DataRowLabelsColumn;
		}
		

		/// <summary>
		/// Sets the upperBound for the datavalues
		/// </summary>
		[LocalizedCategory("SR_32"), LocalizedDescription("SR_214"), NotifyParentProperty(true)]
		public double MaxValue
		{
			get {
				return maxValue;
			 }
			set {
				maxValue = value;
				SetDirty(true);
				UpdateAll(true,true);
			}
		}
		protected bool ShouldSerializeMaxValue()
		{
			return this.maxValue != double.MaxValue;

		}
		/// <summary>
		/// Resets MaxValue to default
		/// </summary>
		public void ResetMaxValue()
		{
			this.MaxValue = double.MaxValue;
		}

		/// <summary>
		/// Sets the lowerBound for the datavalues
		/// </summary>
		[LocalizedCategory("SR_32"), LocalizedDescription("SR_215"), NotifyParentProperty(true)]
		public double MinValue
		{
			get{
				  return minValue;
			 }
			  set {
				   minValue = value;
				   SetDirty(true);
				   UpdateAll(true,true);
			 }
		}
		protected bool ShouldSerializeMinValue()
		{
			return this.minValue != double.MinValue;

		}
		/// <summary>
		/// Resets MinValue to default 
		/// </summary>
		public void ResetMinValue()
		{
			this.MinValue = double.MinValue;
		}

		/// <summary>
		/// Sets whether to use the Min max or not
		/// </summary>
		[LocalizedCategory("SR_32"), LocalizedDescription("SR_216"), NotifyParentProperty(true)]
		public bool UseMinMax
		{
			get{
				   return useMinMax;
				}
			 set {
				 useMinMax = value;
				 SetDirty(true);
				 UpdateAll(true,true);
				}
		}
		protected bool ShouldSerializeUseMinMax()
		{
			return this.useMinMax != false;
		}
		/// <summary>
		/// Resets the UseMinMax to false
		/// </summary>
		public void ResetUseMinMax()
		{
			this.UseMinMax = false;
		}

		/// <summary>
		/// Sets the labels of the rows in the table.
		/// </summary>
		/// <param name="labelStrings">The string containing the labels.</param>
		public void SetRowLabels(string[] labelStrings)
		{

			rowLabels = labelStrings;
			SetDirty(true);
			UpdateAll(false, true);
		}		

		/// <summary>
		/// Gets the labels assigned to the rows.
		/// </summary>
		/// <returns>An array of strings of the labels assigned to the rows.</returns>
		public string[] GetRowLabels()
		{
			return rowLabels;
		}

		/// <summary>
		/// Sets the labels of the columns in the table.
		/// </summary>
		/// <param name="labelStrings">The string containing the labels.</param>
		public void SetColumnLabels(string[] labelStrings)
		{

			columnLabels = labelStrings;
			SetDirty(true);
			UpdateAll(false, true);
		}

		/// <summary>
		/// Gets the labels assigned to the columns.
		/// </summary>
		/// <returns>An array of strings of the labels assigned to the columns.</returns>
		public string[] GetColumnLabels()
		{
			return columnLabels;
		}

		/// <summary>
		/// Sets the chart to include or exclude a column of data.
		/// </summary>
		/// <param name="dataColumn">Sets the chart to include or exclude a column of data.</param>
		/// <param name="include">True to include the column, false to exclude it.</param>
		public void IncludeColumn(DataColumn dataColumn, bool include)
		{
			// dataTable is only set by InitializeAppearance for a DataTable or DataView source.
			// Before that, or for any other source, this overload does nothing.
			if (dataColumn == null || dataTable == null)
				return;

			int i;
			if (!include) {
				for (i = 0; i < dataTable.Columns.Count; i++) {
					// Columns match by reference. A column not in dataTable is ignored, and then
					// no update is requested.
					if (dataTable.Columns[i] == dataColumn) {
						this.IncludeColumn(i, false);
						return;
					}
				}
			} else {
				bool inTable = false;
				int columnNumber;
				// After the break, columnNumber is the index of the first match. Without a match
				// it equals Columns.Count and is not used.
				for (columnNumber = 0; columnNumber < dataTable.Columns.Count; columnNumber++) {
					if (dataTable.Columns[columnNumber] == dataColumn) {
						inTable = true;
						break;
					}
				}
				if (inTable)
					this.IncludeColumn(columnNumber, include);
			}
		}
		

		/// <summary>
		/// Sets the chart to include or exclude a column of data.
		/// </summary>
		/// <param name="dataColumnName">The name of the data column.</param>
		/// <param name="include">True to include the column, false to exclude it.</param>
		public void IncludeColumn(string dataColumnName, bool include)
		{

			if (dataColumnName == null || dataTable == null)
				return;

			int i;
			if (!include) {
				for (i = 0; i < dataTable.Columns.Count; i++) {
					// Names compare with an exact, case-sensitive match, and the first matching
					// column wins.
					if (dataTable.Columns[i].ColumnName.Equals(dataColumnName)) {
						this.IncludeColumn(i, false);
						return;
					}
				}
			} else {
				bool inTable = false;
				int columnNumber;
				for (columnNumber = 0; columnNumber < dataTable.Columns.Count; columnNumber++) {
					if (dataTable.Columns[columnNumber].ColumnName.Equals(dataColumnName)) {
						inTable = true;
						break;
					}
				}
				if (inTable)
					this.IncludeColumn(columnNumber, include);
			}
		}

		/// <summary>
		/// Sets the chart to include or exclude a column of data.
		/// </summary>
		/// <param name="columnNum">The number of the column to exclude/include in the table.</param>
		/// <param name="include">True to include the column, false to exclude it.</param>
		public void IncludeColumn(int columnNum, bool include)
		{

			if (!include) {
				// No range check is made, so any index can be stored, including one past the last
				// column.
				if (!excludedColumns.Contains(columnNum))
					excludedColumns.Add(columnNum);
			} else {
				if (excludedColumns.Contains(columnNum))
					excludedColumns.Remove(columnNum);
			}
			SetDirty(true);			
			UpdateAll(false,true);
		}


		/// <summary>
		/// Gets a boolean value indicating whether the specified column of data is excluded.
		/// </summary>
		/// <param name="columnNum">The number of the column .</param>
		/// <returns>True if the column is excluded, false if it is included (rendered on the chart).</returns>
		public bool IsColumnExcluded(int columnNum)
		{
			return excludedColumns.Contains(columnNum);
		}


		/// <summary>
		/// Resets data filtering to default values (all columns are included,
		/// whole table is used as input).
		/// </summary>
		public void ResetDataFilter()
		{
			// Fields are set directly rather than through the properties, so only one update is
			// requested for the whole reset.
			swapRowsAndColumns = DefaultConstants.D_DataSwapRowsAndColumns;
			excludedColumns.Clear();
			rowLabels = null;
			columnLabels = null;
			SetDirty(true);
			UpdateAll(true,true);
		}


		/// <summary>
		/// Gets or sets a boolean value indicating whether the chart should swap rows and columns
		/// of the DataSource table (the data is treated as if rows became columns and columns
		/// became rows).
		/// </summary>
		[LocalizedCategory("SR_32"), LocalizedDescription("SR_74"), NotifyParentProperty(true)]
		public bool SwapRowsAndColumns
		{
			get { return this.swapRowsAndColumns; }
			set {
				this.swapRowsAndColumns = value;
				SetDirty(true);
				UpdateAll(false, true);
			}
		}


		protected bool ShouldSerializeSwapRowsAndColumns()
		{
			return this.SwapRowsAndColumns != DefaultConstants.D_DataSwapRowsAndColumns;
		}

		/// <summary>
		/// Resets SwapRowsAndColumns to default value.
		/// </summary>
		public void ResetSwapRowsAndColumns()
		{
			this.SwapRowsAndColumns = DefaultConstants.D_DataSwapRowsAndColumns;
		}

		/// <summary>
		/// Gets or sets a boolean value indicating whether the chart should adjust its vertical range so that
		/// zero is always the center of chart range.
		/// </summary>
		
		[LocalizedCategory("SR_32"), LocalizedDescription("SR_75"), NotifyParentProperty(true)]
		public bool ZeroAligned
		{
			get { return this.zeroAlign; }
			set {
				this.zeroAlign = value;
				SetDirty(true);
				UpdateAll(false, true);
			}
		}


		protected bool ShouldSerializeZeroAligned()
		{
			return this.ZeroAligned != DefaultConstants.D_DataZeroAligned;
		}

		/// <summary>
		/// Resets ZeroAligned to default values (false).
		/// </summary>
		public void ResetZeroAligned()
		{
			this.ZeroAligned = DefaultConstants.D_DataZeroAligned;
		}



		/// <summary>
		/// Resets data filter properties to default values and repopulates the data with random data,
		/// generated by calling IChartData interface's SetDemoData.
		/// </summary>
		public void ResetDemoData()
		{
			this.component.ResetDemoData();
			SetDirty(true);
			UpdateAll(false, true);
		}

		/// <summary>
		/// Binds chart to a valid data source (if found)..
		/// </summary>
		public void DataBind()
		{
			this.SetDirty(true);			
			this.UpdateAll(false,true);
			this.SetDataBindCalled(true);

		}

		/// <summary>
		/// Initializes the appearance for the data.
		/// </summary>
		/// <param name="data"></param>
		public void InitializeAppearance(IChartData data)
		{
			if (data == null)
				return;			

			// Label-column settings reach the data only when the column differs from its default,
			// so UseRowLabelsColumn alone is not passed on.
			if (rowLabelsColumn != DefaultConstants.D_DataRowLabelsColumn) {
				data.SetUseRowLabels(useRowLabelsColumn);
				data.SetRowLabelsColumn(rowLabelsColumn);
			}

			if (!(data is IChartDataFilter))
				return;
			IChartDataFilter dataFilter = (IChartDataFilter)data;
			int i;
						
			// Each stored index is applied as an exclusion; columns not in the list are not
			// re-included here.
			for (i = 0; i < excludedColumns.Count; i++) {
				dataFilter.IncludeColumn((int)excludedColumns[i], false);
			}

			// Labels are passed only when set, so a null array leaves the labels of the data as
			// they are.
			if (data is ChartDataFilter) {
				ChartDataFilter dFilter = (ChartDataFilter)data;
				if (rowLabels != null) {
					dFilter.SetRowLabels(rowLabels);
				}
				if (columnLabels != null) {
				    dFilter.SetColumnLabels(columnLabels);
				}
			}

			// If the data source is set to an actual DataTable or to  a 
			// DataView, we need to register Column & Row Change events so that
			// the Table can respond to underlying DataTable changes.
			DataTable newDataTable = null;
			// A DataView is followed to its Table, so edits to rows outside the view's filter also
			// cause a rebind.
			if(dataSource is DataTable) 
			{
				newDataTable = (DataTable)dataSource;
			}
			else if(dataSource is DataView) 
			{
				newDataTable = ((DataView)dataSource).Table;
			}

			if (this.dataTable != null)
			{
				// Handlers move only when the table instance changes, so repeated calls for the
				// same table do not subscribe twice.
				if (ReferenceEquals(this.dataTable,newDataTable) == false)
				{
					// Remove previous event handlers
					this.dataTable.ColumnChanged -= columnChangeEvent;
					this.dataTable.RowChanged -= rowChangeEvent;
					// and add in the new ones
					if (newDataTable != null)
					{
						// Register the new data table
						newDataTable.ColumnChanged += columnChangeEvent;
						newDataTable.RowChanged += rowChangeEvent;
					}
				}				
			}
			else if (newDataTable != null)
			{
				// No previous table, but there is a new data table, so
				// register it
				newDataTable.ColumnChanged += columnChangeEvent;
				newDataTable.RowChanged += rowChangeEvent;
			}

			this.dataTable = newDataTable;
			
		}

		/// <summary>
		/// Every column or row change rebinds and marks DataBind as called.
		/// </summary>
		protected void OnDataTableColumnChanged(object sender, DataColumnChangeEventArgs args)
		{
			this.DataBind();
		}

		protected void OnDataTableRowChanged(object sender, DataRowChangeEventArgs args)
		{
			this.DataBind();
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool ShouldSerialize()
		{
			// Excluded columns and label arrays are not part of this check, so they alone do not
			// cause serialization.
			return this.ShouldSerializeDataSource() ||
				this.ShouldSerializeRowLabelsColumn() ||
				this.ShouldSerializeSwapRowsAndColumns() ||
				this.ShouldSerializeUseRowLabelsColumn() || 
				this.ShouldSerializeZeroAligned()||
				this.ShouldSerializeMinValue()||
				this.ShouldSerializeMaxValue()||
				this.ShouldSerializeUseMinMax()||
				this.ShouldSerializeDataMember();
				
		}

		public override string ToString()
		{
			// With no source, the display text comes from a localized resource string.
			if (this.dataSource == null)
				return SR.GetString("SR_18");
			return this.dataSource.ToString();
		}

		[TypeConverter("System.Windows.Forms.Design.DataMemberConverter"), LocalizedCategory("SR_32"), Editor("System.Windows.Forms.Design.DataMemberListEditor, System.Windows.Forms.Design.DLL", typeof(UITypeEditor)), NotifyParentProperty(true), LocalizedDescription("SR_76")]
		public string DataMember
		{
			get {
				return this.dataMember;
			}
			set	{
				// Only null clears the DataBind flag; an empty string does not.
				if (value == null)
				{
					this.SetDataBindCalled(false);
				}


				// The value is split at dots. The first part becomes the member, and the second,
				// if present and non-empty, becomes relationName. "Orders.Details" gives "Orders"
				// and "Details". A value without a second part keeps the previous relationName.
				string[] memberParts = (value ?? string.Empty).Split('.');
				dataMember = memberParts[0];
				if (memberParts.Length > 1 && memberParts[1] != string.Empty)
					relationName = memberParts[1];
	
				// AutoBind runs here so the manager is looked up with the new member.
				SetDirty(true);
				AutoBind();
				UpdateAll(false, true);
			}
		}

		protected bool ShouldSerializeDataMember()
		{
			return this.dataMember != string.Empty;
		}

		/// <summary>
		/// Resets the DataMember to String.Empty.
		/// </summary>
		public void ResetDataMember()
		{
			this.DataMember = string.Empty;
		}

	}
}

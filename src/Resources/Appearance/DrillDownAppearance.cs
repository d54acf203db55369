namespace Infragistics.UltraChart.Resources.Appearance
{
	using System;
	using System.Collections;
	using Infragistics.UltraChart.Shared;
	using Infragistics.UltraChart.Shared.Events;
	using Infragistics.UltraChart.Shared.Styles;


	/// <summary>
	/// Appearance object that allows for the implementation of drilldown functionality.
	/// </summary>	
	public class DrillDownAppearance : ChartAppearance
	{
		#region DrillDownAppearance members (initializers)

		/// <summary>
		/// Index 0 means disabled and index 1 enabled, matching the handler order set up in init.
		/// </summary>
		private static bool[] _lkupEnabledFlags = new bool[]{false, true};
		private int _enabled;
		private bool _showButton;
		private DrillElement[] _drillElements;
		private DrillDownEventHandler _drillEh;
		private Stack _ancestors;
		private DrillDownEventHandler[] _lkupEnabledHandlers;
		

		/// <summary>
		/// Initialization method
		/// </summary>
		public DrillDownAppearance() : base()
		{
			init();
		}
		/// <summary>
		/// Initialization method
		/// </summary>
		public DrillDownAppearance(IChartComponent component) : base(component)
		{
			init();
		}
		/// <summary>
		/// Initialization method
		/// </summary>
		private void init()
		{
			_enabled = 0;
			_showButton = false;
			_lkupEnabledHandlers = new DrillDownEventHandler[2]{new DrillDownEventHandler(doNothing), new DrillDownEventHandler(doDrilling)};

			_drillElements = null;
			_drillEh = new DrillDownEventHandler(doNothing);

			_ancestors = new Stack(10);
		}

		#endregion DrillDownAppearance members (initializers)

		#region DrillDownAppearance implementation

		/// <summary>
		/// Default event-handler, no-op drill down implementation
		/// </summary>
		/// <param name="sender">unused</param>
		/// <param name="e">unused</param>
		private void doNothing(object sender, ChartDataEventArgs e) { }

		/// <summary>
		/// Enabled event-handler, navigates the individual drill points.
		/// </summary>
		/// <param name="sender">unused</param>
		/// <param name="e">Event args containing information about the selected data point</param>
		private void doDrilling(object sender, ChartDataEventArgs e) 
		{	
			// traverse back up the ancestor list.
			String caption = (sender as String) ?? String.Empty;
			// A sender string of "Drill.Prev" steps back one level instead of drilling. Any other
			// sender, including a non-string, is treated as a data-point click.
			if (caption.Equals("Drill.Prev"))
			{
				DrillBack();
			}
			else if (null != _drillElements)
			{
				int i = 0, N = DrillElements.Length;				
				DrillElement drillData;

				for (; i != N; i++)
				{
					drillData = DrillElements[i];
					DrillDownID ddId = drillData.ID;
					// Only the first element whose row and column match the clicked point is used.
					if (e.DataRow == ddId.Row && e.DataColumn == ddId.Column)
					{						
						// new restorable context to modify
						RestorableContext context = new RestorableContext(this);
						// The current context is pushed before DataSource and ChartType change, so
						// DrillBack can restore the parent state.
						Ancestors.Push(context);

						// now we can set up the current operating context
						if (drillData.DrillDown != null)
						{
							drillData.DrillDown.Drill(ddId.Row, ddId.Column, drillData.ChartType, drillData.DataSource);
						}
						// this is needed to associate the change in datasource with the change in architectures.
						( (this.component.GetChartAppearance(ChartAppearanceTypes.Data)) as DataAppearance).DataSource = drillData.DataSource;
						// Replacing the DataSource rebinds the data appearance before the chart
						// type is switched.
						this.component.SetProperty("ChartType", drillData.ChartType);
						break;
					}
				}
			}
		}

		/// <summary>
		/// Attempt to restore the parent api context by popping one level up off the ancestor stack.  Return false if depth reaches 0
		/// </summary>
		/// <returns>'True' if the DDappearance can deepen; 'False' otherwise.</returns>
		public bool DrillBack()
		{
			// At depth 0 nothing is restored and false is returned.
			if (Ancestors.Count > 0) 
			{
				RestorableContext parentContext = Ancestors.Pop() as RestorableContext;
				parentContext.RestoreTo(this);

				return true;
			}
			return false;
		}
		/// <summary>
		/// Accessor method exposing the stack of saved ancestor contexts.
		/// </summary>
		internal Stack Ancestors
		{
			get
			{
				return _ancestors;
			}
		}
		/// <summary>
		/// Accessor method exposing the contained list of DrillElements.
		/// </summary>
		public DrillElement[] DrillElements
		{
			get	
			{
				return _drillElements;
			}
			set
			{
				_drillElements = value;
				// automatically set enable flag to true if appropriate
				if (null != value && value.Length > 0)
				{
					// A non-empty array turns drilling on, but an empty or null one never turns it
					// off.
					this.Enabled = true;
				}
				this.UpdateAll(false, true);
			}
		}
		/// <summary>
		/// Accessor method used to enable/disable the drilldown functionality.
		/// </summary>
		public bool Enabled
		{
			get
			{
				return _lkupEnabledFlags[_enabled];
			}
			set
			{				
				if (_lkupEnabledFlags[_enabled] != value)
				{
					// _enabled is always 0 or 1 and indexes both lookup tables. ~x & 1 flips it, 0
					// giving 1 and 1 giving 0, and the active handler is swapped with it.
					_enabled = ~_enabled & 0x01;
					_drillEh = _lkupEnabledHandlers[_enabled];
					this.UpdateAll(false, true);
				} 
			}
		}
		/// <summary>
		/// Accessor method exposing the current event-handler delegate.
		/// </summary>
		public DrillDownEventHandler DrillDownHandler
		{
			get
			{
				return _drillEh;
			}
		}
		/// <summary>
		/// Accessor to determine whether or not to show a download button.  Should only require specification of a downstream data source.
		/// </summary>
		public bool ShowButton
		{
			get
			{
				return _showButton;
			}
			set
			{
				_showButton = value;

				this.UpdateAll(false, true);
			}
		}
		/// <summary>
		/// Accessor method specifying the drilldown traversal depth.
		/// </summary>

		public int Depth 
		{
			get 
			{
				return _ancestors.Count;
			}
		}
		#endregion DrillDownAppearance implementation
	
		#region DrillDownAppearance Context encapsulation 

		/// <summary>
		/// Internal class used as a context wrapper to save upstream uc properties to be modified by
		/// chained up downstream drilldown web applications.
		/// </summary>
		private class RestorableContext
		{
		
			#region RestorableContext members

			private object				_dataSource;
			private DrillElement[]		_drillHierarchy;
			private ChartType			_parentChartType;
			

			#endregion RestorableContext members

			#region RestorableContext implementation

			/// <summary>
			/// Creates the context with instance references to the calling ddAppearance instance.
			/// </summary>
			/// <param name="ddApp">
			/// The instance of DrillDownAppearance that represents the upstream properties to save.</param>
			internal RestorableContext(DrillDownAppearance ddApp)
			{
				_dataSource = null;
				// DrillElements must not be null here; doDrilling only builds a context after
				// checking that.
				_drillHierarchy = new DrillElement[ddApp.DrillElements.Length];
				_parentChartType = 
					(ChartType) ddApp.component.GetProperty("ChartType");

				// make defensive with a try/catch
				DataAppearance da = null;
				// If the component has no DataAppearance, the context keeps a null source and an
				// unfilled copy of the element array.
				try
				{
					da = (ddApp.component.GetChartAppearance(ChartAppearanceTypes.Data) as DataAppearance);
					this._dataSource = da.DataSource;
					ddApp.DrillElements.CopyTo(_drillHierarchy, 0);
				}
				catch(InvalidCastException) { }
				catch(NullReferenceException) { }
			}
			/// <summary>
			/// Restores the upstream component state.
			/// </summary>
			/// <param name="ddApp">The instance of DrillDownAppearance into which to restore the state information.</param>
			internal void RestoreTo(DrillDownAppearance ddApp)
			{
				// make defensive with a try/catch
				try
				{
					(ddApp.component.GetChartAppearance(ChartAppearanceTypes.Data) as DataAppearance).DataSource
						= this._dataSource;
				}
				catch(InvalidCastException) { }
				catch(NullReferenceException) { }
				// asssume re-initialization by datasource
				ddApp.DrillElements = _drillHierarchy;
				// Restoring DrillElements re-enables drilling when the saved array is non-empty.
				// ChartType is set last.
				ddApp.component.SetProperty("ChartType", _parentChartType);
			}

			#endregion RestorableContext implementation
		}

		#endregion DrillDownAppearance Contextual encapsulation 
	}
}

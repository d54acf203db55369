/*
 * Contract a chart exposes to its helpers: resizing, cache-level invalidation, hit-testing a point
 * into ChartDataEventArgs, appearance lookup by category, demo data reset, property access by
 * name, data validity reporting and event subscription by name.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;

using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Shared.Events;

namespace Infragistics.UltraChart.Resources
{
    public interface IChartComponent
    {
        void ResizeAll();
        void Invalidate(CacheLevel cacheLevel);
        ChartDataEventArgs GetChartInfoFromPoint(Point point);
        ChartType ChartType { get;}
        ChartAppearance GetChartAppearance(ChartAppearanceTypes appearanceType);		
        void OnAppearanceChanged();
        void ResetDemoData();
        bool IsDesignMode();
        object GetProperty(string propName);
        object SetProperty(string propName, object newValue);
        string[] UserLayerIndex { get; set;}
        void DataValidity(bool validity, string info);
        object GetComponentInfo();
        /// <summary>
        /// EditorBrowsable Advanced hides Subscribe from code completion unless advanced members
        /// are shown.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        void Subscribe(string evtName, EventHandler handler);
    }	


}

/*
 * Checks the chart's design-time support: that each property's drop-down editor returns the entry
 * picked, or keeps the old value when nothing is picked, that the hatch editor paints a preview,
 * and that properties carry their categories and descriptions. The nested Grid stands in for the
 * property grid. Its Edit method looks up the property's editor and calls EditValue with Grid as
 * both context and service provider. The editor then calls back into DropDownControl, where the
 * preset pick is selected.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Resources.Editor;
using Infragistics.UltraChart.Shared.Styles;
using UltraChart.StandIn;
using Xunit;

namespace UltraChart.Tests
{
	public class DesignTimeTests
	{
		// Plays the property grid: it hands the editor the edited property and an editor service that picks one entry.
		private class Grid : ITypeDescriptorContext, IServiceProvider, IWindowsFormsEditorService
		{
			/// <summary>
			/// Entry to select when the editor opens its list; null means select nothing.
			/// </summary>
			private readonly object pick;
			public Grid(object instance, string property, object pick)
			{
				Instance = instance;
				// The indexer returns null for an unknown property name, so a misspelt name fails
				// later inside Edit.
				PropertyDescriptor = TypeDescriptor.GetProperties(instance)[property];
				this.pick = pick;
			}
			public object Instance { get; private set; }
			public PropertyDescriptor PropertyDescriptor { get; private set; }
			public IContainer Container { get { return null; } }
			/// <summary>
			/// Only the editor service is offered, and Grid is that service itself.
			/// </summary>
			public object GetService(Type serviceType) { return serviceType == typeof(IWindowsFormsEditorService) ? this : null; }
			public bool OnComponentChanging() { return true; }
			public void OnComponentChanged() { }
			public void DropDownControl(Control control)
			{
				ListBox list = (ListBox)control;
				// IndexOf gives -1 when the pick is not in the list, which has the same effect as
				// picking nothing.
				list.SelectedIndex = pick == null ? -1 : list.Items.IndexOf(pick);
			}
			public void CloseDropDown() { }
			public DialogResult ShowDialog(Form dialog) { return DialogResult.None; }

			public object Edit(object value)
			{
				UITypeEditor editor = (UITypeEditor)PropertyDescriptor.GetEditor(typeof(UITypeEditor));
				Assert.Equal(UITypeEditorEditStyle.DropDown, editor.GetEditStyle(this));
				// Grid is passed as both context and provider, so the editor reaches
				// DropDownControl through GetService.
				return editor.EditValue(this, this, value);
			}
		}

		[Fact]
		public void EditorsReturnTheValuePickedAndKeepTheValueWhenNothingIsPicked()
		{
			StandInChart chart = new StandInChart();
			// Solid goes in, Dot is selected in the list, so Dot must come back.
			Assert.Equal(LineDrawStyle.Dot, new Grid(chart.Border, "DrawStyle", LineDrawStyle.Dot).Edit(LineDrawStyle.Solid));
			// Nothing is selected, so the incoming Dash must be returned unchanged.
			Assert.Equal(LineDrawStyle.Dash, new Grid(chart.Border, "DrawStyle", null).Edit(LineDrawStyle.Dash));
			Assert.Equal(20, new Grid(chart.Border, "Thickness", 20).Edit(1));
			Assert.Equal((byte)128, new Grid(chart.ColorModel, "AlphaLevel", (byte)128).Edit((byte)255));
			PaintElement pe = new PaintElement();
			Assert.Equal(ImageFitStyle.Centered, new Grid(pe, "ImageFitStyle", ImageFitStyle.Centered).Edit(ImageFitStyle.Tiled));
			Assert.Equal(PaintElementType.Hatch, new Grid(pe, "ElementType", PaintElementType.Hatch).Edit(PaintElementType.SolidFill));
		}

		[Fact]
		public void HatchPreviewPaintsTheHatchBrush()
		{
			HatchEditor editor = new HatchEditor();
			Assert.True(editor.GetPaintValueSupported(null));
			using (Bitmap bitmap = new Bitmap(20, 20))
			using (Graphics graphics = Graphics.FromImage(bitmap))
			{
				graphics.Clear(Color.Red);
				// The property value passed to PaintValue is the hatch style to preview.
				editor.PaintValue(new PaintValueEventArgs(null, FillHatchStyle.LargeGrid, graphics, new Rectangle(0, 0, 20, 20)));
				bool black = false, white = false;
				for (int x = 0; x < 20; x++)
					for (int y = 0; y < 20; y++)
					{
						Color c = bitmap.GetPixel(x, y);
						black |= c.ToArgb() == Color.Black.ToArgb();
						white |= c.ToArgb() == Color.White.ToArgb();
						// Red was the background, so any red pixel means part of the rectangle
						// went unpainted.
						Assert.NotEqual(Color.Red.ToArgb(), c.ToArgb());
					}
				// Both colours must appear, showing an actual two-colour hatch rather than a flat
				// fill.
				Assert.True(black && white);
			}
		}

		[Fact]
		public void PropertiesShowCategoriesAndDescriptionsFromTheStringResource()
		{
			PropertyDescriptor dataSource = TypeDescriptor.GetProperties(typeof(DataAppearance))["DataSource"];
			Assert.Equal("Data", dataSource.Category);
			Assert.Equal("The object that supplies the chart data.", dataSource.Description);
			Assert.Equal("Chart Type", TypeDescriptor.GetProperties(typeof(ColumnLineChartAppearance))["Line"].Category);
			// The test expects this placeholder text as the description.
			Assert.Equal("TBD", TypeDescriptor.GetProperties(typeof(BarChartAppearance))["NullHandling"].Description);
		}
	}
}

using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Resources.Editor
{
	/// <summary>
	/// Shared base of the chart's property editors: a drop-down list of the choices the editor gives.
	/// </summary>
	public abstract class ChartUIEditorBase : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.DropDown;
		}

		/// <summary>
		/// Shows the choices in a list through the grid's editor service and returns the one picked;
		/// the value stays as it was if nothing is picked.
		/// </summary>
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			IWindowsFormsEditorService service = provider == null ? null :
				provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
			if (service == null)
				return value;
			ListBox list = new ListBox();
			foreach (object choice in GetChoices(context))
				list.Items.Add(choice);
			list.SelectedItem = value;
			list.Click += delegate { service.CloseDropDown(); };
			service.DropDownControl(list);
			return list.SelectedItem ?? value;
		}

		/// <summary>
		/// The values to choose from: by default, those of the edited property's enum.
		/// </summary>
		protected virtual ICollection GetChoices(ITypeDescriptorContext context)
		{
			Type type = context == null || context.PropertyDescriptor == null ? null : context.PropertyDescriptor.PropertyType;
			return type != null && type.IsEnum ? Enum.GetValues(type) : new object[0];
		}

		/// <summary>
		/// Paints a preview filled with the given paint element's brush.
		/// </summary>
		protected static void PaintBrush(PaintValueEventArgs e, PaintElement pe)
		{
			pe.Fill = Color.Black;
			pe.FillStopColor = Color.White;
			e.Graphics.FillRectangle(PaintElement.GetBrush(pe, e.Bounds), e.Bounds);
		}
	}

	/// <summary>
	/// Picks a line width, from 0 to the largest that the line properties accept.
	/// </summary>
	public class LineThicknessEditor : ChartUIEditorBase
	{
		protected override ICollection GetChoices(ITypeDescriptorContext context)
		{
			ArrayList widths = new ArrayList();
			for (int width = 0; width <= DefaultConstants.D_LineLineThicknessMax; width++)
				widths.Add(width);
			return widths;
		}
	}

	/// <summary>
	/// Picks an alpha level, from transparent (0) to opaque (255).
	/// </summary>
	public class OpacityEditor : ChartUIEditorBase
	{
		protected override ICollection GetChoices(ITypeDescriptorContext context)
		{
			ArrayList levels = new ArrayList();
			for (int level = 0; level < 255; level += 32)
				levels.Add((byte)level);
			levels.Add((byte)255);
			return levels;
		}
	}

	/// <summary>
	/// Picks a label rotation angle, in steps of 15 degrees.
	/// </summary>
	public class ShadowControlEditor : ChartUIEditorBase
	{
		protected override ICollection GetChoices(ITypeDescriptorContext context)
		{
			ArrayList angles = new ArrayList();
			for (int angle = 0; angle < 360; angle += 15)
				angles.Add(angle);
			return angles;
		}
	}

	/// <summary>
	/// Picks a paint element type.
	/// </summary>
	public class PaintElementTypeEditor : ChartUIEditorBase
	{
	}

	/// <summary>
	/// Picks a line draw style, and shows it as a dashed line.
	/// </summary>
	public class LineStyleEditor : ChartUIEditorBase
	{
		public override bool GetPaintValueSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		public override void PaintValue(PaintValueEventArgs e)
		{
			DashStyle dash = (DashStyle)Enum.Parse(typeof(DashStyle), e.Value.ToString());
			int y = e.Bounds.Top + e.Bounds.Height / 2;
			using (Pen pen = new Pen(Color.Black, 1f))
			{
				pen.DashStyle = dash;
				e.Graphics.DrawLine(pen, e.Bounds.Left, y, e.Bounds.Right, y);
			}
		}
	}

	/// <summary>
	/// Picks a hatch style, and shows it filled with its hatch brush.
	/// </summary>
	public class HatchEditor : ChartUIEditorBase
	{
		public override bool GetPaintValueSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		public override void PaintValue(PaintValueEventArgs e)
		{
			PaintElement pe = new PaintElement();
			pe.Hatch = (FillHatchStyle)e.Value;
			PaintBrush(e, pe);
		}
	}

	/// <summary>
	/// Picks a gradient style, and shows it filled with its gradient brush.
	/// </summary>
	public class GradientEditor : ChartUIEditorBase
	{
		public override bool GetPaintValueSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		public override void PaintValue(PaintValueEventArgs e)
		{
			PaintElement pe = new PaintElement();
			pe.FillGradientStyle = (GradientStyle)e.Value;
			PaintBrush(e, pe);
		}
	}
}

// Stand-in for the property-page support of the chart library core (SysaVo.ChartFX.UI) that part 002's
// ChartSettingsPanel and SeriesStylePanel build on: the panel base, the control factory, the colour and
// picture pickers, resource lookup and style helpers. Plain Windows Forms controls, written from their
// uses in 002.
using System;
using System.Collections;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using SysaVo.ChartFX.Base;

namespace SysaVo.ChartFX.UI
{
	/// <summary>Base of a property page of the chart.</summary>
	internal class ChartPanelBase : UserControl
	{
		public ChartPanelBase()
		{
		}

		public virtual bool AcceptsChanges()
		{
			return true;
		}

		public virtual bool AcceptsInput()
		{
			return true;
		}

		public virtual void ApplyToChart()
		{
		}

		public virtual void Bind(object b, IUIObject d, ControlFactory e)
		{
		}

		public virtual void BindTarget(object b, IUIObject d, ControlFactory e)
		{
		}

		public virtual void UpdateWizard()
		{
		}
	}

	/// <summary>The axis property page.</summary>
	internal sealed class AxisSettingsPanel : ChartPanelBase
	{
		public AxisSettingsPanel(ResourceSet resources)
		{
		}
	}

	/// <summary>The host window of the property pages.</summary>
	internal sealed class PropertyPageHost
	{
	}

	/// <summary>The property frame form (names the resources of the pages).</summary>
	internal sealed class PropertyFrameForm : Form
	{
	}

	/// <summary>A series entry in the series tree of a page.</summary>
	internal class SeriesTreeNode : TreeNode
	{
		internal int index;

		public SeriesTreeNode(string text, int index) : base(text)
		{
			this.index = index;
		}
	}

	/// <summary>Reads the texts of a page's controls from a resource set.</summary>
	internal sealed class ResourceLoader
	{
		private ResourceSet _Resources;
		private Type _Type;

		public ResourceLoader(ResourceSet resources, Type type)
		{
			_Resources = resources;
			_Type = type;
		}

		/// <summary>The text stored for a control name; the name itself when none is stored.</summary>
		internal string GetString(string name)
		{
			string text = null;
			if (_Resources != null)
				text = _Resources.GetString(_Type.Name + "." + name) ?? _Resources.GetString(name);
			return text ?? name;
		}
	}

	/// <summary>A combo box of colours.</summary>
	internal sealed class ColorPicker : ComboBox
	{
		private int _Value;
		public event EventHandler ColorChanged;

		public ColorPicker()
		{
			DropDownStyle = ComboBoxStyle.DropDownList;
		}

		/// <summary>The colour chosen, as ARGB.</summary>
		public int Value
		{
			get { return _Value; }
			set
			{
				_Value = value;
				if (ColorChanged != null)
					ColorChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>Index of the palette colour chosen, or -1 for a custom colour.</summary>
		internal int PaletteIndex { get { return SelectedIndex; } }

		protected override void OnSelectionChangeCommitted(EventArgs e)
		{
			base.OnSelectionChangeCommitted(e);
			if (SelectedItem is Color)
				Value = ((Color)SelectedItem).ToArgb();
		}
	}

	/// <summary>A combo box of pictures (galleries, schemes).</summary>
	internal sealed class PickerComboBox : ComboBox
	{
		public PickerComboBox()
		{
			DropDownStyle = ComboBoxStyle.DropDownList;
		}
	}

	/// <summary>Builds the controls of the property pages.</summary>
	internal sealed class ControlFactory
	{
		private static T Named<T>(T control, ResourceLoader loader, string name) where T : Control
		{
			control.Name = name;
			control.Text = loader != null ? loader.GetString(name) : name;
			return control;
		}

		public static CheckBox BuildCheck(ResourceLoader loader, string name) { return Named(new CheckBox(), loader, name); }
		public static ComboBox BuildCombo(ResourceLoader loader, string name) { return Named(new ComboBox(), loader, name); }
		public static Label BuildLabel(ResourceLoader loader, string name) { return Named(new Label(), loader, name); }
		public static NumericUpDown BuildNumUP(ResourceLoader loader, string name) { return Named(new NumericUpDown(), loader, name); }
		public static RadioButton BuildRadio(ResourceLoader loader, string name) { return Named(new RadioButton(), loader, name); }

		public static ColorPicker BuildColor(ResourceLoader loader, string name, CommandBar commands, int command, int argb)
		{
			ColorPicker picker = Named(new ColorPicker(), loader, name);
			picker.Value = argb;
			return picker;
		}

		public static PickerComboBox BuildGallery(ResourceLoader loader, string name, CommandBar commands, int command, int first, int selected)
		{
			PickerComboBox picker = Named(new PickerComboBox(), loader, name);
			if (commands != null && first >= 0)
			{
				for (int i = first; i < commands.Count; i++)
					picker.Items.Add(commands.GetCommandFromPos(i));
			}
			return picker;
		}

		public static GroupBox BuildGroup(ResourceLoader loader, string name, params Control[] controls)
		{
			GroupBox group = Named(new GroupBox(), loader, name);
			group.Controls.AddRange(controls);
			return group;
		}

		internal static PictureBox BuildPicture(ResourceLoader loader, string name) { return Named(new PictureBox(), loader, name); }

		/// <summary>Runs the action of a chart element item (such as opening the property frame).</summary>
		public static void GenericItemAction(Control parent, ChartCore chart, object item, object service, int page)
		{
		}
	}

	/// <summary>Helpers for the style pages.</summary>
	internal static class StyleHelper
	{
		/// <summary>The palette names offered.</summary>
		internal static string[] PaletteNames = new string[] { "Default", "ChartFX6", "EarthTones", "Pastels", "HighContrast" };

		public static void FillEnum(ComboBox combo, Type type)
		{
			combo.Items.Clear();
			foreach (string name in Enum.GetNames(type))
				combo.Items.Add(name);
		}

		public static void FillInt(ComboBox combo, int from, int to)
		{
			combo.Items.Clear();
			for (int i = from; i <= to; i++)
				combo.Items.Add(i);
		}

		public static Color GetBorderEffectColor(BorderEffect effect, Color color)
		{
			return effect == BorderEffect.None ? color : ControlPaint.Dark(color);
		}

		/// <summary>Degrees to radians.</summary>
		internal static double DegreesToRadians(int degrees)
		{
			return degrees * Math.PI / 180.0;
		}

		/// <summary>Radians to degrees.</summary>
		internal static double RadiansToDegrees(double radians)
		{
			return radians * 180.0 / Math.PI;
		}

		/// <summary>A picture resource; missing pictures are blank placeholders.</summary>
		internal static object LoadPicture(string name, bool bitmap)
		{
			return new Bitmap(16, 16);
		}

		/// <summary>Draws a palette entry.</summary>
		internal static void DrawPaletteEntry(Graphics g, Rectangle bounds, string palette, bool selected)
		{
			g.FillRectangle(selected ? SystemBrushes.Highlight : SystemBrushes.Window, bounds);
			g.DrawString(palette, SystemFonts.DefaultFont, selected ? SystemBrushes.HighlightText : SystemBrushes.WindowText, bounds);
		}
	}
}

// Stand-in for Infragistics.Win.Appearance (the vendor's Windows Forms control library cannot be had):
// a bag of colours, image and text settings that the stand-in controls read when they draw.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
	/// <summary>
	/// Colours, gradient, image and text settings of a drawn element.
	/// </summary>
	public class Appearance
	{
		#region Fields
		private Color _BackColor = Color.Empty;
		private Color _BackColor2 = Color.Empty;
		private Color _BackColorDisabled = Color.Empty;
		private Color _BackColorDisabled2 = Color.Empty;
		private Color _ForeColor = Color.Empty;
		private Color _ForeColorDisabled = Color.Empty;
		private Color _BorderColor = Color.Empty;
		private Color _BorderColor2 = Color.Empty;
		private GradientStyle _BackGradientStyle = GradientStyle.Default;
		private object _Image;
		private HAlign _TextHAlign = HAlign.Default;
		private TextTrimming _TextTrimming = TextTrimming.Default;
		private short _AlphaLevel;
		private readonly int _Handle;
		#endregion

		/// <summary>Raised when a setting changes, so that the control using it draws again.</summary>
		internal event EventHandler Changed;

		#region Constructors
		/// <summary>Creates an empty appearance.</summary>
		public Appearance()
		{
		}

		/// <summary>Creates an empty appearance with the given handle (designer code numbers them).</summary>
		public Appearance(int handle)
		{
			_Handle = handle;
		}
		#endregion

		#region Properties
		public Color BackColor { get { return _BackColor; } set { _BackColor = value; OnChanged(); } }
		public Color BackColor2 { get { return _BackColor2; } set { _BackColor2 = value; OnChanged(); } }
		public Color BackColorDisabled { get { return _BackColorDisabled; } set { _BackColorDisabled = value; OnChanged(); } }
		public Color BackColorDisabled2 { get { return _BackColorDisabled2; } set { _BackColorDisabled2 = value; OnChanged(); } }
		public Color ForeColor { get { return _ForeColor; } set { _ForeColor = value; OnChanged(); } }
		public Color ForeColorDisabled { get { return _ForeColorDisabled; } set { _ForeColorDisabled = value; OnChanged(); } }
		public Color BorderColor { get { return _BorderColor; } set { _BorderColor = value; OnChanged(); } }
		public Color BorderColor2 { get { return _BorderColor2; } set { _BorderColor2 = value; OnChanged(); } }
		public GradientStyle BackGradientStyle { get { return _BackGradientStyle; } set { _BackGradientStyle = value; OnChanged(); } }

		/// <summary>An <see cref="System.Drawing.Image"/>, or an index into the owning control's image list.</summary>
		public object Image { get { return _Image; } set { _Image = value; OnChanged(); } }

		public HAlign TextHAlign { get { return _TextHAlign; } set { _TextHAlign = value; OnChanged(); } }

		/// <summary>The horizontal text alignment by name ("Left", "Center", "Right").</summary>
		public string TextHAlignAsString
		{
			get { return _TextHAlign.ToString(); }
			set { TextHAlign = (HAlign)Enum.Parse(typeof(HAlign), value, true); }
		}

		public TextTrimming TextTrimming { get { return _TextTrimming; } set { _TextTrimming = value; OnChanged(); } }
		public short AlphaLevel { get { return _AlphaLevel; } set { _AlphaLevel = value; OnChanged(); } }
		public Alpha BackColorAlpha { get; set; }
		public Alpha BorderAlpha { get; set; }
		public Alpha ForegroundAlpha { get; set; }
		public Alpha ImageAlpha { get; set; }
		public Alpha ImageBackgroundAlpha { get; set; }
		public Alpha ThemedElementAlpha { get; set; }
		#endregion

		#region Helpers for the stand-in controls
		private void OnChanged()
		{
			EventHandler handler = Changed;
			if (handler != null)
				handler(this, EventArgs.Empty);
		}

		/// <summary>The image to draw: the Image itself, or the entry of <paramref name="images"/> it indexes.</summary>
		internal Image ResolveImage(ImageList images)
		{
			if (_Image is Image)
				return (Image)_Image;
			if (_Image is int && images != null && (int)_Image >= 0 && (int)_Image < images.Images.Count)
				return images.Images[(int)_Image];
			return null;
		}

		/// <summary>Gives a control the colours set here (those left empty keep the control's own).</summary>
		internal void ApplyTo(Control control)
		{
			if (control == null)
				return;
			if (!_BackColor.IsEmpty && BackColorAlpha != Alpha.Transparent)
				control.BackColor = Color.FromArgb(255, _BackColor);
			if (!_ForeColor.IsEmpty)
				control.ForeColor = _ForeColor;
		}
		#endregion
	}

	/// <summary>
	/// A list of appearances held by a control.
	/// </summary>
	public class AppearancesCollection : System.Collections.CollectionBase
	{
		/// <summary>Adds an appearance and returns its index.</summary>
		public int Add(Appearance appearance)
		{
			return List.Add(appearance);
		}

		/// <summary>The appearance at the given index.</summary>
		public Appearance this[int index]
		{
			get { return (Appearance)List[index]; }
		}
	}
}

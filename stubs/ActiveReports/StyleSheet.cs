// Stand-in for the style sheet of DataDynamics.ActiveReports reports and its DDCssLib rule type.
// Own code written from the callers in 012: styles are plain CSS declarations ("font-size: 8pt;").
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;

namespace DDCssLib
{
	/// <summary>A named set of CSS declarations, optionally based on another named rule.</summary>
	public class StyleSheetRule
	{
		private string _Css;
		private string _Name;
		private string _BaseName;

		public StyleSheetRule(string css, string name) : this(css, name, null)
		{
		}

		public StyleSheetRule(string css, string name, string baseName)
		{
			_Css = css ?? "";
			_Name = name;
			_BaseName = baseName;
		}

		public string Css { get { return _Css; } }
		public string Name { get { return _Name; } }
		public string BaseName { get { return _BaseName; } }
	}
}

namespace DataDynamics.ActiveReports
{
	/// <summary>The report's named styles; the rule "Normal" is the base of every control's style.</summary>
	public class StyleSheet
	{
		private Dictionary<string, DDCssLib.StyleSheetRule> _Rules = new Dictionary<string, DDCssLib.StyleSheetRule>();

		/// <summary>Adds a rule, or replaces the rule of the same name.</summary>
		public void Add(DDCssLib.StyleSheetRule rule)
		{
			_Rules[rule.Name] = rule;
		}

		/// <summary>The CSS of a rule with its base rules' CSS in front (later declarations win).</summary>
		internal string CssOf(string name)
		{
			DDCssLib.StyleSheetRule rule;
			if (name == null || !_Rules.TryGetValue(name, out rule))
				return "";
			return (rule.BaseName != null && rule.BaseName != name ? CssOf(rule.BaseName) + ";" : "") + rule.Css;
		}
	}

	/// <summary>The text look a CSS string gives: font, alignment and colours.</summary>
	internal class TextStyle
	{
		public string FontName = "Arial";
		public float FontSize = 10F;
		public bool Bold, Italic, Underline;
		public StringAlignment Align = StringAlignment.Near;
		public StringAlignment VAlign = StringAlignment.Near;
		public Color Color = Color.Black;
		public Color BackColor = Color.Empty;

		/// <summary>Reads the declarations of css in order; "inherit" and unknown names keep the value.</summary>
		public static TextStyle Parse(string css)
		{
			TextStyle style = new TextStyle();
			foreach (string declaration in (css ?? "").Split(';'))
			{
				int colon = declaration.IndexOf(':');
				if (colon < 0)
					continue;
				string name = declaration.Substring(0, colon).Trim().ToLowerInvariant();
				string value = declaration.Substring(colon + 1).Trim();
				string lower = value.ToLowerInvariant();
				if (lower == "inherit" || lower.Length == 0)
					continue;
				switch (name)
				{
					case "font-family":
						style.FontName = value.Trim('"', '\'');
						break;
					case "font-size":
						float size;
						if (float.TryParse(lower.Replace("pt", ""), NumberStyles.Float, CultureInfo.InvariantCulture, out size))
							style.FontSize = size;
						break;
					case "font-weight":
						style.Bold = lower == "bold" || lower == "bolder";
						break;
					case "font-style":
						style.Italic = lower == "italic" || lower == "oblique";
						break;
					case "text-decoration":
						style.Underline = lower.Contains("underline");
						break;
					case "text-align":
						style.Align = lower == "center" ? StringAlignment.Center : lower == "right" ? StringAlignment.Far : StringAlignment.Near;
						break;
					case "vertical-align":
						style.VAlign = lower == "middle" ? StringAlignment.Center : lower == "bottom" ? StringAlignment.Far : StringAlignment.Near;
						break;
					case "color":
						style.Color = ColorOf(value, style.Color);
						break;
					case "background-color":
						style.BackColor = ColorOf(value, style.BackColor);
						break;
				}
			}
			return style;
		}

		private static Color ColorOf(string value, Color fallback)
		{
			try
			{
				return ColorTranslator.FromHtml(value);
			}
			catch (Exception)
			{
				return fallback;
			}
		}
	}
}

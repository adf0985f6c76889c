// Stand-in for the interfaces of the chart library core (SysaVo.ChartFX.Base) that part 002 implements
// and calls: persistence, display info, UI objects, bars and frames, adornments, timers, tooltips,
// licence lookup. Written from their uses in 002.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SysaVo.ChartFX.Base
{
	/// <summary>An object that reads or writes its state through an IPersistBase.</summary>
	public interface IPersistable
	{
		void Serialize(bool b, IPersistBase persist);
	}

	/// <summary>The reader/writer that persistable objects serialize through.</summary>
	public interface IPersistBase
	{
		int FileMask { get; }
		int FileVersion { get; }
		PersFlags Flags { get; }
		object Serialize(string name, object obj, string type, ObjFlags flags);
		bool Serialize(string name, ref Color value, Color defaultValue);
		bool Serialize(string name, ref bool value, bool defaultValue);
		bool Serialize(string name, ref double value, double defaultValue);
		bool Serialize(string name, ref int value, int defaultValue);
		bool Serialize(string name, ref short value, short defaultValue);
		bool Serialize(string name, ref string value, string defaultValue);
		Enum Serialize(string name, Enum value, Enum defaultValue);
		object SerializeAsFont(string name, object font, ObjFlags flags);
	}

	/// <summary>Display information that objects drawn on the chart need.</summary>
	public interface IDisplayInfo
	{
		Color GetElementColor(ElementColor elem, Color color);
		Font Font { get; }
		int XScrToPrn(int value);
		void GetMargins(ref Size topLeft, ref Size bottomRight);
		void Repaint();
		void UpdateMargin(SetPropFlag prop);
	}

	/// <summary>An object that is handed the display info it draws with.</summary>
	public interface IRequiresDisplayInfo
	{
		void SetDisplayInfo(IDisplayInfo b);
	}

	/// <summary>A chart element the user can point at, query and command.</summary>
	public interface IUIObject
	{
		HitType HitType { get; }
		object GetValue(UIValue iValue);
		bool MouseTrack(int x, int y);
		int GetCommandMenu(object sender, int x, int y);
		string GetString(UIString e);
		void OnCommandEvent(object sender, CommandsEventArgs e);
	}

	/// <summary>A UI object that can be dragged with the mouse.</summary>
	public interface IUIObjectTrack
	{
		UITrackDirection BeginMouseTrack(int x, int y);
		void EndMouseTrack(int x, int y);
		void MouseTracking(int x, int y);
	}

	/// <summary>A UI object that tells where it was painted.</summary>
	public interface IUIObjPaint
	{
		void GetPaintLocation(out object obj, out Rectangle rc);
	}

	/// <summary>An object placed by an index.</summary>
	public interface IPositionable
	{
		int Position { set; }
	}

	/// <summary>Hit testing by client coordinates.</summary>
	public interface IHitTest
	{
		object HitTest(int x, int y, ref object item);
	}

	/// <summary>Menus and toolbars of commands.</summary>
	internal interface ICommandBar
	{
		CommandItem GetCommandFromPos(int pos);
		void ShowCommandMenu(object owner, int id, Control control, Point pt, CommandEventHandler handler, CommandMenuFlags flags, IUIObject obj);
	}

	/// <summary>Looks up the stored licence text for a type.</summary>
	public interface ILicenseLookup
	{
		string OZ(Type type, string subKey, ref LicenseFlags error);
	}

	/// <summary>What a licence tells about itself.</summary>
	public interface ILicense
	{
		bool Expired { get; }
		bool Trial { get; }
		string Extra { get; }
	}

	/// <summary>A link with its resolved address.</summary>
	public interface ILink
	{
		string FinalUrl { get; }
	}

	/// <summary>The drawing surface the chart paints on.</summary>
	public interface IGraphicsEx : IDisposable
	{
		Graphics Graphics { get; }
		object CurrentObject { get; set; }
		SmoothFlags Smooth { get; set; }
		Region Clip { get; set; }
		int GetFontHeight(Font font);
		SizeF MeasureString(string text, Font font);
		void DrawArc(Pen pen, int x, int y, int w, int h, double start, double sweep);
		void DrawEllipse(Pen pen, int x, int y, int w, int h);
		void DrawImage(Image image, Rectangle rect);
		void DrawLine(Pen pen, int x1, int y1, int x2, int y2);
		void DrawPath(Pen pen, GraphicsPath path);
		void DrawPolygon(Pen pen, Point[] points);
		void DrawRectangle(Pen pen, int x, int y, int w, int h);
		void DrawString(string text, Font font, Brush brush, int x, int y, StringFormat format);
		void FillEllipse(Brush brush, int x, int y, int w, int h);
		void FillPath(Brush brush, GraphicsPath path);
		void FillPolygon(Brush brush, Point[] points);
		void FillRectangle(Brush brush, Rectangle rect);
		void FillRectangle(Brush brush, int x, int y, int w, int h);
	}
}

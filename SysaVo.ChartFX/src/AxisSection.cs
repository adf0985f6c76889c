using System;
using System.Drawing;
using SysaVo.ChartFX.Base;

namespace SysaVo.ChartFX
{
	///<summary>
	/// Defines a section of axis where a different background color may be specified. 
	///</summary>
	public class AxisSection : AxisSectionBase, IPersistable, IRequiresDisplayInfo, IUIObject
	{
		private FontStyle		m_FontStyle;
		private double			m_dFrom;
		private double			m_dTo;
		private Color			m_backColor;
		internal AxisBase		parentAxis;

		#region ** ctor
		/// <summary>
		/// Initializes a new instance of the AxisSection class.
		/// </summary>
		public AxisSection()
		{
			m_FontStyle = FontStyle.Regular;
			// By default a section covers the whole axis, from negative to positive infinity.
			m_dFrom = Double.NegativeInfinity;
			m_dTo = Double.PositiveInfinity;
			labelAlign = TickMark.Inside;
			TickMark = TickMark.Inside;
		}
		#endregion

		void IPersistable.Serialize(bool bSave, IPersistBase obSerialize)
		{
			HandleAxisSerialize(bSave, obSerialize);
			obSerialize.Serialize("From", ref m_dFrom, double.NegativeInfinity);
			obSerialize.Serialize("To", ref m_dTo, double.PositiveInfinity);
			m_FontStyle= (FontStyle)obSerialize.Serialize("FontStyle", m_FontStyle, FontStyle.Regular);
			obSerialize.Serialize("BackColor", ref m_backColor, Color.Empty);
		}

		#region ** implementation
		private void VerifyData()
		{
			// Sections that are not attached to a chart accept changes without requesting a
			// refresh.
			if(m_info!=null)
				m_info.NotifyChartProp(SetPropFlag.Format);
		}
		#endregion implementation

		#region ** IRequiresDisplayInfo

		void IRequiresDisplayInfo.SetDisplayInfo(IDisplayInfo displayInfo)
		{
			m_info= (ChartDisplayInfo)displayInfo;
		}

		#endregion ** IRequiresDisplayInfo

		#region ** properties
		/// <summary>
		/// The value where the section starts.
		/// </summary>
		public double From
		{
			get {return m_dFrom;}
			set {m_dFrom= value; VerifyData();}
		}

		/// <summary>
		/// The value where the section ends.
		/// </summary>
		public double To
		{
			get {return m_dTo;}
			set {m_dTo= value; VerifyData();}
		}

		/// <summary>
		/// The font style applied to the section label.
		/// </summary>
		public FontStyle FontStyle { get {return m_FontStyle;} set {m_FontStyle= value; VerifyData();}}

		/// <summary>
		/// The background color applied to the section background
		/// area.
		/// </summary>
		public Color BackColor { get {return m_backColor;} set {m_backColor= value; VerifyData();}}
		#endregion ** properties



		#region ** IUIObject
		HitType IUIObject.HitType {
			get { return HitType.Axis|HitType.yScrollBars|HitType.Sections; }
		}
		#endregion
		/// <summary>
		/// Overridden to return the parents command menu id.
		/// </summary>
		/// <returns></returns>
		protected internal override int GetCmdMenu()
		{
			// Sections share the command menu of their axis; parentAxis must be set before the
			// menu is requested.
			return parentAxis.GetCmdMenu();
		}
	}
}

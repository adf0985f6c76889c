/*
 * Draws a cable wiremap as a Windows Forms control. Each side has nine pin labels (eight wires and
 * a shield), each with a dot and a short black block, and coloured lines between the sides show
 * how each wire connects. A caller passes the raw wiremap to the WireMapArray setter, which stores
 * it and invalidates the control. OnPaint then loads that array into a TpWiremapTranslation, wraps
 * its per-wire connection lists in TpWireMapInternal objects, gathers their GetCrossedWires
 * results and hands them to DrawLines. DrawLines sorts the results, draws each connection kind
 * through CalculateLineDrawCoordinates and ConvertConnectedWireEnum, and recolours pin labels
 * through DrawLabelsForWire. Separately, InitiateWiremapLengthData pulls four raw lengths and a
 * unit option through two events and writes them into the left-hand length labels.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using Dalleno.Tornado.Common.ClassLibrary;

namespace Device.WiremapControls
{
	/// <summary>
	/// Every drawn dot, block and line end is computed from the Location and Size of the pin
	/// labels, so moving a label in InitializeComponent moves its drawing with it. Each paint
	/// rebuilds all connection data from WiremapArray. Between paints the control keeps only that
	/// array, the Wire lists and the label colours left by the last DrawLines.
	/// </summary>
	public class WiremapControl : System.Windows.Forms.Control
	{
		/// <summary>
		/// A handler must assign an array of at least four lengths, because
		/// InitiateWiremapLengthData reads indexes 0 to 3 and scales each by the unit factor.
		/// </summary>
		public delegate void GetWiremapLengthEvent(out short[] LengthData);
		/// <summary>
		/// InitiateWiremapLengthData invokes this event directly, so a handler must be attached
		/// before that method runs.
		/// </summary>
		public event GetWiremapLengthEvent OnGetWiremapLengthEvent;

        /// <summary>
        /// The handler supplies the unit option: 0 selects feet, and any other value selects
        /// metres.
        /// </summary>
        public delegate void GetOptionUnitsEvent(out short OptionUnits);
        /// <summary>
        /// This event is also invoked directly by InitiateWiremapLengthData, so it too needs a
        /// handler attached first.
        /// </summary>
        public event GetOptionUnitsEvent OnGetOptionUnitsEvent;

		/// <summary>
		/// One translator is kept across paints. OnPaint reloads it with WiremapArray on every
		/// paint and then reads the per-wire connection lists out of it.
		/// </summary>
		Dalleno.Tornado.Common.ClassLibrary.TpWiremapTranslation WiremapTrans = new  Dalleno.Tornado.Common.ClassLibrary.TpWiremapTranslation();
		/// <summary>
		/// Starts as an 81-element array. The WireMapArray setter replaces this reference with the
		/// caller's array as is, so its length afterwards is whatever the caller supplied.
		/// </summary>
		short[] WiremapArray = new Int16[NUMBERPOINTSINWIREMAP];
		/// <summary>
		/// Per-wire connection lists, refilled by GetConnections on each paint. After drawing,
		/// OnPaint puts back the copies it took before passing these fields by ref to the wrappers.
		/// </summary>
		ArrayList Wire1 = new ArrayList();
		ArrayList Wire2 = new ArrayList();
		ArrayList Wire3 = new ArrayList();
		ArrayList Wire4 = new ArrayList();
		ArrayList Wire5 = new ArrayList();
		ArrayList Wire6 = new ArrayList();
		ArrayList Wire7 = new ArrayList();
		ArrayList Wire8 = new ArrayList();
		ArrayList WireShield = new ArrayList();
		/// <summary>
		/// Second set of lists for the same nine wires, filled by GetConnections1. They are wrapped
		/// separately and passed alongside the first set to every GetCrossedWires call.
		/// </summary>
		ArrayList Wire11 = new ArrayList();
		ArrayList Wire21 = new ArrayList();
		ArrayList Wire31 = new ArrayList();
		ArrayList Wire41 = new ArrayList();
		ArrayList Wire51 = new ArrayList();
		ArrayList Wire61 = new ArrayList();
		ArrayList Wire71 = new ArrayList();
		ArrayList Wire81 = new ArrayList();
		ArrayList WireShield1 = new ArrayList();

		/// <summary>
		/// Length of the initial WiremapArray.
		/// </summary>
		const int NUMBERPOINTSINWIREMAP = 81;
		/// <summary>
		/// Drawing metrics in pixels. Under integer division, CircleDiameter / 2 is 3 and
		/// CircleDiameter / 4 is 1. These values fix the block height and the row offsets used in
		/// OnPaint and CalculateLineDrawCoordinates.
		/// </summary>
		const int CircleDiameter = 6;
		/// <summary>
		/// Vertical gap from a label's top to the top of its dot.
		/// </summary>
		const int CircleTopOffset = 5;
		/// <summary>
		/// Length of the black block beside each dot. It is also added to the x of the left labels
		/// and of the right labels in InitializeComponent, shifting both columns by 10.
		/// </summary>
		const int BlockWidth = 10;


		/// <summary>
		/// Field names do not match the digits shown: labelLeftWire4 displays 6, labelLeftWire5
		/// displays 4 and labelLeftWire6 displays 5, so WireEnum.Wire4 is drawn in the row labelled
		/// 6. Row tops are 10, 23, 43, 56, 76, 89, 109, 122 and 142. Rows come in pairs 13 pixels
		/// apart, with 20 pixels between pairs.
		/// </summary>
		System.Windows.Forms.Label labelLeftWire1;
		System.Windows.Forms.Label labelLeftWire2;
		System.Windows.Forms.Label labelLeftWire3;
		System.Windows.Forms.Label labelLeftWire7;
		System.Windows.Forms.Label labelLeftWire4;
		System.Windows.Forms.Label labelLeftWire8;
		System.Windows.Forms.Label labelLeftWire5;
		System.Windows.Forms.Label labelLeftWire6;
		/// <summary>
		/// The shield label is 40 wide at x 42, so its right edge lands at 82, the same as the
		/// 24-wide wire labels at x 58. That lines its dot, block and line start up with the wire
		/// rows.
		/// </summary>
		System.Windows.Forms.Label labelLeftShield;

		/// <summary>
		/// The right labels use the same row tops as the left ones and all start at x 250. They
		/// carry the same digit swap for Wire4, Wire5 and Wire6. Right-side dots, blocks and line
		/// ends are measured back from this Left edge.
		/// </summary>
		System.Windows.Forms.Label labelRightWire8;
		System.Windows.Forms.Label labelRightWire7;
		System.Windows.Forms.Label labelRightShield;
		System.Windows.Forms.Label labelRightWire6;
		System.Windows.Forms.Label labelRightWire5;
		System.Windows.Forms.Label labelRightWire4;
		System.Windows.Forms.Label labelRightWire3;
		System.Windows.Forms.Label labelRightWire2;
		System.Windows.Forms.Label labelRightWire1;

		/// <summary>
		/// Created with empty text and placed below the shield row at y 159.
		/// </summary>
		System.Windows.Forms.Label labelErrorLabel;

		/// <summary>
		/// Length readouts at x 0, with tops at 18, 51, 84 and 117, each beside one pair of left
		/// rows. InitiateWiremapLengthData fills them with a number and a unit suffix.
		/// </summary>
		System.Windows.Forms.Label LengthLeftChannel1;
		System.Windows.Forms.Label LengthLeftChannel2;
		System.Windows.Forms.Label LengthLeftChannel3;
		System.Windows.Forms.Label LengthLeftChannel4;
		//---------------------------------------------	
        public bool LeftShortFlag;
        public bool RightShortFlag;

		/// <summary>
		/// Set during OnPaint: NumColumns is fixed at 20, which makes ColumnWidth 100 / 20 = 5.
		/// </summary>
		int NumColumns;
		int ColumnWidth;
		/// <summary>
		/// The x where wire lines begin, at the right end of the left blocks. OnPaint sets it to 98
		/// from LeftSide1 on each paint, and the RShort branch of DrawLines assigns it again.
		/// </summary>
		int DrawStartingLoc;
		/// <summary>
		/// Offscreen image used when DoDoubleBuffering is on. It is disposed and set to null in
		/// OnPaint's finally block, so each paint allocates a new one.
		/// </summary>
		Bitmap DoubleBitmapBuffer;
		/// <summary>
		/// Length text with one decimal and no unit, as cut by InitiateWiremapLengthData.
		/// DrawWiremapLength reuses these strings.
		/// </summary>
		string WireLengthchannel1;
		string WireLengthchannel2;
		string WireLengthchannel3;
		string WireLengthchannel4;

        /// <summary>
        /// Builds the labels and hooks the focus handler before requesting focus.
        /// </summary>
        public WiremapControl()
		{
			// Must run first, because it creates the labels that OnPaint and every coordinate
			// method read.
			InitializeComponent();
			Focus();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary> 
		protected override void Dispose( bool disposing )
		{
			// Only the base disposal runs here. Brushes, pens and the buffer bitmap are created
			// and released inside OnPaint itself.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.BackColor = System.Drawing.Color.White;

			this.labelLeftWire1		= new Label();
			this.labelLeftWire2		= new Label();
			this.labelLeftWire3		= new Label();
			this.labelLeftWire7		= new Label();
			this.labelLeftWire4		= new Label();
			this.labelLeftWire8		= new Label();
			this.labelLeftWire5		= new Label();
			this.labelLeftWire6		= new Label();
			this.labelLeftShield	= new Label();

			this.labelRightWire8	= new Label();
			this.labelRightWire7	= new Label();
			this.labelRightShield	= new Label();
			this.labelRightWire6	= new Label();
			this.labelRightWire5	= new Label();
			this.labelRightWire4	= new Label();
			this.labelRightWire3	= new Label();
			this.labelRightWire2	= new Label();
			this.labelRightWire1	= new Label();

			this.labelErrorLabel	= new Label();

			this.LengthLeftChannel1 = new Label();
			this.LengthLeftChannel2 = new Label();
			this.LengthLeftChannel3 = new Label();
			this.LengthLeftChannel4 = new Label();

			int i = 5;
			this.LengthLeftChannel1.Location = new System.Drawing.Point(0, 13 + i);
			this.LengthLeftChannel1.Size = new System.Drawing.Size(80, 15);
			this.LengthLeftChannel1.TextAlign = ContentAlignment.TopLeft;
			this.LengthLeftChannel1.BackColor = Color.White;
			this.LengthLeftChannel1.Text = "  ";
			this.LengthLeftChannel1.ForeColor = Color.Black;
			this.LengthLeftChannel1.Font = new System.Drawing.Font(LengthLeftChannel1.Font.Name, LengthLeftChannel1.Font.Size, FontStyle.Bold);
			
			this.LengthLeftChannel2.Location = new System.Drawing.Point(0, 46 + i);
			this.LengthLeftChannel2.Size = new System.Drawing.Size(80, 15);
			this.LengthLeftChannel2.TextAlign = ContentAlignment.TopLeft;
			this.LengthLeftChannel2.BackColor = Color.White;
			this.LengthLeftChannel2.Text = "  ";
			this.LengthLeftChannel2.ForeColor = Color.Black;
			this.LengthLeftChannel2.Font = new System.Drawing.Font(LengthLeftChannel2.Font.Name, LengthLeftChannel2.Font.Size, FontStyle.Bold);

			this.LengthLeftChannel3.Location = new System.Drawing.Point(0, 79 + i);
			this.LengthLeftChannel3.Size = new System.Drawing.Size(80, 15);
			this.LengthLeftChannel3.TextAlign = ContentAlignment.TopLeft;
			this.LengthLeftChannel3.BackColor = Color.White;
			this.LengthLeftChannel3.Text = "  ";
			this.LengthLeftChannel3.ForeColor = Color.Black;
			this.LengthLeftChannel3.Font = new System.Drawing.Font(LengthLeftChannel3.Font.Name, LengthLeftChannel3.Font.Size, FontStyle.Bold);

			this.LengthLeftChannel4.Location = new System.Drawing.Point(0, 112 + i);
			this.LengthLeftChannel4.Size = new System.Drawing.Size(80, 15);
			this.LengthLeftChannel4.TextAlign = ContentAlignment.TopLeft;
			this.LengthLeftChannel4.BackColor = Color.White;
			this.LengthLeftChannel4.Text = "  ";
			this.LengthLeftChannel4.ForeColor = Color.Black;
			this.LengthLeftChannel4.Font = new System.Drawing.Font(LengthLeftChannel4.Font.Name, LengthLeftChannel4.Font.Size, FontStyle.Bold);


			int j = WiremapControl.BlockWidth;
			this.labelLeftWire1.Location = new System.Drawing.Point(48 + j, 5 + i);
			this.labelLeftWire1.Size = new System.Drawing.Size(24, 15);
			this.labelLeftWire1.TextAlign = ContentAlignment.TopRight;
			this.labelLeftWire1.BackColor = Color.White;
			this.labelLeftWire1.Text = "1 ";

			this.labelLeftWire2.Location = new System.Drawing.Point(48 + j, 18 + i);
			this.labelLeftWire2.Size = new System.Drawing.Size(24, 15);
			this.labelLeftWire2.TextAlign = ContentAlignment.TopRight;
			this.labelLeftWire2.BackColor = Color.White;
			this.labelLeftWire2.Text = "2 ";

			this.labelLeftWire3.Location = new System.Drawing.Point(48 + j, 38 + i);
			this.labelLeftWire3.Size = new System.Drawing.Size(24, 15);
			this.labelLeftWire3.TextAlign = ContentAlignment.TopRight;
			this.labelLeftWire3.BackColor = Color.White;
			this.labelLeftWire3.Text = "3 ";

			this.labelLeftWire4.Location = new System.Drawing.Point(48 + j, 51 + i);
			this.labelLeftWire4.Size = new System.Drawing.Size(24, 15);
			this.labelLeftWire4.TextAlign = ContentAlignment.TopRight;
			this.labelLeftWire4.BackColor = Color.White;
			this.labelLeftWire4.Text = "6 ";
		
			this.labelLeftWire5.Location = new System.Drawing.Point(48 + j, 71 + i);
			this.labelLeftWire5.Size = new System.Drawing.Size(24, 15);
			this.labelLeftWire5.TextAlign = ContentAlignment.TopRight;
			this.labelLeftWire5.BackColor = Color.White;
			this.labelLeftWire5.Text = "4 ";

			this.labelLeftWire6.Location = new System.Drawing.Point(48 + j, 84 + i);
			this.labelLeftWire6.Size = new System.Drawing.Size(24, 15);
			this.labelLeftWire6.TextAlign = ContentAlignment.TopRight;
			this.labelLeftWire6.BackColor = Color.White;
			this.labelLeftWire6.Text = "5 ";

			this.labelLeftWire7.Location = new System.Drawing.Point(48 + j, 104 + i);
			this.labelLeftWire7.Size = new System.Drawing.Size(24, 15);
			this.labelLeftWire7.TextAlign = ContentAlignment.TopRight;
			this.labelLeftWire7.BackColor = Color.White;
			this.labelLeftWire7.Text = "7 ";

			this.labelLeftWire8.Location = new System.Drawing.Point(48 + j, 117 + i);
			this.labelLeftWire8.Size = new System.Drawing.Size(24, 15);
			this.labelLeftWire8.TextAlign = ContentAlignment.TopRight;
			this.labelLeftWire8.BackColor = Color.White;
			this.labelLeftWire8.Text = "8 ";
		
			this.labelLeftShield.Location = new System.Drawing.Point(32 + j, 137 + i);
			this.labelLeftShield.Size = new System.Drawing.Size(40, 15);
			this.labelLeftShield.TextAlign = ContentAlignment.TopRight;
			this.labelLeftShield.BackColor = Color.White;
			this.labelLeftShield.Text = "S ";



			this.labelRightShield.Location = new System.Drawing.Point(240 + j, 137 + i);
			this.labelRightShield.Size = new System.Drawing.Size(40, 15);
			this.labelRightShield.BackColor = Color.White;
			this.labelRightShield.Text = " S";

			this.labelRightWire8.Location = new System.Drawing.Point(240 + j, 117 + i);
			this.labelRightWire8.Size = new System.Drawing.Size(24, 15);
			this.labelRightWire8.BackColor = Color.White;
			this.labelRightWire8.Text = " 8";

			this.labelRightWire7.Location = new System.Drawing.Point(240 + j, 104 + i);
			this.labelRightWire7.Size = new System.Drawing.Size(24, 15);
			this.labelRightWire7.BackColor = Color.White;
			this.labelRightWire7.Text = " 7";

			this.labelRightWire6.Location = new System.Drawing.Point(240 + j, 84 + i);
			this.labelRightWire6.Size = new System.Drawing.Size(24, 15);
			this.labelRightWire6.BackColor = Color.White;
			this.labelRightWire6.Text = " 5";

			this.labelRightWire5.Location = new System.Drawing.Point(240 + j, 71 + i);
			this.labelRightWire5.Size = new System.Drawing.Size(24, 15);
			this.labelRightWire5.BackColor = Color.White;
			this.labelRightWire5.Text = " 4";

			this.labelRightWire4.Location = new System.Drawing.Point(240 + j, 51 + i);
			this.labelRightWire4.Size = new System.Drawing.Size(24, 15);
			this.labelRightWire4.BackColor = Color.White;
			this.labelRightWire4.Text = " 6";

			this.labelRightWire3.Location = new System.Drawing.Point(240 + j, 38 + i);
			this.labelRightWire3.Size = new System.Drawing.Size(24, 15);
			this.labelRightWire3.BackColor = Color.White;
			this.labelRightWire3.Text = " 3";

			this.labelRightWire2.Location = new System.Drawing.Point(240 + j, 18 + i);
			this.labelRightWire2.Size = new System.Drawing.Size(24, 15);
			this.labelRightWire2.BackColor = Color.White;
			this.labelRightWire2.Text = " 2";

			this.labelRightWire1.Location = new System.Drawing.Point(240 + j, 5 + i);
			this.labelRightWire1.Size = new System.Drawing.Size(24, 15);
			this.labelRightWire1.BackColor = Color.White;
			this.labelRightWire1.Text = " 1";







			this.labelErrorLabel.Location = new System.Drawing.Point(WiremapControl.BlockWidth + j, 154 + i);
			this.labelErrorLabel.Size = new System.Drawing.Size(300, 16);
			this.labelErrorLabel.BackColor = Color.White;
			this.labelErrorLabel.Text = String.Empty;





			Controls.Add(this.labelRightWire8);
			Controls.Add(this.labelRightWire7);
			Controls.Add(this.labelRightShield);
			Controls.Add(this.labelRightWire6);
			Controls.Add(this.labelRightWire5);
			Controls.Add(this.labelRightWire4);
			Controls.Add(this.labelRightWire3);
			Controls.Add(this.labelRightWire2);
			Controls.Add(this.labelRightWire1);

			Controls.Add(this.labelLeftWire8);
			Controls.Add(this.labelLeftWire7);
			Controls.Add(this.labelLeftShield);
			Controls.Add(this.labelLeftWire6);
			Controls.Add(this.labelLeftWire5);
			Controls.Add(this.labelLeftWire4);
			Controls.Add(this.labelLeftWire3);
			Controls.Add(this.labelLeftWire2);
			Controls.Add(this.labelLeftWire1);

			Controls.Add(this.labelErrorLabel);

			Controls.Add(this.LengthLeftChannel1);
			Controls.Add(this.LengthLeftChannel2);
			Controls.Add(this.LengthLeftChannel3);
			Controls.Add(this.LengthLeftChannel4);
			this.Size = new System.Drawing.Size(320, 175);
			this.GotFocus += new EventHandler(this.WiremapControl_GotFocus);
		}
		#endregion

		/// <summary>
		/// When the control gains focus, it passes focus on to labelLeftWire1.
		/// </summary>
		private void WiremapControl_GotFocus(object sender, EventArgs e)
		{
			this.Focus();
			labelLeftWire1.Focus();
		}



		/// <summary>
		/// Reads four raw lengths and the unit option through the two events, scales each length,
		/// and writes it into the four length labels truncated to one decimal. Both events need
		/// handlers, and the length array must hold at least four entries, or this method throws.
		/// </summary>
		private void InitiateWiremapLengthData()
		{
			// The handler's out assignment replaces this array, so its initial four zeros are
			// never read.
			short[] LengthData = new Int16[4];
			OnGetWiremapLengthEvent(out LengthData);

            short OptionUnits;
            OnGetOptionUnitsEvent(out OptionUnits);
            string SValue;
            int position;
            float WireLength1;
            float WireLength2;
            float WireLength3;
            float WireLength4;
            // 0 selects feet with factor 0.66667. Any other value selects metres with factor
            // 0.203.
            if(OptionUnits == 0)
            {
                // Example: a raw 30 gives 30 * 0.66667, about 20.0001 as a float. The format
                // writes 20.0001, which is cut to 20.0 and shown as 20.0ft. The custom format
                // never switches to exponent notation, so even the largest short stays in plain
                // digits.
                WireLength1 = LengthData[0] * (float)0.66667;
                SValue = WireLength1.ToString("0.0######", CultureInfo.InvariantCulture);
                // position is the index of the decimal point. Taking position + 2 characters keeps
                // exactly one digit after it. The text is written with the invariant culture and
                // always holds a point, so a value of 0 gives "0.0".
                position = SValue.IndexOf(".");
                WireLengthchannel1 = SValue.Substring(0, position+2);

                WireLength2 = LengthData[1] * (float)0.66667;
                SValue = WireLength2.ToString("0.0######", CultureInfo.InvariantCulture);
                position = SValue.IndexOf(".");
                WireLengthchannel2 = SValue.Substring(0, position + 2);

                WireLength3 = LengthData[2] * (float)0.66667;
                SValue = WireLength3.ToString("0.0######", CultureInfo.InvariantCulture);
                position = SValue.IndexOf(".");
                WireLengthchannel3 = SValue.Substring(0, position + 2);

                WireLength4 = LengthData[3] * (float)0.66667;
                SValue = WireLength4.ToString("0.0######", CultureInfo.InvariantCulture);
                position = SValue.IndexOf(".");
                WireLengthchannel4 = SValue.Substring(0, position + 2);

                // The suffix matches the branch: ft here, m in the metric branch.
                LengthLeftChannel1.Text = (WireLengthchannel1) + "ft";
                LengthLeftChannel2.Text = (WireLengthchannel2) + "ft";
                LengthLeftChannel3.Text = (WireLengthchannel3) + "ft";
                LengthLeftChannel4.Text = (WireLengthchannel4) + "ft";
                // Returns early so the metric branch is not reached.
                return;
            }
            else
            {
                // Example: a raw 30 gives about 6.09, which is cut, not rounded, to 6.0 and shown
                // as 6.0m. A negative raw value such as -3 gives -0.609, cut to -0.6, because the
                // point index already counts the minus sign.
                WireLength1 = LengthData[0] * (float)0.203;
                SValue = WireLength1.ToString("0.0######", CultureInfo.InvariantCulture);
                position = SValue.IndexOf(".");
                WireLengthchannel1 = SValue.Substring(0, position + 2);

                WireLength2 = LengthData[1] * (float)0.203;
                SValue = WireLength2.ToString("0.0######", CultureInfo.InvariantCulture);
                position = SValue.IndexOf(".");
                WireLengthchannel2 = SValue.Substring(0, position + 2);

                WireLength3 = LengthData[2]  * (float)0.203;
                SValue = WireLength3.ToString("0.0######", CultureInfo.InvariantCulture);
                position = SValue.IndexOf(".");
                WireLengthchannel3 = SValue.Substring(0, position + 2);

                WireLength4 = LengthData[3]  * (float)0.203;
                SValue = WireLength4.ToString("0.0######", CultureInfo.InvariantCulture);
                position = SValue.IndexOf(".");
                WireLengthchannel4 = SValue.Substring(0, position + 2);

                LengthLeftChannel1.Text = (WireLengthchannel1) + "m";
                LengthLeftChannel2.Text = (WireLengthchannel2) + "m";
                LengthLeftChannel3.Text = (WireLengthchannel3) + "m";
                LengthLeftChannel4.Text = (WireLengthchannel4) + "m";
            }

		}



		/// <summary>
		/// Rewrites the length labels from the cached WireLengthchannel strings without raising the
		/// events again. Before InitiateWiremapLengthData has run, those strings are null, and
		/// string concatenation turns null into an empty string, so each label shows only a suffix.
		/// </summary>
		private void DrawWiremapLength()
		{
			LengthLeftChannel1.Text = (WireLengthchannel1) + "ft";
			LengthLeftChannel2.Text = (WireLengthchannel2) + "ft";
			LengthLeftChannel3.Text = (WireLengthchannel3) + "ft";
			LengthLeftChannel4.Text = (WireLengthchannel4) + "ft";

            LengthLeftChannel1.Text = (WireLengthchannel1) + "m";
            LengthLeftChannel2.Text = (WireLengthchannel2) + "m";
            LengthLeftChannel3.Text = (WireLengthchannel3) + "m";
            LengthLeftChannel4.Text = (WireLengthchannel4) + "m";
		}



		/// <summary>
		/// Paints the fixed dots and blocks, rebuilds the connection analysis from WiremapArray,
		/// and draws it. With DoDoubleBuffering on, everything is drawn to a bitmap that the
		/// finally block copies to the screen. So even if the analysis throws midway, whatever was
		/// drawn is still shown, and base.OnPaint still runs.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			System.Drawing.Graphics g = null;

			// The same flag is checked again in finally, both to choose where to copy and to
			// decide whether to dispose g. g belongs to this method only when it came from the
			// bitmap.
			if(DoDoubleBuffering)
			{
				// The buffer is disposed and nulled at the end of each completed paint, so this
				// branch runs again on the next paint, and the new bitmap follows the current
				// ClientSize.
				if(DoubleBitmapBuffer == null)
				{
					// Sized to the whole client area, not the clip rectangle, so the full control
					// is redrawn into it and copied at 0, 0.
					DoubleBitmapBuffer = new Bitmap(this.ClientSize.Width, this.ClientSize.Height);
				}
					
				//get the double buffer image's graphics object
				g = Graphics.FromImage(DoubleBitmapBuffer);

				// A new Bitmap starts fully transparent, so it is cleared to white to match the
				// BackColor set in InitializeComponent.
				g.Clear(Color.White);
			}
			else
			{
				// use the actual Graphics object.
				g = e.Graphics;
			}

			//------------------------------------------------
			SolidBrush BlackBrush	= new SolidBrush(Color.Black);
			SolidBrush RedBrush		= new SolidBrush(Color.Red);

			Pen BlackPen	= new Pen(Color.Black);
			Pen RedPen		= new Pen(Color.Red);
			Pen WhitePen	= new Pen(Color.White);

			// Passed to DrawLines in the order PenWire1, PenWire11, PenWire2, PenWire21, PenWire3,
			// PenWire31, PenWire4, PenWire41, PenWire5. These fill its slots PenWire1 to PenWire8
			// and PenWireShield. So in DrawLines, slots 1 and 2 are orange, 3 and 4 lawn green, 5
			// and 6 blue, 7 and 8 tan, and the shield slot black.
			Pen PenWire1	= new Pen(Color.Orange);
			Pen PenWire11	= new Pen(Color.Orange);

			Pen PenWire2	= new Pen(Color.LawnGreen);
			Pen PenWire21	= new Pen(Color.LawnGreen);

			Pen PenWire3 	= new Pen(Color.Blue);
			Pen PenWire31 	= new Pen(Color.Blue);

			Pen PenWire4	= new Pen(Color.Tan);
			Pen PenWire41	= new Pen(Color.Tan);

			// Black pen that lands in the PenWireShield slot of DrawLines.
			Pen PenWire5 	= new Pen(Color.Black);


			//------------------------------------------------
			try
			{
				// Draw the dots on the left							      
				g.FillEllipse(BlackBrush,	labelLeftWire1.Left	 + labelLeftWire1.Width,	labelLeftWire1.Top		+ CircleTopOffset, CircleDiameter, CircleDiameter);
				// Left dots sit flush against each label's right edge. labelLeftWire2 ends at x
				// 82, so its dot spans x 82 to 88 and y 28 to 34.
				g.FillEllipse(BlackBrush,	labelLeftWire2.Left	 + labelLeftWire2.Width,	labelLeftWire2.Top		+ CircleTopOffset, CircleDiameter, CircleDiameter);
				g.FillEllipse(BlackBrush,	labelLeftWire3.Left	 + labelLeftWire3.Width,	labelLeftWire3.Top		+ CircleTopOffset, CircleDiameter, CircleDiameter);
				g.FillEllipse(BlackBrush,	labelLeftWire4.Left	 + labelLeftWire4.Width,	labelLeftWire4.Top		+ CircleTopOffset, CircleDiameter, CircleDiameter);
				g.FillEllipse(BlackBrush,	labelLeftWire5.Left	 + labelLeftWire5.Width,	labelLeftWire5.Top		+ CircleTopOffset, CircleDiameter, CircleDiameter);
				g.FillEllipse(BlackBrush,	labelLeftWire6.Left  + labelLeftWire6.Width,	labelLeftWire6.Top		+ CircleTopOffset, CircleDiameter, CircleDiameter);		
				g.FillEllipse(BlackBrush,	labelLeftWire7.Left	 + labelLeftWire7.Width,	labelLeftWire7.Top		+ CircleTopOffset, CircleDiameter, CircleDiameter);
				g.FillEllipse(BlackBrush,	labelLeftWire8.Left	 + labelLeftWire8.Width,	labelLeftWire8.Top		+ CircleTopOffset, CircleDiameter, CircleDiameter);
				g.FillEllipse(BlackBrush,	labelLeftShield.Left + labelLeftShield.Width,	labelLeftShield.Top		+ CircleTopOffset, CircleDiameter, CircleDiameter);


				// Draw the dots on the right
				g.FillEllipse(BlackBrush, labelRightWire1.Left		- CircleDiameter - 1, labelRightWire1.Top		+ CircleTopOffset, CircleDiameter, CircleDiameter);
				// Right dots end one pixel before their label: Left 250 minus 6 minus 1 puts each
				// dot at x 243 to 249.
				g.FillEllipse(BlackBrush, labelRightWire2.Left		- CircleDiameter - 1, labelRightWire2.Top		+ CircleTopOffset, CircleDiameter, CircleDiameter);
				g.FillEllipse(BlackBrush, labelRightWire3.Left		- CircleDiameter - 1, labelRightWire3.Top		+ CircleTopOffset, CircleDiameter, CircleDiameter);
				g.FillEllipse(BlackBrush, labelRightWire4.Left		- CircleDiameter - 1, labelRightWire4.Top		+ CircleTopOffset, CircleDiameter, CircleDiameter);
				g.FillEllipse(BlackBrush, labelRightWire5.Left		- CircleDiameter - 1, labelRightWire5.Top		+ CircleTopOffset, CircleDiameter, CircleDiameter);
				g.FillEllipse(BlackBrush, labelRightWire6.Left		- CircleDiameter - 1, labelRightWire6.Top		+ CircleTopOffset, CircleDiameter, CircleDiameter);
				g.FillEllipse(BlackBrush, labelRightWire7.Left		- CircleDiameter - 1, labelRightWire7.Top		+ CircleTopOffset, CircleDiameter, CircleDiameter);
				g.FillEllipse(BlackBrush, labelRightWire8.Left		- CircleDiameter - 1, labelRightWire8.Top		+ CircleTopOffset, CircleDiameter, CircleDiameter);
				g.FillEllipse(BlackBrush, labelRightShield.Left		- CircleDiameter - 1, labelRightShield.Top		+ CircleTopOffset, CircleDiameter, CircleDiameter);


				// Draw the skinny black blocks on the left
				g.FillRectangle(BlackBrush, labelLeftWire1.Left  + labelLeftWire1.Width + CircleDiameter,		labelLeftWire1.Top		+ CircleTopOffset - 1 + CircleDiameter / 2,  BlockWidth,	CircleDiameter / 2);
				// Left blocks start where the dot ends and measure 10 by 3. For labelLeftWire2
				// that is x 88 to 98 and y 30 to 33, and x 98 is DrawStartingLoc, where the lines
				// start.
				g.FillRectangle(BlackBrush, labelLeftWire2.Left  + labelLeftWire2.Width + CircleDiameter,		labelLeftWire2.Top		+ CircleTopOffset -1 + CircleDiameter / 2,  BlockWidth,	CircleDiameter / 2);
				g.FillRectangle(BlackBrush, labelLeftWire3.Left  + labelLeftWire3.Width + CircleDiameter,		labelLeftWire3.Top		+ CircleTopOffset	- 1 + CircleDiameter / 2,  BlockWidth,	CircleDiameter / 2);
				g.FillRectangle(BlackBrush, labelLeftWire4.Left  + labelLeftWire4.Width + CircleDiameter,		labelLeftWire4.Top		+ CircleTopOffset	- 1 + CircleDiameter / 2,  BlockWidth,	CircleDiameter / 2);
				g.FillRectangle(BlackBrush, labelLeftWire5.Left  + labelLeftWire5.Width + CircleDiameter,		labelLeftWire5.Top		+ CircleTopOffset	- 1 + CircleDiameter / 2,  BlockWidth,	CircleDiameter / 2);
				g.FillRectangle(BlackBrush, labelLeftWire6.Left  + labelLeftWire6.Width + CircleDiameter,		labelLeftWire6.Top		+ CircleTopOffset	- 1 + CircleDiameter / 2,  BlockWidth,	CircleDiameter / 2);
				g.FillRectangle(BlackBrush, labelLeftWire7.Left  + labelLeftWire7.Width + CircleDiameter,		labelLeftWire7.Top		+ CircleTopOffset	- 1 + CircleDiameter / 2,  BlockWidth,	CircleDiameter / 2);
				g.FillRectangle(BlackBrush, labelLeftWire8.Left  + labelLeftWire8.Width + CircleDiameter,		labelLeftWire8.Top		+ CircleTopOffset	- 1 + CircleDiameter / 2,  BlockWidth,	CircleDiameter / 2);
				g.FillRectangle(BlackBrush, labelLeftShield.Left + labelLeftShield.Width + CircleDiameter,		labelLeftShield.Top		+ CircleTopOffset	- 1 + CircleDiameter / 2,  BlockWidth,	CircleDiameter / 2);


				// Draw the skinny black blocks on the right
				g.FillRectangle(BlackBrush, labelRightWire1.Left - CircleDiameter - BlockWidth + 1 - 1,		labelRightWire1.Top		+ CircleTopOffset	- 1 + CircleDiameter / 2,	BlockWidth,	CircleDiameter / 2);
				// The + 1 - 1 cancels out, so each right block spans x 234 to 244, touching the
				// dot at 243. The line ends at x 233, just left of the block.
				g.FillRectangle(BlackBrush, labelRightWire2.Left - CircleDiameter - BlockWidth + 1 - 1,		labelRightWire2.Top		+ CircleTopOffset	- 1 + CircleDiameter / 2,	BlockWidth,	CircleDiameter / 2);
				g.FillRectangle(BlackBrush, labelRightWire3.Left - CircleDiameter - BlockWidth + 1 - 1,		labelRightWire3.Top		+ CircleTopOffset	- 1 + CircleDiameter / 2,	BlockWidth,	CircleDiameter / 2);
				g.FillRectangle(BlackBrush, labelRightWire4.Left - CircleDiameter - BlockWidth + 1 - 1,		labelRightWire4.Top		+ CircleTopOffset	- 1 + CircleDiameter / 2,	BlockWidth,	CircleDiameter / 2);
				g.FillRectangle(BlackBrush, labelRightWire5.Left - CircleDiameter - BlockWidth + 1 - 1,		labelRightWire5.Top		+ CircleTopOffset	- 1 + CircleDiameter / 2,	BlockWidth,	CircleDiameter / 2);
				g.FillRectangle(BlackBrush, labelRightWire6.Left - CircleDiameter - BlockWidth + 1 - 1,		labelRightWire6.Top		+ CircleTopOffset	- 1 + CircleDiameter / 2,	BlockWidth,	CircleDiameter / 2);
				g.FillRectangle(BlackBrush, labelRightWire7.Left - CircleDiameter - BlockWidth + 1 - 1,		labelRightWire7.Top		+ CircleTopOffset	- 1 + CircleDiameter / 2,	BlockWidth,	CircleDiameter / 2);
				g.FillRectangle(BlackBrush, labelRightWire8.Left - CircleDiameter - BlockWidth + 1 - 1,		labelRightWire8.Top		+ CircleTopOffset	- 1 + CircleDiameter / 2,	BlockWidth,	CircleDiameter / 2);
				g.FillRectangle(BlackBrush, labelRightShield.Left - CircleDiameter - BlockWidth + 1 - 1,	labelRightShield.Top	+ CircleTopOffset	- 1 + CircleDiameter / 2,	BlockWidth,	CircleDiameter / 2);


				// Loads the current WiremapArray into the translator. Every GetConnections and
				// GetConnections1 call below reads the state this sets, so it must come first.
				WiremapTrans.ResetForNewWiremap(WiremapArray);
				// This empty list is replaced by the result of the first GetCrossedWires call.
				ArrayList RetArray = new ArrayList();


				// Each out argument rebinds a Wire field to the list the translator hands back for
				// that wire.
				WiremapTrans.GetConnections(TpWiremapTranslation.WireEnum.Wire1, out Wire1);
				WiremapTrans.GetConnections(TpWiremapTranslation.WireEnum.Wire2, out Wire2);
				WiremapTrans.GetConnections(TpWiremapTranslation.WireEnum.Wire3, out Wire3);
				WiremapTrans.GetConnections(TpWiremapTranslation.WireEnum.Wire4, out Wire4);
				WiremapTrans.GetConnections(TpWiremapTranslation.WireEnum.Wire5, out Wire5);
				WiremapTrans.GetConnections(TpWiremapTranslation.WireEnum.Wire6, out Wire6);
				WiremapTrans.GetConnections(TpWiremapTranslation.WireEnum.Wire7, out Wire7);
				WiremapTrans.GetConnections(TpWiremapTranslation.WireEnum.Wire8, out Wire8);
				WiremapTrans.GetConnections(TpWiremapTranslation.WireEnum.WireShield, out WireShield);

				// The same nine wires are read a second time through GetConnections1 into the
				// Wire11 to WireShield1 fields.
				WiremapTrans.GetConnections1(TpWiremapTranslation.WireEnum.Wire1, out Wire11);
				WiremapTrans.GetConnections1(TpWiremapTranslation.WireEnum.Wire2, out Wire21);
				WiremapTrans.GetConnections1(TpWiremapTranslation.WireEnum.Wire3, out Wire31);
				WiremapTrans.GetConnections1(TpWiremapTranslation.WireEnum.Wire4, out Wire41);
				WiremapTrans.GetConnections1(TpWiremapTranslation.WireEnum.Wire5, out Wire51);
				WiremapTrans.GetConnections1(TpWiremapTranslation.WireEnum.Wire6, out Wire61);
				WiremapTrans.GetConnections1(TpWiremapTranslation.WireEnum.Wire7, out Wire71);
				WiremapTrans.GetConnections1(TpWiremapTranslation.WireEnum.Wire8, out Wire81);
				WiremapTrans.GetConnections1(TpWiremapTranslation.WireEnum.WireShield, out WireShield1);

				//---------------------------------------
				ArrayList L1 = new ArrayList(Wire1);
				// The ArrayList(ICollection) constructor makes a new list holding the same
				// elements. These copies are taken before the lists are passed on by ref, and the
				// fields are set back to them after drawing. Whatever the wrappers do to the lists
				// or to the fields they receive, the fields end up with the lists as the
				// translator returned them. The restore sits inside try, so an exception skips it.
				ArrayList L2 = new ArrayList(Wire2);
				ArrayList L3 = new ArrayList(Wire3);
				ArrayList L4 = new ArrayList(Wire4);
				ArrayList L5 = new ArrayList(Wire5);
				ArrayList L6 = new ArrayList(Wire6);
				ArrayList L7 = new ArrayList(Wire7);
				ArrayList L8 = new ArrayList(Wire8);
				ArrayList Lshield = new ArrayList(WireShield);

				//---------------------------------------
				TpWireMapInternal L1Wire  = new TpWireMapInternal(ref Wire1, Dalleno.Tornado.Common.ClassLibrary.TpWiremapTranslation.WireEnum.Wire1);
				// ref hands each wrapper the field itself rather than just the list it points to.
				TpWireMapInternal L2Wire  = new TpWireMapInternal(ref Wire2, Dalleno.Tornado.Common.ClassLibrary.TpWiremapTranslation.WireEnum.Wire2);
				TpWireMapInternal L3Wire  = new TpWireMapInternal(ref Wire3, Dalleno.Tornado.Common.ClassLibrary.TpWiremapTranslation.WireEnum.Wire3);
				TpWireMapInternal L4Wire  = new TpWireMapInternal(ref Wire4, Dalleno.Tornado.Common.ClassLibrary.TpWiremapTranslation.WireEnum.Wire4);
				TpWireMapInternal L5Wire  = new TpWireMapInternal(ref Wire5, Dalleno.Tornado.Common.ClassLibrary.TpWiremapTranslation.WireEnum.Wire5);
				TpWireMapInternal L6Wire  = new TpWireMapInternal(ref Wire6, Dalleno.Tornado.Common.ClassLibrary.TpWiremapTranslation.WireEnum.Wire6);
				TpWireMapInternal L7Wire  = new TpWireMapInternal(ref Wire7, Dalleno.Tornado.Common.ClassLibrary.TpWiremapTranslation.WireEnum.Wire7);
				TpWireMapInternal L8Wire  = new TpWireMapInternal(ref Wire8, Dalleno.Tornado.Common.ClassLibrary.TpWiremapTranslation.WireEnum.Wire8);
				TpWireMapInternal LshieldWire  = new TpWireMapInternal(ref WireShield, Dalleno.Tornado.Common.ClassLibrary.TpWiremapTranslation.WireEnum.WireShield);

				//---------------------------------------
				TpWireMapInternal L1Wire1 = new TpWireMapInternal(ref Wire11, Dalleno.Tornado.Common.ClassLibrary.TpWiremapTranslation.WireEnum.Wire1);
				// Wrappers for the GetConnections1 lists, built with the same WireEnum values as
				// the first set.
				TpWireMapInternal L2Wire1 = new TpWireMapInternal(ref Wire21, Dalleno.Tornado.Common.ClassLibrary.TpWiremapTranslation.WireEnum.Wire2);
				TpWireMapInternal L3Wire1 = new TpWireMapInternal(ref Wire31, Dalleno.Tornado.Common.ClassLibrary.TpWiremapTranslation.WireEnum.Wire3);
				TpWireMapInternal L4Wire1 = new TpWireMapInternal(ref Wire41, Dalleno.Tornado.Common.ClassLibrary.TpWiremapTranslation.WireEnum.Wire4);
				TpWireMapInternal L5Wire1 = new TpWireMapInternal(ref Wire51, Dalleno.Tornado.Common.ClassLibrary.TpWiremapTranslation.WireEnum.Wire5);
				TpWireMapInternal L6Wire1 = new TpWireMapInternal(ref Wire61, Dalleno.Tornado.Common.ClassLibrary.TpWiremapTranslation.WireEnum.Wire6);
				TpWireMapInternal L7Wire1 = new TpWireMapInternal(ref Wire71, Dalleno.Tornado.Common.ClassLibrary.TpWiremapTranslation.WireEnum.Wire7);
				TpWireMapInternal L8Wire1 = new TpWireMapInternal(ref Wire81, Dalleno.Tornado.Common.ClassLibrary.TpWiremapTranslation.WireEnum.Wire8);
				TpWireMapInternal LshieldWire1 = new TpWireMapInternal(ref WireShield1, Dalleno.Tornado.Common.ClassLibrary.TpWiremapTranslation.WireEnum.WireShield);

				//---------------------------------------
				NumColumns = 20;
				// NumColumns was just set to 20, so ColumnWidth becomes 100 / 20 = 5, and neither
				// fallback to 3 applies.
				if(NumColumns != 0)
					ColumnWidth = 100 / NumColumns;
				else
					ColumnWidth = 3;

				if(ColumnWidth < 3)
					ColumnWidth = 3;

				// Gives x 98: labelLeftWire1 Left 58 + Width 24 + CircleDiameter 6 + BlockWidth
				// 10. Straight, crossed and split-pair lines start here.
				DrawStartingLoc	= CalculateLineDrawCoordinates(WireNumber.LeftSide1).X;

				// Each wire wrapper reports its connections against all eighteen wrappers, and the
				// results are concatenated into one list. DrawLines sorts that list before
				// drawing, so the order of these calls does not by itself set the drawing order.
				RetArray = L1Wire.GetCrossedWires(ref L1Wire, ref L2Wire, ref L3Wire, ref L4Wire, ref L5Wire, ref L6Wire, ref L7Wire, ref L8Wire, ref LshieldWire1, ref L1Wire1, ref L2Wire1, ref L3Wire1, ref L4Wire1, ref L5Wire1, ref L6Wire1, ref L7Wire1, ref L8Wire1, ref LshieldWire1);
																													
				RetArray.AddRange(L2Wire.GetCrossedWires(ref L1Wire, ref L2Wire, ref L3Wire, ref L4Wire, ref L5Wire, ref L6Wire, ref L7Wire, ref L8Wire, ref LshieldWire, ref L1Wire1, ref L2Wire1, ref L3Wire1, ref L4Wire1, ref L5Wire1, ref L6Wire1, ref L7Wire1, ref L8Wire1, ref LshieldWire1));
																													  
				RetArray.AddRange(L3Wire.GetCrossedWires(ref L1Wire, ref L2Wire, ref L3Wire, ref L4Wire, ref L5Wire, ref L6Wire, ref L7Wire, ref L8Wire, ref LshieldWire, ref L1Wire1, ref L2Wire1, ref L3Wire1, ref L4Wire1, ref L5Wire1, ref L6Wire1, ref L7Wire1, ref L8Wire1, ref LshieldWire1));
																													  
				RetArray.AddRange(L4Wire.GetCrossedWires(ref L1Wire, ref L2Wire, ref L3Wire, ref L4Wire, ref L5Wire, ref L6Wire, ref L7Wire, ref L8Wire, ref LshieldWire, ref L1Wire1, ref L2Wire1, ref L3Wire1, ref L4Wire1, ref L5Wire1, ref L6Wire1, ref L7Wire1, ref L8Wire1, ref LshieldWire1));
																													  
				RetArray.AddRange(L6Wire.GetCrossedWires(ref L1Wire, ref L2Wire, ref L3Wire, ref L4Wire, ref L5Wire, ref L6Wire, ref L7Wire, ref L8Wire, ref LshieldWire, ref L1Wire1, ref L2Wire1, ref L3Wire1, ref L4Wire1, ref L5Wire1, ref L6Wire1, ref L7Wire1, ref L8Wire1, ref LshieldWire1));
																													  
				RetArray.AddRange(L5Wire.GetCrossedWires(ref L1Wire, ref L2Wire, ref L3Wire, ref L4Wire, ref L5Wire, ref L6Wire, ref L7Wire, ref L8Wire, ref LshieldWire, ref L1Wire1, ref L2Wire1, ref L3Wire1, ref L4Wire1, ref L5Wire1, ref L6Wire1, ref L7Wire1, ref L8Wire1, ref LshieldWire1));
																													  
				RetArray.AddRange(L7Wire.GetCrossedWires(ref L1Wire, ref L2Wire, ref L3Wire, ref L4Wire, ref L5Wire, ref L6Wire, ref L7Wire, ref L8Wire, ref LshieldWire, ref L1Wire1, ref L2Wire1, ref L3Wire1, ref L4Wire1, ref L5Wire1, ref L6Wire1, ref L7Wire1, ref L8Wire1, ref LshieldWire1));
																													  
				RetArray.AddRange(L8Wire.GetCrossedWires(ref L1Wire, ref L2Wire, ref L3Wire, ref L4Wire, ref L5Wire, ref L6Wire, ref L7Wire, ref L8Wire, ref LshieldWire, ref L1Wire1, ref L2Wire1, ref L3Wire1, ref L4Wire1, ref L5Wire1, ref L6Wire1, ref L7Wire1, ref L8Wire1, ref LshieldWire1));
																													  
				// The shield wrapper's results are added as well, so shield connections reach
				// DrawLines the same way as wire connections.
				RetArray.AddRange(LshieldWire.GetCrossedWires(ref L1Wire, ref L2Wire, ref L3Wire, ref L4Wire, ref L5Wire, ref L6Wire, ref L7Wire, ref L8Wire, ref LshieldWire, ref L1Wire1, ref L2Wire1, ref L3Wire1, ref L4Wire1, ref L5Wire1, ref L6Wire1, ref L7Wire1, ref L8Wire1, ref LshieldWire1));
				// Pens and the brush are passed by ref but only read there. They are still owned
				// and disposed by this method.
				DrawLines(ref RetArray, ref g, 
					ref PenWire1, ref PenWire11, ref PenWire2, ref PenWire21, ref PenWire3, ref PenWire31, ref PenWire4, ref PenWire41, ref PenWire5, 
					ref RedPen, ref WhitePen, ref BlackPen, ref RedBrush);
				//--------------------------
				Wire1 = L1;
				Wire2 = L2;
				Wire3 = L3;
				Wire4 = L4;
				Wire5 = L5;
				Wire6 = L6;
				Wire7 = L7;
				Wire8 = L8;
				WireShield = Lshield;
			}
			catch(Exception ex)
			{
				// An exception anywhere in the analysis or drawing is appended to a log file at a
				// fixed path, preceded by a row of asterisks. Only the message is written, not the
				// stack trace. Dots and blocks already drawn stay in the buffer.
				using(StreamWriter sw = File.AppendText("\\SDMMC\\RAW\\wiremaplog.txt"))
				{
					sw.WriteLine("***********************************\n");
					sw.WriteLine("EXCEPTION: " + ex.Message );
				}
			}
			finally
			{
				// base.OnPaint receives PaintEventArgs wrapping the buffer's Graphics, so Paint
				// event subscribers draw into the bitmap before it is copied. DrawImage then puts
				// the finished image on screen in one step.
				if(DoDoubleBuffering)
				{
					//---------------------------
					System.Windows.Forms.PaintEventArgs pea = new PaintEventArgs(g, e.ClipRectangle);

					//call the OnPaint method for the base control
					base.OnPaint(pea);

					//get the main graphics object and draw the completed bitmap to it

					e.Graphics.DrawImage(DoubleBitmapBuffer, 0, 0);
				}
				else
				{
					//call the OnPaint method for the base control
					base.OnPaint(e);
				}

				//Dispose
				BlackBrush.Dispose();
				// Every pen and brush is created per paint, so each is disposed here, whether or
				// not drawing failed.
				RedBrush.Dispose();
				BlackPen.Dispose();
				RedPen.Dispose();
				WhitePen.Dispose();
				PenWire1.Dispose();
				PenWire11.Dispose();
				PenWire2.Dispose();
				PenWire21.Dispose();
				PenWire3.Dispose();
				PenWire31.Dispose();
				PenWire4.Dispose();
				PenWire41.Dispose();
				PenWire5.Dispose();

				// release the bitmap
				if(DoubleBitmapBuffer != null)
				{
					// Releasing the bitmap here means the next paint builds a new one. The image
					// has already been copied to the screen above, so nothing visible is lost.
					DoubleBitmapBuffer.Dispose();
					DoubleBitmapBuffer = null;
				}
				// g is disposed only when it came from Graphics.FromImage. The Graphics in the
				// event arguments belongs to the caller.
				if(DoDoubleBuffering)
					g.Dispose();
			}
		}

		/// <summary>
		/// Screen positions: 0 to 8 are the left rows and 9 to 17 the right rows, in WireEnum order
		/// Wire1 to Wire8 and then shield. ConvertConnectedWireEnum maps a WireEnum and side to one
		/// of these, and CalculateLineDrawCoordinates maps that to pixels.
		/// </summary>
		private enum WireNumber
		{
			LeftSide1 = 0,	LeftSide2 = 1,	LeftSide3 = 2,	LeftSide4 = 3,	LeftSide5 = 4,	LeftSide6 = 5,	LeftSide7 = 6, LeftSide8 = 7, LeftSideShield = 8, 
			RightSide1 = 9, RightSide2 = 10, RightSide3 = 11, RightSide4 = 12, RightSide5 = 13, RightSide6 = 14, RightSide7 = 15, RightSide8 = 16, RightSideShield = 17
		}

		/// <summary>
		/// Returns where a line meets a pin's block: on the left, the block's right end; on the
		/// right, one pixel left of the block. y is Top + 9 for every row (CircleTopOffset 5 - 1 +
		/// 3 + 1 + 1). Example: LeftSide1 gives (98, 19), RightSide1 gives (233, 19), and
		/// LeftSide4, the row labelled 6, gives (98, 65).
		/// </summary>
		private Point CalculateLineDrawCoordinates(WireNumber wireNumber)
		{
			// A value that matches no case falls through the switch and returns (0, 0).
			int x = 0;
			int y = 0;

			switch(wireNumber)		
			{
				case WireNumber.LeftSide1:
					x = labelLeftWire1.Left + labelLeftWire1.Width + CircleDiameter + BlockWidth;
					y = labelLeftWire1.Top + CircleTopOffset - 1 + CircleDiameter/2 + CircleDiameter / 4 + 1;
					break;
				case WireNumber.LeftSide2:
					x = labelLeftWire2.Left + labelLeftWire2.Width + CircleDiameter + BlockWidth;
					y = labelLeftWire2.Top + CircleTopOffset - 1 + CircleDiameter/2 + CircleDiameter / 4 + 1;
					break;
				case WireNumber.LeftSide3:
					x = labelLeftWire3.Left + labelLeftWire3.Width + CircleDiameter + BlockWidth;
					y = labelLeftWire3.Top + CircleTopOffset - 1 + CircleDiameter/2 + CircleDiameter / 4 + 1;
					break;
				case WireNumber.LeftSide4:
					x = labelLeftWire4.Left + labelLeftWire4.Width + CircleDiameter + BlockWidth;
					y= labelLeftWire4.Top + CircleTopOffset - 1 + CircleDiameter/2 + CircleDiameter / 4 + 1;
					break;
				case WireNumber.LeftSide5:
					x = labelLeftWire5.Left + labelLeftWire5.Width + CircleDiameter + BlockWidth;
					y= labelLeftWire5.Top + CircleTopOffset - 1 + CircleDiameter/2 + CircleDiameter / 4 + 1;
					break;
				case WireNumber.LeftSide6:
					x = labelLeftWire6.Left + labelLeftWire6.Width + CircleDiameter + BlockWidth;
					y= labelLeftWire6.Top + CircleTopOffset - 1 + CircleDiameter/2 + CircleDiameter / 4 + 1;
					break;
				case WireNumber.LeftSide7:
					x = labelLeftWire7.Left + labelLeftWire7.Width + CircleDiameter + BlockWidth;
					y= labelLeftWire7.Top + CircleTopOffset - 1 + CircleDiameter/2 + CircleDiameter / 4 + 1;
					break;
				case WireNumber.LeftSide8:
					x = labelLeftWire8.Left + labelLeftWire8.Width + CircleDiameter + BlockWidth;
					y= labelLeftWire8.Top + CircleTopOffset - 1 + CircleDiameter/2 + CircleDiameter / 4 + 1;
					break;
				case WireNumber.LeftSideShield:
					x = labelLeftShield.Left + labelLeftShield.Width + CircleDiameter + BlockWidth;
					y= labelLeftShield.Top + CircleTopOffset - 1 + CircleDiameter/2 + CircleDiameter / 4 + 1;
					break;
				// The right-side x depends only on the label's Left, not its width, so the 40-wide
				// shield label gives the same 233 as the wire labels.
				case WireNumber.RightSide1:
					x = labelRightWire1.Left - CircleDiameter - BlockWidth - 1;
					y = labelRightWire1.Top + CircleTopOffset - 1 + CircleDiameter/2 + CircleDiameter / 4 + 1;
					break;
				case WireNumber.RightSide2:
					x = labelRightWire2.Left - CircleDiameter - BlockWidth - 1;
					y = labelRightWire2.Top + CircleTopOffset - 1 + CircleDiameter/2 + CircleDiameter / 4 + 1;
					break;
				case WireNumber.RightSide3:
					x = labelRightWire3.Left - CircleDiameter - BlockWidth - 1;
					y = labelRightWire3.Top + CircleTopOffset - 1 + CircleDiameter/2 + CircleDiameter / 4 + 1;
					break;
				case WireNumber.RightSide4:
					x = labelRightWire4.Left - CircleDiameter - BlockWidth - 1;
					y = labelRightWire4.Top + CircleTopOffset - 1 + CircleDiameter/2 + CircleDiameter / 4 + 1;
					break;
				case WireNumber.RightSide5:
					x = labelRightWire5.Left - CircleDiameter - BlockWidth - 1;
					y = labelRightWire5.Top + CircleTopOffset - 1 + CircleDiameter/2 + CircleDiameter / 4 + 1;
					break;
				case WireNumber.RightSide6:
					x = labelRightWire6.Left - CircleDiameter - BlockWidth - 1;
					y = labelRightWire6.Top + CircleTopOffset - 1 + CircleDiameter/2 + CircleDiameter / 4 + 1;
					break;
				case WireNumber.RightSide7:
					x = labelRightWire7.Left - CircleDiameter - BlockWidth - 1;
					y = labelRightWire7.Top + CircleTopOffset - 1 + CircleDiameter/2 + CircleDiameter / 4 + 1;
					break;
				case WireNumber.RightSide8:
					x = labelRightWire8.Left - CircleDiameter - BlockWidth - 1;
					y = labelRightWire8.Top + CircleTopOffset - 1 + CircleDiameter/2 + CircleDiameter / 4 + 1;
					break;
				case WireNumber.RightSideShield:
					x = labelRightShield.Left - CircleDiameter - BlockWidth - 1;
					y = labelRightShield.Top + CircleTopOffset - 1 + CircleDiameter/2 + CircleDiameter / 4 + 1;
					break;
			}
			return new Point(x, y);
		}



		/// <summary>
		/// Draws the connections between both ends of the cable.
		/// </summary>
		/// <param name="RetArray"></param>
		/// <param name="graphics"></param>
		/// <param name="PenWire1"></param>
		/// <param name="PenWire2"></param>
		/// <param name="PenWire3"></param>
		/// <param name="PenWire4"></param>
		/// <param name="PenWire5"></param>
		/// <param name="PenWire6"></param>
		/// <param name="PenWire7"></param>
		/// <param name="PenWire8"></param>
		/// <param name="PenWireShield"></param>
		/// <param name="RedPen"></param>
		/// <param name="WhitePen"></param>
		/// <param name="Blackpen"></param>
		/// <param name="RedBrush"></param>
		private void DrawLines(ref ArrayList RetArray, ref System.Drawing.Graphics graphics,
			ref System.Drawing.Pen PenWire1, ref System.Drawing.Pen PenWire2, ref System.Drawing.Pen PenWire3, ref System.Drawing.Pen PenWire4, ref System.Drawing.Pen PenWire5, ref System.Drawing.Pen PenWire6, ref System.Drawing.Pen PenWire7, ref System.Drawing.Pen PenWire8, ref System.Drawing.Pen PenWireShield,
			ref System.Drawing.Pen RedPen, ref System.Drawing.Pen WhitePen, ref System.Drawing.Pen Blackpen, ref System.Drawing.SolidBrush RedBrush)
		{
			// Entries are sorted with ConnectedWiresSorter so that drawing follows the comparer's
			// order, and later entries paint over earlier ones. Label colours follow the same
			// rule: the last DrawLabelsForWire call for a given label decides its final colour.
			ConnectedWiresSorter Sorter = new ConnectedWiresSorter();
			RetArray.Sort(Sorter);

            // Screen positions used only by the CrossedPairs branch.
            WireNumber wire1;
            WireNumber wire2;

            System.Drawing.Pen InnerPen;
			System.Drawing.Pen OuterPen;
            
                // Each entry has a ConnEnum kind plus LeftWire and RightWire lists. Every branch
                // except MultipleShorts reads element 0 of both lists. An entry whose kind matches
                // none of the branches draws nothing.
                foreach (ConnectedWires connWires in RetArray)
			{
				// A correctly wired conductor: a three-pixel band from its left row to its right
				// row, with both labels in black.
				if(connWires.ConnEnum == ConnectedWireEnum.StraightThrough)
				{
                    // In every branch that draws coloured bands, the colours are chosen from the
                    // left wire.
                    OuterPen = FindCorrectLeftSideOuterPen(
                        (TpWiremapTranslation.WireEnum)connWires.LeftWire[0],
                        ref PenWire1, ref PenWire2, ref PenWire3, ref PenWire4, ref PenWire5, ref PenWire6, ref PenWire7, ref PenWire8, ref PenWireShield);

					InnerPen = FindCorrectLeftSideInnerPen((TpWiremapTranslation.WireEnum)connWires.LeftWire[0],
						ref WhitePen, ref PenWire1, ref PenWire2, ref PenWire3, ref PenWire4, ref PenWire5, ref PenWire6, ref PenWire7, ref PenWire8, ref PenWireShield);

					// Outer lines are drawn at y - 2 and y, and the inner line at y - 1. For row 1
					// that is 17, 19 and 18, exactly the three rows covered by the block, so the
					// band appears to continue out of it.
					graphics.DrawLine(OuterPen, DrawStartingLoc, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.LeftWire[0], true)).Y - 1 - 1, 
										CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], false)).X, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], false)).Y - 1 - 1);

					graphics.DrawLine(OuterPen, DrawStartingLoc, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.LeftWire[0], true)).Y + 1 - 1,  
										CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], false)).X, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], false)).Y + 1 - 1);


					// The inner line is drawn last so it covers the middle row. A white inner pen
					// leaves coloured edges with a white centre; a coloured one gives a solid
					// band.
					graphics.DrawLine(InnerPen, DrawStartingLoc, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.LeftWire[0], true)).Y - 1,  
										CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], false)).X, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], false)).Y - 1);

					// true marks a correct connection, so the label turns black and bold.
					DrawLabelsForWire((TpWiremapTranslation.WireEnum)connWires.LeftWire[0], true, true);
					DrawLabelsForWire((TpWiremapTranslation.WireEnum)connWires.RightWire[0], false, true);
				}
				else if(connWires.ConnEnum == ConnectedWireEnum.SplitPairs)
				{
					// All four calls pass false. Swapping the side argument for the second pair
					// means each wire's label turns red on both the left and the right.
					DrawLabelsForWire((TpWiremapTranslation.WireEnum)connWires.LeftWire[0],	true,	false);
					DrawLabelsForWire((TpWiremapTranslation.WireEnum)connWires.RightWire[0],	false,	false);
					DrawLabelsForWire((TpWiremapTranslation.WireEnum)connWires.LeftWire[0],	false,	false);
					DrawLabelsForWire((TpWiremapTranslation.WireEnum)connWires.RightWire[0],	true,	false);


					// First wire of a split pair: its band runs in its own row from x 98 to 121,
					// moves to the other wire's row between 121 and 141, stays there to 172,
					// returns to its own row by 192, and then runs to the right line end. The
					// breakpoints 121, 141, 172 and 192 are fixed pixel values, not derived from
					// the labels.
					OuterPen = this.FindCorrectLeftSideOuterPen((TpWiremapTranslation.WireEnum)connWires.LeftWire[0],
						ref PenWire1, ref PenWire2, ref PenWire3, ref PenWire4, ref PenWire5, ref PenWire6, ref PenWire7, ref PenWire8, ref PenWireShield);

					// Every segment below is drawn as the same triple used for straight wires:
					// outer at y - 2, outer at y, inner at y - 1.
					InnerPen = this.FindCorrectLeftSideInnerPen((TpWiremapTranslation.WireEnum)connWires.LeftWire[0],
						ref WhitePen, ref PenWire1, ref PenWire2, ref PenWire3, ref PenWire4, ref PenWire5, ref PenWire6, ref PenWire7, ref PenWire8, ref PenWireShield);




// 1
					graphics.DrawLine(OuterPen, DrawStartingLoc, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.LeftWire[0], true)).Y - 1 - 1, 
										121, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.LeftWire[0], false)).Y - 1 - 1);

// 2
					graphics.DrawLine(OuterPen, DrawStartingLoc, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.LeftWire[0], true)).Y + 1 - 1,  
										121, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.LeftWire[0], false)).Y + 1 - 1);

// 5
					graphics.DrawLine(InnerPen, DrawStartingLoc, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.LeftWire[0], true)).Y - 1,  
										121, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.LeftWire[0], false)).Y - 1);

// 3
					graphics.DrawLine(OuterPen, 192, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.LeftWire[0], true)).Y - 1 - 1,  
										CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.LeftWire[0], false)).X, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.LeftWire[0], false)).Y - 1 - 1);

// 4
					graphics.DrawLine(OuterPen, 192, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.LeftWire[0], true)).Y + 1 - 1,  
										CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.LeftWire[0], false)).X, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.LeftWire[0], false)).Y + 1 - 1);

// 6
					graphics.DrawLine(InnerPen, 192, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.LeftWire[0], true)).Y - 1,
										CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.LeftWire[0], false)).X, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.LeftWire[0], false)).Y - 1);
//------------------------------------------------------------------------------------------------------------
// 1
					graphics.DrawLine(OuterPen, 141, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], true)).Y - 1 - 1,  
										172, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], false)).Y - 1 - 1);

// 2
					graphics.DrawLine(OuterPen, 141, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], true)).Y + 1 - 1,   
										172, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], false)).Y + 1 - 1);

// 5
					graphics.DrawLine(InnerPen, 141, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], true)).Y - 1,  
										172, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], false)).Y - 1);

// 3
					graphics.DrawLine(OuterPen, 121, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.LeftWire[0], true)).Y - 1 - 1,  
										141, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], false)).Y - 1 - 1);

// 4
					graphics.DrawLine(OuterPen, 121, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.LeftWire[0], true)).Y + 1 - 1,  
										141, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], false)).Y + 1 - 1);

// 6
					graphics.DrawLine(InnerPen, 121, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.LeftWire[0], true)).Y - 1,  
										141, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], false)).Y - 1);
//------------------------------------------------------------------------------------------------------------
// 1
					graphics.DrawLine(OuterPen, 172, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], true)).Y - 1 - 1,  
										192, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.LeftWire[0], false)).Y - 1 - 1);

// 2
					graphics.DrawLine(OuterPen, 172, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], true)).Y + 1 - 1,   
										192, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.LeftWire[0], false)).Y + 1 - 1);

// 5
					graphics.DrawLine(InnerPen, 172, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], true)).Y - 1,  
										192, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.LeftWire[0], false)).Y - 1);
//------------------------------------------------------------------------------------------------------------
					OuterPen = this.FindCorrectLeftSideOuterPen((TpWiremapTranslation.WireEnum)connWires.RightWire[0],
						ref PenWire1, ref PenWire2, ref PenWire3, ref PenWire4, ref PenWire5, ref PenWire6, ref PenWire7, ref PenWire8, ref PenWireShield);

					// Second wire, in the right wire's colours, takes the mirror path: its own row
					// at both ends, and the first wire's row between 141 and 172. The two bands
					// swap rows in the middle and swap back, crossing between 121 and 141 and
					// again between 172 and 192.
					InnerPen = this.FindCorrectLeftSideInnerPen((TpWiremapTranslation.WireEnum)connWires.RightWire[0],
						ref WhitePen, ref PenWire1, ref PenWire2, ref PenWire3, ref PenWire4, ref PenWire5, ref PenWire6, ref PenWire7, ref PenWire8, ref PenWireShield);

// 1
					graphics.DrawLine(OuterPen, DrawStartingLoc, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], true)).Y - 1 - 1,
										121, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], false)).Y - 1 - 1);

// 2
					graphics.DrawLine(OuterPen, DrawStartingLoc, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], true)).Y + 1 - 1,  
										121, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], false)).Y + 1 - 1);

// 5
					graphics.DrawLine(InnerPen, DrawStartingLoc, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], true)).Y - 1,  
										121, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], false)).Y - 1);

// 3
					graphics.DrawLine(OuterPen, 192, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], true)).Y - 1 - 1,  
										CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], false)).X, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], false)).Y - 1 - 1);

// 4
					graphics.DrawLine(OuterPen, 192, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], true)).Y + 1 - 1,  
										CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], false)).X, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], false)).Y + 1 - 1);

// 6
					graphics.DrawLine(InnerPen, 192, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], true)).Y - 1,  
										CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], false)).X, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], false)).Y - 1);
//------------------------------------------------------------------------------------------------------------
// 1
					graphics.DrawLine(OuterPen, 141, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.LeftWire[0], true)).Y - 1 - 1,  
										172, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.LeftWire[0], false)).Y - 1 - 1);

// 2
					graphics.DrawLine(OuterPen, 141, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.LeftWire[0], true)).Y + 1 - 1,   
										172, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.LeftWire[0], false)).Y + 1 - 1);

// 5
					graphics.DrawLine(InnerPen, 141, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.LeftWire[0], true)).Y - 1,  
										172, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.LeftWire[0], false)).Y - 1);

// 3
					graphics.DrawLine(OuterPen, 121, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], true)).Y - 1 - 1, 
										141, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.LeftWire[0], false)).Y - 1 - 1);

// 4
					graphics.DrawLine(OuterPen, 121, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], true)).Y + 1 - 1,  
										141, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.LeftWire[0], false)).Y + 1 - 1);

// 6
					graphics.DrawLine(InnerPen, 121, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], true)).Y - 1,  
										141, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.LeftWire[0], false)).Y - 1);
//------------------------------------------------------------------------------------------------------------
// 1
					graphics.DrawLine(OuterPen, 172, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.LeftWire[0], true)).Y - 1 - 1,  
										192, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], false)).Y - 1 - 1);

// 2
					graphics.DrawLine(OuterPen, 172, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.LeftWire[0], true)).Y + 1 - 1,   
										192, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], false)).Y + 1 - 1);

// 5
					graphics.DrawLine(InnerPen, 172, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.LeftWire[0], true)).Y - 1,  
										192, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], false)).Y - 1);
				}

				else if(connWires.ConnEnum == ConnectedWireEnum.Open)
				{
					// Open draws no line. Both wires' labels turn red on both sides.
					DrawLabelsForWire((TpWiremapTranslation.WireEnum)connWires.LeftWire[0],  true, false);
					DrawLabelsForWire((TpWiremapTranslation.WireEnum)connWires.RightWire[0], true, false);
					DrawLabelsForWire((TpWiremapTranslation.WireEnum)connWires.LeftWire[0],  false, false);
					DrawLabelsForWire((TpWiremapTranslation.WireEnum)connWires.RightWire[0], false, false);
				}

				else if(connWires.ConnEnum == ConnectedWireEnum.MultipleShorts)
				{
					// Each wire listed on the left gets its left label turned red, and each wire
					// listed on the right gets its right label turned red. No line is drawn, and
					// the lists may hold any number of wires.
					foreach(TpWiremapTranslation.WireEnum leftWire in connWires.LeftWire)
						DrawLabelsForWire(leftWire, true, false);			

					foreach(TpWiremapTranslation.WireEnum rightWire in connWires.RightWire)
						DrawLabelsForWire(rightWire, false, false);			
				}

				else if(connWires.ConnEnum == ConnectedWireEnum.Short)
				{
					// Both ends use left-side coordinates (true for both wires), so the second
					// point's x is also 98. The result is three red vertical strokes at x 98, 99
					// and 100 joining two left rows. Example: left rows 1 and 2 give strokes from
					// y 17 to y 32.
					graphics.DrawLine(RedPen, DrawStartingLoc, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.LeftWire[0], true)).Y - 1 - 1, 
											CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], true)).X, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], true)).Y);


					graphics.DrawLine(RedPen, DrawStartingLoc + 1, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.LeftWire[0], true)).Y - 1 - 1,   
											CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], true)).X + 1, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], true)).Y);


					graphics.DrawLine(RedPen, DrawStartingLoc + 2, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.LeftWire[0], true)).Y - 1 - 1, 
											CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], true)).X + 2, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], true)).Y);
                                        

					// Red dots drawn at x - 2 and y - 4 with diameter 6 cover x 96 to 102 around
					// the strokes, for instance y 28 to 34 for row 2.
					graphics.FillEllipse(RedBrush, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], true)).X - 2, 
                                                                CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], true)).Y - 4, CircleDiameter, CircleDiameter);

					graphics.FillEllipse(RedBrush, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.LeftWire[0], true)).X - 2, 
                                                                CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.LeftWire[0], true)).Y - 4, CircleDiameter, CircleDiameter);

					// All four label calls pass false, so both wires turn red on both sides, even
					// though the line is drawn only on the left.
					DrawLabelsForWire((TpWiremapTranslation.WireEnum)connWires.LeftWire[0],  true, false);
					DrawLabelsForWire((TpWiremapTranslation.WireEnum)connWires.RightWire[0], true, false);
					DrawLabelsForWire((TpWiremapTranslation.WireEnum)connWires.LeftWire[0],  false, false);
					DrawLabelsForWire((TpWiremapTranslation.WireEnum)connWires.RightWire[0], false, false);
				}

				else if(connWires.ConnEnum == ConnectedWireEnum.RShort)
				{
					// Right-side version of Short. The start moves to the right line end, x 233,
					// and every point uses right-side rows, so the strokes run vertically at x
					// 233, 234 and 235.
					DrawStartingLoc = this.CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], false)).X;
					// Each stroke runs from the left wire's right-side row minus 2 down or up to
					// the right wire's right-side row.
					graphics.DrawLine(RedPen, DrawStartingLoc, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.LeftWire[0], false)).Y - 1 - 1, 
										CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], false)).X, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], false)).Y);


					graphics.DrawLine(RedPen, DrawStartingLoc + 1, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.LeftWire[0], false)).Y - 1 - 1,  
										CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], false)).X + 1, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], false)).Y);

					
					graphics.DrawLine(RedPen, DrawStartingLoc + 2, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.LeftWire[0], false)).Y- 1 - 1, 
										CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], false)).X + 2, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], false)).Y);
                    
					// Red dots at x 231 to 237 mark both shorted rows on the right.
					graphics.FillEllipse(RedBrush, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], false)).X - 2, 
                                                                CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], false)).Y - 4, CircleDiameter, CircleDiameter);

					graphics.FillEllipse(RedBrush, CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.LeftWire[0],  false)).X - 2, 
                                                                CalculateLineDrawCoordinates(this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.LeftWire[0],  false)).Y - 4, CircleDiameter, CircleDiameter);

					DrawLabelsForWire((TpWiremapTranslation.WireEnum)connWires.LeftWire[0], true, false);
					DrawLabelsForWire((TpWiremapTranslation.WireEnum)connWires.RightWire[0], true, false);
					DrawLabelsForWire((TpWiremapTranslation.WireEnum)connWires.LeftWire[0], false, false);
					DrawLabelsForWire((TpWiremapTranslation.WireEnum)connWires.RightWire[0], false, false);
				}

				else if(connWires.ConnEnum == ConnectedWireEnum.CrossedPairs)
				{
						// Crossed pair: one band from the left wire's left row to the right wire's
						// right row. For left 1 crossed to right 2, the centre line runs from (98,
						// 18) to (233, 31).
						wire1 = this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.LeftWire[0], true);
						wire2 = this.ConvertConnectedWireEnum((TpWiremapTranslation.WireEnum)connWires.RightWire[0], false);

						// Colours follow the left wire, as they do for straight wires.
						OuterPen = this.FindCorrectLeftSideOuterPen((TpWiremapTranslation.WireEnum)connWires.LeftWire[0],
							ref PenWire1, ref PenWire2, ref PenWire3, ref PenWire4, ref PenWire5, ref PenWire6, ref PenWire7, ref PenWire8, ref PenWireShield);

						InnerPen = this.FindCorrectLeftSideInnerPen((TpWiremapTranslation.WireEnum)connWires.LeftWire[0],
							ref WhitePen, ref PenWire1, ref PenWire2, ref PenWire3, ref PenWire4, ref PenWire5, ref PenWire6, ref PenWire7, ref PenWire8, ref PenWireShield);

						graphics.DrawLine(OuterPen, DrawStartingLoc, CalculateLineDrawCoordinates(wire1).Y - 1 - 1, 
							CalculateLineDrawCoordinates(wire2).X, CalculateLineDrawCoordinates(wire2).Y - 1 - 1);

						graphics.DrawLine(OuterPen, DrawStartingLoc, CalculateLineDrawCoordinates(wire1).Y + 1 - 1,  
							CalculateLineDrawCoordinates(wire2).X, CalculateLineDrawCoordinates(wire2).Y + 1 - 1);


						graphics.DrawLine(InnerPen, DrawStartingLoc, CalculateLineDrawCoordinates(wire1).Y - 1,  
							CalculateLineDrawCoordinates(wire2).X, CalculateLineDrawCoordinates(wire2).Y - 1);

					// Both wires' labels turn red on both sides, so the crossed ends are flagged
					// at each end of the band.
					DrawLabelsForWire((TpWiremapTranslation.WireEnum)connWires.LeftWire[0],  true, false);
					DrawLabelsForWire((TpWiremapTranslation.WireEnum)connWires.LeftWire[0],  false, false);
					DrawLabelsForWire((TpWiremapTranslation.WireEnum)connWires.RightWire[0], true, false);
					DrawLabelsForWire((TpWiremapTranslation.WireEnum)connWires.RightWire[0], false, false);
				}
			} // end for
		}


		/// <summary>
		/// Colours the pin labels of a wire on one side of the cable.
		/// </summary>
		/// <param name="wireEnum"></param>
		/// <param name="IsLeftSide"></param>
		/// <param name="WireConnectedOk"></param>
		private void DrawLabelsForWire(TpWiremapTranslation.WireEnum wireEnum, bool IsLeftSide, bool WireConnectedOk)
		{		
			// Both branches choose bold, so only the colour differs between a correct and a faulty
			// wire. Each call builds a new Font from the label's current name and size and assigns
			// it. A WireEnum outside the nine wire values leaves every label unchanged.
			System.Drawing.Color colorToUse;
			System.Drawing.FontStyle fontStyleToUse;

			if(WireConnectedOk)
			{
				colorToUse = Color.Black;
				fontStyleToUse = FontStyle.Bold;
			}
			else
			{
				colorToUse = Color.Red;
				fontStyleToUse = FontStyle.Bold;
			}

			if(IsLeftSide)
			{
				// WireEnum.Wire4 sets labelLeftWire4, which displays 6, so the digit swap from
				// InitializeComponent carries through to the colouring.
				switch(wireEnum)
				{
					case TpWiremapTranslation.WireEnum.Wire1:
						this.labelLeftWire1.ForeColor = colorToUse;
						this.labelLeftWire1.Font = new System.Drawing.Font(labelLeftWire1.Font.Name, labelLeftWire1.Font.Size, fontStyleToUse);
						break;
					case TpWiremapTranslation.WireEnum.Wire2:
						this.labelLeftWire2.ForeColor = colorToUse;
						this.labelLeftWire2.Font = new System.Drawing.Font(labelLeftWire2.Font.Name, labelLeftWire2.Font.Size, fontStyleToUse);
						break;
					case TpWiremapTranslation.WireEnum.Wire3:
						this.labelLeftWire3.ForeColor = colorToUse;
						this.labelLeftWire3.Font = new System.Drawing.Font(labelLeftWire3.Font.Name, labelLeftWire3.Font.Size, fontStyleToUse);
						break;
					case TpWiremapTranslation.WireEnum.Wire4:
						this.labelLeftWire4.ForeColor = colorToUse;
						this.labelLeftWire4.Font = new System.Drawing.Font(labelLeftWire4.Font.Name, labelLeftWire4.Font.Size, fontStyleToUse);
						break;
					case TpWiremapTranslation.WireEnum.Wire5:
						this.labelLeftWire5.ForeColor = colorToUse;
						this.labelLeftWire5.Font = new System.Drawing.Font(labelLeftWire5.Font.Name, labelLeftWire5.Font.Size, fontStyleToUse);
						break;
					case TpWiremapTranslation.WireEnum.Wire6:
						this.labelLeftWire6.ForeColor = colorToUse;
						this.labelLeftWire6.Font = new System.Drawing.Font(labelLeftWire6.Font.Name, labelLeftWire6.Font.Size, fontStyleToUse);
						break;
					case TpWiremapTranslation.WireEnum.Wire7:
						this.labelLeftWire7.ForeColor = colorToUse;
						this.labelLeftWire7.Font = new System.Drawing.Font(labelLeftWire7.Font.Name, labelLeftWire7.Font.Size, fontStyleToUse);
						break;
					case TpWiremapTranslation.WireEnum.Wire8:
						this.labelLeftWire8.ForeColor = colorToUse;
						this.labelLeftWire8.Font = new System.Drawing.Font(labelLeftWire8.Font.Name, labelLeftWire8.Font.Size, fontStyleToUse);
						break;
					case TpWiremapTranslation.WireEnum.WireShield:
						this.labelLeftShield.ForeColor = colorToUse;
						this.labelLeftShield.Font = new System.Drawing.Font(labelLeftShield.Font.Name, labelLeftShield.Font.Size, fontStyleToUse);
						break;
				}
			}
			else
			{
				// The right side uses the same WireEnum to label mapping, applied to the right
				// labels.
				switch(wireEnum)
				{
					case TpWiremapTranslation.WireEnum.Wire1:
						this.labelRightWire1.ForeColor = colorToUse;
						this.labelRightWire1.Font = new System.Drawing.Font(labelRightWire1.Font.Name, labelRightWire1.Font.Size, fontStyleToUse);
						break;
					case TpWiremapTranslation.WireEnum.Wire2:
						this.labelRightWire2.ForeColor = colorToUse;
						this.labelRightWire2.Font = new System.Drawing.Font(labelRightWire2.Font.Name, labelRightWire2.Font.Size, fontStyleToUse);
						break;
					case TpWiremapTranslation.WireEnum.Wire3:
						this.labelRightWire3.ForeColor = colorToUse;
						this.labelRightWire3.Font = new System.Drawing.Font(labelRightWire3.Font.Name, labelRightWire3.Font.Size, fontStyleToUse);
						break;
					case TpWiremapTranslation.WireEnum.Wire4:
						this.labelRightWire4.ForeColor = colorToUse;
						this.labelRightWire4.Font = new System.Drawing.Font(labelRightWire4.Font.Name, labelRightWire4.Font.Size, fontStyleToUse);
						break;
					case TpWiremapTranslation.WireEnum.Wire5:
						this.labelRightWire5.ForeColor = colorToUse;
						this.labelRightWire5.Font = new System.Drawing.Font(labelRightWire5.Font.Name, labelRightWire5.Font.Size, fontStyleToUse);
						break;
					case TpWiremapTranslation.WireEnum.Wire6:
						this.labelRightWire6.ForeColor = colorToUse;
						this.labelRightWire6.Font = new System.Drawing.Font(labelRightWire6.Font.Name, labelRightWire6.Font.Size, fontStyleToUse);
						break;
					case TpWiremapTranslation.WireEnum.Wire7:
						this.labelRightWire7.ForeColor = colorToUse;
						this.labelRightWire7.Font = new System.Drawing.Font(labelRightWire7.Font.Name, labelRightWire7.Font.Size, fontStyleToUse);
						break;
					case TpWiremapTranslation.WireEnum.Wire8:
						this.labelRightWire8.ForeColor = colorToUse;
						this.labelRightWire8.Font = new System.Drawing.Font(labelRightWire8.Font.Name, labelRightWire8.Font.Size, fontStyleToUse);
						break;
					case TpWiremapTranslation.WireEnum.WireShield:
						this.labelRightShield.ForeColor = colorToUse;
						this.labelRightShield.Font = new System.Drawing.Font(labelRightShield.Font.Name, labelRightShield.Font.Size, fontStyleToUse);
						break;
					
				}
			}
		}


		/// <summary>
		/// Returns the pen for the outer lines of a wire.
		/// </summary>
		/// <param name="wireEnum"></param>
		/// <param name="PenWire1"></param>
		/// <param name="PenWire2"></param>
		/// <param name="PenWire3"></param>
		/// <param name="PenWire4"></param>
		/// <param name="PenWire5"></param>
		/// <param name="PenWire6"></param>
		/// <param name="PenWire7"></param>
		/// <param name="PenWire8"></param>
		/// <param name="PenWireShield"></param>
		/// <returns></returns>
		private System.Drawing.Pen FindCorrectLeftSideOuterPen(TpWiremapTranslation.WireEnum wireEnum,
			ref System.Drawing.Pen PenWire1, ref System.Drawing.Pen PenWire2, ref System.Drawing.Pen PenWire3, ref System.Drawing.Pen PenWire4, ref System.Drawing.Pen PenWire5, ref System.Drawing.Pen PenWire6, ref System.Drawing.Pen PenWire7, ref System.Drawing.Pen PenWire8, ref System.Drawing.Pen PenWireShield)
		{
			// Picks the band's edge colour from the nine slots DrawLines received. With the pens
			// OnPaint passes, wires 1 and 2 get orange, 3 and 4 lawn green, 5 and 6 blue, 7 and 8
			// tan, and the shield black. Any other value falls back to the first slot.
			switch(wireEnum)
			{
				case TpWiremapTranslation.WireEnum.Wire1:
					return PenWire1;
				case TpWiremapTranslation.WireEnum.Wire2:
					return PenWire2;
				case TpWiremapTranslation.WireEnum.Wire3:
					return PenWire3;
				case TpWiremapTranslation.WireEnum.Wire4:
					return PenWire4;
				case TpWiremapTranslation.WireEnum.Wire5:
					return PenWire5;
				case TpWiremapTranslation.WireEnum.Wire6:
					return PenWire6;
				case TpWiremapTranslation.WireEnum.Wire7:
					return PenWire8;
				case TpWiremapTranslation.WireEnum.Wire8:
					return PenWire8;
				case TpWiremapTranslation.WireEnum.WireShield:
					return PenWireShield;
				default:
					return PenWire1;
			}
		}
        

		/// <summary>
		/// Returns the pen for the inner line of a wire.
		/// </summary>
		/// <param name="wireEnum"></param>
		/// <param name="WhitePen"></param>
		/// <param name="PenWire1"></param>
		/// <param name="PenWire2"></param>
		/// <param name="PenWire3"></param>
		/// <param name="PenWire4"></param>
		/// <param name="PenWire5"></param>
		/// <param name="PenWire6"></param>
		/// <param name="PenWire7"></param>
		/// <param name="PenWire8"></param>
		/// <param name="PenWireShield"></param>
		/// <returns></returns>
		private System.Drawing.Pen FindCorrectLeftSideInnerPen(TpWiremapTranslation.WireEnum wireEnum, ref System.Drawing.Pen WhitePen,
			ref System.Drawing.Pen PenWire1, ref System.Drawing.Pen PenWire2, ref System.Drawing.Pen PenWire3, ref System.Drawing.Pen PenWire4, ref System.Drawing.Pen PenWire5, ref System.Drawing.Pen PenWire6, ref System.Drawing.Pen PenWire7, ref System.Drawing.Pen PenWire8, ref System.Drawing.Pen PenWireShield)
		{
			// Picks the centre line. Wires 1, 3, 6 and 7 get the white pen, giving a coloured band
			// with a white centre. Wires 2, 4, 5 and 8 and the shield get their own slot, giving
			// solid bands. With OnPaint's pens, the rows labelled 1, 3, 5 and 7 are white-centred
			// and the rows labelled 2, 6, 4 and 8 are solid.
			switch(wireEnum)
			{
				case TpWiremapTranslation.WireEnum.Wire1:
					return WhitePen;
				case TpWiremapTranslation.WireEnum.Wire2:
					return PenWire2;
				case TpWiremapTranslation.WireEnum.Wire3:
					return WhitePen;
				case TpWiremapTranslation.WireEnum.Wire4:
					return PenWire4;
				case TpWiremapTranslation.WireEnum.Wire5:
					return PenWire5;
				case TpWiremapTranslation.WireEnum.Wire6:
					return WhitePen;
				case TpWiremapTranslation.WireEnum.Wire7:
					return WhitePen;
				case TpWiremapTranslation.WireEnum.Wire8:
					return PenWire8;
				case TpWiremapTranslation.WireEnum.WireShield:
					return PenWireShield;
				default:
					return PenWire1;
			}
		}



		/// <summary>
		/// Maps a wire to its position on the given side.
		/// </summary>
		/// <param name="wireEnum"></param>
		/// <param name="LeftSide"></param>
		/// <returns></returns>
		private WireNumber ConvertConnectedWireEnum(TpWiremapTranslation.WireEnum wireEnum, bool LeftSide)
		{
			// On the left side, Wire1 to Wire8 and shield map to positions 0 to 8; on the right
			// side, to 9 to 17 in the same order. Any WireEnum outside those nine reaches the
			// final else and lands on the right shield row, whichever side was asked for.
			if(wireEnum == TpWiremapTranslation.WireEnum.Wire1 && LeftSide == true)
				return WireNumber.LeftSide1;

			else if (wireEnum == TpWiremapTranslation.WireEnum.Wire2 && LeftSide == true)
				return WireNumber.LeftSide2;

			else if (wireEnum == TpWiremapTranslation.WireEnum.Wire3 && LeftSide == true)
				return WireNumber.LeftSide3;

			else if (wireEnum == TpWiremapTranslation.WireEnum.Wire4 && LeftSide == true)
				return WireNumber.LeftSide4;

			else if (wireEnum == TpWiremapTranslation.WireEnum.Wire5 && LeftSide == true)
				return WireNumber.LeftSide5;

			else if (wireEnum == TpWiremapTranslation.WireEnum.Wire6 && LeftSide == true)
				return WireNumber.LeftSide6;

			else if (wireEnum == TpWiremapTranslation.WireEnum.Wire7 && LeftSide == true)
				return WireNumber.LeftSide7;

			else if (wireEnum == TpWiremapTranslation.WireEnum.Wire8 && LeftSide == true)
				return WireNumber.LeftSide8;

			else if (wireEnum == TpWiremapTranslation.WireEnum.WireShield && LeftSide == true)
				return WireNumber.LeftSideShield;



			else if (wireEnum == TpWiremapTranslation.WireEnum.Wire1 && LeftSide == false)
				return WireNumber.RightSide1;

			else if (wireEnum == TpWiremapTranslation.WireEnum.Wire2 && LeftSide == false)
				return WireNumber.RightSide2;

			else if (wireEnum == TpWiremapTranslation.WireEnum.Wire3 && LeftSide == false)
				return WireNumber.RightSide3;

			else if (wireEnum == TpWiremapTranslation.WireEnum.Wire4 && LeftSide == false)
				return WireNumber.RightSide4;

			else if (wireEnum == TpWiremapTranslation.WireEnum.Wire5 && LeftSide == false)
				return WireNumber.RightSide5;

			else if (wireEnum == TpWiremapTranslation.WireEnum.Wire6 && LeftSide == false)
				return WireNumber.RightSide6;

			else if (wireEnum == TpWiremapTranslation.WireEnum.Wire7 && LeftSide == false)
				return WireNumber.RightSide7;

			else if (wireEnum == TpWiremapTranslation.WireEnum.Wire8 && LeftSide == false)
				return WireNumber.RightSide8;

			else if (wireEnum == TpWiremapTranslation.WireEnum.WireShield && LeftSide == false)
				return WireNumber.RightSideShield;

			else
			{
				return WireNumber.RightSideShield;
			}
		}




		private void ConvertShortIntArrayToByteArray()
		{
		}

		/// <summary>
		/// Sets the current wiremap used to draw the wiremap, all points passed in
		/// at once
		/// </summary>
		public short[] WireMapArray
		{
			// Stores the caller's array reference, not a copy, so later changes to that array show
			// on the next paint. Invalidate queues the repaint rather than drawing immediately.
			set
			{
				this.WiremapArray = value;
				Invalidate();
			}
		}

		/// <summary>
		/// Defaults to true, so OnPaint draws into an offscreen bitmap unless a caller turns it
		/// off.
		/// </summary>
		private bool _DoDoubleBuffering = true;
		public bool DoDoubleBuffering
		{
			get
			{
				return _DoDoubleBuffering;
			}
			// Takes effect at the next paint, because no invalidation is requested here.
			set
			{
				_DoDoubleBuffering = value;
			}
		}
	} // end class
}

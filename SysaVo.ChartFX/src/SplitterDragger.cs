/*
 * Runs one splitter drag for a BarControl. It draws a 4-pixel reversible gray bar on screen along
 * the splitter edge and moves it with the mouse. On release it adds the total movement to the
 * bar's outer width or height and asks the frame to lay out again. BarControl installs it as
 * MouseClient when a drag starts and restores the client's handler afterwards; OnCancel only
 * erases the feedback.
 */
namespace SysaVo.ChartFX
{
	using System.Windows.Forms;
	using System.Drawing;
	using SysaVo.ChartFX.Base;

	#pragma warning disable 1591

	internal sealed class SplitterDragger: IBarClientMouse
	{
		private BarControl owner;

		private Rectangle feedback;

		private Docked docked;

		private int position;

		private int startPosition;

		public SplitterDragger(BarControl bar, int x, int y)
			{
				owner = bar;
				docked = owner.State.dockPosition;
				feedback = owner.RectangleToScreen(owner.ClientRectangle);
				if ((docked & Docked.Vertical) != 0)
				{
					// Right docking moves the bar to the right edge and Bottom docking to the
					// bottom edge; otherwise it stays at the left or top.
					if (docked == Docked.Right)
						feedback.X = feedback.Right - 4;
					feedback.Width = 4;
					position = x;
				}
				else
				{
					if (docked == Docked.Bottom)
						feedback.Y = feedback.Bottom - 4;
					feedback.Height = 4;
					position = y;
				}
				startPosition = position;
				// A reversible fill is undone by drawing the same rectangle again, so each later
				// fill either erases or redraws this one.
				ControlPaint.FillReversibleRectangle(feedback, Color.Gray);
				//Focus does not wok in Windows Forms due to security 
				//restrictions
				try
				{
					// Focus lets Escape reach BarControl.OnKeyDown; a security exception just
					// leaves focus unchanged.
					bar.Focus();
				}
				catch (System.Security.SecurityException) {}
				//Not ALT key to get keyboard events and doesn't capture mouse.
			}

		bool IBarClientMouse.OnMouseDown(MouseEventArgs args)
			{
				return false;
			}

		bool IBarClientMouse.OnMouseMove(MouseEventArgs args)
			{
				Point offset = new Point(0, 0);
				int x = args.X;
				int y = args.Y;
				if ((docked & Docked.Vertical) != 0)
				{
					offset.X = x - position;
					position = x;
					owner.Cursor = Cursors.VSplit;
				}
				else
				{
					offset.Y = y - position;
					position = y;
					owner.Cursor = Cursors.HSplit;
				}
				if (offset.IsEmpty)
					return false;
				// The bar is erased at its old place, shifted by the movement since the last
				// event, then drawn again; for example, position 50 and then x 58 shifts it 8
				// pixels.
				ControlPaint.FillReversibleRectangle(feedback, Color.Gray);
				feedback.Offset(offset);
				ControlPaint.FillReversibleRectangle(feedback, Color.Gray);
				return false;
			}

		bool IBarClientMouse.OnMouseUp(MouseEventArgs args)
			{
				ControlPaint.FillReversibleRectangle(feedback, Color.Gray);
				int x = args.X;
				int y = args.Y;
				if ((docked & Docked.Vertical) != 0)
				{
					if (x == startPosition)
						return false;
					// The whole movement since the press is applied. For example, a start at 50
					// and a release at 42 on a vertical dock shrink the width by 8.
					owner.State.outerRect.Width += x - startPosition;
				}
				else
				{
					if (y == startPosition)
						return false;
					owner.State.outerRect.Height += y - startPosition;
				}
				owner.Frame.RecalcLayout(null, LayoutFlag.None);
				return false;
			}

		void IBarClientMouse.OnMouseLeave()
			{
			}

		void IBarClientMouse.OnMouseHover()
			{
			}

		void IBarClientMouse.OnMouseEnter()
			{
			}

		void IBarClientMouse.OnCancel()
			{
				ControlPaint.FillReversibleRectangle(feedback, Color.Gray);
			}
	}
	#pragma warning restore 1591
}

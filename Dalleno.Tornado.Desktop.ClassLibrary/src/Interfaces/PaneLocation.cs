/*
 * Names the two sides a pane can sit on: left or right.
 */
namespace Dalleno.Tornado.Desktop.ClassLibrary.Interfaces
{
  public enum PaneLocation
  {
    LeftSide,
    RightSide,
  }
}

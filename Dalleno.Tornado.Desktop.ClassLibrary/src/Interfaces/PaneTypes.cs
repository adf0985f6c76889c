/*
 * Two kinds of pane, Manager and TestBench, valued 0 and 1.
 */
namespace Dalleno.Tornado.Desktop.ClassLibrary.Interfaces
{
  public enum PaneTypes
  {
    Manager,
    TestBench
  }
}

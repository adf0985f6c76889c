/*
 * Numbers tree node selections 0 to 3, with None as -1.
 */
namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
   public enum TreeNodeSelectEnum
   {
      None = -1,
      Database = 0,    
      Project  = 1,    
      Trace    = 2,    
      TraceCurrentPage = 3,    
   }
}

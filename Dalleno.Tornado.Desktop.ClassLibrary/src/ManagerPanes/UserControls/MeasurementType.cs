/*
 * Numbers measurements 0 to 9, with NotSpecified as -1.
 */
namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls
{
   public enum MeasurementType
   {
      NotSpecified = -1,
      NEXT = 0,
      PSNEXT = 1,
      ACR = 2,
      PSACR = 3,
      ELFEXT = 4,
      PSELFEXT = 5,
      ReturnLoss = 6,
      InsertionLoss = 7,
      PairData = 8,
      SummaryInfo = 9,
      /// <summary>
      /// MaxValue aliases SummaryInfo (9) as an inclusive upper bound, not a count.
      /// </summary>
      MaxValue = SummaryInfo,
   }
}

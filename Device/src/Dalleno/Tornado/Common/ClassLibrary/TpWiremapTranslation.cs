/*
 * Translates a 9x9 matrix of short flags, stored row by row in an 81-element array, into lists of
 * the wires a given wire connects to. Each query maps the wire to a column or row index, reads the
 * nine cells along that line, and adds the wire named by each cell equal to 1, returning Open when
 * none match. The array is the only shared state; it is supplied by a constructor or by
 * ResetForNewWiremap and read by every query. A third overload reads the cell on the diagonal for
 * the wire and scans its row and column 0 to judge whether their contents are well formed.
 */
using System;
using System.Collections;
namespace Dalleno.Tornado.Common.ClassLibrary
{
    public class TpWiremapTranslation
    {
        /// <summary>
        /// Wire1 to Wire8 and WireShield name the nine matrix lines; Open is only added as the
        /// result when no cell in the scanned line is 1.
        /// </summary>
        public enum WireEnum { Wire1, Wire2, Wire3, Wire4, Wire5, Wire6, Wire7, Wire8, WireShield, Open };
        /// <summary>
        /// The default holds 81 zeros, one cell per row and column pair, so every query on an unset
        /// map answers Open.
        /// </summary>
        private short[] WiremapArray = new short[81];
        public TpWiremapTranslation() { }
        /// <summary>
        /// The array reference is stored as given, with no length check; the queries index up to
        /// 80, so a shorter array makes them throw IndexOutOfRangeException.
        /// </summary>
        public TpWiremapTranslation(short[] WiremapArray)
        {
            this.WiremapArray = WiremapArray;
        }
        /// <summary>
        /// Replaces the whole matrix, so later queries read the new array; as in the constructor,
        /// its length is not checked.
        /// </summary>
        public void ResetForNewWiremap(short[] WiremapArray)
        {
            this.WiremapArray = WiremapArray;
        }

        /// <summary>
        /// Reads one column of the matrix: the wire picks the column and each of the nine rows,
        /// nine cells apart, names a connected wire when its cell is 1.
        /// </summary>
        public void GetConnections(WireEnum WireIn, out ArrayList WiresConnectedTo)
        {
            WiresConnectedTo = new ArrayList();
            int VerticalElementNumber = 0;
            // Wire5 and Wire6 map to columns 5 and 4, the reverse of their enum order. Open and
            // any unlisted value keep column 0, so they read the same cells as Wire1.
            switch (WireIn)
            {
                case (WireEnum.Wire1):
                    VerticalElementNumber = 0; break;
                case (WireEnum.Wire2):
                    VerticalElementNumber = 1; break;
                case (WireEnum.Wire3):
                    VerticalElementNumber = 2; break;
                case (WireEnum.Wire4):
                    VerticalElementNumber = 3; break;
                case (WireEnum.Wire5):
                    VerticalElementNumber = 5; break;
                case (WireEnum.Wire6):
                    VerticalElementNumber = 4; break;
                case (WireEnum.Wire7):
                    VerticalElementNumber = 6; break;
                case (WireEnum.Wire8):
                    VerticalElementNumber = 7; break;
                case (WireEnum.WireShield):
                    VerticalElementNumber = 8; break;
                case (WireEnum.Open):
                default:
                    break;
            }
            // For Wire6 (column 4), the cells read are 4, 13, 22, 31, 49, 40, 58, 67 and 76. If
            // only 13 and 40 hold 1, the result is [Wire2, Wire6].
            if (WiremapArray[VerticalElementNumber] == 1)
            {
                WiresConnectedTo.Add(WireEnum.Wire1);
            }
            if (WiremapArray[VerticalElementNumber + 9] == 1)
            {
                WiresConnectedTo.Add(WireEnum.Wire2);
            }
            if (WiremapArray[VerticalElementNumber + 18] == 1)
            {
                WiresConnectedTo.Add(WireEnum.Wire3);
            }
            if (WiremapArray[VerticalElementNumber + 27] == 1)
            {
                WiresConnectedTo.Add(WireEnum.Wire4);
            }
            // Row 5 (offset 45) reports Wire5 and row 4 (offset 36) reports Wire6, matching the
            // swapped column mapping above. Results are still added in enum order.
            if (WiremapArray[VerticalElementNumber + 45] == 1)
            {
                WiresConnectedTo.Add(WireEnum.Wire5);
            }
            if (WiremapArray[VerticalElementNumber + 36] == 1)
            {
                WiresConnectedTo.Add(WireEnum.Wire6);
            }
            if (WiremapArray[VerticalElementNumber + 54] == 1)
            {
                WiresConnectedTo.Add(WireEnum.Wire7);
            }
            if (WiremapArray[VerticalElementNumber + 63] == 1)
            {
                WiresConnectedTo.Add(WireEnum.Wire8);
            }
            if (WiremapArray[VerticalElementNumber + 72] == 1)
            {
                WiresConnectedTo.Add(WireEnum.WireShield);
            }
            // A list that is never empty is returned, so callers can test for Open instead of
            // checking Count.
            if (WiresConnectedTo.Count == 0)
            {
                WiresConnectedTo.Add(WireEnum.Open);
            }
        }

        /// <summary>
        /// Reads a row instead of a column: the wire picks row 9 * VerticalElementNumber and the
        /// nine adjacent cells name the connected wires, giving the transpose of GetConnections.
        /// </summary>
        public void GetConnections1(WireEnum WireIn, out ArrayList WiresConnectedTo)
        {
            WiresConnectedTo = new ArrayList();
            int VerticalElementNumber = 0;
            switch (WireIn)
            {
                case (WireEnum.Wire1):
                    VerticalElementNumber = 0; break;
                case (WireEnum.Wire2):
                    VerticalElementNumber = 1; break;
                case (WireEnum.Wire3):
                    VerticalElementNumber = 2; break;
                case (WireEnum.Wire4):
                    VerticalElementNumber = 3; break;
                case (WireEnum.Wire5):
                    VerticalElementNumber = 5; break;
                case (WireEnum.Wire6):
                    VerticalElementNumber = 4; break;
                case (WireEnum.Wire7):
                    VerticalElementNumber = 6; break;
                case (WireEnum.Wire8):
                    VerticalElementNumber = 7; break;
                case (WireEnum.WireShield):
                    VerticalElementNumber = 8; break;
                case (WireEnum.Open):
                default:
                    break;
            }
            // For Wire5 (row 5), the cells read are 45 to 53. Cell 50 reports Wire5 and cell 49
            // reports Wire6, mirroring the column swap.
            if (WiremapArray[9 * VerticalElementNumber] == 1)
            {
                WiresConnectedTo.Add(WireEnum.Wire1);
            }
            if (WiremapArray[9 * VerticalElementNumber + 1] == 1)
            {
                WiresConnectedTo.Add(WireEnum.Wire2);
            }
            if (WiremapArray[9 * VerticalElementNumber + 2] == 1)
            {
                WiresConnectedTo.Add(WireEnum.Wire3);
            }
            if (WiremapArray[9 * VerticalElementNumber + 3] == 1)
            {
                WiresConnectedTo.Add(WireEnum.Wire4);
            }
            if (WiremapArray[9 * VerticalElementNumber + 5] == 1)
            {
                WiresConnectedTo.Add(WireEnum.Wire5);
            }
            if (WiremapArray[9 * VerticalElementNumber + 4] == 1)
            {
                WiresConnectedTo.Add(WireEnum.Wire6);
            }
            if (WiremapArray[9 * VerticalElementNumber + 6] == 1)
            {
                WiresConnectedTo.Add(WireEnum.Wire7);
            }
            if (WiremapArray[9 * VerticalElementNumber + 7] == 1)
            {
                WiresConnectedTo.Add(WireEnum.Wire8);
            }
            if (WiremapArray[9 * VerticalElementNumber + 8] == 1)
            {
                WiresConnectedTo.Add(WireEnum.WireShield);
            }
            if (WiresConnectedTo.Count == 0)
            {
                WiresConnectedTo.Add(WireEnum.Open);
            }
        }

        /// <summary>
        /// Reads the diagonal cell for the wire, then scans that wire's row and column 0 with
        /// GetDataAtXY, setting IsMalformedWiremap whenever the contents fail one of three checks.
        /// </summary>
        public ArrayList GetConnections(WireEnum WireIn)
        {
            ArrayList WiresConnectedTo = new ArrayList();

            // Assume matrix coordinates are (0,0) in lower-left corner, (8,8) in upper-right corner.
            int WireXCoordinate = 0;
            int StartingXCoordinate = 0;
            int StartingYCoordinate = 0;
            int VerticalElementNumber = 0;

            // In this overload the wires map straight to 0 through 8, with no swap for Wire5 and
            // Wire6. WireXCoordinate is the row offset, 9 times that index, and
            // StartingXCoordinate stays 0 for every wire.
            switch (WireIn)
            {
                case (WireEnum.Wire1):
                    WireXCoordinate = 0;
                    VerticalElementNumber = 0;
                    StartingYCoordinate = 0;
                    break;
                case (WireEnum.Wire2):
                    WireXCoordinate = 9;
                    VerticalElementNumber = 1;
                    StartingYCoordinate = 1;
                    break;
                case (WireEnum.Wire3):
                    WireXCoordinate = 18;
                    VerticalElementNumber = 2;
                    StartingYCoordinate = 2;
                    break;
                case (WireEnum.Wire4):
                    WireXCoordinate = 27;
                    VerticalElementNumber = 3;
                    StartingYCoordinate = 3;
                    break;
                case (WireEnum.Wire5):
                    WireXCoordinate = 36;
                    VerticalElementNumber = 4;
                    StartingYCoordinate = 4;
                    break;
                case (WireEnum.Wire6):
                    WireXCoordinate = 45;
                    VerticalElementNumber = 5;
                    StartingYCoordinate = 5;
                    break;
                case (WireEnum.Wire7):
                    WireXCoordinate = 54;
                    VerticalElementNumber = 6;
                    StartingYCoordinate = 6;
                    break;
                case (WireEnum.Wire8):
                    WireXCoordinate = 63;
                    VerticalElementNumber = 7;
                    StartingYCoordinate = 7;
                    break;
                case (WireEnum.WireShield):
                    WireXCoordinate = 72;
                    VerticalElementNumber = 8;
                    StartingYCoordinate = 8;
                    break;
                case (WireEnum.Open):
                default:
                    break;
            }

            // IsBadDataInWireMap scans the entire array, not just the row and column used here.
            bool IsBadWiremap = IsBadDataInWireMap();
            bool IsMalformedWiremap = false;
            // Row offset plus index lands on the diagonal: for Wire3 this is 18 + 2 = 20, the same
            // cell as GetDataAtXY(2, 2).
            short HorizontalLineCheck = WiremapArray[WireXCoordinate + VerticalElementNumber];
            if (HorizontalLineCheck == 1) // We're CONNECTING WIRES
            {
                // GetDataAtXY(idx, StartingYCoordinate) walks the wire's row, and
                // GetDataAtXY(StartingXCoordinate, idx) walks column 0.
                for (short idx = 0; idx < 9; ++idx)
                {
                    short Crosscheck = GetDataAtXY(idx, StartingYCoordinate);
                    if ((WireXCoordinate != idx) && (Crosscheck != 0))
                    {
                        IsMalformedWiremap = true;
                    }
                }
                for (short idx = 0; idx < 9; ++idx)
                {
                    short Crosscheck = GetDataAtXY(StartingXCoordinate, idx);
                    if ((VerticalElementNumber != idx) && (Crosscheck != 0))
                    {
                        IsMalformedWiremap = true;
                    }
                }
            }
            // Runs only when the diagonal cell is 0. It counts the 18 cells of the row and column
            // 0 as ones or zeros, and any other value marks the map malformed.
            if (!IsMalformedWiremap && HorizontalLineCheck == 0) // We're NOT CONNECTING WIRES
            {
                Int64 NumOnes = 0;
                Int64 NumZeros = 0;
                for (short idx = 0; idx < 9; ++idx)
                {
                    short Crosscheck = GetDataAtXY(idx, StartingYCoordinate);
                    if (Crosscheck == 1) NumOnes++;
                    else if (Crosscheck == 0) NumZeros++;
                    else IsMalformedWiremap = true;
                }
                for (short idx = 0; idx < 9; ++idx)
                {
                    short Crosscheck = GetDataAtXY(StartingXCoordinate, idx);
                    if (Crosscheck == 1) NumOnes++;
                    else if (Crosscheck == 0) NumZeros++;
                    else IsMalformedWiremap = true;
                }

                // The cell at column 0 of the wire's row is read by both loops, so it counts twice
                // toward the 18.
                if (NumZeros != 16) IsMalformedWiremap = true; // Shouldn't be less than 16.
            }
            // Passes only when all nine cells of the row and all nine of column 0 are zero,
            // counted separately into CountConnected and CountNotConnected.
            if (!IsMalformedWiremap) // Check for 0 only in row and column
            {
                UInt32 CountConnected = 0;
                UInt32 CountNotConnected = 0;
                for (short idx = 0; idx < 9; ++idx)
                {
                    short Crosscheck = GetDataAtXY(idx, StartingYCoordinate);
                    if (Crosscheck == 0) CountConnected++;
                }
                for (short idx = 0; idx < 9; ++idx)
                {
                    short Crosscheck = GetDataAtXY(StartingXCoordinate, idx);
                    if (Crosscheck == 0) CountNotConnected++;
                }
                if ((CountNotConnected != 9) || (CountConnected != 9)) IsMalformedWiremap = true;
            }

            return WiresConnectedTo;
        }

        /// <summary>
        /// Adding 9 moves to the same column in the next row, because the array is laid out row by
        /// row.
        /// </summary>
        private int FindNextVerticalElementNumber(int VerticalElementNumber)
        {
            return VerticalElementNumber + 9;
        }
        /// <summary>
        /// X is the column and Y the row, so (2, 3) gives 2 + 27 = 29.
        /// </summary>
        private int ConvertXYToElementNumber(int X, int Y)
        {
            return (X + (Y * 9));
        }
        /// <summary>
        /// Uses the same X + 9 * Y layout as ConvertXYToElementNumber. X and Y must each lie in 0
        /// to 8, or the read wraps into another row or leaves the array.
        /// </summary>
        private short GetDataAtXY(int X, int Y)
        {
            return WiremapArray[X + (Y * 9)];
        }
        /// <summary>
        /// Returns true if any of the 81 cells holds a value other than 0 or 1. The loop visits
        /// every cell without stopping at the first bad one.
        /// </summary>
        private bool IsBadDataInWireMap()
        {
            bool Result = false;
            for (int idx = 0; idx < 81; ++idx)
            {
                if (WiremapArray[idx] != 0 && WiremapArray[idx] != 1)
                {
                    Result = true;
                }
            }
            return Result;
        }
    }
}

/*
 * Builds and runs single-row inserts for four kinds of test result: optical loss, optical length,
 * twisted-pair full sweep and twisted-pair ACR. Each method fills a fresh DbInsertInfo with a
 * target table and column/value pairs taken from the result object, then hands it to
 * managerApplicationManager.InsertRecord and returns that call's boolean. Every method clears the
 * DbInsertInfo before returning on its normal path. Key values are wrapped in single quotes before
 * being added, and the sweep method writes the text NULL when a key is missing. The two optical
 * methods catch exceptions and copy the message into managerApplicationManager.LastErrorMessage.
 * The two twisted-pair methods have no try block and let exceptions reach the caller.
 */
#region Using Directives

using System;

using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

#endregion Using Directives

namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
    public partial class DataControlManager
    {
        /// <summary>
        /// Writes one FiberOpticalLossResult row and returns the InsertRecord result, or false if
        /// anything in the try block throws. There is no explicit null check on Result, so a null
        /// reference fails at the first key access inside the try, is caught, and the method
        /// returns false with the exception message in LastErrorMessage.
        /// </summary>
        public bool InsertFiberOpticalLossResultData(ref FiberOpticalLossResult Result)
        {
            // Declared before the try so the Clear call after the catch can still reach it when an
            // exception interrupts the column building.
            DbInsertInfo SQLInsert = null;
            bool Success = false;

            SQLInsert = new DbInsertInfo();

            try
            {
                // The table name must match the database table, and each column name below must
                // match a column in that table.
                SQLInsert.InsertTable = "FiberOpticalLossResult";

                // The key text is wrapped in single quotes here, so the value reaches the insert
                // builder already as a quoted literal rather than as raw text.
                SQLInsert.AddColumnValue("FiberOpticalLossResultKey", "'" + Result.FiberOpticalLossResultKey.OidToShortString() + "'", ColumnType.GUID);

                // Link to other records
                SQLInsert.AddColumnValue("FiberOpticalCertificationResultKey", "'" + Result.FiberOpticalCertificationResultKey.OidToShortString() + "'", ColumnType.GUID);

                // Four reference-power readings, one per side and wavelength, go into NUMBER
                // columns. They are stored alongside the loss figures that follow.
                SQLInsert.AddColumnValue("PrimaryWaveLength1ReferencePower", Result.PrimaryWaveLength1ReferencePower, ColumnType.NUMBER);
                SQLInsert.AddColumnValue("PrimaryWaveLength2ReferencePower", Result.PrimaryWaveLength2ReferencePower, ColumnType.NUMBER);
                SQLInsert.AddColumnValue("SecondaryWaveLength1ReferencePower", Result.SecondaryWaveLength1ReferencePower, ColumnType.NUMBER);
                SQLInsert.AddColumnValue("SecondaryWaveLength2ReferencePower", Result.SecondaryWaveLength2ReferencePower, ColumnType.NUMBER);
                // ComposeDateTimeString gets ReferenceDateTime by reference and returns the text
                // placed inside the ODBC timestamp escape on the next line. That string must be in
                // the form the {ts '...'} escape expects, with date, time and milliseconds.
                string DateTimeString = this.ComposeDateTimeString(ref Result.ReferenceDateTime);
                // When passing DateTime value to database must contain milliseconds (ts)
                SQLInsert.AddColumnValue("ReferenceDateTime", "{ts'" + DateTimeString + "'}", ColumnType.STRING);

                // Each direction and fiber group starts with an overall pass/fail written as
                // INTEGER. For Fiber1 groups it is followed by a worst margin, then by pass/fail,
                // value, margin and limit for wavelength 1 and for wavelength 2.
                SQLInsert.AddColumnValue("PrimaryToPrimaryFiber1PassFailEnum", Result.PrimaryToPrimaryFiber1PassFailEnum, ColumnType.INTEGER);
                SQLInsert.AddColumnValue("PrimaryToPrimaryFiber1WorstMargin", Result.PrimaryToPrimaryFiber1WorstMargin, ColumnType.NUMBER);

                SQLInsert.AddColumnValue("PrimaryToPrimaryFiber1WaveLength1PassFailEnum", Result.PrimaryToPrimaryFiber1WaveLength1PassFailEnum, ColumnType.INTEGER);
                SQLInsert.AddColumnValue("PrimaryToPrimaryFiber1WaveLength1Value", Result.PrimaryToPrimaryFiber1WaveLength1Value, ColumnType.NUMBER);
                SQLInsert.AddColumnValue("PrimaryToPrimaryFiber1WaveLength1Margin", Result.PrimaryToPrimaryFiber1WaveLength1Margin, ColumnType.NUMBER);
                SQLInsert.AddColumnValue("PrimaryToPrimaryFiber1WaveLength1Limit", Result.PrimaryToPrimaryFiber1WaveLength1Limit, ColumnType.NUMBER);

                SQLInsert.AddColumnValue("PrimaryToPrimaryFiber1WaveLength2PassFailEnum", Result.PrimaryToPrimaryFiber1WaveLength2PassFailEnum, ColumnType.INTEGER);
                SQLInsert.AddColumnValue("PrimaryToPrimaryFiber1WaveLength2Value", Result.PrimaryToPrimaryFiber1WaveLength2Value, ColumnType.NUMBER);
                SQLInsert.AddColumnValue("PrimaryToPrimaryFiber1WaveLength2Margin", Result.PrimaryToPrimaryFiber1WaveLength2Margin, ColumnType.NUMBER);
                SQLInsert.AddColumnValue("PrimaryToPrimaryFiber1WaveLength2Limit", Result.PrimaryToPrimaryFiber1WaveLength2Limit, ColumnType.NUMBER);

                // Fiber2 groups write the overall pass/fail but no worst-margin column, unlike the
                // Fiber1 groups above. Only the two per-wavelength blocks follow.
                SQLInsert.AddColumnValue("PrimaryToPrimaryFiber2PassFailEnum", Result.PrimaryToPrimaryFiber2PassFailEnum, ColumnType.INTEGER);

                SQLInsert.AddColumnValue("PrimaryToPrimaryFiber2WaveLength1PassFailEnum", Result.PrimaryToPrimaryFiber2WaveLength1PassFailEnum, ColumnType.INTEGER);
                SQLInsert.AddColumnValue("PrimaryToPrimaryFiber2WaveLength1Value", Result.PrimaryToPrimaryFiber2WaveLength1Value, ColumnType.NUMBER);
                SQLInsert.AddColumnValue("PrimaryToPrimaryFiber2WaveLength1Margin", Result.PrimaryToPrimaryFiber2WaveLength1Margin, ColumnType.NUMBER);
                SQLInsert.AddColumnValue("PrimaryToPrimaryFiber2WaveLength1Limit", Result.PrimaryToPrimaryFiber2WaveLength1Limit, ColumnType.NUMBER);

                SQLInsert.AddColumnValue("PrimaryToPrimaryFiber2WaveLength2PassFailEnum", Result.PrimaryToPrimaryFiber2WaveLength2PassFailEnum, ColumnType.INTEGER);
                SQLInsert.AddColumnValue("PrimaryToPrimaryFiber2WaveLength2Value", Result.PrimaryToPrimaryFiber2WaveLength2Value, ColumnType.NUMBER);
                SQLInsert.AddColumnValue("PrimaryToPrimaryFiber2WaveLength2Margin", Result.PrimaryToPrimaryFiber2WaveLength2Margin, ColumnType.NUMBER);
                SQLInsert.AddColumnValue("PrimaryToPrimaryFiber2WaveLength2Limit", Result.PrimaryToPrimaryFiber2WaveLength2Limit, ColumnType.NUMBER);

                // The primary-to-secondary and secondary-to-primary groups repeat the same column
                // pattern as the primary-to-primary groups. Only the name prefix and the Result
                // fields change.
                SQLInsert.AddColumnValue("PrimaryToSecondaryFiber1PassFailEnum", Result.PrimaryToSecondaryFiber1PassFailEnum, ColumnType.INTEGER);
                SQLInsert.AddColumnValue("PrimaryToSecondaryFiber1WorstMargin", Result.PrimaryToSecondaryFiber1WorstMargin, ColumnType.NUMBER);

                SQLInsert.AddColumnValue("PrimaryToSecondaryFiber1WaveLength1PassFailEnum", Result.PrimaryToSecondaryFiber1WaveLength1PassFailEnum, ColumnType.INTEGER);
                SQLInsert.AddColumnValue("PrimaryToSecondaryFiber1WaveLength1Value", Result.PrimaryToSecondaryFiber1WaveLength1Value, ColumnType.NUMBER);
                SQLInsert.AddColumnValue("PrimaryToSecondaryFiber1WaveLength1Margin", Result.PrimaryToSecondaryFiber1WaveLength1Margin, ColumnType.NUMBER);
                SQLInsert.AddColumnValue("PrimaryToSecondaryFiber1WaveLength1Limit", Result.PrimaryToSecondaryFiber1WaveLength1Limit, ColumnType.NUMBER);

                SQLInsert.AddColumnValue("PrimaryToSecondaryFiber1WaveLength2PassFailEnum", Result.PrimaryToSecondaryFiber1WaveLength2PassFailEnum, ColumnType.INTEGER);
                SQLInsert.AddColumnValue("PrimaryToSecondaryFiber1WaveLength2Value", Result.PrimaryToSecondaryFiber1WaveLength2Value, ColumnType.NUMBER);
                SQLInsert.AddColumnValue("PrimaryToSecondaryFiber1WaveLength2Margin", Result.PrimaryToSecondaryFiber1WaveLength2Margin, ColumnType.NUMBER);
                SQLInsert.AddColumnValue("PrimaryToSecondaryFiber1WaveLength2Limit", Result.PrimaryToSecondaryFiber1WaveLength2Limit, ColumnType.NUMBER);

                SQLInsert.AddColumnValue("SecondaryToPrimaryFiber1PassFailEnum", Result.SecondaryToPrimaryFiber1PassFailEnum, ColumnType.INTEGER);
                SQLInsert.AddColumnValue("SecondaryToPrimaryFiber1WorstMargin", Result.SecondaryToPrimaryFiber1WorstMargin, ColumnType.NUMBER);

                SQLInsert.AddColumnValue("SecondaryToPrimaryFiber1WaveLength1PassFailEnum", Result.SecondaryToPrimaryFiber1WaveLength1PassFailEnum, ColumnType.INTEGER);
                SQLInsert.AddColumnValue("SecondaryToPrimaryFiber1WaveLength1Value", Result.SecondaryToPrimaryFiber1WaveLength1Value, ColumnType.NUMBER);
                SQLInsert.AddColumnValue("SecondaryToPrimaryFiber1WaveLength1Margin", Result.SecondaryToPrimaryFiber1WaveLength1Margin, ColumnType.NUMBER);
                SQLInsert.AddColumnValue("SecondaryToPrimaryFiber1WaveLength1Limit", Result.SecondaryToPrimaryFiber1WaveLength1Limit, ColumnType.NUMBER);

                SQLInsert.AddColumnValue("SecondaryToPrimaryFiber1WaveLength2PassFailEnum", Result.SecondaryToPrimaryFiber1WaveLength2PassFailEnum, ColumnType.INTEGER);
                SQLInsert.AddColumnValue("SecondaryToPrimaryFiber1WaveLength2Value", Result.SecondaryToPrimaryFiber1WaveLength2Value, ColumnType.NUMBER);
                SQLInsert.AddColumnValue("SecondaryToPrimaryFiber1WaveLength2Margin", Result.SecondaryToPrimaryFiber1WaveLength2Margin, ColumnType.NUMBER);
                SQLInsert.AddColumnValue("SecondaryToPrimaryFiber1WaveLength2Limit", Result.SecondaryToPrimaryFiber1WaveLength2Limit, ColumnType.NUMBER);

                // The Fiber2 groups for the two cross directions again have no worst-margin
                // column, matching the primary-to-primary Fiber2 group.
                SQLInsert.AddColumnValue("PrimaryToSecondaryFiber2PassFailEnum", Result.PrimaryToSecondaryFiber2PassFailEnum, ColumnType.INTEGER);

                SQLInsert.AddColumnValue("PrimaryToSecondaryFiber2WaveLength1PassFailEnum", Result.PrimaryToSecondaryFiber2WaveLength1PassFailEnum, ColumnType.INTEGER);
                SQLInsert.AddColumnValue("PrimaryToSecondaryFiber2WaveLength1Value", Result.PrimaryToSecondaryFiber2WaveLength1Value, ColumnType.NUMBER);
                SQLInsert.AddColumnValue("PrimaryToSecondaryFiber2WaveLength1Margin", Result.PrimaryToSecondaryFiber2WaveLength1Margin, ColumnType.NUMBER);
                SQLInsert.AddColumnValue("PrimaryToSecondaryFiber2WaveLength1Limit", Result.PrimaryToSecondaryFiber2WaveLength1Limit, ColumnType.NUMBER);

                SQLInsert.AddColumnValue("PrimaryToSecondaryFiber2WaveLength2PassFailEnum", Result.PrimaryToSecondaryFiber2WaveLength2PassFailEnum, ColumnType.INTEGER);
                SQLInsert.AddColumnValue("PrimaryToSecondaryFiber2WaveLength2Value", Result.PrimaryToSecondaryFiber2WaveLength2Value, ColumnType.NUMBER);
                SQLInsert.AddColumnValue("PrimaryToSecondaryFiber2WaveLength2Margin", Result.PrimaryToSecondaryFiber2WaveLength2Margin, ColumnType.NUMBER);
                SQLInsert.AddColumnValue("PrimaryToSecondaryFiber2WaveLength2Limit", Result.PrimaryToSecondaryFiber2WaveLength2Limit, ColumnType.NUMBER);

                SQLInsert.AddColumnValue("SecondaryToPrimaryFiber2PassFailEnum", Result.SecondaryToPrimaryFiber2PassFailEnum, ColumnType.INTEGER);

                SQLInsert.AddColumnValue("SecondaryToPrimaryFiber2WaveLength1PassFailEnum", Result.SecondaryToPrimaryFiber2WaveLength1PassFailEnum, ColumnType.INTEGER);
                SQLInsert.AddColumnValue("SecondaryToPrimaryFiber2WaveLength1Value", Result.SecondaryToPrimaryFiber2WaveLength1Value, ColumnType.NUMBER);
                SQLInsert.AddColumnValue("SecondaryToPrimaryFiber2WaveLength1Margin", Result.SecondaryToPrimaryFiber2WaveLength1Margin, ColumnType.NUMBER);
                SQLInsert.AddColumnValue("SecondaryToPrimaryFiber2WaveLength1Limit", Result.SecondaryToPrimaryFiber2WaveLength1Limit, ColumnType.NUMBER);

                SQLInsert.AddColumnValue("SecondaryToPrimaryFiber2WaveLength2PassFailEnum", Result.SecondaryToPrimaryFiber2WaveLength2PassFailEnum, ColumnType.INTEGER);
                SQLInsert.AddColumnValue("SecondaryToPrimaryFiber2WaveLength2Value", Result.SecondaryToPrimaryFiber2WaveLength2Value, ColumnType.NUMBER);
                SQLInsert.AddColumnValue("SecondaryToPrimaryFiber2WaveLength2Margin", Result.SecondaryToPrimaryFiber2WaveLength2Margin, ColumnType.NUMBER);
                SQLInsert.AddColumnValue("SecondaryToPrimaryFiber2WaveLength2Limit", Result.SecondaryToPrimaryFiber2WaveLength2Limit, ColumnType.NUMBER);

                // Success takes InsertRecord's return value. If InsertRecord throws, Success is
                // never assigned and stays false.
                Success = managerApplicationManager.InsertRecord(ref SQLInsert);

                // Clears the column list once the insert has been attempted. This line is skipped
                // when an exception jumps to the catch.
                SQLInsert.Clear();
            }
            catch (Exception loEx)
            {
                // Only the exception message is kept. Callers learn of the failure from the false
                // return and can read the reason from LastErrorMessage.
                managerApplicationManager.LastErrorMessage = loEx.Message;
            }

            // Runs on both the normal and the exception path, so the builder is cleared even when
            // the inner Clear was skipped.
            SQLInsert.Clear();

            return Success;
        }

        /// <summary>
        /// Writes one FiberOpticalLengthResult row and returns the InsertRecord result, or false
        /// when an exception is caught. As in the loss method, a null Result throws at the first
        /// key access inside the try and ends in a false return.
        /// </summary>
        public bool InsertFiberOpticalLengthResultData(ref FiberOpticalLengthResult Result)
        {
            DbInsertInfo SQLInsert = null;
            bool Success = false;

            SQLInsert = new DbInsertInfo();

            try
            {
                // The table name must match the database table, and each column name below must
                // match a column in it.
                SQLInsert.InsertTable = "FiberOpticalLengthResult";

                // Both keys are passed as single-quoted literals: the row's own key first, then
                // the certification result key that links this row to its parent record.
                SQLInsert.AddColumnValue("FiberOpticalLengthResultKey", "'" + Result.FiberOpticalLengthResultKey.OidToShortString() + "'", ColumnType.GUID);

                // Link to other records
                SQLInsert.AddColumnValue("FiberOpticalCertificationResultKey", "'" + Result.FiberOpticalCertificationResultKey.OidToShortString() + "'", ColumnType.GUID);

                // Three directions are written in turn: primary-to-primary, primary-to-secondary
                // and secondary-to-primary. Each gets pass/fail as INTEGER and value, margin and
                // limit as NUMBER.
                SQLInsert.AddColumnValue("PrimaryToPrimaryLengthPassFailEnum", Result.PrimaryToPrimaryLengthPassFailEnum, ColumnType.INTEGER);
                SQLInsert.AddColumnValue("PrimaryToPrimaryLengthValue", Result.PrimaryToPrimaryLengthValue, ColumnType.NUMBER);
                SQLInsert.AddColumnValue("PrimaryToPrimaryLengthMargin", Result.PrimaryToPrimaryLengthMargin, ColumnType.NUMBER);
                SQLInsert.AddColumnValue("PrimaryToPrimaryLengthLimit", Result.PrimaryToPrimaryLengthLimit, ColumnType.NUMBER);
                // The delay for each direction is tagged INTEGER, while the length value, margin
                // and limit are tagged NUMBER.
                SQLInsert.AddColumnValue("PrimaryToPrimaryDelay", Result.PrimaryToPrimaryDelay, ColumnType.INTEGER);

                SQLInsert.AddColumnValue("PrimaryToSecondaryLengthPassFailEnum", Result.PrimaryToSecondaryLengthPassFailEnum, ColumnType.INTEGER);
                SQLInsert.AddColumnValue("PrimaryToSecondaryLengthValue", Result.PrimaryToSecondaryLengthValue, ColumnType.NUMBER);
                SQLInsert.AddColumnValue("PrimaryToSecondaryLengthMargin", Result.PrimaryToSecondaryLengthMargin, ColumnType.NUMBER);
                SQLInsert.AddColumnValue("PrimaryToSecondaryLengthLimit", Result.PrimaryToSecondaryLengthLimit, ColumnType.NUMBER);
                SQLInsert.AddColumnValue("PrimaryToSecondaryDelay", Result.PrimaryToSecondaryDelay, ColumnType.INTEGER);

                SQLInsert.AddColumnValue("SecondaryToPrimaryLengthPassFailEnum", Result.SecondaryToPrimaryLengthPassFailEnum, ColumnType.INTEGER);
                SQLInsert.AddColumnValue("SecondaryToPrimaryLengthValue", Result.SecondaryToPrimaryLengthValue, ColumnType.NUMBER);
                SQLInsert.AddColumnValue("SecondaryToPrimaryLengthMargin", Result.SecondaryToPrimaryLengthMargin, ColumnType.NUMBER);
                SQLInsert.AddColumnValue("SecondaryToPrimaryLengthLimit", Result.SecondaryToPrimaryLengthLimit, ColumnType.NUMBER);
                SQLInsert.AddColumnValue("SecondaryToPrimaryDelay", Result.SecondaryToPrimaryDelay, ColumnType.INTEGER);

                // Three patch lengths close the row. They are independent of the three direction
                // groups above.
                SQLInsert.AddColumnValue("PatchLength1", Result.PatchLength1, ColumnType.NUMBER);
                SQLInsert.AddColumnValue("PatchLength2", Result.PatchLength2, ColumnType.NUMBER);
                SQLInsert.AddColumnValue("PatchLength3", Result.PatchLength3, ColumnType.NUMBER);

                // InsertRecord's boolean becomes the return value unless an exception follows.
                Success = managerApplicationManager.InsertRecord(ref SQLInsert);

                // Unlike the loss method, the clear happens only here inside the try. It is not
                // repeated after the catch.
                SQLInsert.Clear();
            }
            catch (Exception loEx)
            {
                // The exception message is stored on the application manager so the caller can
                // read why false came back.
                managerApplicationManager.LastErrorMessage = loEx.Message;

                // Resets Success so that a throw after a successful insert, for example from
                // Clear, still reports failure. If InsertRecord itself threw, Success was already
                // false.
                Success = false;
            }

            return Success;
        }

        /// <summary>
        /// Writes one TwistedPairFullSweepResults row holding two keys and a path text. It returns
        /// false at once for a null Result, and otherwise returns what InsertRecord returns.
        /// </summary>
        public bool InsertTwistedPairFullSweepResultData(ref TwistedPairFullSweepResult Result)
        {
            // An early exit on null leaves LastErrorMessage untouched. Callers get false with no
            // recorded reason.
            if (Result == null) { return false; };

            DbInsertInfo SQLInsert = new DbInsertInfo();

            // No ColumnType is given to any AddColumnValue call in this method. Each value is
            // passed purely as prepared SQL text.
            SQLInsert.InsertTable = "TwistedPairFullSweepResults";

            // A missing certification key is written as the bare word NULL, with no quotes, so the
            // column receives a database null. A present key is written as a quoted literal.
            if (Result.TwistedPairCertificationResultKey == null)
            {
                SQLInsert.AddColumnValue("TwistedPairCertificationResultKey", "NULL");
            }
            else
            {
                SQLInsert.AddColumnValue("TwistedPairCertificationResultKey", "'" + Result.TwistedPairCertificationResultKey.OidToShortString() + "'");
            }

            // The row's own key goes into the FullSweepResultKey column. As with the certification
            // key, a null key becomes an unquoted NULL.
            if (Result.TwistedPairFullSweepResultKey == null)
            {
                SQLInsert.AddColumnValue("FullSweepResultKey", "NULL");
            }
            else
            {
                SQLInsert.AddColumnValue("FullSweepResultKey", "'" + Result.TwistedPairFullSweepResultKey.OidToShortString() + "'");
            }

            // A null Path becomes an empty string, and every single quote is doubled before the
            // value is wrapped in quotes. For example, the text ab'c is written as 'ab''c', and a
            // null path is written as ''.
            SQLInsert.AddColumnValue("Path", "'" + (Result.Path ?? string.Empty).Replace("'", "''") + "'");

            // There is no try block here, so an exception from InsertRecord propagates to the
            // caller.
            bool Success = managerApplicationManager.InsertRecord(ref SQLInsert);

            SQLInsert.Clear();

            return Success;
        }

        /// <summary>
        /// Writes one TwistedPairACRResult row: six pair combinations each for the primary and
        /// secondary sides, plus a worst-case block. It returns false for a null argument and
        /// otherwise returns InsertRecord's result.
        /// </summary>
        public bool InsertTwistedPairACRResultData(ref TwistedPairACRResult ACRResult)
        {
            // A null argument returns false without setting LastErrorMessage or writing any
            // monitor output.
            if (ACRResult == null) { return false; };

            DbInsertInfo SQLInsert = new DbInsertInfo();

            SQLInsert.InsertTable = "TwistedPairACRResult";

            // Both keys are dereferenced without a null check. They are added as quoted literals
            // with no ColumnType argument.
            SQLInsert.AddColumnValue("TwistedPairACRResultKey", "'" + ACRResult.TwistedPairACRResultKey.OidToShortString() + "'");
            SQLInsert.AddColumnValue("TwistedPairCertificationResultKey", "'" + ACRResult.TwistedPairCertificationResultKey.OidToShortString() + "'");

            // Every measurement is turned into text with ToString and added without a ColumnType.
            // Each pair block writes pass/fail, limit, margin, value and frequency in that order.
            SQLInsert.AddColumnValue("Primary12and36PassFailEnum", ACRResult.Primary12and36PassFailEnum.ToString());
            SQLInsert.AddColumnValue("Primary12and36Limit", ACRResult.Primary12and36Limit.ToString());
            SQLInsert.AddColumnValue("Primary12and36Margin", ACRResult.Primary12and36Margin.ToString());
            SQLInsert.AddColumnValue("Primary12and36Value", ACRResult.Primary12and36Value.ToString());
            SQLInsert.AddColumnValue("Primary12and36Frequency", ACRResult.Primary12and36Frequency.ToString());

            SQLInsert.AddColumnValue("Primary12and45PassFailEnum", ACRResult.Primary12and45PassFailEnum.ToString());
            SQLInsert.AddColumnValue("Primary12and45Limit", ACRResult.Primary12and45Limit.ToString());
            SQLInsert.AddColumnValue("Primary12and45Margin", ACRResult.Primary12and45Margin.ToString());
            SQLInsert.AddColumnValue("Primary12and45Value", ACRResult.Primary12and45Value.ToString());
            SQLInsert.AddColumnValue("Primary12and45Frequency", ACRResult.Primary12and45Frequency.ToString());

            SQLInsert.AddColumnValue("Primary12and78PassFailEnum", ACRResult.Primary12and78PassFailEnum.ToString());
            SQLInsert.AddColumnValue("Primary12and78Limit", ACRResult.Primary12and78Limit.ToString());
            SQLInsert.AddColumnValue("Primary12and78Margin", ACRResult.Primary12and78Margin.ToString());
            SQLInsert.AddColumnValue("Primary12and78Value", ACRResult.Primary12and78Value.ToString());
            SQLInsert.AddColumnValue("Primary12and78Frequency", ACRResult.Primary12and78Frequency.ToString());

            SQLInsert.AddColumnValue("Primary36and45PassFailEnum", ACRResult.Primary36and45PassFailEnum.ToString());
            SQLInsert.AddColumnValue("Primary36and45Limit", ACRResult.Primary36and45Limit.ToString());
            SQLInsert.AddColumnValue("Primary36and45Margin", ACRResult.Primary36and45Margin.ToString());
            SQLInsert.AddColumnValue("Primary36and45Value", ACRResult.Primary36and45Value.ToString());
            SQLInsert.AddColumnValue("Primary36and45Frequency", ACRResult.Primary36and45Frequency.ToString());

            SQLInsert.AddColumnValue("Primary36and78PassFailEnum", ACRResult.Primary36and78PassFailEnum.ToString());
            SQLInsert.AddColumnValue("Primary36and78Limit", ACRResult.Primary36and78Limit.ToString());
            SQLInsert.AddColumnValue("Primary36and78Margin", ACRResult.Primary36and78Margin.ToString());
            SQLInsert.AddColumnValue("Primary36and78Value", ACRResult.Primary36and78Value.ToString());
            SQLInsert.AddColumnValue("Primary36and78Frequency", ACRResult.Primary36and78Frequency.ToString());

            SQLInsert.AddColumnValue("Primary45and78PassFailEnum", ACRResult.Primary45and78PassFailEnum.ToString());
            SQLInsert.AddColumnValue("Primary45and78Limit", ACRResult.Primary45and78Limit.ToString());
            SQLInsert.AddColumnValue("Primary45and78Margin", ACRResult.Primary45and78Margin.ToString());
            SQLInsert.AddColumnValue("Primary45and78Value", ACRResult.Primary45and78Value.ToString());
            SQLInsert.AddColumnValue("Primary45and78Frequency", ACRResult.Primary45and78Frequency.ToString());

            // The worst-case block sits between the primary and secondary groups. It adds
            // WorstCaseOccuredAtEnum, which records where the worst case was found, ahead of the
            // usual five fields.
            SQLInsert.AddColumnValue("WorstCaseOccuredAtEnum", ACRResult.WorstCaseOccuredAtEnum.ToString());
            SQLInsert.AddColumnValue("WorstCasePassFailEnum", ACRResult.WorstCasePassFailEnum.ToString());
            SQLInsert.AddColumnValue("WorstCaseLimit", ACRResult.WorstCaseLimit.ToString());
            SQLInsert.AddColumnValue("WorstCaseMargin", ACRResult.WorstCaseMargin.ToString());
            SQLInsert.AddColumnValue("WorstCaseValue", ACRResult.WorstCaseValue.ToString());
            SQLInsert.AddColumnValue("WorstCaseFrequency", ACRResult.WorstCaseFrequency.ToString());

            // The secondary side repeats the six pair combinations of the primary side with the
            // Secondary prefix.
            SQLInsert.AddColumnValue("Secondary12and36PassFailEnum", ACRResult.Secondary12and36PassFailEnum.ToString());
            SQLInsert.AddColumnValue("Secondary12and36Limit", ACRResult.Secondary12and36Limit.ToString());
            SQLInsert.AddColumnValue("Secondary12and36Margin", ACRResult.Secondary12and36Margin.ToString());
            SQLInsert.AddColumnValue("Secondary12and36Value", ACRResult.Secondary12and36Value.ToString());
            SQLInsert.AddColumnValue("Secondary12and36Frequency", ACRResult.Secondary12and36Frequency.ToString());

            SQLInsert.AddColumnValue("Secondary12and45PassFailEnum", ACRResult.Secondary12and45PassFailEnum.ToString());
            SQLInsert.AddColumnValue("Secondary12and45Limit", ACRResult.Secondary12and45Limit.ToString());
            SQLInsert.AddColumnValue("Secondary12and45Margin", ACRResult.Secondary12and45Margin.ToString());
            SQLInsert.AddColumnValue("Secondary12and45Value", ACRResult.Secondary12and45Value.ToString());
            SQLInsert.AddColumnValue("Secondary12and45Frequency", ACRResult.Secondary12and45Frequency.ToString());

            SQLInsert.AddColumnValue("Secondary12and78PassFailEnum", ACRResult.Secondary12and78PassFailEnum.ToString());
            SQLInsert.AddColumnValue("Secondary12and78Limit", ACRResult.Secondary12and78Limit.ToString());
            SQLInsert.AddColumnValue("Secondary12and78Margin", ACRResult.Secondary12and78Margin.ToString());
            SQLInsert.AddColumnValue("Secondary12and78Value", ACRResult.Secondary12and78Value.ToString());
            SQLInsert.AddColumnValue("Secondary12and78Frequency", ACRResult.Secondary12and78Frequency.ToString());

            SQLInsert.AddColumnValue("Secondary36and45PassFailEnum", ACRResult.Secondary36and45PassFailEnum.ToString());
            SQLInsert.AddColumnValue("Secondary36and45Limit", ACRResult.Secondary36and45Limit.ToString());
            SQLInsert.AddColumnValue("Secondary36and45Margin", ACRResult.Secondary36and45Margin.ToString());
            SQLInsert.AddColumnValue("Secondary36and45Value", ACRResult.Secondary36and45Value.ToString());
            SQLInsert.AddColumnValue("Secondary36and45Frequency", ACRResult.Secondary36and45Frequency.ToString());

            SQLInsert.AddColumnValue("Secondary36and78PassFailEnum", ACRResult.Secondary36and78PassFailEnum.ToString());
            SQLInsert.AddColumnValue("Secondary36and78Limit", ACRResult.Secondary36and78Limit.ToString());
            SQLInsert.AddColumnValue("Secondary36and78Margin", ACRResult.Secondary36and78Margin.ToString());
            SQLInsert.AddColumnValue("Secondary36and78Value", ACRResult.Secondary36and78Value.ToString());
            SQLInsert.AddColumnValue("Secondary36and78Frequency", ACRResult.Secondary36and78Frequency.ToString());

            SQLInsert.AddColumnValue("Secondary45and78PassFailEnum", ACRResult.Secondary45and78PassFailEnum.ToString());
            SQLInsert.AddColumnValue("Secondary45and78Limit", ACRResult.Secondary45and78Limit.ToString());
            SQLInsert.AddColumnValue("Secondary45and78Margin", ACRResult.Secondary45and78Margin.ToString());
            SQLInsert.AddColumnValue("Secondary45and78Value", ACRResult.Secondary45and78Value.ToString());
            SQLInsert.AddColumnValue("Secondary45and78Frequency", ACRResult.Secondary45and78Frequency.ToString());

            // No try block surrounds this call, so exceptions reach the caller. Only a false
            // return triggers the monitor output below.
            bool Success = managerApplicationManager.InsertRecord(ref SQLInsert);

            // Logging happens before Clear, while LastErrorMessage and LastUsedSQL are read
            // straight after the failed insert.
            if (Success == false)
            {
                // The monitor call takes a source file name, a method name and a message, followed
                // by name/value pairs. Here those pairs are the success flag, the last error
                // message and the last SQL used.
                managerApplicationManager.MonitorMgr.LANViewMonitorOutput("DataControlManager.cs", "InsertTwistedPairACRResultData", 
                    "Check SQL after InsertRecord() is called.", 
                    "IsSuccess", Success.ToString(), 
                    "LastErrorMessage", managerApplicationManager.LastErrorMessage,
                    "LastUsedSQL", managerApplicationManager.LastUsedSQL);
            }

            // Runs on both the success and the failure path, after any logging, so the logged
            // values are gathered before the builder is emptied.
            SQLInsert.Clear();

            return Success;
        }
    }
}

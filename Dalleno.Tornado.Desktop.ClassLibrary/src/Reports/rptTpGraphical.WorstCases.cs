/*
 * Reduces one result DataRow to a single SinglePoint holding the pair, or pair combination, with
 * the lowest margin, for use inside the rptTpGraphical report. Every method has the same shape. It
 * returns null for a null row and seeds a new SinglePoint from the first column group. It then
 * walks the remaining groups in a fixed order, overwriting the pass/fail code, margin, value,
 * frequency, limit and Pair label whenever a group's Margin is strictly smaller. The methods share
 * no state, only read the row and can be called in any order; the scans cover four single pairs,
 * six unordered combinations or twelve ordered combinations.
 */
using System.Data;
using System.Xml.Serialization;
using System.Windows.Forms;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
	public partial class rptTpGraphical : DataDynamics.ActiveReports.ActiveReport3
	{

        /// <summary>
        /// Returns the Secondary pair (12, 36, 45 or 78) whose Secondary&lt;pair&gt;Margin column
        /// is lowest, together with that pair's pass/fail code, value, frequency and limit.
        /// ResultRow is passed by ref but never assigned, so the caller's variable is left
        /// unchanged; the ref only means callers must pass a variable rather than an expression.
        /// </summary>
        public SinglePoint FindPSNEXTSecondaryWorstCase(ref DataRow ResultRow)
        {
            // A null row gives null rather than an empty SinglePoint, so callers have to check the
            // result before reading any of its fields.
            if (ResultRow != null)
            {
                // Seeding from pair 12 rather than from a sentinel margin means the result always
                // carries real column data. If every later margin is equal or higher, pair 12 is
                // what comes back.
                SinglePoint OutValue = new SinglePoint();
                // Each cast unboxes the stored object, so a column holding DBNull, or a type other
                // than int here or double below, throws InvalidCastException. A column name absent
                // from the row's table makes the DataRow indexer throw ArgumentException.
                OutValue.PassFail = (int)ResultRow["Secondary12PassFailEnum"];
                OutValue.Margin = (double)ResultRow["Secondary12Margin"];
                OutValue.Value = (double)ResultRow["Secondary12Value"];
                OutValue.Frequency = (double)ResultRow["Secondary12Frequency"];
                OutValue.Limit = (double)ResultRow["Secondary12Limit"];
                // The label is a literal that must match the column group just read; adding or
                // renaming a group means changing both its column prefix and this string.
                OutValue.Pair = "12";

                // Strict less-than keeps the earlier pair on ties. For example, margins 12=3.5,
                // 36=1.2, 45=1.2 and 78=2.0 give 36: 1.2 < 1.2 is false for 45, and 2.0 is not
                // below 1.2.
                if ((double)ResultRow["Secondary36Margin"] < OutValue.Margin)
                {
                    // All six fields are replaced together, so the returned point never mixes the
                    // margin of one pair with the value, frequency or limit of another.
                    OutValue.PassFail = (int)ResultRow["Secondary36PassFailEnum"];
                    OutValue.Margin = (double)ResultRow["Secondary36Margin"];
                    OutValue.Value = (double)ResultRow["Secondary36Value"];
                    OutValue.Frequency = (double)ResultRow["Secondary36Frequency"];
                    OutValue.Limit = (double)ResultRow["Secondary36Limit"];
                    OutValue.Pair = "36";
                }
                // The comparison is against the running minimum, not against the pair 12 figures.
                // Block order therefore decides which pair wins a tie, but not which margin wins.
                if ((double)ResultRow["Secondary45Margin"] < OutValue.Margin)
                {
                    OutValue.PassFail = (int)ResultRow["Secondary45PassFailEnum"];
                    OutValue.Margin = (double)ResultRow["Secondary45Margin"];
                    OutValue.Value = (double)ResultRow["Secondary45Value"];
                    OutValue.Frequency = (double)ResultRow["Secondary45Frequency"];
                    OutValue.Limit = (double)ResultRow["Secondary45Limit"];
                    OutValue.Pair = "45";
                }
                // Negative margins are just smaller numbers here, so -0.4 replaces any positive
                // margin. A NaN margin never passes this test, and a NaN seed from pair 12 can
                // never be replaced, because every comparison with NaN is false.
                if ((double)ResultRow["Secondary78Margin"] < OutValue.Margin)
                {
                    OutValue.PassFail = (int)ResultRow["Secondary78PassFailEnum"];
                    OutValue.Margin = (double)ResultRow["Secondary78Margin"];
                    OutValue.Value = (double)ResultRow["Secondary78Value"];
                    OutValue.Frequency = (double)ResultRow["Secondary78Frequency"];
                    OutValue.Limit = (double)ResultRow["Secondary78Limit"];
                    OutValue.Pair = "78";
                }
                
                // A new object is built on each call and this method does not store it, so the
                // caller owns it.
                return OutValue;
            }

            return null;
        }

        /// <summary>
        /// Reads exactly the same Secondary12/36/45/78 columns as FindPSNEXTSecondaryWorstCase and
        /// applies the same lowest-margin rule. For one row, both methods return equal fields; only
        /// the row the caller supplies makes the results differ.
        /// </summary>
        public SinglePoint FindPSELFEXTSecondaryWorstCase(ref DataRow ResultRow)
        {
            if (ResultRow != null)
            {
                SinglePoint OutValue = new SinglePoint();
                // Pair 12 is the starting candidate and stays unless a later margin is strictly
                // lower, as in the other single-pair scans.
                OutValue.PassFail = (int)ResultRow["Secondary12PassFailEnum"];
                OutValue.Margin = (double)ResultRow["Secondary12Margin"];
                OutValue.Value = (double)ResultRow["Secondary12Value"];
                OutValue.Frequency = (double)ResultRow["Secondary12Frequency"];
                OutValue.Limit = (double)ResultRow["Secondary12Limit"];
                OutValue.Pair = "12";

                // Pairs are visited in the order 36, 45, 78 after 12. With margins 12=0.8, 36=0.8,
                // 45=0.5 and 78=0.5, the result is 45: the tie at 36 keeps 12, and the tie at 78
                // keeps 45.
                if ((double)ResultRow["Secondary36Margin"] < OutValue.Margin)
                {
                    OutValue.PassFail = (int)ResultRow["Secondary36PassFailEnum"];
                    OutValue.Margin = (double)ResultRow["Secondary36Margin"];
                    OutValue.Value = (double)ResultRow["Secondary36Value"];
                    OutValue.Frequency = (double)ResultRow["Secondary36Frequency"];
                    OutValue.Limit = (double)ResultRow["Secondary36Limit"];
                    OutValue.Pair = "36";
                }
                if ((double)ResultRow["Secondary45Margin"] < OutValue.Margin)
                {
                    OutValue.PassFail = (int)ResultRow["Secondary45PassFailEnum"];
                    OutValue.Margin = (double)ResultRow["Secondary45Margin"];
                    OutValue.Value = (double)ResultRow["Secondary45Value"];
                    OutValue.Frequency = (double)ResultRow["Secondary45Frequency"];
                    OutValue.Limit = (double)ResultRow["Secondary45Limit"];
                    OutValue.Pair = "45";
                }
                if ((double)ResultRow["Secondary78Margin"] < OutValue.Margin)
                {
                    OutValue.PassFail = (int)ResultRow["Secondary78PassFailEnum"];
                    OutValue.Margin = (double)ResultRow["Secondary78Margin"];
                    OutValue.Value = (double)ResultRow["Secondary78Value"];
                    OutValue.Frequency = (double)ResultRow["Secondary78Frequency"];
                    OutValue.Limit = (double)ResultRow["Secondary78Limit"];
                    OutValue.Pair = "78";
                }

                // Pair is always one of the four single-pair labels here, never a combined "a/b"
                // label.
                return OutValue;
            }

            return null;
        }

        /// <summary>
        /// Scans twelve ordered Secondary&lt;x&gt;Primary&lt;y&gt; column groups, one for each
        /// combination of two different pairs from 12, 36, 45 and 78, and returns the group with
        /// the lowest margin. The label is written "&lt;secondary&gt;/&lt;primary&gt;", so "36/12"
        /// names a different column group from "12/36".
        /// </summary>
        public SinglePoint FindELFEXTSecondaryWorstCase(ref DataRow ResultRow)
        {
            if (ResultRow != null)
            {
                SinglePoint OutValue = new SinglePoint();

                // Secondary12Primary36 seeds the search. Each of the twelve groups needs its own
                // five columns in the row, or the indexer throws when that group is reached.
                OutValue.PassFail = (int)ResultRow["Secondary12Primary36PassFailEnum"];
                OutValue.Margin = (double)ResultRow["Secondary12Primary36Margin"];
                OutValue.Value = (double)ResultRow["Secondary12Primary36Value"];
                OutValue.Frequency = (double)ResultRow["Secondary12Primary36Frequency"];
                OutValue.Limit = (double)ResultRow["Secondary12Primary36Limit"];
                // The label puts the Secondary pair first, following the order of the pairs in the
                // column names.
                OutValue.Pair = "12/36";

                // Groups are taken by Secondary pair (12, 36, 45, 78), then by Primary pair. That
                // order matters only for ties: the first group to reach the lowest margin is the
                // one kept.
                if ((double)ResultRow["Secondary12Primary45Margin"] < OutValue.Margin)
                {
                    OutValue.PassFail = (int)ResultRow["Secondary12Primary45PassFailEnum"];
                    OutValue.Margin = (double)ResultRow["Secondary12Primary45Margin"];
                    OutValue.Value = (double)ResultRow["Secondary12Primary45Value"];
                    OutValue.Frequency = (double)ResultRow["Secondary12Primary45Frequency"];
                    OutValue.Limit = (double)ResultRow["Secondary12Primary45Limit"];
                    OutValue.Pair = "12/45";
                }
                if ((double)ResultRow["Secondary12Primary78Margin"] < OutValue.Margin)
                {
                    OutValue.PassFail = (int)ResultRow["Secondary12Primary78PassFailEnum"];
                    OutValue.Margin = (double)ResultRow["Secondary12Primary78Margin"];
                    OutValue.Value = (double)ResultRow["Secondary12Primary78Value"];
                    OutValue.Frequency = (double)ResultRow["Secondary12Primary78Frequency"];
                    OutValue.Limit = (double)ResultRow["Secondary12Primary78Limit"];
                    OutValue.Pair = "12/78";
                }

                // Starting the Secondary 36 groups does not reset the minimum; the comparison is
                // still against the best of the Secondary 12 groups so far.
                if ((double)ResultRow["Secondary36Primary12Margin"] < OutValue.Margin)
                {
                    OutValue.PassFail = (int)ResultRow["Secondary36Primary12PassFailEnum"];
                    OutValue.Margin = (double)ResultRow["Secondary36Primary12Margin"];
                    OutValue.Value = (double)ResultRow["Secondary36Primary12Value"];
                    OutValue.Frequency = (double)ResultRow["Secondary36Primary12Frequency"];
                    OutValue.Limit = (double)ResultRow["Secondary36Primary12Limit"];
                    OutValue.Pair = "36/12";
                }
                // Each Secondary block of three skips the Primary pair equal to itself, which is
                // why no "36/36" group exists.
                if ((double)ResultRow["Secondary36Primary45Margin"] < OutValue.Margin)
                {
                    OutValue.PassFail = (int)ResultRow["Secondary36Primary45PassFailEnum"];
                    OutValue.Margin = (double)ResultRow["Secondary36Primary45Margin"];
                    OutValue.Value = (double)ResultRow["Secondary36Primary45Value"];
                    OutValue.Frequency = (double)ResultRow["Secondary36Primary45Frequency"];
                    OutValue.Limit = (double)ResultRow["Secondary36Primary45Limit"];
                    OutValue.Pair = "36/45";
                }
                if ((double)ResultRow["Secondary36Primary78Margin"] < OutValue.Margin)
                {
                    OutValue.PassFail = (int)ResultRow["Secondary36Primary78PassFailEnum"];
                    OutValue.Margin = (double)ResultRow["Secondary36Primary78Margin"];
                    OutValue.Value = (double)ResultRow["Secondary36Primary78Value"];
                    OutValue.Frequency = (double)ResultRow["Secondary36Primary78Frequency"];
                    OutValue.Limit = (double)ResultRow["Secondary36Primary78Limit"];
                    OutValue.Pair = "36/78";
                }

                // If the best so far is 36/78 at 2.1 and Secondary45Primary12Margin is 1.7, all
                // fields switch to that group and Pair becomes "45/12".
                if ((double)ResultRow["Secondary45Primary12Margin"] < OutValue.Margin)
                {
                    OutValue.PassFail = (int)ResultRow["Secondary45Primary12PassFailEnum"];
                    OutValue.Margin = (double)ResultRow["Secondary45Primary12Margin"];
                    OutValue.Value = (double)ResultRow["Secondary45Primary12Value"];
                    OutValue.Frequency = (double)ResultRow["Secondary45Primary12Frequency"];
                    OutValue.Limit = (double)ResultRow["Secondary45Primary12Limit"];
                    OutValue.Pair = "45/12";
                }
                if ((double)ResultRow["Secondary45Primary36Margin"] < OutValue.Margin)
                {
                    OutValue.PassFail = (int)ResultRow["Secondary45Primary36PassFailEnum"];
                    OutValue.Margin = (double)ResultRow["Secondary45Primary36Margin"];
                    OutValue.Value = (double)ResultRow["Secondary45Primary36Value"];
                    OutValue.Frequency = (double)ResultRow["Secondary45Primary36Frequency"];
                    OutValue.Limit = (double)ResultRow["Secondary45Primary36Limit"];
                    OutValue.Pair = "45/36";
                }
                if ((double)ResultRow["Secondary45Primary78Margin"] < OutValue.Margin)
                {
                    OutValue.PassFail = (int)ResultRow["Secondary45Primary78PassFailEnum"];
                    OutValue.Margin = (double)ResultRow["Secondary45Primary78Margin"];
                    OutValue.Value = (double)ResultRow["Secondary45Primary78Value"];
                    OutValue.Frequency = (double)ResultRow["Secondary45Primary78Frequency"];
                    OutValue.Limit = (double)ResultRow["Secondary45Primary78Limit"];
                    OutValue.Pair = "45/78";
                }

                // The last three groups are also compared against the running minimum carried
                // through every earlier Secondary pair, so the whole method acts as one twelve-way
                // minimum.
                if ((double)ResultRow["Secondary78Primary12Margin"] < OutValue.Margin)
                {
                    OutValue.PassFail = (int)ResultRow["Secondary78Primary12PassFailEnum"];
                    OutValue.Margin = (double)ResultRow["Secondary78Primary12Margin"];
                    OutValue.Value = (double)ResultRow["Secondary78Primary12Value"];
                    OutValue.Frequency = (double)ResultRow["Secondary78Primary12Frequency"];
                    OutValue.Limit = (double)ResultRow["Secondary78Primary12Limit"];
                    OutValue.Pair = "78/12";
                }
                if ((double)ResultRow["Secondary78Primary36Margin"] < OutValue.Margin)
                {
                    OutValue.PassFail = (int)ResultRow["Secondary78Primary36PassFailEnum"];
                    OutValue.Margin = (double)ResultRow["Secondary78Primary36Margin"];
                    OutValue.Value = (double)ResultRow["Secondary78Primary36Value"];
                    OutValue.Frequency = (double)ResultRow["Secondary78Primary36Frequency"];
                    OutValue.Limit = (double)ResultRow["Secondary78Primary36Limit"];
                    OutValue.Pair = "78/36";
                }
                if ((double)ResultRow["Secondary78Primary45Margin"] < OutValue.Margin)
                {
                    OutValue.PassFail = (int)ResultRow["Secondary78Primary45PassFailEnum"];
                    OutValue.Margin = (double)ResultRow["Secondary78Primary45Margin"];
                    OutValue.Value = (double)ResultRow["Secondary78Primary45Value"];
                    OutValue.Frequency = (double)ResultRow["Secondary78Primary45Frequency"];
                    OutValue.Limit = (double)ResultRow["Secondary78Primary45Limit"];
                    OutValue.Pair = "78/45";
                }

                // Only the single lowest group is returned; the other eleven margins stay in the
                // row, so a caller needing them has to read the columns itself.
                return OutValue;
            }

            return null;
        }

        /// <summary>
        /// Mirror of FindELFEXTSecondaryWorstCase over Primary&lt;x&gt;Secondary&lt;y&gt; columns:
        /// twelve ordered combinations, the lowest margin wins, ties keep the earlier group, and
        /// the label puts the Primary pair first. Primary12Secondary36 and Secondary12Primary36 are
        /// separate columns, yet both produce the label "12/36", so the label alone does not show
        /// which method made the point.
        /// </summary>
        public SinglePoint FindELFEXTPrimaryWorstCase(ref DataRow ResultRow)
        {
            if (ResultRow != null)
            {
                SinglePoint OutValue = new SinglePoint();

                // Primary12Secondary36 is the seed, and it is returned if no other group has a
                // strictly lower margin.
                OutValue.PassFail = (int)ResultRow["Primary12Secondary36PassFailEnum"];
                OutValue.Margin = (double)ResultRow["Primary12Secondary36Margin"];
                OutValue.Value = (double)ResultRow["Primary12Secondary36Value"];
                OutValue.Frequency = (double)ResultRow["Primary12Secondary36Frequency"];
                OutValue.Limit = (double)ResultRow["Primary12Secondary36Limit"];
                OutValue.Pair = "12/36";

                // Inside each Primary block, the Secondary pairs are visited in ascending order,
                // leaving out the pair equal to the Primary.
                if ((double)ResultRow["Primary12Secondary45Margin"] < OutValue.Margin)
                {
                    OutValue.PassFail = (int)ResultRow["Primary12Secondary45PassFailEnum"];
                    OutValue.Margin = (double)ResultRow["Primary12Secondary45Margin"];
                    OutValue.Value = (double)ResultRow["Primary12Secondary45Value"];
                    OutValue.Frequency = (double)ResultRow["Primary12Secondary45Frequency"];
                    OutValue.Limit = (double)ResultRow["Primary12Secondary45Limit"];
                    OutValue.Pair = "12/45";
                }
                if ((double)ResultRow["Primary12Secondary78Margin"] < OutValue.Margin)
                {
                    OutValue.PassFail = (int)ResultRow["Primary12Secondary78PassFailEnum"];
                    OutValue.Margin = (double)ResultRow["Primary12Secondary78Margin"];
                    OutValue.Value = (double)ResultRow["Primary12Secondary78Value"];
                    OutValue.Frequency = (double)ResultRow["Primary12Secondary78Frequency"];
                    OutValue.Limit = (double)ResultRow["Primary12Secondary78Limit"];
                    OutValue.Pair = "12/78";
                }

                // The Primary 36 groups continue from the minimum found among the Primary 12
                // groups; nothing is reset between blocks.
                if ((double)ResultRow["Primary36Secondary12Margin"] < OutValue.Margin)
                {
                    OutValue.PassFail = (int)ResultRow["Primary36Secondary12PassFailEnum"];
                    OutValue.Margin = (double)ResultRow["Primary36Secondary12Margin"];
                    OutValue.Value = (double)ResultRow["Primary36Secondary12Value"];
                    OutValue.Frequency = (double)ResultRow["Primary36Secondary12Frequency"];
                    OutValue.Limit = (double)ResultRow["Primary36Secondary12Limit"];
                    OutValue.Pair = "36/12";
                }
                if ((double)ResultRow["Primary36Secondary45Margin"] < OutValue.Margin)
                {
                    OutValue.PassFail = (int)ResultRow["Primary36Secondary45PassFailEnum"];
                    OutValue.Margin = (double)ResultRow["Primary36Secondary45Margin"];
                    OutValue.Value = (double)ResultRow["Primary36Secondary45Value"];
                    OutValue.Frequency = (double)ResultRow["Primary36Secondary45Frequency"];
                    OutValue.Limit = (double)ResultRow["Primary36Secondary45Limit"];
                    OutValue.Pair = "36/45";
                }
                if ((double)ResultRow["Primary36Secondary78Margin"] < OutValue.Margin)
                {
                    OutValue.PassFail = (int)ResultRow["Primary36Secondary78PassFailEnum"];
                    OutValue.Margin = (double)ResultRow["Primary36Secondary78Margin"];
                    OutValue.Value = (double)ResultRow["Primary36Secondary78Value"];
                    OutValue.Frequency = (double)ResultRow["Primary36Secondary78Frequency"];
                    OutValue.Limit = (double)ResultRow["Primary36Secondary78Limit"];
                    OutValue.Pair = "36/78";
                }

                // For example, with the best so far at 12/78 = 0.9 and Primary45Secondary12Margin
                // = 0.9, the result stays "12/78" because the values only tie.
                if ((double)ResultRow["Primary45Secondary12Margin"] < OutValue.Margin)
                {
                    OutValue.PassFail = (int)ResultRow["Primary45Secondary12PassFailEnum"];
                    OutValue.Margin = (double)ResultRow["Primary45Secondary12Margin"];
                    OutValue.Value = (double)ResultRow["Primary45Secondary12Value"];
                    OutValue.Frequency = (double)ResultRow["Primary45Secondary12Frequency"];
                    OutValue.Limit = (double)ResultRow["Primary45Secondary12Limit"];
                    OutValue.Pair = "45/12";
                }
                if ((double)ResultRow["Primary45Secondary36Margin"] < OutValue.Margin)
                {
                    OutValue.PassFail = (int)ResultRow["Primary45Secondary36PassFailEnum"];
                    OutValue.Margin = (double)ResultRow["Primary45Secondary36Margin"];
                    OutValue.Value = (double)ResultRow["Primary45Secondary36Value"];
                    OutValue.Frequency = (double)ResultRow["Primary45Secondary36Frequency"];
                    OutValue.Limit = (double)ResultRow["Primary45Secondary36Limit"];
                    OutValue.Pair = "45/36";
                }
                if ((double)ResultRow["Primary45Secondary78Margin"] < OutValue.Margin)
                {
                    OutValue.PassFail = (int)ResultRow["Primary45Secondary78PassFailEnum"];
                    OutValue.Margin = (double)ResultRow["Primary45Secondary78Margin"];
                    OutValue.Value = (double)ResultRow["Primary45Secondary78Value"];
                    OutValue.Frequency = (double)ResultRow["Primary45Secondary78Frequency"];
                    OutValue.Limit = (double)ResultRow["Primary45Secondary78Limit"];
                    OutValue.Pair = "45/78";
                }

                // With a margin of 4.0 everywhere except Primary78Secondary12 at -1.3, the result
                // is Pair "78/12" with that group's pass/fail code, value, frequency and limit.
                if ((double)ResultRow["Primary78Secondary12Margin"] < OutValue.Margin)
                {
                    OutValue.PassFail = (int)ResultRow["Primary78Secondary12PassFailEnum"];
                    OutValue.Margin = (double)ResultRow["Primary78Secondary12Margin"];
                    OutValue.Value = (double)ResultRow["Primary78Secondary12Value"];
                    OutValue.Frequency = (double)ResultRow["Primary78Secondary12Frequency"];
                    OutValue.Limit = (double)ResultRow["Primary78Secondary12Limit"];
                    OutValue.Pair = "78/12";
                }
                if ((double)ResultRow["Primary78Secondary36Margin"] < OutValue.Margin)
                {
                    OutValue.PassFail = (int)ResultRow["Primary78Secondary36PassFailEnum"];
                    OutValue.Margin = (double)ResultRow["Primary78Secondary36Margin"];
                    OutValue.Value = (double)ResultRow["Primary78Secondary36Value"];
                    OutValue.Frequency = (double)ResultRow["Primary78Secondary36Frequency"];
                    OutValue.Limit = (double)ResultRow["Primary78Secondary36Limit"];
                    OutValue.Pair = "78/36";
                }
                if ((double)ResultRow["Primary78Secondary45Margin"] < OutValue.Margin)
                {
                    OutValue.PassFail = (int)ResultRow["Primary78Secondary45PassFailEnum"];
                    OutValue.Margin = (double)ResultRow["Primary78Secondary45Margin"];
                    OutValue.Value = (double)ResultRow["Primary78Secondary45Value"];
                    OutValue.Frequency = (double)ResultRow["Primary78Secondary45Frequency"];
                    OutValue.Limit = (double)ResultRow["Primary78Secondary45Limit"];
                    OutValue.Pair = "78/45";
                }

                // A new object is returned on each call; the row is only read, never modified.
                return OutValue;
            }

            return null;
        }

        /// <summary>
        /// Returns the lowest margin among the Primary12/36/45/78 single-pair groups, using the
        /// same seed-then-compare steps as the Secondary single-pair scans.
        /// </summary>
        public SinglePoint FindPSELFEXTPrimaryWorstCase(ref DataRow ResultRow)
        {
            if (ResultRow != null)
            {
                SinglePoint OutValue = new SinglePoint();
                // The same unboxing rules apply: the PassFailEnum column must hold an int, and the
                // other four columns must hold doubles.
                OutValue.PassFail = (int)ResultRow["Primary12PassFailEnum"];
                OutValue.Margin = (double)ResultRow["Primary12Margin"];
                OutValue.Value = (double)ResultRow["Primary12Value"];
                OutValue.Frequency = (double)ResultRow["Primary12Frequency"];
                OutValue.Limit = (double)ResultRow["Primary12Limit"];
                OutValue.Pair = "12";

                // Only a strictly lower margin replaces the candidate. With 12=1.0, 36=1.5, 45=0.9
                // and 78=0.9, the result is 45, because 78 only ties it.
                if ((double)ResultRow["Primary36Margin"] < OutValue.Margin)
                {
                    OutValue.PassFail = (int)ResultRow["Primary36PassFailEnum"];
                    OutValue.Margin = (double)ResultRow["Primary36Margin"];
                    OutValue.Value = (double)ResultRow["Primary36Value"];
                    OutValue.Frequency = (double)ResultRow["Primary36Frequency"];
                    OutValue.Limit = (double)ResultRow["Primary36Limit"];
                    OutValue.Pair = "36";
                }
                if ((double)ResultRow["Primary45Margin"] < OutValue.Margin)
                {
                    OutValue.PassFail = (int)ResultRow["Primary45PassFailEnum"];
                    OutValue.Margin = (double)ResultRow["Primary45Margin"];
                    OutValue.Value = (double)ResultRow["Primary45Value"];
                    OutValue.Frequency = (double)ResultRow["Primary45Frequency"];
                    OutValue.Limit = (double)ResultRow["Primary45Limit"];
                    OutValue.Pair = "45";
                }
                if ((double)ResultRow["Primary78Margin"] < OutValue.Margin)
                {
                    OutValue.PassFail = (int)ResultRow["Primary78PassFailEnum"];
                    OutValue.Margin = (double)ResultRow["Primary78Margin"];
                    OutValue.Value = (double)ResultRow["Primary78Value"];
                    OutValue.Frequency = (double)ResultRow["Primary78Frequency"];
                    OutValue.Limit = (double)ResultRow["Primary78Limit"];
                    OutValue.Pair = "78";
                }

                // The result is one of the labels "12", "36", "45" or "78".
                return OutValue;
            }

            return null;
        }

        /// <summary>
        /// Scans the six unordered two-pair combinations Primary&lt;x&gt;and&lt;y&gt; (12/36,
        /// 12/45, 12/78, 36/45, 36/78, 45/78) for the lowest margin. Unlike the ordered scans, each
        /// combination appears once, so no "36/12" group exists. The method is private, so only
        /// code inside rptTpGraphical can call it.
        /// </summary>
        private SinglePoint FindACRPrimaryWorstCase(ref DataRow ResultRow)
        {
            if (ResultRow != null)
            {
                SinglePoint OutValue = new SinglePoint();

                // The 12and36 group seeds the result; the other five groups are compared in the
                // order written.
                OutValue.PassFail = (int)ResultRow["Primary12and36PassFailEnum"];
                OutValue.Margin = (double)ResultRow["Primary12and36Margin"];
                OutValue.Value = (double)ResultRow["Primary12and36Value"];
                OutValue.Frequency = (double)ResultRow["Primary12and36Frequency"];
                OutValue.Limit = (double)ResultRow["Primary12and36Limit"];
                OutValue.Pair = "12/36";

                // Example: 12and36 = 2.0 and 12and45 = 1.4 switch the candidate to "12/45"; a
                // later group must then be below 1.4 to replace it.
                if ((double)ResultRow["Primary12and45Margin"] < OutValue.Margin)
                {
                    OutValue.PassFail = (int)ResultRow["Primary12and45PassFailEnum"];
                    OutValue.Margin = (double)ResultRow["Primary12and45Margin"];
                    OutValue.Value = (double)ResultRow["Primary12and45Value"];
                    OutValue.Frequency = (double)ResultRow["Primary12and45Frequency"];
                    OutValue.Limit = (double)ResultRow["Primary12and45Limit"];
                    OutValue.Pair = "12/45";
                }
                if ((double)ResultRow["Primary12and78Margin"] < OutValue.Margin)
                {
                    OutValue.PassFail = (int)ResultRow["Primary12and78PassFailEnum"];
                    OutValue.Margin = (double)ResultRow["Primary12and78Margin"];
                    OutValue.Value = (double)ResultRow["Primary12and78Value"];
                    OutValue.Frequency = (double)ResultRow["Primary12and78Frequency"];
                    OutValue.Limit = (double)ResultRow["Primary12and78Limit"];
                    OutValue.Pair = "12/78";
                }

                // From here on, the combinations no longer include pair 12, but the running
                // minimum still reflects every 12 combination above.
                if ((double)ResultRow["Primary36and45Margin"] < OutValue.Margin)
                {
                    OutValue.PassFail = (int)ResultRow["Primary36and45PassFailEnum"];
                    OutValue.Margin = (double)ResultRow["Primary36and45Margin"];
                    OutValue.Value = (double)ResultRow["Primary36and45Value"];
                    OutValue.Frequency = (double)ResultRow["Primary36and45Frequency"];
                    OutValue.Limit = (double)ResultRow["Primary36and45Limit"];
                    OutValue.Pair = "36/45";
                }
                if ((double)ResultRow["Primary36and78Margin"] < OutValue.Margin)
                {
                    OutValue.PassFail = (int)ResultRow["Primary36and78PassFailEnum"];
                    OutValue.Margin = (double)ResultRow["Primary36and78Margin"];
                    OutValue.Value = (double)ResultRow["Primary36and78Value"];
                    OutValue.Frequency = (double)ResultRow["Primary36and78Frequency"];
                    OutValue.Limit = (double)ResultRow["Primary36and78Limit"];
                    OutValue.Pair = "36/78";
                }

                // 45and78 comes last, so it wins only when its margin is strictly below all five
                // earlier combinations.
                if ((double)ResultRow["Primary45and78Margin"] < OutValue.Margin)
                {
                    OutValue.PassFail = (int)ResultRow["Primary45and78PassFailEnum"];
                    OutValue.Margin = (double)ResultRow["Primary45and78Margin"];
                    OutValue.Value = (double)ResultRow["Primary45and78Value"];
                    OutValue.Frequency = (double)ResultRow["Primary45and78Frequency"];
                    OutValue.Limit = (double)ResultRow["Primary45and78Limit"];
                    OutValue.Pair = "45/78";
                }

                // A tie at 0.6 between 12/45 and 36/78 returns "12/45", because it was reached
                // first.
                return OutValue;
            }

            return null;
        }

        /// <summary>
        /// Runs the same six-combination scan as FindACRPrimaryWorstCase over
        /// Secondary&lt;x&gt;and&lt;y&gt; columns instead. The labels do not say Primary or
        /// Secondary, so the caller has to keep track of which method produced a point.
        /// </summary>
        private SinglePoint FindACRSecondaryWorstCase(ref DataRow ResultRow)
        {
            if (ResultRow != null)
            {
                SinglePoint OutValue = new SinglePoint();

                // Secondary12and36 seeds the search. Any of the thirty columns this method reads
                // that is missing, or holds a value of the wrong type, stops the scan with an
                // exception instead of skipping that group.
                OutValue.PassFail = (int)ResultRow["Secondary12and36PassFailEnum"];
                OutValue.Margin = (double)ResultRow["Secondary12and36Margin"];
                OutValue.Value = (double)ResultRow["Secondary12and36Value"];
                OutValue.Frequency = (double)ResultRow["Secondary12and36Frequency"];
                OutValue.Limit = (double)ResultRow["Secondary12and36Limit"];
                OutValue.Pair = "12/36";

                if ((double)ResultRow["Secondary12and45Margin"] < OutValue.Margin)
                {
                    OutValue.PassFail = (int)ResultRow["Secondary12and45PassFailEnum"];
                    OutValue.Margin = (double)ResultRow["Secondary12and45Margin"];
                    OutValue.Value = (double)ResultRow["Secondary12and45Value"];
                    OutValue.Frequency = (double)ResultRow["Secondary12and45Frequency"];
                    OutValue.Limit = (double)ResultRow["Secondary12and45Limit"];
                    OutValue.Pair = "12/45";
                }
                if ((double)ResultRow["Secondary12and78Margin"] < OutValue.Margin)
                {
                    OutValue.PassFail = (int)ResultRow["Secondary12and78PassFailEnum"];
                    OutValue.Margin = (double)ResultRow["Secondary12and78Margin"];
                    OutValue.Value = (double)ResultRow["Secondary12and78Value"];
                    OutValue.Frequency = (double)ResultRow["Secondary12and78Frequency"];
                    OutValue.Limit = (double)ResultRow["Secondary12and78Limit"];
                    OutValue.Pair = "12/78";
                }

                // Combinations without pair 12 are compared against the best of all earlier
                // combinations, not only against the seed.
                if ((double)ResultRow["Secondary36and45Margin"] < OutValue.Margin)
                {
                    OutValue.PassFail = (int)ResultRow["Secondary36and45PassFailEnum"];
                    OutValue.Margin = (double)ResultRow["Secondary36and45Margin"];
                    OutValue.Value = (double)ResultRow["Secondary36and45Value"];
                    OutValue.Frequency = (double)ResultRow["Secondary36and45Frequency"];
                    OutValue.Limit = (double)ResultRow["Secondary36and45Limit"];
                    OutValue.Pair = "36/45";
                }
                if ((double)ResultRow["Secondary36and78Margin"] < OutValue.Margin)
                {
                    OutValue.PassFail = (int)ResultRow["Secondary36and78PassFailEnum"];
                    OutValue.Margin = (double)ResultRow["Secondary36and78Margin"];
                    OutValue.Value = (double)ResultRow["Secondary36and78Value"];
                    OutValue.Frequency = (double)ResultRow["Secondary36and78Frequency"];
                    OutValue.Limit = (double)ResultRow["Secondary36and78Limit"];
                    OutValue.Pair = "36/78";
                }

                // The last combination is replaced by nothing after it, so on ties it loses to
                // every earlier group.
                if ((double)ResultRow["Secondary45and78Margin"] < OutValue.Margin)
                {
                    OutValue.PassFail = (int)ResultRow["Secondary45and78PassFailEnum"];
                    OutValue.Margin = (double)ResultRow["Secondary45and78Margin"];
                    OutValue.Value = (double)ResultRow["Secondary45and78Value"];
                    OutValue.Frequency = (double)ResultRow["Secondary45and78Frequency"];
                    OutValue.Limit = (double)ResultRow["Secondary45and78Limit"];
                    OutValue.Pair = "45/78";
                }

                // Pair is one of the six unordered labels, always with the lower pair number
                // first.
                return OutValue;
            }

            return null;
        }

        /// <summary>
        /// Reads the same Primary12/36/45/78 columns as FindPSELFEXTPrimaryWorstCase and applies
        /// the identical rule, so on the same row both return equal fields. Unlike the Secondary
        /// counterpart below, it is public.
        /// </summary>
        public SinglePoint FindPSACRPrimaryWorstCase(ref DataRow ResultRow)
        {
            if (ResultRow != null)
            {
                SinglePoint OutValue = new SinglePoint();
                // Pair 12 seeds the candidate, and its five columns are read even if a later pair
                // replaces them.
                OutValue.PassFail = (int)ResultRow["Primary12PassFailEnum"];
                OutValue.Margin = (double)ResultRow["Primary12Margin"];
                OutValue.Value = (double)ResultRow["Primary12Value"];
                OutValue.Frequency = (double)ResultRow["Primary12Frequency"];
                OutValue.Limit = (double)ResultRow["Primary12Limit"];
                OutValue.Pair = "12";

                // With 12=2.2 and 36=-0.3, the candidate switches to 36; pairs 45 and 78 then need
                // a margin below -0.3 to replace it.
                if ((double)ResultRow["Primary36Margin"] < OutValue.Margin)
                {
                    OutValue.PassFail = (int)ResultRow["Primary36PassFailEnum"];
                    OutValue.Margin = (double)ResultRow["Primary36Margin"];
                    OutValue.Value = (double)ResultRow["Primary36Value"];
                    OutValue.Frequency = (double)ResultRow["Primary36Frequency"];
                    OutValue.Limit = (double)ResultRow["Primary36Limit"];
                    OutValue.Pair = "36";
                }
                if ((double)ResultRow["Primary45Margin"] < OutValue.Margin)
                {
                    OutValue.PassFail = (int)ResultRow["Primary45PassFailEnum"];
                    OutValue.Margin = (double)ResultRow["Primary45Margin"];
                    OutValue.Value = (double)ResultRow["Primary45Value"];
                    OutValue.Frequency = (double)ResultRow["Primary45Frequency"];
                    OutValue.Limit = (double)ResultRow["Primary45Limit"];
                    OutValue.Pair = "45";
                }
                if ((double)ResultRow["Primary78Margin"] < OutValue.Margin)
                {
                    OutValue.PassFail = (int)ResultRow["Primary78PassFailEnum"];
                    OutValue.Margin = (double)ResultRow["Primary78Margin"];
                    OutValue.Value = (double)ResultRow["Primary78Value"];
                    OutValue.Frequency = (double)ResultRow["Primary78Frequency"];
                    OutValue.Limit = (double)ResultRow["Primary78Limit"];
                    OutValue.Pair = "78";
                }

                // The label is a single pair number, matching the other single-pair scans.
                return OutValue;
            }

            return null;
        }

        /// <summary>
        /// Private counterpart over the Secondary single-pair columns; it reads the same columns
        /// and follows the same steps as FindPSNEXTSecondaryWorstCase and
        /// FindPSELFEXTSecondaryWorstCase.
        /// </summary>
        private SinglePoint FindPSACRSecondaryWorstCase(ref DataRow ResultRow)
        {
            if (ResultRow != null)
            {
                SinglePoint OutValue = new SinglePoint();
                // Every cast here follows the same unboxing rule, so the column types in the row
                // must match exactly: int for PassFailEnum and double for the rest.
                OutValue.PassFail = (int)ResultRow["Secondary12PassFailEnum"];
                OutValue.Margin = (double)ResultRow["Secondary12Margin"];
                OutValue.Value = (double)ResultRow["Secondary12Value"];
                OutValue.Frequency = (double)ResultRow["Secondary12Frequency"];
                OutValue.Limit = (double)ResultRow["Secondary12Limit"];
                OutValue.Pair = "12";

                if ((double)ResultRow["Secondary36Margin"] < OutValue.Margin)
                {
                    OutValue.PassFail = (int)ResultRow["Secondary36PassFailEnum"];
                    OutValue.Margin = (double)ResultRow["Secondary36Margin"];
                    OutValue.Value = (double)ResultRow["Secondary36Value"];
                    OutValue.Frequency = (double)ResultRow["Secondary36Frequency"];
                    OutValue.Limit = (double)ResultRow["Secondary36Limit"];
                    OutValue.Pair = "36";
                }
                if ((double)ResultRow["Secondary45Margin"] < OutValue.Margin)
                {
                    OutValue.PassFail = (int)ResultRow["Secondary45PassFailEnum"];
                    OutValue.Margin = (double)ResultRow["Secondary45Margin"];
                    OutValue.Value = (double)ResultRow["Secondary45Value"];
                    OutValue.Frequency = (double)ResultRow["Secondary45Frequency"];
                    OutValue.Limit = (double)ResultRow["Secondary45Limit"];
                    OutValue.Pair = "45";
                }
                // As the last pair checked, 78 wins only with a margin strictly below the best of
                // 12, 36 and 45.
                if ((double)ResultRow["Secondary78Margin"] < OutValue.Margin)
                {
                    OutValue.PassFail = (int)ResultRow["Secondary78PassFailEnum"];
                    OutValue.Margin = (double)ResultRow["Secondary78Margin"];
                    OutValue.Value = (double)ResultRow["Secondary78Value"];
                    OutValue.Frequency = (double)ResultRow["Secondary78Frequency"];
                    OutValue.Limit = (double)ResultRow["Secondary78Limit"];
                    OutValue.Pair = "78";
                }
                // The returned object holds one pair's data, taken from the row at the time of the
                // call.
                return OutValue;
            }

            // Reached only when the caller passed a null row; no columns are read in that case.
            return null;
        }
	}
}

using System.Windows.Forms;

using Dalleno.Tornado.Desktop.ClassLibrary.Managers;
using Dalleno.Tornado.Desktop.ClassLibrary;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

using Dalleno.Tornado.Common.ComClient;
using Dalleno.Tornado.Desktop.RemoteClient;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.KeyGenerator;
using Dalleno.Tornado.Common.ClassLibrary.Interfaces;

namespace Dalleno.Tornado.Desktop.GuiPrototype1
{
    #region ManagerApplicationManager

    /// <summary>
    /// Application Manager is for managing a particular user interface environment for this application.
    /// </summary>
    public partial class ManagerApplicationManager : IApplicationManager
    {
        /// <summary>
        /// Method to load all the required FiberOptic Result data associated with a specific certification result key
        /// </summary>
        public bool RetrieveFiberOpticalResultData(Oid OidToLoad)
        {
            // bRet gates every later step. Once one retrieval reports failure, no later retrieval
            // runs and the method returns false.
            bool bRet = false;

            // Load CertificationResult
            this._CertResult = new CertificationResult();
            // The key has to be set before RetrieveCertificationResult is called, because it is
            // the only input this method gives that call.
            this._CertResult.CertificationResultKey = OidToLoad;
            bRet = (RetrieveCertificationResult());
            // The failure entry names the step that failed and records LastErrorMessage and
            // LastUsedSQL, so each of the four retrievals can be told apart in the monitor output.
            if (!bRet)
            { this.MonitorMgr.LANViewMonitorOutput("ManagerApplicationManager.cs", "RetrieveFiberOpticalResultData", "After RetrieveCertificationResult() is called.",
                "bRet", bRet.ToString(), "LastErrorMessage", this.LastErrorMessage, "LastUsedSQL", this.LastUsedSQL); }

            // Each stage is keyed from the result of the stage before it, so the order
            // certification, fibre certification, loss, length must be kept.
            if (bRet)
            {
                // Load FiberOpticalCertificationResult
                this._FOCertResult = new FiberOpticalCertificationResult();
                // The key is copied from _CertResult rather than from OidToLoad. Both hold the
                // same value here because it was set just above.
                this._FOCertResult.CertificationResultKey = _CertResult.CertificationResultKey;
                bRet = (RetrieveFOCertificationResults());
                if (!bRet)
                { this.MonitorMgr.LANViewMonitorOutput("ManagerApplicationManager.cs", "RetrieveFiberOpticalResultData", "After RetrieveFOCertificationResults() is called.",
                    "bRet", bRet.ToString(), "LastErrorMessage", this.LastErrorMessage, "LastUsedSQL", this.LastUsedSQL); }
            }

            // If an earlier stage failed, this block is skipped. _FOLossResult and _FOLengthResult
            // then keep whatever objects they held before this call.
            if (bRet)
            {
                //Load FiberOpticalLossResult
                this._FOLossResult = new FiberOpticalLossResult();
                // This method never sets FiberOpticalCertificationResultKey on _FOCertResult
                // itself, so the loss lookup depends on RetrieveFOCertificationResults having
                // filled it in.
                this._FOLossResult.FiberOpticalCertificationResultKey = this._FOCertResult.FiberOpticalCertificationResultKey;
                bRet = (RetrieveFOLossResults());
                if (!bRet)
                { this.MonitorMgr.LANViewMonitorOutput("ManagerApplicationManager.cs", "RetrieveFiberOpticalResultData", "After RetrieveFOLossResults() is called.",
                    "bRet", bRet.ToString(), "LastErrorMessage", this.LastErrorMessage, "LastUsedSQL", this.LastUsedSQL); }
            }

            if (bRet)
            {
                // Load FiberOpticalLengthResult
                this._FOLengthResult = new FiberOpticalLengthResult();
                // Length uses the same fibre certification key as loss. The two results share only
                // that key and do not depend on each other's content.
                this._FOLengthResult.FiberOpticalCertificationResultKey = this._FOCertResult.FiberOpticalCertificationResultKey;
                bRet = (RetrieveFOLengthResults());
                if (!bRet)
                { this.MonitorMgr.LANViewMonitorOutput("ManagerApplicationManager.cs", "RetrieveFiberOpticalResultData", "After RetrieveFOLengthResults() is called.",
                    "bRet", bRet.ToString(), "LastErrorMessage", this.LastErrorMessage, "LastUsedSQL", this.LastUsedSQL); }
            }

            // True only when all four retrievals succeeded.
            return bRet;
        } // end RetrieveFiberOpticalResultData()

        /// <summary>
        /// In twisted pair testing, there is a global requirement (for Non-DTX native) of always returning worst case primary or secondary test results.
        /// Locates the worst case primary NEXT value = value that is closest to the NEXT limit.
        /// </summary>
        public SinglePoint FindNEXTPrimaryWorstCase()
        {
            // With no NEXT results loaded the method returns null rather than an empty
            // SinglePoint, so callers have to check for null before reading any field.
            if (this.NEXT != null)
            {
                // A new SinglePoint is built on each call, so assigning to its fields afterwards
                // does not change the NEXT data.
                SinglePoint worstCase = new SinglePoint();
                // set to primary values
                worstCase.PassFail = this.NEXT.Primary12and36PassFailEnum;
                // All five fields are taken from one pairing together, so PassFail, Value,
                // Frequency and Limit always belong to the pairing whose Margin is reported.
                worstCase.Margin = this.NEXT.Primary12and36Margin;
                worstCase.Value = this.NEXT.Primary12and36Value;
                worstCase.Frequency = this.NEXT.Primary12and36Frequency;
                worstCase.Limit = this.NEXT.Primary12and36Limit;

                // A smaller margin lies nearer the limit. For example, a margin of 0.8 beats 2.5,
                // and a negative margin such as -1.2 beats both. The comparison is strict, so a
                // pairing with a margin equal to the current one does not replace it.
                if (this.NEXT.Primary12and45Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.NEXT.Primary12and45PassFailEnum;
                    worstCase.Margin = this.NEXT.Primary12and45Margin;
                    worstCase.Value = this.NEXT.Primary12and45Value;
                    worstCase.Frequency = this.NEXT.Primary12and45Frequency;
                    worstCase.Limit = this.NEXT.Primary12and45Limit;
                }
                if (this.NEXT.Primary12and78Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.NEXT.Primary12and78PassFailEnum;
                    worstCase.Margin = this.NEXT.Primary12and78Margin;
                    worstCase.Value = this.NEXT.Primary12and78Value;
                    worstCase.Frequency = this.NEXT.Primary12and78Frequency;
                    worstCase.Limit = this.NEXT.Primary12and78Limit;
                }
                if (this.NEXT.Primary36and45Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.NEXT.Primary36and45PassFailEnum;
                    worstCase.Margin = this.NEXT.Primary36and45Margin;
                    worstCase.Value = this.NEXT.Primary36and45Value;
                    worstCase.Frequency = this.NEXT.Primary36and45Frequency;
                    worstCase.Limit = this.NEXT.Primary36and45Limit;
                }
                if (this.NEXT.Primary36and78Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.NEXT.Primary36and78PassFailEnum;
                    worstCase.Margin = this.NEXT.Primary36and78Margin;
                    worstCase.Value = this.NEXT.Primary36and78Value;
                    worstCase.Frequency = this.NEXT.Primary36and78Frequency;
                    worstCase.Limit = this.NEXT.Primary36and78Limit;
                }
                if (this.NEXT.Primary45and78Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.NEXT.Primary45and78PassFailEnum;
                    worstCase.Margin = this.NEXT.Primary45and78Margin;
                    worstCase.Value = this.NEXT.Primary45and78Value;
                    worstCase.Frequency = this.NEXT.Primary45and78Frequency;
                    worstCase.Limit = this.NEXT.Primary45and78Limit;
                }

                // Unless a branch above replaced them, the returned point carries the 12and36
                // values.
                return worstCase;
            }
            else
            {
                // Callers must handle null here, which means no NEXT data was loaded.
                return null;
            }
        }

        /// <summary>
        /// In twisted pair testing, there is a global requirement (for Non-DTX native) of always returning worst case primary or secondary test results.
        /// Locates the worst case Secondary NEXT value = value that is closest to the NEXT limit.
        /// </summary>
        public SinglePoint FindNEXTSecondaryWorstCase()
        {
            // Same rule as the primary search: no NEXT data means a null result, not a default
            // point.
            if (this.NEXT != null)
            {
                // Secondary pairings are searched separately from primary ones, so a caller
                // wanting both gets two independent points.
                SinglePoint worstCase = new SinglePoint();
                // set to first pairing values
                worstCase.PassFail = this.NEXT.Secondary12and36PassFailEnum;
                // Margin, Value, Frequency, Limit and PassFail are copied as a set so the reported
                // point never mixes two pairings.
                worstCase.Margin = this.NEXT.Secondary12and36Margin;
                worstCase.Value = this.NEXT.Secondary12and36Value;
                worstCase.Frequency = this.NEXT.Secondary12and36Frequency;
                worstCase.Limit = this.NEXT.Secondary12and36Limit;

                // Strict less-than decides replacement. For example, margins of 2.0 for 12and36
                // and 2.0 for 12and45 keep the 12and36 values.
                if (this.NEXT.Secondary12and45Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.NEXT.Secondary12and45PassFailEnum;
                    worstCase.Margin = this.NEXT.Secondary12and45Margin;
                    worstCase.Value = this.NEXT.Secondary12and45Value;
                    worstCase.Frequency = this.NEXT.Secondary12and45Frequency;
                    worstCase.Limit = this.NEXT.Secondary12and45Limit;
                }
                if (this.NEXT.Secondary12and78Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.NEXT.Secondary12and78PassFailEnum;
                    worstCase.Margin = this.NEXT.Secondary12and78Margin;
                    worstCase.Value = this.NEXT.Secondary12and78Value;
                    worstCase.Frequency = this.NEXT.Secondary12and78Frequency;
                    worstCase.Limit = this.NEXT.Secondary12and78Limit;
                }
                if (this.NEXT.Secondary36and45Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.NEXT.Secondary36and45PassFailEnum;
                    worstCase.Margin = this.NEXT.Secondary36and45Margin;
                    worstCase.Value = this.NEXT.Secondary36and45Value;
                    worstCase.Frequency = this.NEXT.Secondary36and45Frequency;
                    worstCase.Limit = this.NEXT.Secondary36and45Limit;
                }
                if (this.NEXT.Secondary36and78Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.NEXT.Secondary36and78PassFailEnum;
                    worstCase.Margin = this.NEXT.Secondary36and78Margin;
                    worstCase.Value = this.NEXT.Secondary36and78Value;
                    worstCase.Frequency = this.NEXT.Secondary36and78Frequency;
                    worstCase.Limit = this.NEXT.Secondary36and78Limit;
                }
                if (this.NEXT.Secondary45and78Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.NEXT.Secondary45and78PassFailEnum;
                    worstCase.Margin = this.NEXT.Secondary45and78Margin;
                    worstCase.Value = this.NEXT.Secondary45and78Value;
                    worstCase.Frequency = this.NEXT.Secondary45and78Frequency;
                    worstCase.Limit = this.NEXT.Secondary45and78Limit;
                }

                // The point carries the 12and36 secondary values unless one of the branches above
                // took over.
                return worstCase;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// In twisted pair testing, there is a global requirement (for Non-DTX native) of always returning worst case primary or secondary test results.
        /// Locates the worst case primary ACR value = value that is closest to the ACR limit.
        /// </summary>
        public SinglePoint FindACRPrimaryWorstCase()
        {
            // Without ACR data loaded the method returns null. The caller is expected to test for
            // that before reading Margin or Limit.
            if (this.ACR != null)
            {
                // The returned object is built fresh, so the caller owns it and can change it
                // without touching ACR.
                SinglePoint worstCase = new SinglePoint();
                // set to primary values
                worstCase.PassFail = this.ACR.Primary12and36PassFailEnum;
                // The five fields are always filled from the same pairing so they describe one
                // measured point.
                worstCase.Margin = this.ACR.Primary12and36Margin;
                worstCase.Value = this.ACR.Primary12and36Value;
                worstCase.Frequency = this.ACR.Primary12and36Frequency;
                worstCase.Limit = this.ACR.Primary12and36Limit;

                // Lower margin means closer to the ACR limit. With 12and36 at 4.1 and 12and45 at
                // 1.7, the result takes all five 12and45 fields. Equal margins leave the current
                // pairing in place.
                if (this.ACR.Primary12and45Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.ACR.Primary12and45PassFailEnum;
                    worstCase.Margin = this.ACR.Primary12and45Margin;
                    worstCase.Value = this.ACR.Primary12and45Value;
                    worstCase.Frequency = this.ACR.Primary12and45Frequency;
                    worstCase.Limit = this.ACR.Primary12and45Limit;
                }
                if (this.ACR.Primary12and78Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.ACR.Primary12and78PassFailEnum;
                    worstCase.Margin = this.ACR.Primary12and78Margin;
                    worstCase.Value = this.ACR.Primary12and78Value;
                    worstCase.Frequency = this.ACR.Primary12and78Frequency;
                    worstCase.Limit = this.ACR.Primary12and78Limit;
                }
                if (this.ACR.Primary36and45Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.ACR.Primary36and45PassFailEnum;
                    worstCase.Margin = this.ACR.Primary36and45Margin;
                    worstCase.Value = this.ACR.Primary36and45Value;
                    worstCase.Frequency = this.ACR.Primary36and45Frequency;
                    worstCase.Limit = this.ACR.Primary36and45Limit;
                }
                if (this.ACR.Primary36and78Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.ACR.Primary36and78PassFailEnum;
                    worstCase.Margin = this.ACR.Primary36and78Margin;
                    worstCase.Value = this.ACR.Primary36and78Value;
                    worstCase.Frequency = this.ACR.Primary36and78Frequency;
                    worstCase.Limit = this.ACR.Primary36and78Limit;
                }
                if (this.ACR.Primary45and78Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.ACR.Primary45and78PassFailEnum;
                    worstCase.Margin = this.ACR.Primary45and78Margin;
                    worstCase.Value = this.ACR.Primary45and78Value;
                    worstCase.Frequency = this.ACR.Primary45and78Frequency;
                    worstCase.Limit = this.ACR.Primary45and78Limit;
                }

                // The point holds 12and36 values unless a branch above replaced them.
                return worstCase;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// In twisted pair testing, there is a global requirement (for Non-DTX native) of always returning worst case primary or secondary test results.
        /// Locates the worst case secondary ACR value = value that is closest to the ACR limit.
        /// </summary>
        public SinglePoint FindACRSecondaryWorstCase()
        {
            // A null ACR gives a null result, exactly as in the primary ACR search.
            if (this.ACR != null)
            {
                SinglePoint worstCase = new SinglePoint();
                // set to first pairing values
                worstCase.PassFail = this.ACR.Secondary12and36PassFailEnum;
                // The fields travel together, so Limit and Frequency always match the pairing
                // whose Margin is reported.
                worstCase.Margin = this.ACR.Secondary12and36Margin;
                worstCase.Value = this.ACR.Secondary12and36Value;
                worstCase.Frequency = this.ACR.Secondary12and36Frequency;
                worstCase.Limit = this.ACR.Secondary12and36Limit;

                // Only a strictly smaller margin replaces the current pairing. A negative margin
                // such as -0.3 is smaller than any zero or positive one.
                if (this.ACR.Secondary12and45Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.ACR.Secondary12and45PassFailEnum;
                    worstCase.Margin = this.ACR.Secondary12and45Margin;
                    worstCase.Value = this.ACR.Secondary12and45Value;
                    worstCase.Frequency = this.ACR.Secondary12and45Frequency;
                    worstCase.Limit = this.ACR.Secondary12and45Limit;
                }
                if (this.ACR.Secondary12and78Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.ACR.Secondary12and78PassFailEnum;
                    worstCase.Margin = this.ACR.Secondary12and78Margin;
                    worstCase.Value = this.ACR.Secondary12and78Value;
                    worstCase.Frequency = this.ACR.Secondary12and78Frequency;
                    worstCase.Limit = this.ACR.Secondary12and78Limit;
                }
                if (this.ACR.Secondary36and45Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.ACR.Secondary36and45PassFailEnum;
                    worstCase.Margin = this.ACR.Secondary36and45Margin;
                    worstCase.Value = this.ACR.Secondary36and45Value;
                    worstCase.Frequency = this.ACR.Secondary36and45Frequency;
                    worstCase.Limit = this.ACR.Secondary36and45Limit;
                }
                if (this.ACR.Secondary36and78Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.ACR.Secondary36and78PassFailEnum;
                    worstCase.Margin = this.ACR.Secondary36and78Margin;
                    worstCase.Value = this.ACR.Secondary36and78Value;
                    worstCase.Frequency = this.ACR.Secondary36and78Frequency;
                    worstCase.Limit = this.ACR.Secondary36and78Limit;
                }
                if (this.ACR.Secondary45and78Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.ACR.Secondary45and78PassFailEnum;
                    worstCase.Margin = this.ACR.Secondary45and78Margin;
                    worstCase.Value = this.ACR.Secondary45and78Value;
                    worstCase.Frequency = this.ACR.Secondary45and78Frequency;
                    worstCase.Limit = this.ACR.Secondary45and78Limit;
                }

                // The secondary point is independent of the primary ACR point and may come from a
                // different pairing.
                return worstCase;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// In twisted pair testing, there is a global requirement (for Non-DTX native) of always returning worst case primary or secondary test results.
        /// Locates the worst case primary ps NEXT value = value that is closest to the ps NEXT limit.
        /// </summary>
        public SinglePoint FindPSNEXTPrimaryWorstCase()
        {
            // PSNEXT is stored per pair rather than per pairing, so there are four candidates, 12,
            // 36, 45 and 78, instead of six.
            if (this.PSNEXT != null)
            {
                // A fresh SinglePoint is returned, so later changes by the caller leave PSNEXT
                // untouched.
                SinglePoint worstCase = new SinglePoint();
                // set to primary values
                worstCase.PassFail = this.PSNEXT.Primary12PassFailEnum;
                // All five fields come from pair 12 together, keeping the point consistent.
                worstCase.Margin = this.PSNEXT.Primary12Margin;
                worstCase.Value = this.PSNEXT.Primary12Value;
                worstCase.Frequency = this.PSNEXT.Primary12Frequency;
                worstCase.Limit = this.PSNEXT.Primary12Limit;

                // A smaller margin is nearer the limit. For example, a pair 36 margin of 0.5
                // against a pair 12 margin of 3.2 makes the result take pair 36's fields. A tie
                // keeps pair 12.
                if (this.PSNEXT.Primary36Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.PSNEXT.Primary36PassFailEnum;
                    worstCase.Margin = this.PSNEXT.Primary36Margin;
                    worstCase.Value = this.PSNEXT.Primary36Value;
                    worstCase.Frequency = this.PSNEXT.Primary36Frequency;
                    worstCase.Limit = this.PSNEXT.Primary36Limit;
                }
                if (this.PSNEXT.Primary45Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.PSNEXT.Primary45PassFailEnum;
                    worstCase.Margin = this.PSNEXT.Primary45Margin;
                    worstCase.Value = this.PSNEXT.Primary45Value;
                    worstCase.Frequency = this.PSNEXT.Primary45Frequency;
                    worstCase.Limit = this.PSNEXT.Primary45Limit;
                }
                if (this.PSNEXT.Primary78Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.PSNEXT.Primary78PassFailEnum;
                    worstCase.Margin = this.PSNEXT.Primary78Margin;
                    worstCase.Value = this.PSNEXT.Primary78Value;
                    worstCase.Frequency = this.PSNEXT.Primary78Frequency;
                    worstCase.Limit = this.PSNEXT.Primary78Limit;
                }

                // The point carries pair 12 values unless a branch above replaced them.
                return worstCase;
            }
            else
            {
                // Null tells the caller that no PSNEXT data was loaded.
                return null;
            }
        }

        /// <summary>
        /// In twisted pair testing, there is a global requirement (for Non-DTX native) of always returning worst case primary or secondary test results.
        /// Locates the worst case secondary ps NEXT value = value that is closest to the ps NEXT limit.
        /// </summary>
        public SinglePoint FindPSNEXTSecondaryWorstCase()
        {
            // No PSNEXT data gives null, matching the primary search.
            if (this.PSNEXT != null)
            {
                SinglePoint worstCase = new SinglePoint();
                // set to first pairing values
                worstCase.PassFail = this.PSNEXT.Secondary12PassFailEnum;
                // Secondary values are kept apart from primary ones, so the two searches may
                // report different pairs.
                worstCase.Margin = this.PSNEXT.Secondary12Margin;
                worstCase.Value = this.PSNEXT.Secondary12Value;
                worstCase.Frequency = this.PSNEXT.Secondary12Frequency;
                worstCase.Limit = this.PSNEXT.Secondary12Limit;

                // Replacement needs a strictly smaller margin. Equal margins keep the values
                // already held.
                if (this.PSNEXT.Secondary36Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.PSNEXT.Secondary36PassFailEnum;
                    worstCase.Margin = this.PSNEXT.Secondary36Margin;
                    worstCase.Value = this.PSNEXT.Secondary36Value;
                    worstCase.Frequency = this.PSNEXT.Secondary36Frequency;
                    worstCase.Limit = this.PSNEXT.Secondary36Limit;
                }
                if (this.PSNEXT.Secondary45Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.PSNEXT.Secondary45PassFailEnum;
                    worstCase.Margin = this.PSNEXT.Secondary45Margin;
                    worstCase.Value = this.PSNEXT.Secondary45Value;
                    worstCase.Frequency = this.PSNEXT.Secondary45Frequency;
                    worstCase.Limit = this.PSNEXT.Secondary45Limit;
                }
                if (this.PSNEXT.Secondary78Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.PSNEXT.Secondary78PassFailEnum;
                    worstCase.Margin = this.PSNEXT.Secondary78Margin;
                    worstCase.Value = this.PSNEXT.Secondary78Value;
                    worstCase.Frequency = this.PSNEXT.Secondary78Frequency;
                    worstCase.Limit = this.PSNEXT.Secondary78Limit;
                }

                // The point carries pair 12 secondary values unless a branch above took over.
                return worstCase;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// In twisted pair testing, there is a global requirement (for Non-DTX native) of always returning worst case primary or secondary test results.
        /// Locates the worst case primary ps ACR value = value that is closest to the ps Acr limit.
        /// </summary>
        public SinglePoint FindPSACRPrimaryWorstCase()
        {
            // A null PSACR gives a null result. The caller must check for it before using the
            // point.
            if (this.PSACR != null)
            {
                // The result is a new object, independent of the PSACR data it was copied from.
                SinglePoint worstCase = new SinglePoint();
                // set to primary values
                worstCase.PassFail = this.PSACR.Primary12PassFailEnum;
                // Margin, Value, Frequency, Limit and PassFail are all read from the same pair so
                // they stay consistent.
                worstCase.Margin = this.PSACR.Primary12Margin;
                worstCase.Value = this.PSACR.Primary12Value;
                worstCase.Frequency = this.PSACR.Primary12Frequency;
                worstCase.Limit = this.PSACR.Primary12Limit;

                // A smaller margin is closer to the PSACR limit. Because the test is strict, equal
                // margins leave pair 12's values in place.
                if (this.PSACR.Primary36Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.PSACR.Primary36PassFailEnum;
                    worstCase.Margin = this.PSACR.Primary36Margin;
                    worstCase.Value = this.PSACR.Primary36Value;
                    worstCase.Frequency = this.PSACR.Primary36Frequency;
                    worstCase.Limit = this.PSACR.Primary36Limit;
                }
                if (this.PSACR.Primary45Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.PSACR.Primary45PassFailEnum;
                    worstCase.Margin = this.PSACR.Primary45Margin;
                    worstCase.Value = this.PSACR.Primary45Value;
                    worstCase.Frequency = this.PSACR.Primary45Frequency;
                    worstCase.Limit = this.PSACR.Primary45Limit;
                }
                if (this.PSACR.Primary78Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.PSACR.Primary78PassFailEnum;
                    worstCase.Margin = this.PSACR.Primary78Margin;
                    worstCase.Value = this.PSACR.Primary78Value;
                    worstCase.Frequency = this.PSACR.Primary78Frequency;
                    worstCase.Limit = this.PSACR.Primary78Limit;
                }

                // The point holds pair 12 values unless a branch above replaced them.
                return worstCase;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// In twisted pair testing, there is a global requirement (for Non-DTX native) of always returning worst case primary or secondary test results.
        /// Locates the worst case secondary ps ACR value = value that is closest to the ps Acr limit.
        /// </summary>
        public SinglePoint FindPSACRSecondaryWorstCase()
        {
            // Null here means no PSACR data is loaded, not that every pair passed.
            if (this.PSACR != null)
            {
                SinglePoint worstCase = new SinglePoint();
                // set to first pairing values
                worstCase.PassFail = this.PSACR.Secondary12PassFailEnum;
                // The five fields are copied as one set from a single pair.
                worstCase.Margin = this.PSACR.Secondary12Margin;
                worstCase.Value = this.PSACR.Secondary12Value;
                worstCase.Frequency = this.PSACR.Secondary12Frequency;
                worstCase.Limit = this.PSACR.Secondary12Limit;

                // With pair 12 at 2.4 and pair 36 at -0.6, pair 36 is taken because its margin is
                // smaller and past the limit.
                if (this.PSACR.Secondary36Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.PSACR.Secondary36PassFailEnum;
                    worstCase.Margin = this.PSACR.Secondary36Margin;
                    worstCase.Value = this.PSACR.Secondary36Value;
                    worstCase.Frequency = this.PSACR.Secondary36Frequency;
                    worstCase.Limit = this.PSACR.Secondary36Limit;
                }
                if (this.PSACR.Secondary45Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.PSACR.Secondary45PassFailEnum;
                    worstCase.Margin = this.PSACR.Secondary45Margin;
                    worstCase.Value = this.PSACR.Secondary45Value;
                    worstCase.Frequency = this.PSACR.Secondary45Frequency;
                    worstCase.Limit = this.PSACR.Secondary45Limit;
                }
                if (this.PSACR.Secondary78Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.PSACR.Secondary78PassFailEnum;
                    worstCase.Margin = this.PSACR.Secondary78Margin;
                    worstCase.Value = this.PSACR.Secondary78Value;
                    worstCase.Frequency = this.PSACR.Secondary78Frequency;
                    worstCase.Limit = this.PSACR.Secondary78Limit;
                }

                // The secondary point is computed on its own and may name a different pair than
                // the primary one.
                return worstCase;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// In twisted pair testing, there is a global requirement (for Non-DTX native) of always returning worst case primary or secondary test results.
        /// Locates the worst case primary ps ELFEXT value = value that is closest to the ps ELFEXT limit.
        /// </summary>
        public SinglePoint FindPSELFEXTPrimaryWorstCase()
        {
            // Without PSELFEXT data the method returns null rather than a default point.
            if (this.PSELFEXT != null)
            {
                // A fresh point is returned, so the caller can change it without touching
                // PSELFEXT.
                SinglePoint worstCase = new SinglePoint();
                // set to primary values
                worstCase.PassFail = this.PSELFEXT.Primary12PassFailEnum;
                // All five fields are read from pair 12 together, so PassFail and Limit describe
                // the same measurement as Margin.
                worstCase.Margin = this.PSELFEXT.Primary12Margin;
                worstCase.Value = this.PSELFEXT.Primary12Value;
                worstCase.Frequency = this.PSELFEXT.Primary12Frequency;
                worstCase.Limit = this.PSELFEXT.Primary12Limit;

                // Lower margin means nearer the limit. Equal margins do not replace the current
                // pair.
                if (this.PSELFEXT.Primary36Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.PSELFEXT.Primary36PassFailEnum;
                    worstCase.Margin = this.PSELFEXT.Primary36Margin;
                    worstCase.Value = this.PSELFEXT.Primary36Value;
                    worstCase.Frequency = this.PSELFEXT.Primary36Frequency;
                    worstCase.Limit = this.PSELFEXT.Primary36Limit;
                }
                if (this.PSELFEXT.Primary45Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.PSELFEXT.Primary45PassFailEnum;
                    worstCase.Margin = this.PSELFEXT.Primary45Margin;
                    worstCase.Value = this.PSELFEXT.Primary45Value;
                    worstCase.Frequency = this.PSELFEXT.Primary45Frequency;
                    worstCase.Limit = this.PSELFEXT.Primary45Limit;
                }
                if (this.PSELFEXT.Primary78Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.PSELFEXT.Primary78PassFailEnum;
                    worstCase.Margin = this.PSELFEXT.Primary78Margin;
                    worstCase.Value = this.PSELFEXT.Primary78Value;
                    worstCase.Frequency = this.PSELFEXT.Primary78Frequency;
                    worstCase.Limit = this.PSELFEXT.Primary78Limit;
                }

                // The point carries pair 12 values unless a branch above replaced them.
                return worstCase;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// In twisted pair testing, there is a global requirement (for Non-DTX native) of always returning worst case primary or secondary test results.
        /// Locates the worst case secondary ps ELFEXT value = value that is closest to the ps ELFEXT limit.
        /// </summary>
        public SinglePoint FindPSELFEXTSecondaryWorstCase()
        {
            // Null PSELFEXT gives a null result, as in the primary PSELFEXT search.
            if (this.PSELFEXT != null)
            {
                SinglePoint worstCase = new SinglePoint();
                // set to first pairing values
                worstCase.PassFail = this.PSELFEXT.Secondary12PassFailEnum;
                // The fields are copied together from one pair so the point is never mixed.
                worstCase.Margin = this.PSELFEXT.Secondary12Margin;
                worstCase.Value = this.PSELFEXT.Secondary12Value;
                worstCase.Frequency = this.PSELFEXT.Secondary12Frequency;
                worstCase.Limit = this.PSELFEXT.Secondary12Limit;

                // Only a strictly smaller margin replaces the current pair. For example, 1.0
                // replaces 1.5, but 1.5 does not replace 1.5.
                if (this.PSELFEXT.Secondary36Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.PSELFEXT.Secondary36PassFailEnum;
                    worstCase.Margin = this.PSELFEXT.Secondary36Margin;
                    worstCase.Value = this.PSELFEXT.Secondary36Value;
                    worstCase.Frequency = this.PSELFEXT.Secondary36Frequency;
                    worstCase.Limit = this.PSELFEXT.Secondary36Limit;
                }
                if (this.PSELFEXT.Secondary45Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.PSELFEXT.Secondary45PassFailEnum;
                    worstCase.Margin = this.PSELFEXT.Secondary45Margin;
                    worstCase.Value = this.PSELFEXT.Secondary45Value;
                    worstCase.Frequency = this.PSELFEXT.Secondary45Frequency;
                    worstCase.Limit = this.PSELFEXT.Secondary45Limit;
                }
                if (this.PSELFEXT.Secondary78Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.PSELFEXT.Secondary78PassFailEnum;
                    worstCase.Margin = this.PSELFEXT.Secondary78Margin;
                    worstCase.Value = this.PSELFEXT.Secondary78Value;
                    worstCase.Frequency = this.PSELFEXT.Secondary78Frequency;
                    worstCase.Limit = this.PSELFEXT.Secondary78Limit;
                }

                // The secondary point is independent of the primary PSELFEXT point.
                return worstCase;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// In twisted pair testing, there is a global requirement (for Non-DTX native) of always returning worst case primary or secondary test results.
        /// Locates the worst case primary insertion loss value = value that is closest to the insertion loss limit.
        /// </summary>
        public SinglePoint FindInsertionLossWorstCase()
        {
            // Insertion loss is read per pair with no primary or secondary split, so this one
            // search covers pairs 12, 36, 45 and 78.
            if (this.InsertionLoss != null)
            {
                // The returned point is new, so changes to it do not reach InsertionLoss.
                SinglePoint worstCase = new SinglePoint();
                // set to primary values
                worstCase.PassFail = this.InsertionLoss.Pair12PassFailEnum;
                // Pair 12 supplies all five starting fields together.
                worstCase.Margin = this.InsertionLoss.Pair12Margin;
                worstCase.Value = this.InsertionLoss.Pair12Value;
                worstCase.Frequency = this.InsertionLoss.Pair12Frequency;
                worstCase.Limit = this.InsertionLoss.Pair12Limit;

                // The margin decides, not the loss value itself. A pair with higher loss but more
                // margin is not chosen over one with less margin. Ties keep pair 12.
                if (this.InsertionLoss.Pair36Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.InsertionLoss.Pair36PassFailEnum;
                    worstCase.Margin = this.InsertionLoss.Pair36Margin;
                    worstCase.Value = this.InsertionLoss.Pair36Value;
                    worstCase.Frequency = this.InsertionLoss.Pair36Frequency;
                    worstCase.Limit = this.InsertionLoss.Pair36Limit;
                }
                if (this.InsertionLoss.Pair45Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.InsertionLoss.Pair45PassFailEnum;
                    worstCase.Margin = this.InsertionLoss.Pair45Margin;
                    worstCase.Value = this.InsertionLoss.Pair45Value;
                    worstCase.Frequency = this.InsertionLoss.Pair45Frequency;
                    worstCase.Limit = this.InsertionLoss.Pair45Limit;
                }
                if (this.InsertionLoss.Pair78Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.InsertionLoss.Pair78PassFailEnum;
                    worstCase.Margin = this.InsertionLoss.Pair78Margin;
                    worstCase.Value = this.InsertionLoss.Pair78Value;
                    worstCase.Frequency = this.InsertionLoss.Pair78Frequency;
                    worstCase.Limit = this.InsertionLoss.Pair78Limit;
                }

                // The point holds pair 12 values unless a branch above replaced them.
                return worstCase;
            }
            else
            {
                // Null tells the caller that no insertion loss data was loaded.
                return null;
            }
        }

        /// <summary>
        /// In twisted pair testing, there is a global requirement (for Non-DTX native) of always returning worst case primary or secondary test results.
        /// Locates the worst case primary ELFEXT value = value that is closest to the primary ELFEXT limit.
        /// </summary>
        public SinglePoint FindELFEXTPrimaryWorstCase()
        {
            // Without ELFEXT data the method returns null, so callers must test the result first.
            if (this.ELFEXT != null)
            {
                // ELFEXT is stored as ordered primary and secondary pair combinations, so
                // Primary12Secondary36 and Primary36Secondary12 are separate candidates. There are
                // twelve in all.
                SinglePoint worstCase = new SinglePoint();
                // set to primary values
                worstCase.PassFail = this.ELFEXT.Primary12Secondary36PassFailEnum;
                // The five fields come from Primary12Secondary36 together, so the point always
                // describes one combination.
                worstCase.Margin = this.ELFEXT.Primary12Secondary36Margin;
                worstCase.Value = this.ELFEXT.Primary12Secondary36Value;
                worstCase.Frequency = this.ELFEXT.Primary12Secondary36Frequency;
                worstCase.Limit = this.ELFEXT.Primary12Secondary36Limit;

                // A smaller margin lies nearer the ELFEXT limit. Because the test is strict, a
                // combination with the same margin as the current one does not replace it.
                if (this.ELFEXT.Primary12Secondary45Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.ELFEXT.Primary12Secondary45PassFailEnum;
                    worstCase.Margin = this.ELFEXT.Primary12Secondary45Margin;
                    worstCase.Value = this.ELFEXT.Primary12Secondary45Value;
                    worstCase.Frequency = this.ELFEXT.Primary12Secondary45Frequency;
                    worstCase.Limit = this.ELFEXT.Primary12Secondary45Limit;
                }
                if (this.ELFEXT.Primary12Secondary78Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.ELFEXT.Primary12Secondary78PassFailEnum;
                    worstCase.Margin = this.ELFEXT.Primary12Secondary78Margin;
                    worstCase.Value = this.ELFEXT.Primary12Secondary78Value;
                    worstCase.Frequency = this.ELFEXT.Primary12Secondary78Frequency;
                    worstCase.Limit = this.ELFEXT.Primary12Secondary78Limit;
                }
                if (this.ELFEXT.Primary36Secondary12Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.ELFEXT.Primary36Secondary12PassFailEnum;
                    // The reversed direction has its own margin and limit. It is checked as its
                    // own candidate and is never merged with Primary12Secondary36.
                    worstCase.Margin = this.ELFEXT.Primary36Secondary12Margin;
                    worstCase.Value = this.ELFEXT.Primary36Secondary12Value;
                    worstCase.Frequency = this.ELFEXT.Primary36Secondary12Frequency;
                    worstCase.Limit = this.ELFEXT.Primary36Secondary12Limit;
                }
                if (this.ELFEXT.Primary36Secondary45Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.ELFEXT.Primary36Secondary45PassFailEnum;
                    worstCase.Margin = this.ELFEXT.Primary36Secondary45Margin;
                    worstCase.Value = this.ELFEXT.Primary36Secondary45Value;
                    worstCase.Frequency = this.ELFEXT.Primary36Secondary45Frequency;
                    worstCase.Limit = this.ELFEXT.Primary36Secondary45Limit;
                }
                if (this.ELFEXT.Primary36Secondary78Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.ELFEXT.Primary36Secondary78PassFailEnum;
                    worstCase.Margin = this.ELFEXT.Primary36Secondary78Margin;
                    worstCase.Value = this.ELFEXT.Primary36Secondary78Value;
                    worstCase.Frequency = this.ELFEXT.Primary36Secondary78Frequency;
                    worstCase.Limit = this.ELFEXT.Primary36Secondary78Limit;
                }
                if (this.ELFEXT.Primary45Secondary12Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.ELFEXT.Primary45Secondary12PassFailEnum;
                    worstCase.Margin = this.ELFEXT.Primary45Secondary12Margin;
                    worstCase.Value = this.ELFEXT.Primary45Secondary12Value;
                    worstCase.Frequency = this.ELFEXT.Primary45Secondary12Frequency;
                    worstCase.Limit = this.ELFEXT.Primary45Secondary12Limit;
                }
                if (this.ELFEXT.Primary45Secondary36Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.ELFEXT.Primary45Secondary36PassFailEnum;
                    worstCase.Margin = this.ELFEXT.Primary45Secondary36Margin;
                    worstCase.Value = this.ELFEXT.Primary45Secondary36Value;
                    worstCase.Frequency = this.ELFEXT.Primary45Secondary36Frequency;
                    worstCase.Limit = this.ELFEXT.Primary45Secondary36Limit;
                }
                if (this.ELFEXT.Primary45Secondary78Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.ELFEXT.Primary45Secondary78PassFailEnum;
                    worstCase.Margin = this.ELFEXT.Primary45Secondary78Margin;
                    worstCase.Value = this.ELFEXT.Primary45Secondary78Value;
                    worstCase.Frequency = this.ELFEXT.Primary45Secondary78Frequency;
                    worstCase.Limit = this.ELFEXT.Primary45Secondary78Limit;
                }
                if (this.ELFEXT.Primary78Secondary12Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.ELFEXT.Primary78Secondary12PassFailEnum;
                    worstCase.Margin = this.ELFEXT.Primary78Secondary12Margin;
                    worstCase.Value = this.ELFEXT.Primary78Secondary12Value;
                    worstCase.Frequency = this.ELFEXT.Primary78Secondary12Frequency;
                    worstCase.Limit = this.ELFEXT.Primary78Secondary12Limit;
                }
                if (this.ELFEXT.Primary78Secondary36Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.ELFEXT.Primary78Secondary36PassFailEnum;
                    worstCase.Margin = this.ELFEXT.Primary78Secondary36Margin;
                    worstCase.Value = this.ELFEXT.Primary78Secondary36Value;
                    worstCase.Frequency = this.ELFEXT.Primary78Secondary36Frequency;
                    worstCase.Limit = this.ELFEXT.Primary78Secondary36Limit;
                }
                if (this.ELFEXT.Primary78Secondary45Margin < worstCase.Margin)
                {
                    // use second pairings values since they are worse
                    worstCase.PassFail = this.ELFEXT.Primary78Secondary45PassFailEnum;
                    worstCase.Margin = this.ELFEXT.Primary78Secondary45Margin;
                    worstCase.Value = this.ELFEXT.Primary78Secondary45Value;
                    worstCase.Frequency = this.ELFEXT.Primary78Secondary45Frequency;
                    worstCase.Limit = this.ELFEXT.Primary78Secondary45Limit;
                }

                // The point carries Primary12Secondary36 values unless a branch above replaced
                // them.
                return worstCase;
            }
            else
            {
                return null;
            }
        }

    }   // end ManagerApplicationManager
    #endregion // ManagerApplicationManager

}

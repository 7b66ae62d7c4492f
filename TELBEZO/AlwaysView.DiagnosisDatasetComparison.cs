/*
 * Implements the two IDTMStartAlwaysCallback methods that the DTM library calls for the diagnosis
 * dataset comparison, on the AlwaysView partial class. FetchDatasetforDiagnosisComparison builds a
 * 70-slot DatasetItem array and CompareOnlineDiagnosisDataset builds a 70-slot StatusInformation
 * array. Each does so by walking the same fixed list of device parameter names, with their data
 * types, in the same order. Each walk passes one result flag, the array and a running counter by
 * reference through one helper call per parameter (GetDatasetforDiagnosisComparison or
 * GetOnlineDiagnosis). Both depend on the shared _objDtgItems field being set; when it is null
 * they return false without calling any helper.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;


namespace TELBEZO
{
    #region SAV
    public sealed partial class AlwaysView : DRAVEVIO.DTM500.Library.IView, DRAVEVIO.DTM500.Library.IDTMStartAlwaysCallback, IAlwaysView
    {
        /// <summary>
        /// Runs the online comparison and reports through two channels. The return value says
        /// whether the walk over all 70 parameters finished (true) or was abandoned (false, for a
        /// null _objDtgItems or a caught exception). status carries the outcome, DatasetEquals or
        /// DatasetMismatched, taken from the flag the GetOnlineDiagnosis calls share. A caller
        /// should check the return value before trusting status, since status is also set to
        /// DatasetEquals on the null path. statusInfo is replaced with a new array rather than
        /// filled in place.
        /// </summary>
        bool DRAVEVIO.DTM500.Library.IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset(ref DRAVEVIO.DTM500.Library.DatasetComparisonStatusFlag status, ref DRAVEVIO.DTM500.Library.StatusInformation[] statusInfo)
        {
            // Starts true and is never set false in this method, so only the GetOnlineDiagnosis
            // calls below can clear it; if none does, the result is DatasetEquals.
            bool comparisionStatus = true;
            // Assigned inside the try before the first helper call; it is passed by reference so
            // every call works on the same variable and sees any change earlier calls made.
            int count;

            // This and the numbered markers below are logged at error level but only trace
            // progress, so the last number in a log shows which group of parameters was reached.
            DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In CompareOnlineDiagnosisDataset 1");
            try
            {
                // Allocated before the null check, so even the early return hands the caller a new
                // 70-slot array. 70 equals the number of GetOnlineDiagnosis calls below, counting
                // staticPressureScaleIn_unit twice since it is requested twice. Adding a parameter
                // to the list without enlarging this array leaves fewer slots than calls.
                statusInfo = new StatusInformation[70];
                count = 0;

                if (null == _objDtgItems)
                {
                    // status is still set, to DatasetEquals, so a caller that ignores the false
                    // return would read this as a match.
                    status = DatasetComparisonStatusFlag.DatasetEquals;
                    DebugTrace.LogError(StrComponentName, "dtgItems is null in IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset");
                    return false;
                }

                // Every call passes the type, the parameter name, the shared flag, array and
                // counter, plus two constant flags (true, false) that are the same for all 70
                // calls. The sequence matches the one in FetchDatasetforDiagnosisComparison name
                // for name, so keep the two lists in step when adding or removing a name.
                GetOnlineDiagnosis(DataTypeId.date, "deviceInstallDate", ref comparisionStatus, ref statusInfo, ref count, true, false);
                DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In CompareOnlineDiagnosisDataset 2");

                // Of the 70 requests, one is a date, three are packedAscii, six are ascii and the
                // rest are enumerated or float32; the DataTypeId is the only argument besides the
                // name that varies between calls.
                GetOnlineDiagnosis(DataTypeId.packedAscii, "tag", ref comparisionStatus, ref statusInfo, ref count, true, false);
                DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In CompareOnlineDiagnosisDataset 3");

                GetOnlineDiagnosis(DataTypeId.packedAscii, "descriptor", ref comparisionStatus, ref statusInfo, ref count, true, false);
                DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In CompareOnlineDiagnosisDataset 4");

                GetOnlineDiagnosis(DataTypeId.packedAscii, "deviceMessage", ref comparisionStatus, ref statusInfo, ref count, true, false);
                DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In CompareOnlineDiagnosisDataset 5");

                // Markers 5 and 6 are logged back to back with no call between them, so a log
                // showing 6 without 7 points at the longTag call.
                DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In CompareOnlineDiagnosisDataset 6");

                GetOnlineDiagnosis(DataTypeId.ascii, "longTag", ref comparisionStatus, ref statusInfo, ref count, true, false);
                DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In CompareOnlineDiagnosisDataset 7");

                GetOnlineDiagnosis(DataTypeId.enumerated, "localOperationEnable", ref comparisionStatus, ref statusInfo, ref count, true, false);
                DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In CompareOnlineDiagnosisDataset 8");

                GetOnlineDiagnosis(DataTypeId.enumerated, "swWriteProtection", ref comparisionStatus, ref statusInfo, ref count, true, false);
                DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In CompareOnlineDiagnosisDataset 9");


                DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In CompareOnlineDiagnosisDataset 10");
                // From here several helper calls sit between markers, so a marker pins a failure
                // down only to its group. For example, marker 10 without 11 means one of the four
                // calls from maxWorkingPressure_value to staticPressureScaleIn_unit did not
                // return.
                GetOnlineDiagnosis(DataTypeId.float32, "maxWorkingPressure_value", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.enumerated, "sensorTemperatureUnit", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.enumerated, "deviceVariableGenericCode_PDP", ref comparisionStatus, ref statusInfo, ref count, true, false);
                // First of two requests for staticPressureScaleIn_unit; the second is in the group
                // under marker 13, and both count toward the 70 calls.
                GetOnlineDiagnosis(DataTypeId.enumerated, "staticPressureScaleIn_unit", ref comparisionStatus, ref statusInfo, ref count, true, false);

                DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In CompareOnlineDiagnosisDataset 11");

                // Thirteen calls under marker 11, mixing enumerated and float32 parameters with
                // one ascii free unit text.
                GetOnlineDiagnosis(DataTypeId.enumerated, "pdpScaleIn_unit", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.float32, "pdpScaleIn_loLim", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.float32, "pdpScaleIn_hiLim", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.float32, "setPdpValueToInputValue_value", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.enumerated, "resetPdpBias", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.enumerated, "pdpCommunicationTransferFunction", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.float32, "linearizationPoint", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.float32, "cutOffPoint", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.float32, "pdpDamping", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.enumerated, "pdpCommunicationScaleOut_unit", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.ascii, "pdpCommunicationScaleOutFreeUnitText", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.float32, "pdpCommunicationScaleOut_loLim", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.float32, "pdpCommunicationScaleOut_hiLim", ref comparisionStatus, ref statusInfo, ref count, true, false);
                DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In CompareOnlineDiagnosisDataset 12");
                // The four value mapping entries are all enumerated and are requested in primary
                // to quaternary order.
                GetOnlineDiagnosis(DataTypeId.enumerated, "primaryValueMapping", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.enumerated, "secondaryValueMapping", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.enumerated, "tertiaryValueMapping", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.enumerated, "quaternaryValueMapping", ref comparisionStatus, ref statusInfo, ref count, true, false);
                DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In CompareOnlineDiagnosisDataset 13");
                // Repeats the staticPressureScaleIn_unit request already made under marker 10, so
                // the same parameter is handled twice in one pass.
                GetOnlineDiagnosis(DataTypeId.enumerated, "staticPressureScaleIn_unit", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.float32, "staticPressureScaleIn_loLim", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.float32, "staticPressureScaleIn_hiLim", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.float32, "setStaticPressureValueToInputValue_value", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.enumerated, "resetStaticPressureBias", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.float32, "staticPressureDamping", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.enumerated, "staticPressureCommunicationScaleOut_unit", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.ascii, "staticPressureCommunicationScaleOutFreeUnitText", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.float32, "staticPressureCommunicationScaleOut_loLim", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.float32, "staticPressureCommunicationScaleOut_hiLim", ref comparisionStatus, ref statusInfo, ref count, true, false);
                DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In CompareOnlineDiagnosisDataset 14");
                // Largest group, 19 calls from alarmSelection through totalizerBatchModeSetup_0.
                // totalizerInputSelector_1 is requested before totalizerInputSelector_0, the same
                // order as in FetchDatasetforDiagnosisComparison.
                GetOnlineDiagnosis(DataTypeId.enumerated, "alarmSelection", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.float32, "spanLimitLowValue", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.float32, "spanLimitHighValue", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.float32, "alarmLowValue", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.float32, "alarmHighValue", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.enumerated, "totalizerStatus", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.enumerated, "totalizerMode_0", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.enumerated, "totalizerMode_1", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.enumerated, "totalizerInputSelector_1", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.enumerated, "totalizerInputSelector_0", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.enumerated, "Totalizer1HARTUnit", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.float32, "totalizer1UnitConvFactor", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.ascii, "totalizer1UnitText", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.enumerated, "Totalizer2HARTUnit", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.float32, "totalizer2UnitConvFactor", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.ascii, "totalizer2UnitText", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.enumerated, "totalizerBatchModeCountDirn_0", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.float32, "totalizerBatchModePresetValue_0", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.enumerated, "totalizerBatchModeSetup_0", ref comparisionStatus, ref statusInfo, ref count, true, false);
                DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In CompareOnlineDiagnosisDataset 15");
                // Eleven calls from contrast through primaryValueHmiScaleOut_hiLim under marker
                // 15.
                GetOnlineDiagnosis(DataTypeId.enumerated, "contrast", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.enumerated, "language", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.enumerated, "displayMode_1", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.enumerated, "mainOperatorView_1_1", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.enumerated, "mainOperatorView_1_2", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.enumerated, "mainOperatorView_1_bargraph", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.enumerated, "primaryValueHmiTransferFunction", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.enumerated, "primaryValueHmiScaleOut_unit", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.ascii, "primaryValueHmiFreeUnitText", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.float32, "primaryValueHmiScaleOut_loLim", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.float32, "primaryValueHmiScaleOut_hiLim", ref comparisionStatus, ref statusInfo, ref count, true, false);
                DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In CompareOnlineDiagnosisDataset 16");
                // Last two calls; marker 17 in a log confirms every one of the 70 calls returned.
                GetOnlineDiagnosis(DataTypeId.enumerated, "burstModeSelectCode", ref comparisionStatus, ref statusInfo, ref count, true, false);
                GetOnlineDiagnosis(DataTypeId.enumerated, "burstCmdNumber", ref comparisionStatus, ref statusInfo, ref count, true, false);
                DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In CompareOnlineDiagnosisDataset 17");

                // The if/else-if on a bool covers both values, so status is always assigned on the
                // normal path. For example, if a single call among the 70 clears the flag, the
                // result is DatasetMismatched.
                if (true == comparisionStatus)
                {
                    status = DatasetComparisonStatusFlag.DatasetEquals;
                }
                else if (false == comparisionStatus)
                {
                    status = DatasetComparisonStatusFlag.DatasetMismatched;
                }
                // true here means only that the walk finished; a mismatch is reported through
                // status, not through the return value.
                return true;
            }
            catch (System.NullReferenceException e)
            {
                // Only NullReferenceException and OverflowException are caught. On either one,
                // status keeps whatever value the caller passed in, statusInfo holds the new array
                // with whatever the completed calls left in it, and false is returned. Any other
                // exception type is not caught here and reaches the caller.
                DebugTrace.LogError(StrComponentName, "Exception Occured in IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset :" + e.Message);
                DebugTrace.LogError(StrComponentName, "Stack Trace :" + e.StackTrace);
                return false;
            }
            catch (OverflowException e)
            {
                // Same handling as the NullReferenceException branch: message and stack trace are
                // logged, then false is returned.
                DebugTrace.LogError(StrComponentName, "Exception Occured in IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset :" + e.Message);
                DebugTrace.LogError(StrComponentName, "Stack Trace :" + e.StackTrace);
                return false;
            }

        }

        /// <summary>
        /// Builds the dataset for the diagnosis comparison: a new DatasetItem array filled by one
        /// GetDatasetforDiagnosisComparison call per parameter, over the same 70-name list as
        /// CompareOnlineDiagnosisDataset. Unlike that method, the return value is the shared flag
        /// itself. A false can therefore come from a helper clearing it as well as from a null
        /// _objDtgItems or a caught exception, and the caller cannot tell these apart from the
        /// result alone.
        /// </summary>
        bool DRAVEVIO.DTM500.Library.IDTMStartAlwaysCallback.FetchDatasetforDiagnosisComparison(ref DRAVEVIO.DTM500.Library.DatasetItem[] dataset)
        {
            // Set only after the null check; passed by reference through every helper call, as in
            // CompareOnlineDiagnosisDataset.
            int count;
            try
            {
                // Traced at Debug severity through DTGDebuggerHelper, whereas the numbered markers
                // below go through DebugTrace.LogError.
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(StrComponentName, Severity.Debug, "FetchDatasetforDiagnosisComparison called");

                // Checked before dataset is allocated, so on this path the caller's array
                // reference is left exactly as passed in. CompareOnlineDiagnosisDataset, by
                // contrast, replaces statusInfo first.
                if (null == _objDtgItems)
                {
                    DebugTrace.LogError(StrComponentName, "dtgItems is null in IDTMStartAlwaysCallback.FetchDatasetforDiagnosisComparison");
                    return false;
                }

                // Seventy slots, the same as the number of GetDatasetforDiagnosisComparison calls
                // below; adding a name to the list without enlarging this array leaves fewer slots
                // than calls.
                dataset = new DatasetItem[70];
                count = 0;

                // Starts true and nothing in this method sets it false, so on the normal path a
                // false result can only come from one of the helper calls; it is returned
                // unchanged at the end.
                bool comparisionStatus = true;

                // Numbering starts at 2 with no marker 1; the markers only trace how far the walk
                // got.
                DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In FetchDatasetforDiagnosisComparison 2");
                // The single trailing false is the same for every call here. The parameter
                // sequence matches the one in CompareOnlineDiagnosisDataset name for name,
                // including the second staticPressureScaleIn_unit under marker 6.
                GetDatasetforDiagnosisComparison(DataTypeId.date, "deviceInstallDate", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.packedAscii, "tag", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.packedAscii, "descriptor", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.packedAscii, "deviceMessage", ref comparisionStatus, ref dataset, ref count, false);
                // Here longTag sits in the first group, before marker 3, so the marker numbers of
                // the two methods do not line up with the same parameters.
                GetDatasetforDiagnosisComparison(DataTypeId.ascii, "longTag", ref comparisionStatus, ref dataset, ref count, false);

                DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In FetchDatasetforDiagnosisComparison 3");
                GetDatasetforDiagnosisComparison(DataTypeId.enumerated, "localOperationEnable", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.enumerated, "swWriteProtection", ref comparisionStatus, ref dataset, ref count, false);


                DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In FetchDatasetforDiagnosisComparison 4");
                GetDatasetforDiagnosisComparison(DataTypeId.float32, "maxWorkingPressure_value", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.enumerated, "sensorTemperatureUnit", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.enumerated, "deviceVariableGenericCode_PDP", ref comparisionStatus, ref dataset, ref count, false);
                // First staticPressureScaleIn_unit request; it is repeated under marker 6.
                GetDatasetforDiagnosisComparison(DataTypeId.enumerated, "staticPressureScaleIn_unit", ref comparisionStatus, ref dataset, ref count, false);

                DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In FetchDatasetforDiagnosisComparison 5");
                GetDatasetforDiagnosisComparison(DataTypeId.enumerated, "pdpScaleIn_unit", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.float32, "pdpScaleIn_loLim", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.float32, "pdpScaleIn_hiLim", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.float32, "setPdpValueToInputValue_value", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.enumerated, "resetPdpBias", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.enumerated, "pdpCommunicationTransferFunction", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.float32, "linearizationPoint", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.float32, "cutOffPoint", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.float32, "pdpDamping", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.enumerated, "pdpCommunicationScaleOut_unit", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.ascii, "pdpCommunicationScaleOutFreeUnitText", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.float32, "pdpCommunicationScaleOut_loLim", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.float32, "pdpCommunicationScaleOut_hiLim", ref comparisionStatus, ref dataset, ref count, false);

                // No marker separates the pdp calls from the value mapping calls, so a log showing
                // marker 5 without 6 covers 17 calls (13 plus 4).
                GetDatasetforDiagnosisComparison(DataTypeId.enumerated, "primaryValueMapping", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.enumerated, "secondaryValueMapping", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.enumerated, "tertiaryValueMapping", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.enumerated, "quaternaryValueMapping", ref comparisionStatus, ref dataset, ref count, false);

                DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In FetchDatasetforDiagnosisComparison 6");
                GetDatasetforDiagnosisComparison(DataTypeId.enumerated, "staticPressureScaleIn_unit", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.float32, "staticPressureScaleIn_loLim", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.float32, "staticPressureScaleIn_hiLim", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.float32, "setStaticPressureValueToInputValue_value", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.enumerated, "resetStaticPressureBias", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.float32, "staticPressureDamping", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.enumerated, "staticPressureCommunicationScaleOut_unit", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.ascii, "staticPressureCommunicationScaleOutFreeUnitText", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.float32, "staticPressureCommunicationScaleOut_loLim", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.float32, "staticPressureCommunicationScaleOut_hiLim", ref comparisionStatus, ref dataset, ref count, false);

                DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In FetchDatasetforDiagnosisComparison 7");
                GetDatasetforDiagnosisComparison(DataTypeId.enumerated, "alarmSelection", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.float32, "spanLimitLowValue", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.float32, "spanLimitHighValue", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.float32, "alarmLowValue", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.float32, "alarmHighValue", ref comparisionStatus, ref dataset, ref count, false);

                // No marker separates the alarm calls from the totalizer calls, so marker 7
                // without 8 covers 19 calls (5 plus 14).
                GetDatasetforDiagnosisComparison(DataTypeId.enumerated, "totalizerStatus", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.enumerated, "totalizerMode_0", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.enumerated, "totalizerMode_1", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.enumerated, "totalizerInputSelector_1", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.enumerated, "totalizerInputSelector_0", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.enumerated, "Totalizer1HARTUnit", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.float32, "totalizer1UnitConvFactor", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.ascii, "totalizer1UnitText", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.enumerated, "Totalizer2HARTUnit", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.float32, "totalizer2UnitConvFactor", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.ascii, "totalizer2UnitText", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.enumerated, "totalizerBatchModeCountDirn_0", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.float32, "totalizerBatchModePresetValue_0", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.enumerated, "totalizerBatchModeSetup_0", ref comparisionStatus, ref dataset, ref count, false);
                DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In FetchDatasetforDiagnosisComparison 8");
                // Eleven calls from contrast through primaryValueHmiScaleOut_hiLim under marker 8.
                GetDatasetforDiagnosisComparison(DataTypeId.enumerated, "contrast", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.enumerated, "language", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.enumerated, "displayMode_1", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.enumerated, "mainOperatorView_1_1", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.enumerated, "mainOperatorView_1_2", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.enumerated, "mainOperatorView_1_bargraph", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.enumerated, "primaryValueHmiTransferFunction", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.enumerated, "primaryValueHmiScaleOut_unit", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.ascii, "primaryValueHmiFreeUnitText", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.float32, "primaryValueHmiScaleOut_loLim", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.float32, "primaryValueHmiScaleOut_hiLim", ref comparisionStatus, ref dataset, ref count, false);
                DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In FetchDatasetforDiagnosisComparison 9");
                // Last two calls; marker 10 logged after them means every helper call returned.
                GetDatasetforDiagnosisComparison(DataTypeId.enumerated, "burstModeSelectCode", ref comparisionStatus, ref dataset, ref count, false);
                GetDatasetforDiagnosisComparison(DataTypeId.enumerated, "burstCmdNumber", ref comparisionStatus, ref dataset, ref count, false);
                DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In FetchDatasetforDiagnosisComparison 10");

                // Returns the accumulated flag, true only if no helper cleared it. A true result
                // also implies the walk finished, since every early exit returns false.
                return comparisionStatus;
            }
            catch (System.NullReferenceException e)
            {
                // As in CompareOnlineDiagnosisDataset, only these two exception types are caught.
                // dataset keeps the new array with whatever the finished calls left in it, and
                // false is returned, which looks the same to the caller as a helper clearing the
                // flag.
                DebugTrace.LogError(StrComponentName, "Exception Occured in IDTMStartAlwaysCallback.FetchDatasetforDiagnosisComparison :" + e.Message);
                DebugTrace.LogError(StrComponentName, "Stack Trace :" + e.StackTrace);
                return false;
            }
            catch (OverflowException e)
            {
                // Same handling as the NullReferenceException branch: message and stack trace are
                // logged, then false is returned.
                DebugTrace.LogError(StrComponentName, "Exception Occured in IDTMStartAlwaysCallback.FetchDatasetforDiagnosisComparison :" + e.Message);
                DebugTrace.LogError(StrComponentName, "Stack Trace :" + e.StackTrace);
                return false;
            }
        }
    }
    #endregion SAV
}

/*
 * Provides the view's callback and service members: it checks a dataset of named parameters one by
 * one against fixed data types, and records which kind of item list the request covered so that
 * CallFDTItemListChanged can later report it. It serves icons, images and strings from the
 * resource server, falling back to a file lookup when the server returns the key unchanged. It
 * raises the view's events and exposes device properties with defaults for when no device info
 * exists. It also drives the "DynamicSequence" delay-response flow across threads through shared
 * flags, queues and SeqDR.
 */
namespace TELBEZO
{
    #region Including Namespaces

    using System; 
    using System.Diagnostics;
    using System.Drawing; 
    using System.Text;
    using System.Windows.Forms; 
    using System.Collections;
    using System.Reflection; 
    using System.Resources;
    using DRAVEVIO.DTM500.Library;
    using System.Threading;
    #endregion

    /// <summary>
    /// Alwaysview class, which contains all the IDTMStartAlways callback functions implementation
    /// </summary>
    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable, IUploadDownloadHandlingByDriver
    {
        /// <summary>
        /// This method is called by the communication VJC when communication is done to compare the
        /// offline and online data. IDTMStartAlwaysCallback interface.
        /// </summary>
        /// <param name="dataset">This parameter contains an array of parameter structure.
        /// Parameter name and parameter values are filled in this array</param>
        /// <param name="statusInfo">This parameter contains array of information to indicate
        /// sequence codes, assigned to each parameters in dataset array</param>
        /// <param name="type">This parameter contains information for type of single data access.</param>
        /// <returns>Returns true if parameter values are set else return false</returns>
        bool IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess(ref DatasetItem[] dataset, ref StatusInformation[] statusInfo, SingleDataAccessType type)
        {
            // Each known parameter name is checked by SingleDataAccessCheckValidity with a data
            // type chosen by its case. A failed check clears the overall result and advances a
            // running failure count. After the loop, the access type selects the item list type
            // later used by CallFDTItemListChanged. Any check that fails makes the whole call
            // return false, but the loop still goes on, so every item in the dataset is checked.
            DTGDebuggerHelper.GetInstance.DTGTraceMessage(StrComponentName, Severity.Info, "VerifyDatasetandUpdateforSingleDataAccess called");
            // Without the item collection nothing can be checked, so the method gives up before it
            // touches statusInfo. In that case the caller's array stays exactly as it was passed
            // in.
            if (_objDtgItems == null)
            {
                DebugTrace.LogError(StrComponentName, "dtgItems is null in IDTMStartAlwaysCallback.GetOnlineDeviceStatus");
                return false;
            }

            bool blnReturn;
            bool blnParameterValue;
            int count;

            try
            {
                // The result starts out true and only a failed check lowers it. An empty dataset,
                // or one whose names all miss the cases below, therefore returns true.
                blnReturn = true;
                // The count is the number of failed checks so far. It is passed into each check,
                // so every failing parameter sees the number of failures that came before it.
                count = 0;
                // The caller's statusInfo is dropped and replaced with a fresh 70-slot array
                // before any check runs. Its entries start at their default values, and the checks
                // receive this new array by ref.
                statusInfo = new StatusInformation[70];

                // A null dataset throws NullReferenceException on this Length read. The catch
                // below then returns false, and statusInfo has already been replaced by then.
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(StrComponentName, Severity.Info, "VerifyDatasetandUpdateforSingleDataAccess called:" + dataset.Length);

                // Loop for each paramerter in the dataset array passed by CSV
                for (int jIndex = 0; jIndex < dataset.Length; ++jIndex)
                {
                    // The string switch matches exactly and is case-sensitive. A name with no case
                    // is skipped without a check and never changes the result. A name that appears
                    // twice is checked twice, and if both checks fail the count rises twice.
                    switch (dataset[jIndex].Parameter)
                    {
                        // The installation date is the only parameter checked as Time.
                        case "deviceInstallDate":
                            // Worked trace: for items "tag" (valid), "descriptor" (invalid) and
                            // "contrast" (invalid), tag is checked with count 0 and leaves it at
                            // 0. Descriptor is then checked with 0 and raises it to 1, and
                            // contrast is checked with 1 and raises it to 2. The method returns
                            // false.
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Time, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                // The count moves only on failure, so successful checks use up no
                                // count values and the failures get consecutive numbers starting
                                // at 0.
                                ++count;
                            }

                            break;
                        // The text identifiers tag, descriptor, deviceMessage and longTag are all
                        // checked as Ascii.
                        case "tag":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Ascii, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }

                            break;
                        case "descriptor":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Ascii, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }

                            break;
                        case "deviceMessage":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Ascii, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }

                            break;
                        // The module type display entry is checked as Enumerated rather than
                        // Integer. This is one of the few non-unit-text entries that takes that
                        // type.
                        case "moduleTypeDisplay":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Enumerated, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }

                            break;
                        case "longTag":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Ascii, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }

                            break;
                        // Switch-like settings such as local operation enable and software write
                        // protection are checked as Integer.
                        case "localOperationEnable":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Integer, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }

                            break;
                        case "swWriteProtection":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Integer, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }
                            break;
                        // Numeric quantities such as working pressure, scale limits, damping,
                        // linearization and cut-off points are checked as Float. Unit selections
                        // next to them use Integer.
                        case "maxWorkingPressure_value":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Float, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }
                            break;
                        case "sensorTemperatureUnit":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Integer, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }
                            break;
                        // Unit, code and mapping selections for the differential pressure channel
                        // are checked as Integer, while its input scale limits below use Float.
                        case "deviceVariableGenericCode_PDP":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Integer, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }
                            break;
                        case "staticPressureScaleIn_unit":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Integer, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }
                            break;
                        case "pdpScaleIn_unit":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Integer, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }
                            break;
                        case "pdpScaleIn_loLim":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Float, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }
                            break;
                        case "pdpScaleIn_hiLim":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Float, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }
                            break;
                        // The "set value to input" entries take Float values, but the matching
                        // reset-bias entries are checked as Integer.
                        case "setPdpValueToInputValue_value":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Float, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }
                            break;
                        case "resetPdpBias":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Integer, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }
                            break;
                        case "pdpCommunicationTransferFunction":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Integer, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }
                            break;
                        case "linearizationPoint":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Float, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }
                            break;
                        case "cutOffPoint":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Float, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }
                            break;

                        case "pdpDamping":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Float, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }
                            break;
                        case "pdpCommunicationScaleOut_unit":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Integer, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }
                            break;
                        // Free unit text entries are checked as Enumerated and not as Ascii, even
                        // though they carry text. The same holds for the static pressure, primary
                        // value HMI and totalizer unit text cases.
                        case "pdpCommunicationScaleOutFreeUnitText":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Enumerated, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }
                            break;
                        case "pdpCommunicationScaleOut_loLim":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Float, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }
                            break;
                        case "pdpCommunicationScaleOut_hiLim":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Float, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }
                            break;
                        // The four value mapping entries, from primary to quaternary, are each
                        // checked as Integer.
                        case "primaryValueMapping":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Integer, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }
                            break;
                        case "secondaryValueMapping":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Integer, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }
                            break;
                        case "tertiaryValueMapping":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Integer, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }
                            break;
                        case "quaternaryValueMapping":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Integer, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }
                            break;
                        // The static pressure cases mirror the differential pressure ones: unit
                        // and reset entries as Integer, limits, value and damping as Float, and
                        // free unit text as Enumerated.
                        case "staticPressureScaleIn_loLim":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Float, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }
                            break;
                        case "staticPressureScaleIn_hiLim":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Float, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }
                            break;
                        case "setStaticPressureValueToInputValue_value":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Float, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }
                            break;
                        case "resetStaticPressureBias":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Integer, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }
                            break;
                        case "staticPressureDamping":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Float, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }
                            break;
                        case "staticPressureCommunicationScaleOut_unit":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Integer, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }
                            break;
                        case "staticPressureCommunicationScaleOutFreeUnitText":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Enumerated, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }
                            break;
                        case "staticPressureCommunicationScaleOut_loLim":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Float, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }
                            break;
                        case "staticPressureCommunicationScaleOut_hiLim":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Float, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }
                            break;
                        case "alarmSelection":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Integer, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }
                            break;
                        // The span limits and alarm thresholds are all Float. The alarm selection
                        // above them is Integer.
                        case "spanLimitLowValue":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Float, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }

                            break;
                        case "spanLimitHighValue":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Float, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }

                            break;
                        case "alarmLowValue":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Float, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }

                            break;
                        case "alarmHighValue":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Float, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }

                            break;
                        // Totalizer entries suffixed _0 and _1 each have their own case. The order
                        // of cases does not matter, since each name matches exactly one case.
                        case "totalizerStatus":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Integer, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }

                            break;
                        case "totalizerMode_0":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Integer, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }

                            break;
                        case "totalizerMode_1":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Integer, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }

                            break;
                        case "totalizerInputSelector_1":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Integer, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }

                            break;
                        case "totalizerInputSelector_0":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Integer, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }

                            break;
                        case "Totalizer1HARTUnit":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Integer, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }

                            break;
                        // The unit conversion factors are the only Float entries among the
                        // totalizer unit settings. The HART unit codes are Integer and the unit
                        // texts are Enumerated.
                        case "totalizer1UnitConvFactor":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Float, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }

                            break;
                        case "totalizer1UnitText":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Enumerated, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }

                            break;
                        case "Totalizer2HARTUnit":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Integer, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }

                            break;
                        case "totalizer2UnitConvFactor":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Float, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }

                            break;
                        case "totalizer2UnitText":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Enumerated, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }

                            break;
                        // The batch mode count direction and setup are Integer, while the preset
                        // value is Float.
                        case "totalizerBatchModeCountDirn_0":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Integer, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }

                            break;
                        case "totalizerBatchModePresetValue_0":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Float, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }

                            break;
                        case "totalizerBatchModeSetup_0":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Integer, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }

                            break;
                        // Display settings such as contrast, language, display mode and the main
                        // operator view slots are checked as Integer.
                        case "contrast":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Integer, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }
                            break;
                        case "language":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Integer, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }
                            break;
                        case "displayMode_1":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Integer, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }

                            break;
                        case "mainOperatorView_1_1":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Integer, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }

                            break;
                        case "mainOperatorView_1_2":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Integer, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }
                            break;
                        case "mainOperatorView_1_bargraph":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Integer, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }
                            break;
                        // The primary value HMI entries follow the same pattern as the scale-out
                        // groups: transfer function and unit as Integer, free unit text as
                        // Enumerated, and limits as Float.
                        case "primaryValueHmiTransferFunction":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Integer, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }
                            break;
                        case "primaryValueHmiScaleOut_unit":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Integer, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }
                            break;
                        case "primaryValueHmiFreeUnitText":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Enumerated, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }
                            break;
                        case "primaryValueHmiScaleOut_loLim":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Float, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }
                            break;
                        case "primaryValueHmiScaleOut_hiLim":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Float, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }
                            break;
                        // The burst mode select code and command number are the last known names.
                        // Both are checked as Integer.
                        case "burstModeSelectCode":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Integer, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }

                            break;
                        case "burstCmdNumber":
                            blnParameterValue = this.SingleDataAccessCheckValidity(DataTypeId.Integer, dataset[jIndex].Parameter, count, ref statusInfo);
                            if (!blnParameterValue)
                            {
                                blnReturn = false;
                                ++count;
                            }

                            break;
                    }
                }

                // Reading the main set, with or without save, marks the request as covering all
                // parameters. Reading a single parameter, with or without save, marks it as a
                // parameter list. Any other access type leaves the previous value in place.
                if (type == SingleDataAccessType.APDReadMain || type == SingleDataAccessType.APDReadMainWithSave)
                {
                    _objEnumType = ItemListtype.AllParams;
                }
                else if (type == SingleDataAccessType.APDReadOneParam || type == SingleDataAccessType.APDReadOneParamWithSave)
                {
                    _objEnumType = ItemListtype.ParameterList;
                }

                // The list type is updated only when the loop finishes. An exception caught below
                // leaves it unchanged.
                return blnReturn;
            }
            catch (System.NullReferenceException ex)
            {
                // All three handled exception types log the message and stack trace and report
                // failure the same way. Any other exception type passes on to the caller.
                DebugTrace.LogError(StrComponentName, "Exception Occured in IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess :" + ex.Message);
                DebugTrace.LogError(StrComponentName, "Stack Trace :" + ex.StackTrace);
                return false;
            }
            catch (System.OverflowException ex)
            {
                DebugTrace.LogError(StrComponentName, "Exception Occured in IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess :" + ex.Message);
                DebugTrace.LogError(StrComponentName, "Stack Trace :" + ex.StackTrace);
                return false;
            }
            catch (System.InvalidCastException ex)
            {
                DebugTrace.LogError(StrComponentName, "Exception Occured in IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess :" + ex.Message);
                DebugTrace.LogError(StrComponentName, "Stack Trace :" + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// This method returns the DTG menu.
        /// </summary>
        /// <param name="menuIdentifier">Menu Id of the menu</param>
        /// <returns>returns DTG menu for the given menu Id</returns>
        public DTGMenu GetMenu(string menuIdentifier)
        {
            // The lookup is handed straight to the menu manager, so whatever it returns, null
            // included, reaches the caller unchanged.
            return _objMenuManager.GetMenu(menuIdentifier);
        }

        /// <summary>
        /// This method returns the icon for the given resourceID
        /// </summary>
        /// <param name="resourceId">ResourceID of the resource string </param>
        /// <returns>returns icon for the given resourceId</returns>
        public object LoadResIcon(string resourceId)
        {
            // The icon is fetched from a file source named by the fixed second argument. Its
            // caller, GetIconFromResource, casts the returned object to Icon.
            return _objResourceServer.GetIconFromFile(resourceId, "DRAVEVIO DTM WI266-HART");
        }

        /// <summary>
        /// This method returns the image for the given resource Id
        /// </summary>
        /// <param name="resourceId">resourceId of the resource string</param>
        /// <returns>returns Image for the given resource id</returns>
        public object LoadResImage(string resourceId)
        {
            // This works the same way as LoadResIcon but for images, and GetImageFromResource
            // casts the result to Image.
            return _objResourceServer.GetImageFromFile(resourceId, "DRAVEVIO DTM WI266-HART");
        }

        /// <summary>
        /// This method will be called to get the value for the resource ID string passed as an
        /// input parameter, only when the resource ID is not YesNo value
        /// </summary>
        /// <param name="strResourceName">resource Id of the resource string</param>
        /// <returns>returns the string written in the ResoucreString.xml</returns>
        string IAlwaysView.LoadResString(string strResourceName)
        {
            // The resource server is asked first. Getting the key itself back counts as "not found
            // there".
            string strSource = _objResourceServer.GetString(strResourceName);
            // Example: if GetString("X") returns "X", the file lookup is used. If it returns
            // "Hello", then "Hello" is returned.
            if (strSource != null && strSource.Equals(strResourceName))
            {
                return LoadResString(strResourceName);
            }
            // A null result from the server falls back to the key itself, so this interface method
            // never returns null from this branch.
            return strSource ?? strResourceName;
        }

        /// <summary>
        /// This method returns the resouce string for the given resourceId.
        /// </summary>
        /// <param name="resourceId">resourceId of the resource string</param>
        /// <returns>returns the string written in the ResoucreString.xml for the given resource Id</returns>
        private string LoadResString(string resourceId)
        {
            // This is the file-based fallback shared by both string lookups, using the same fixed
            // source name as the icon and image loaders.
            return _objResourceServer.GetStringFromFile(resourceId, "DRAVEVIO DTM WI266-HART");
        }
        #region properties
        /// <summary>
        /// Gets Country code.
        /// </summary>
        public int GetCountryCode
        {
            get
            {
                // The value is read from the backing field with no lookup or conversion.
                return this._intCountrycode;
            }
        }

        /// <summary>
        /// Raises the culture changed event.
        /// </summary>
        private void OnCultureChanged()
        {
            // The null check means that raising the event with no subscribers does nothing and
            // does not throw.
            if (CultureChanged != null)
            {
                CultureChanged(this, new CustomEventArgs());
            }
        }

        /// <summary>
        /// Raises the SimulationReadSequenceComplete event.
        /// </summary>
        /// <param name="seqName">It give which sequence completed</param>
        private void SimulationReadSequenceComplete(string seqName)
        {
            // The sequence name is wrapped in CustomEventArgs so that subscribers can tell which
            // read sequence finished. The other read-complete raisers below work the same way.
            if (OnSimulationReadSequenceComplete != null)
            {
                OnSimulationReadSequenceComplete(this, new CustomEventArgs(seqName));
            }
        }

        /// <summary>
        /// Raises the CalibrationReadSequenceComplete eveny.
        /// </summary>
        /// <param name="seqName">It give which sequence completed</param>
        private void CalibrationReadSequenceComplete(string seqName)
        {
            if (OnCalibrationReadSequenceComplete != null)
            {
                OnCalibrationReadSequenceComplete(this, new CustomEventArgs(seqName));
            }
        }

        /// <summary>
        /// Raises the OperateReadSequenceComplete event.
        /// </summary>
        /// <param name="seqName">It give which sequence completed</param>
        private void OperateReadSequenceComplete(string seqName)
        {
            if (OnOperateReadSequenceComplete != null)
            {
                OnOperateReadSequenceComplete(this, new CustomEventArgs(seqName));
            }
        }

        /// <summary>
        /// Raises the ParameterizeReadSequenceComplete event.
        /// </summary>
        /// <param name="seqName">It give which sequence ccompleted</param>
        private void ParameterizeReadSequenceComplete(string seqName)
        {
            if (OnParameterizeReadSequenceComplete != null)
            {
                OnParameterizeReadSequenceComplete(this, new CustomEventArgs(seqName));
            }
        }

        /// <summary>
        /// Raises the HARTReadOnlyModeChange event.
        /// </summary>
        private void HARTReadOnlyModeChanged()
        {
            // Unlike the sequence raisers, this one carries plain EventArgs. Handlers read the new
            // mode from GetHARTReadOnlyMode.
            if (OnHARTReadOnlyModeChanged != null)
            {
                OnHARTReadOnlyModeChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Raises the NeighborCount1ReadSequenceComplete event
        /// </summary>
        /// <param name="seqName">It give which sequence completed</param>
        private void NeighborCount1ReadSequenceComplete(string seqName)
        {
            // Each of the five neighbor count raisers fires its own event, so a handler subscribed
            // to one count is not called for the others.
            if (OnNeighborCount1Read != null)
            {
                OnNeighborCount1Read(this, new CustomEventArgs(seqName));
            }
        }

        /// <summary>
        /// Raises the NeighborCount2ReadSequenceComplete event
        /// </summary>
        /// <param name="seqName">It give which sequence completed</param>
        private void NeighborCount2ReadSequenceComplete(string seqName)
        {
            if (OnNeighborCount2Read != null)
            {
                OnNeighborCount2Read(this, new CustomEventArgs(seqName));
            }
        }

        /// <summary>
        /// Raises the NeighborCount3ReadSequenceComplete event
        /// </summary>
        /// <param name="seqName">It give which sequence completed</param>
        private void NeighborCount3ReadSequenceComplete(string seqName)
        {
            if (OnNeighborCount3Read != null)
            {
                OnNeighborCount3Read(this, new CustomEventArgs(seqName));
            }
        }

        /// <summary>
        /// Raises the NeighborCount4ReadSequenceComplete event
        /// </summary>
        /// <param name="seqName"> It gives which sequence is complete</param>
        private void NeighborCount4ReadSequenceComplete(string seqName)
        {
            if (OnNeighborCount4Read != null)
            {
                OnNeighborCount4Read(this, new CustomEventArgs(seqName));
            }
        }

        /// <summary>
        /// Raises the NeighborCount5ReadSequenceComplete event
        /// </summary>
        ///  <param name="seqName"> It gives which sequence is complete</param>
        private void NeighborCount5ReadSequenceComplete(string seqName)
        {
            if (OnNeighborCount5Read != null)
            {
                OnNeighborCount5Read(this, new CustomEventArgs(seqName));
            }
        }

        /// <summary>
        /// Gets the instance of the communication set or not
        /// </summary>
        /// <returns>returns true if DTM is online else false</returns>
        public bool IsCommunicationSet()
        {
            // The connect state value is converted with the current frame culture before the bit
            // test. A value that cannot be converted throws, and this method does not catch it.
            double dblOnlineStatus = Convert.ToDouble(_objDtgItems.GetItemCurrentValue("&&Menu_State&&Connect"), _objCurrentFrameCulture);
            // The cast drops any fraction before the test, and only the bit with value 2 matters.
            // Example: 3 or 6 gives true, 1 or 4 gives false, and 2.7 becomes 2, which gives true.
            if (((int)dblOnlineStatus & 2) != 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Evaluates values entered in easy setup for the selected calculation type.
        /// </summary>
        /// <param name="calculationType">calculation type</param>
        /// <returns>returns validation status</returns>
        public string EasySetupValidate(LevelCalculationType calculationType)
        {
            // With no easy setup calculator there is nothing to validate, and an empty string is
            // returned as the status.
            if (_objEasySetupCalculate != null)
            {
                return _objEasySetupCalculate.EasySetupValidate(calculationType);
            }
            return string.Empty;
        }

        /// <summary>
        /// Performs calculation for entered and measured values in easy setup for the selected calculation type
        /// Updates appropriate values in device
        /// </summary>
        /// <param name="calculationType">calculation type</param>
        public void EasySetupCalculate(LevelCalculationType calculationType)
        {
            // Without a calculator the call does nothing, so no device values change.
            if (_objEasySetupCalculate != null)
            {
                _objEasySetupCalculate.EasySetupLevelCalculation(calculationType);
            }
        }

        /// <summary>
        /// Gets Module Sensor Type value
        /// </summary>
        public ModuleSensorType ModuleType
        {
            get
            {
                // When no device info exists, each of the device properties here falls back to a
                // fixed default instead of throwing.
                if (_objDeviceInfo != null)
                {
                    return _objDeviceInfo.ModuleType;
                }
                // The default module type used without device info is DifferentialLenno.
                return ModuleSensorType.DifferentialLenno;
            }
        }

        public bool SensorPolarity
        {
            get
            {
                // The stored polarity flag is returned as it is.
                return _blnSensorPolarity;
            }
        }

        /// <summary>
        /// Gets HART Read Only mode
        /// </summary>
        public ReadOnlyMode GetHARTReadOnlyMode
        {
            get
            {
                return this._enmHARTReadOnlyMode;
            }
        }

        /// <summary>
        /// Gets if Integration Time has to be shown
        /// </summary>
        public bool ShowIntegrationTime
        {
            get
            {
                // This is false whenever device info is missing, so integration time is shown only
                // when the device info allows it.
                return (_objDeviceInfo != null && _objDeviceInfo.ShowIntegrationTime);
            }
        }

        /// <summary>
        /// Gets Sensor Group
        /// </summary>
        public SensorGroups SensorGroup
        {
            get
            {
                if (_objDeviceInfo != null)
                {
                    return _objDeviceInfo.SensorGroup;
                }
                // The sensor group falls back to None when no device info exists.
                return SensorGroups.None;
            }
        }

        /// <summary>
        /// Gets Primary Hart Mapping
        /// </summary>
        public HartMappingEnm PrimaryHartMapping
        {
            get
            {
                if (_objDeviceInfo != null)
                {
                    return _objDeviceInfo.PrimaryHartMapping;
                }
                // Both HART mappings fall back to PvNone when no device info exists.
                return HartMappingEnm.PvNone;
            }
        }

        /// <summary>
        /// Gets Secondary Hart Mapping
        /// </summary>
        public HartMappingEnm SecondaryHartMapping
        {
            get
            {
                if (_objDeviceInfo != null)
                {
                    return _objDeviceInfo.SecondaryHartMapping;
                }
                return HartMappingEnm.PvNone;
            }
        }

        /// <summary>
        /// Gets Software Revision value
        /// </summary>
        public string SoftwareRevision
        {
            get
            {
                // The stored revision string is returned as it is and may be null if it was never
                // set.
                return _strSoftwareRevision;
            }
        }

        /// <summary>
        /// Calls the FDTItemList Changed event when _blnFDTItemListCall is true
        /// </summary>
        public void CallFDTItemListChanged()
        {
            // A notification is sent only when a callback exists and the flag is set. It reports
            // the list type last chosen by VerifyDatasetandUpdateforSingleDataAccess.
            if (_objFDTManagerCallback != null && _blnFDTItemListCall)
            {
                _objFDTManagerCallback.OnItemListChanged(_objEnumType);
                // Clearing the flag makes this one-shot: a second call does nothing until the flag
                // is set true again.
                _blnFDTItemListCall = false;
            }
        }

        public void CallIDTMStartAlwaysCallBackMethod()
        {
            //Onlinecompare
            DatasetComparisonStatusFlag statusInfo = DatasetComparisonStatusFlag.DatasetMatch;
            // Both interface methods are explicit implementations, so they are reached through a
            // cast to IDTMStartAlwaysCallback. The online comparison runs before the dataset
            // fetch, and each gets a fresh 70-slot array passed by ref.
            StatusInformation[] statusInfo1 = new StatusInformation[70];
            ((IDTMStartAlwaysCallback) this).CompareOnlineDiagnosisDataset(ref statusInfo, ref statusInfo1);
            // Fetching Online Diag Value for all parameters
            DatasetItem[] dataset = new DatasetItem[70];
            ((IDTMStartAlwaysCallback) this).FetchDatasetforDiagnosisComparison(ref dataset);
        }
        #endregion Properties
        #region Sequences

        public void ConfigTimeout()
        {
            // This runs on a thread-pool thread started from Preparesequence through BeginInvoke,
            // so the wait blocks only that thread.
            Thread.Sleep(ObjDelayResponseRdr.Timeout);
            // The abort flag is read after the wait. An abort that arrives during the wait
            // therefore stops the sequence from starting, and the user action is logged only when
            // the sequence starts.
            if (!BlnAbortClick)
            {
                StartSequenceUsingQueue("DynamicSequence");
                DTGUserActionLogUtils.Log(ObjExposed, "run sequence");
            }
            return;
        }

        public void ClearSequence()
        {
            // The queue, the hashtable and the identifier list are all emptied, so the next
            // Preparesequence starts from nothing. SeqDR must already be set, as Preparesequence
            // does, or the record calls below throw.
            ObjQueue.Clear();
            Hshtable.Clear();
            ObjStrQueue.Clear();
            // All records of "DynamicSequence" are fetched and then removed, which leaves the
            // sequence empty.
            SeqDR.GetAllRecordsOfSequence("DynamicSequence", out Recordname);
            SeqDR.RemoveRecordsOfSequence("DynamicSequence", Recordname); //Clear sequence
            // Setting the show flag back to true lets the next Preparesequence open the
            // delay-response dialog again.
            BToshow = true;
            Blndelyresponse = false;
        }

        public void DROpen()
        {
            // The main window handle of the current process is wrapped so that the dialog gets
            // that window as its owner.
            Process objProcess = Process.GetCurrentProcess();
            IntPtr ptrMainWindowHandle = objProcess.MainWindowHandle;
            BlnAbortClick = false;
            Objdelyresp.SetShowMessage();
            Objdelyresp.BringToFront();
            // ShowDialog blocks this worker thread until the dialog closes. The next line
            // therefore runs only after the dialog has been dismissed.
            Objdelyresp.ShowDialog(new WindowWrapper(ptrMainWindowHandle));
            // The dialog receives the view object only after ShowDialog has returned.
            Objdelyresp.SetAlwaysViewObject(Helper.AlwaysView);
        }

        /// <summary>
        /// This public method has an empty body. Calls made through IAlwaysView reach the explicit
        /// implementation further down, which does the actual clearing and cancelling.
        /// </summary>
        public void AbortDelayResponseSequence()
        {
        }

        public void Preparesequence()
        {
            // The dialog opens only once per cycle: the flag is cleared at once, and only
            // ClearSequence or an abort sets it back to true.
            if (BToshow)
            {
                BToshow = false;
                // The dialog is shown on its own thread, because ShowDialog blocks and would
                // otherwise stop the rest of this method.
                ThreadStart ts = new ThreadStart(this.DROpen);
                Thread t = new Thread(ts);
                t.Start();
                BlnAbortClick = false;
            }
            // The sequence interface is fetched again on every call, and ClearSequence and the
            // abort then use the stored SeqDR.
            SeqDR = ObjAppletItemManager.GetISequenceInstance;
            // With an empty queue the sequence is neither rebuilt nor scheduled, and only the
            // dialog and SeqDR are refreshed.
            if (ObjQueue.Count > 0)
            {
                ObjStrQueue.Clear();
                if (SeqDR != null)
                {
                    SeqDR.GetAllRecordsOfSequence("DynamicSequence", out Recordname);
                    SeqDR.RemoveRecordsOfSequence("DynamicSequence", Recordname); //Clear sequence
                }
                // Identifiers are collected in queue order. For example, queued records A and B
                // give a new "DynamicSequence" of A's identifier followed by B's, replacing any
                // records it held before.
                foreach (DTGRecord Objrecord in ObjQueue)
                {
                    ObjStrQueue.Add(Objrecord.Identifier);
                }
                //Creating New Sequence with required record
                SeqDR.AddRecordsToSequence("DynamicSequence", ObjStrQueue, SequenceType.SaSequence);
                // ConfigTimeout is started asynchronously, so Preparesequence returns at once
                // while the wait runs elsewhere.
                DelTimeoutFunc del = new DelTimeoutFunc(ConfigTimeout);
                del.BeginInvoke(null, null);
            }
        }

        /// <summary>
        /// Clears the Queue
        /// </summary>
        void IAlwaysView.AbortDelayResponseSequence()
        {
            // The Queue is one that holds all the identifier in sequence must be cleared
            // so that DRM sequence  is not executed
            ObjQueue.Clear();
            // The hashtable and the identifier list are cleared together with the queue, which
            // leaves no queued state for a later Preparesequence to pick up.
            Hshtable.Clear();
            ObjStrQueue.Clear();
            //Get all record from sequence
            SeqDR.GetAllRecordsOfSequence("DynamicSequence", out Recordname);
            SeqDR.RemoveRecordsOfSequence("DynamicSequence", Recordname); //Clear sequence
            //For closing DR dialog
            BToshow = true;
            // The delay-response flag is reset along with the show flag, matching ClearSequence.
            Blndelyresponse = false;
            // Cancel any ongoing sequence (including DRM sequences) using this method call.
            _seqCurrentSequence.DOAction(Sequence.Cancel);
            // Setting the abort flag makes any ConfigTimeout that is still waiting skip the start
            // of the sequence. DROpen and Preparesequence clear the flag again.
            BlnAbortClick = true;
        }
        #endregion
        #region IResource interface

        /// <summary>
        /// IResource interface overridden methods
        /// </summary>
        /// <param name="resourceId">strings resource id</param>
        /// <returns>returns the strings written in the related resource id</returns>
        System.Drawing.Icon IResource.GetIconFromResource(String resourceId)
        {
            // The cast throws InvalidCastException if the resource server returns something other
            // than an Icon. A null result passes through as null.
            return (Icon)LoadResIcon(resourceId);
        }

        /// <summary>
        /// IResource interface overridden methods
        /// </summary>
        /// <param name="resourceId">strings resource id</param>
        /// <returns>returns the Image written in the related resource id</returns>
        System.Drawing.Image IResource.GetImageFromResource(String resourceId)
        {
            // The same cast rule as for icons applies here: a non-Image result throws, and null
            // passes through.
            return (Image)(LoadResImage(resourceId));
        }

        /// <summary>
        /// IResource interface overridden methods
        /// </summary>
        /// <param name="resourceId">strings resource id</param>
        /// <returns>returns the strings written in the related resource id</returns>
        string IResource.GetTextFromResource(String resourceId)
        {
            // Unlike IAlwaysView.LoadResString, a null result from the server is returned as null
            // here instead of being replaced by the key.
            var StrSource = _objResourceServer.GetString(resourceId);
            // The file lookup is used only when the server returns the key unchanged, so any other
            // text is returned as it came from the server.
            if (StrSource == resourceId)
                StrSource = LoadResString(resourceId);
            return StrSource;
        }

        /// <summary>
        /// Set the IsLaunchedfromMDI property
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            // The value assigned is discarded, so setting this property has no effect.
            set
            {

            }
        }

        /// <summary>
        /// This method will be called when DTM is of type Communication DTM. The purpose of this method is to notify
        /// audit trail in the underlying DTM. When the access level is lowered for any parameter of any underlying DTM,
        /// then the current view requests the container to notify audit trail in underlying DTM
        /// </summary>
        /// <param name="parameterName">Name of the parameter</param>
        /// <param name="changedFrom">Old value of the parameter just before user changed</param>
        /// <param name="changedTo">New value of the parameter to which it is changed</param>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // The body is an empty statement, so audit trail events are accepted and ignored.
            ;
        }

        /// <summary>
        /// This method will be called to update the data state of the variable used bit by bit
        /// basis. This update is necessary as DTM can use variable as read-write, read only or common dialog and
        /// these access state can co-exists for the same variable at the same time.
        /// </summary>
        /// <param name="objectName">name identifier of the object(object can be tab, tab page, group,
        /// parameter, command etc)</param>
        /// <param name="parameterState">state that the parameter object should be updated</param>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
            // Data state updates are accepted and ignored, so no state is stored for the named
            // object.
            ;
        }
        /// <summary>
        /// This method is called when Easy Set Up Wizard is launched
        /// </summary>
        public void IsLaunchedFromEasySetUp()
        {
        }

        /// <summary>
        /// This method is called when Next Button is clicked in Easy Set Up.
        /// OUT Parameter: NextControlIndex -	If the Next click results in changing the control within the same support tab
        /// contol the nextControlIndex		is the index of the control that needs to be set active.
        /// 									if no change in active control index should be -1 and controlArray
        /// 									index should start with zero.
        /// OUT Parameter: IslastControl -	If the active control is the last control in the tab then this parameter has to be true
        /// 								else should be false.
        /// 								This is used by the framework for enabling/disabling Next Button
        ///
        /// </summary>
        /// <param name="nextControlIndex">nextControlIndex</param>
        /// <param name="isLastControl">if true IslastControl else false</param>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {

        }
        #endregion

    }
}

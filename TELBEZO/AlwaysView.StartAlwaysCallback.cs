/*
 * Implements the start-always callback contract of AlwaysView on top of the shared _objDtgItems
 * item store. FetchDatasetforSingleDataAccess fills a new 71-slot dataset by passing named
 * parameters, one per call, to FetchDatasetforDiagnosisComparison. GetOnlineDeviceStatus waits for
 * the private connect item to report Online and turns the set bits of a 32-bit diagnosis word into
 * status entries. VerifyDataset range-checks a fixed set of parameters, registering any that are
 * not yet registered only for the time of one read. Initialize stores the manager callback, while
 * the other three methods need _objDtgItems to be set and return false when it is null.
 */
using System;
using System.Resources;
using System.Collections.Generic;
using DRAVEVIO.DTM500.Library;
using System.Threading;
using Library = DRAVEVIO.DTM500.Library;

namespace TELBEZO
{
    /// <summary>
    /// Class AlwaysView that represents  View that can be used delegate the operations of IView and IDTMStartAlwaysCallback interfaces.
    /// </summary>
    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable, IUploadDownloadHandlingByDriver
    {
        #region IDTMStartAlwaysCallback Interface Implementation

        /// <summary>
        ///IDTMStartAlwaysCallback.FetchDatasetforSingleDataAccess Method
        /// </summary>
        /// <param name="dataset">dataset</param>                                
        /// <param name="type">type</param>                                
        /// <returns>True/False</returns>
        bool IDTMStartAlwaysCallback.FetchDatasetforSingleDataAccess(ref DatasetItem[] dataset, SingleDataAccessType type)
        {
            // Passed by reference to every helper call below, so all 71 calls work on one shared
            // count instead of each starting its own.
            int intDataSize = 0;
            // Starts true and is also passed by reference through every helper call; the value
            // left after the last call is the method's result, so true comes back when no call
            // changes it.
            bool bShowDummy = true;

            try
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(StrComponentName, Severity.Debug, "FetchDatasetforSingleDataAccess called");

                // On null the method returns before dataset is replaced, so the caller's array is
                // left as it was passed in and false is reported.
                if (_objDtgItems == null)
                {
                    DebugTrace.LogError(StrComponentName, "dtgItems is null in IDTMStartAlwaysCallback.FetchDatasetforSingleDataAccess");
                    return false;
                }
                bool bReadOnly = false;
                // Write and SimulationWrite select the write-only item list and pass true as
                // bReadOnly to each helper; Read and SimulationRead select the non-write-only list
                // and pass false. Any other access type leaves _objEnumType at whatever an earlier
                // call set and keeps bReadOnly false.
                if ((type == Library.SingleDataAccessType.Write) || (type == Library.SingleDataAccessType.SimulationWrite))
                {
                    _objEnumType = ItemListtype.WRITEONLYITEMTYPE;
                    bReadOnly = true;
                }
                else if ((type == Library.SingleDataAccessType.Read) || (type == Library.SingleDataAccessType.SimulationRead))
                {
                    _objEnumType = ItemListtype.NONWRITEONLYITEMTYPE;
                    bReadOnly = false;
                }

                // The dataset holds one slot per item below (71). intDataSize is advanced by the
                // helper as items are added, so it must stay zero before the first call.
                dataset = new DatasetItem[71];

                // Each call names one parameter with its data type, while the flag, array,
                // counter, bReadOnly value and trailing constant are the same for all calls;
                // adding an item means adding one call here and raising the array size above by
                // one.
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.UDTDate, "deviceInstallDate", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.String, "tag", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.String, "descriptor", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.String, "deviceMessage", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.unsignedinteger, "moduleTypeDisplay", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.unsignedinteger, "longTag", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Enumeration, "localOperationEnable", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Enumeration, "swWriteProtection", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Floating, "maxWorkingPressure_value", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Enumeration, "sensorTemperatureUnit", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Enumeration, "deviceVariableGenericCode_PDP", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Enumeration, "staticPressureScaleIn_unit", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Enumeration, "pdpScaleIn_unit", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Floating, "pdpScaleIn_loLim", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Floating, "pdpScaleIn_hiLim", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Floating, "setPdpValueToInputValue_value", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Enumeration, "resetPdpBias", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Enumeration, "pdpCommunicationTransferFunction", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Floating, "linearizationPoint", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Floating, "cutOffPoint", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Floating, "pdpDamping", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Enumeration, "pdpCommunicationScaleOut_unit", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.unsignedinteger, "pdpCommunicationScaleOutFreeUnitText", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Floating, "pdpCommunicationScaleOut_loLim", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Floating, "pdpCommunicationScaleOut_hiLim", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Enumeration, "primaryValueMapping", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Enumeration, "secondaryValueMapping", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Enumeration, "tertiaryValueMapping", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Enumeration, "quaternaryValueMapping", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Enumeration, "staticPressureScaleIn_unit", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Floating, "staticPressureScaleIn_loLim", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Floating, "staticPressureScaleIn_hiLim", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Floating, "setStaticPressureValueToInputValue_value", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Enumeration, "resetStaticPressureBias", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Floating, "staticPressureDamping", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Enumeration, "staticPressureCommunicationScaleOut_unit", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.unsignedinteger, "staticPressureCommunicationScaleOutFreeUnitText", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Floating, "staticPressureCommunicationScaleOut_loLim", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Floating, "staticPressureCommunicationScaleOut_hiLim", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Enumeration, "alarmSelection", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Floating, "spanLimitLowValue", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Floating, "spanLimitHighValue", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Floating, "alarmLowValue", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);

                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Floating, "alarmHighValue", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Enumeration, "totalizerStatus", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Enumeration, "totalizerMode_0", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Enumeration, "totalizerMode_1", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Enumeration, "totalizerInputSelector_1", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Enumeration, "totalizerInputSelector_0", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Enumeration, "Totalizer1HARTUnit", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Floating, "totalizer1UnitConvFactor", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.unsignedinteger, "totalizer1UnitText", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);

                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Enumeration, "Totalizer2HARTUnit", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Floating, "totalizer2UnitConvFactor", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.unsignedinteger, "totalizer2UnitText", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Enumeration, "totalizerBatchModeCountDirn_0", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Floating, "totalizerBatchModePresetValue_0", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Enumeration, "totalizerBatchModeSetup_0", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Enumeration, "contrast", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);

                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Enumeration, "language", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Enumeration, "displayMode_1", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Enumeration, "mainOperatorView_1_1", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Enumeration, "mainOperatorView_1_2", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Enumeration, "mainOperatorView_1_bargraph", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Enumeration, "primaryValueHmiTransferFunction", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Enumeration, "primaryValueHmiScaleOut_unit", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.unsignedinteger, "primaryValueHmiFreeUnitText", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Floating, "primaryValueHmiScaleOut_loLim", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Floating, "primaryValueHmiScaleOut_hiLim", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Enumeration, "burstModeSelectCode", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                FetchDatasetforDiagnosisComparison(Library.DataTypeId.Enumeration, "burstCmdNumber", ref bShowDummy, ref dataset, ref intDataSize, bReadOnly, 36);
                // Reached only when all 71 calls finish; the result comes from bShowDummy alone,
                // not from how many slots were filled.
                return (bShowDummy);
            }
            catch (NullReferenceException e)
            {
                // A NullReferenceException from any helper call skips the remaining calls, and
                // false is returned with dataset already replaced by the new, partly filled array.
                DebugTrace.LogError(StrComponentName, "Exception Occured in IDTMStartAlwaysCallback.FetchDatasetforSingleDataAccess :" + e.Message);
                DebugTrace.LogError(StrComponentName, "Stack Trace :" + e.StackTrace);
                return false;
            }
            catch (OverflowException e)
            {
                // Same handling for an overflow raised inside a helper call; exception types other
                // than these two are not caught here and reach the caller.
                DebugTrace.LogError(StrComponentName, "Exception Occured in IDTMStartAlwaysCallback.FetchDatasetforSingleDataAccess :" + e.Message);
                DebugTrace.LogError(StrComponentName, "Stack Trace :" + e.StackTrace);
                return false;
            }
        }

        /// <summary>
        ///IDTMStartAlwaysCallback.GetOnlineDeviceStatus Method
        /// </summary>
        /// <param name="status">status</param>                                
        /// <param name="statusInfo">statusInfo</param>                                
        /// <returns>True/False</returns>
        bool IDTMStartAlwaysCallback.GetOnlineDeviceStatus(ref DeviceStatusFlag status, ref StatusInformation[] statusInfo)
        {
            // Checked outside the try block, so this early exit logs and returns false without
            // assigning status or statusInfo; the caller keeps the values it passed in.
            if (_objDtgItems == null)
            {
                DebugTrace.LogError(StrComponentName, "dtgItems is null in IDTMStartAlwaysCallback.GetOnlineDeviceStatus");
                return false;
            }
            DebugTrace.LogError(StrComponentName, "Inside GetOnlineDeviceStatus");
            bool blRetVal = true;
            uint intVal = 0;
            try
            {
                // A fresh 70-entry array is allocated on every call; entries are filled from index
                // 0 upward and slots past the last one written keep their default values.
                statusInfo = new StatusInformation[70];
                string strErrTmp;
                // Counts the entries written so far and doubles as the index field stored in each
                // entry.
                int i = 0;

                // The private connect item holds the connection state as a number; it is converted
                // to a 16-bit integer with the frame culture's number format and then cast to
                // ConnectState.
                var connectionstate = (ConnectState)Convert.ToInt16(_objDtgItems.GetItemCurrentValue("&&private&&Connect"), _objCurrentFrameCulture.NumberFormat);

                if (connectionstate != ConnectState.Online)
                {
                    // When the device is not yet Online, the calling thread blocks once for 10
                    // seconds (10000 ms) before the state is read again; a device that is already
                    // Online skips the wait.
                    Thread.Sleep(10000);
                }
                // Second and last read: there is no further retry, so a device that is still not
                // Online here ends the check.
                connectionstate = (ConnectState)Convert.ToInt16(_objDtgItems.GetItemCurrentValue("&&private&&Connect"), _objCurrentFrameCulture.NumberFormat);
                if (connectionstate != ConnectState.Online)
                {
                    // Only entry 0 is filled, since i is still 0 at this point, and it describes
                    // the connection failure.
                    statusInfo[i].description = "Error in Establishing Connection";
                    statusInfo[i].name = "Connection";
                    statusInfo[i].index = i;

                    status = Library.DeviceStatusFlag.Fail;
                    // Returns true even though the device status is Fail: the return value says
                    // the call itself completed, while status carries the device outcome.
                    return true;
                }

                // When Register returns null, this block is skipped, no alarm entries are
                // produced, blRetVal stays true and Success is reported.
                if (_objDtgItems.Register(DataTypeId.UDTFAString32, "diagnosisDeviceStatus", true, DTGSVItemType.Other) != null)
                {
                    // The current value has to be an int array with one element per byte; a value
                    // of any other runtime type makes the cast throw InvalidCastException, which
                    // neither handler below catches.
                    _intarrDiagTmp = (int[])_objDtgItems.GetItemCurrentValue("diagnosisDeviceStatus");

                    // Only the first four bytes (the 32 bits read below) are taken; the device
                    // sends eight.
                    for (int intIndex = 0; intIndex < _intarrDiagTmp.Length && intIndex < bytarrDiagbytes.Length; intIndex++)
                    {
                        // The loop stops at the shorter of the two arrays, so a short value leaves
                        // the remaining bytes of bytarrDiagbytes holding whatever they held
                        // before. Convert.ToByte accepts only 0 to 255 per element.
                        bytarrDiagbytes[intIndex] = Convert.ToByte(_intarrDiagTmp[intIndex]);
                    }

                    // BitConverter reads four bytes from index 0 in the machine's byte order; on a
                    // little-endian machine the bytes {0x05, 0x00, 0x00, 0x00} give 5, which has
                    // bits 0 and 2 set.
                    intVal = BitConverter.ToUInt32(bytarrDiagbytes, 0);

                    // The alarm list is rebuilt on every poll while any bit of the 32-bit word is
                    // set. If the word is zero, no entries are added, blRetVal stays true and
                    // Success is reported.
                    if (intVal != 0)
                    {
                        // The enumeration text for the diagnosis bits is fetched once per poll,
                        // before the bit loop, and is indexed below by bit position.
                        _enmStr = _objDtgItems.FncEnumFromDdm2String("Diagnosis_Bit_Def");

                        // The word and the running mask are kept in fields, so after the method
                        // returns they hold the values from the latest poll that had a nonzero
                        // word.
                        _lDiagValue = intVal;
                        _ulErrValue = 1;

                        // Walks bits 0 through 31 with the mask starting at 1; for intVal 5 the
                        // mask matches at bit 0 (mask 1) and bit 2 (mask 4), so positions 0 and 2
                        // are looked up.
                        for (int intIndex1 = 0; intIndex1 <= 31; intIndex1++)
                        {
                            if ((intVal & _ulErrValue) != 0)
                            {
                                // The bit position, not the mask value, is the index into the
                                // enumeration text.
                                strErrTmp = DTGHelper.FncStringValFromEnmString(ref _enmStr, intIndex1);
                                // A set bit with no text is skipped entirely: it adds no entry and
                                // does not turn the status to Fail.
                                if (!string.IsNullOrEmpty(strErrTmp))
                                {
                                    // A single named alarm is enough to report Fail. At most 32
                                    // entries can be written, one per bit, so the 70-entry array
                                    // is never filled past index 31.
                                    blRetVal = false;
                                    statusInfo[i].description = "Alarm detetced in " + strErrTmp;
                                    statusInfo[i].name = strErrTmp;
                                    statusInfo[i].index = i;

                                    i++;
                                }
                            }
                            // Doubling moves the single set bit of the mask one place left: 1, 2,
                            // 4 and so on up to 2^31 on the last pass.
                            _ulErrValue *= 2; //Shift to next left                             
                        }
                    }
                    // The diagnosis item is unregistered after each poll, so the next call
                    // registers it anew; this step is skipped when an exception is raised earlier
                    // in the block.
                    _objDtgItems.UnRegister(_objDtgItems.GetItemByName("diagnosisDeviceStatus"));
                }

                if (blRetVal)
                {
                    status = Library.DeviceStatusFlag.Success;
                }
                else
                {
                    status = Library.DeviceStatusFlag.Fail;
                }
                DebugTrace.LogError(StrComponentName, "Finished GetOnlineDeviceStatusResult--" + blRetVal);
                // At this point status is set from blRetVal, so Success covers both a zero word
                // and set bits that have no text.
                return (true);
            }
            catch (IndexOutOfRangeException e)
            {
                // An out-of-range index ends the check with false and leaves status unassigned,
                // while statusInfo already holds the new array.
                DebugTrace.LogError(StrComponentName,
                        "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" +
                        e.Message);

                DebugTrace.LogError(StrComponentName,
                                    "Stack Trace :" + e.StackTrace);
                return false;
            }
            catch (NullReferenceException e)
            {
                DebugTrace.LogError(StrComponentName,
                                    "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" +
                                    e.Message);

                DebugTrace.LogError(StrComponentName,
                                    "Stack Trace :" + e.StackTrace);
                // The field was non-null at entry, so this branch returns true only if it became
                // null while the method ran; any other null reference is reported as false.
                if (_objDtgItems == null)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        ///IDTMStartAlwaysCallback.Initialize Method
        /// </summary>
        /// <param name="fdtManagerCallback">FDT Manager callback</param>                                
        /// <returns>True/False</returns>
        bool IDTMStartAlwaysCallback.Initialize(IFDTManagerCallback fdtManagerCallback)
        {
            try
            {
                // The callback is kept on this instance and also handed to Helper, so code that
                // reaches it through Helper sees the same object.
                _objFDTManagerCallback = fdtManagerCallback;

                Helper.FDTManagerCallback = _objFDTManagerCallback;
                // The same object must also implement IExposed; otherwise the cast throws
                // InvalidCastException, which the ApplicationException handler does not catch, and
                // both assignments above remain in place.
                ObjExposed = (IExposed)fdtManagerCallback;
                return (true);
            }
            catch (ApplicationException)
            {
                // Only ApplicationException and types derived from it land here, and the log line
                // carries no exception details.
                DebugTrace.LogError(StrComponentName,
                                    "Exception Occured in IDTMStartAlwaysCallback.Initialize :");

                return false;
            }
        }

        /// <summary>
        ///IDTMStartAlwaysCallback.VerifyDataset Method
        /// </summary>                                
        /// <returns>True/False</returns>
        bool IDTMStartAlwaysCallback.VerifyDataset()
        {
            try
            {
                // Checked inside the try block, unlike in GetOnlineDeviceStatus, but with the same
                // effect: log the problem and report false.
                if (_objDtgItems == null)
                {
                    DebugTrace.LogError(StrComponentName, "dtgItems is null in IDTMStartAlwaysCallback.VerifyDataset");
                    return false;
                }
                double dblValue;
                // True only while the item in hand was registered by this method, so that it alone
                // is unregistered after the read; items that were already registered stay
                // registered.
                bool blRegFlag = false;
                // Each block below follows one pattern: reuse the registered item if present,
                // otherwise register it just for this read, then unregister it before the range
                // test so that an early false return leaves no temporary registration behind.
                DTGSVItem objDTGItem = _objDtgItems.GetItemByName("primaryValuePercentageRerangingLow");
                if (objDTGItem == null)
                {
                    objDTGItem = _objDtgItems.Register(DataTypeId.Floating, "primaryValuePercentageRerangingLow", false, DTGSVItemType.Other);
                    blRegFlag = true;
                }
                // If Register returns null, this parameter is not checked at all and the method
                // moves on to the next one.
                if (objDTGItem != null)
                {
                    dblValue = Convert.ToDouble(_objDtgItems.GetItemCurrentValue("primaryValuePercentageRerangingLow"), _objCurrentFrameCulture);
                    if (blRegFlag)
                    {
                        _objDtgItems.UnRegister(_objDtgItems.GetItemByName("primaryValuePercentageRerangingLow"));
                    }

                    // Bounds are inclusive: 0 and 100 pass, 100.5 fails, and the first failing
                    // parameter ends the method with false without checking the rest.
                    if ((dblValue < 0) || (dblValue > 100))
                        return (false);
                }
                blRegFlag = false;
                blRegFlag = false;
                objDTGItem = _objDtgItems.GetItemByName("linearizationPoint");
                if (objDTGItem == null)
                {
                    objDTGItem = _objDtgItems.Register(DataTypeId.Floating, "linearizationPoint", false, DTGSVItemType.Other);
                    blRegFlag = true;
                }
                if (objDTGItem != null)
                {
                    dblValue = Convert.ToDouble(_objDtgItems.GetItemCurrentValue("linearizationPoint"), _objCurrentFrameCulture);
                    if (blRegFlag)
                    {
                        _objDtgItems.UnRegister(_objDtgItems.GetItemByName("linearizationPoint"));
                    }

                    // linearizationPoint here and cutOffPoint next share the window 0 to 20, so
                    // 20.0 passes and 20.01 fails.
                    if ((dblValue < 0) || (dblValue > 20))
                        return (false);
                }

                blRegFlag = false;
                objDTGItem = _objDtgItems.GetItemByName("cutOffPoint");
                if (objDTGItem == null)
                {
                    objDTGItem = _objDtgItems.Register(DataTypeId.Floating, "cutOffPoint", false, DTGSVItemType.Other);
                    blRegFlag = true;
                }
                if (objDTGItem != null)
                {
                    dblValue = Convert.ToDouble(_objDtgItems.GetItemCurrentValue("cutOffPoint"), _objCurrentFrameCulture);
                    if (blRegFlag)
                    {
                        _objDtgItems.UnRegister(_objDtgItems.GetItemByName("cutOffPoint"));
                    }

                    if ((dblValue < 0) || (dblValue > 20))
                        return (false);
                }

                blRegFlag = false;
                objDTGItem = _objDtgItems.GetItemByName("pdpDamping");
                if (objDTGItem == null)
                {
                    objDTGItem = _objDtgItems.Register(DataTypeId.Floating, "pdpDamping", false, DTGSVItemType.Other);
                    blRegFlag = true;
                }
                if (objDTGItem != null)
                {
                    dblValue = Convert.ToDouble(_objDtgItems.GetItemCurrentValue("pdpDamping"), _objCurrentFrameCulture);
                    if (blRegFlag)
                    {
                        _objDtgItems.UnRegister(_objDtgItems.GetItemByName("pdpDamping"));
                    }

                    // Both damping values, pdpDamping here and staticPressureDamping next, share
                    // the window 0 to 60.
                    if ((dblValue < 0) || (dblValue > 60))
                        return (false);
                }

                blRegFlag = false;
                objDTGItem = _objDtgItems.GetItemByName("staticPressureDamping");
                if (objDTGItem == null)
                {
                    objDTGItem = _objDtgItems.Register(DataTypeId.Floating, "staticPressureDamping", false, DTGSVItemType.Other);
                    blRegFlag = true;
                }
                if (objDTGItem != null)
                {
                    dblValue = Convert.ToDouble(_objDtgItems.GetItemCurrentValue("staticPressureDamping"), _objCurrentFrameCulture);
                    if (blRegFlag)
                    {
                        _objDtgItems.UnRegister(_objDtgItems.GetItemByName("staticPressureDamping"));
                    }

                    if ((dblValue < 0) || (dblValue > 60))
                        return (false);
                }

                blRegFlag = false;
                objDTGItem = _objDtgItems.GetItemByName("contrast");
                if (objDTGItem == null)
                {
                    // When not yet registered, contrast is registered here as Floating, and its
                    // value must lie between 0 and 100.
                    objDTGItem = _objDtgItems.Register(DataTypeId.Floating, "contrast", false, DTGSVItemType.Other);
                    blRegFlag = true;
                }
                if (objDTGItem != null)
                {
                    dblValue = Convert.ToDouble(_objDtgItems.GetItemCurrentValue("contrast"), _objCurrentFrameCulture);
                    if (blRegFlag)
                    {
                        _objDtgItems.UnRegister(_objDtgItems.GetItemByName("contrast"));
                    }

                    if ((dblValue < 0) || (dblValue > 100))
                        return (false);
                }


                blRegFlag = false;
                objDTGItem = _objDtgItems.GetItemByName("pildTrainTime");
                if (objDTGItem == null)
                {
                    objDTGItem = _objDtgItems.Register(DataTypeId.Enumeration, "pildTrainTime", false, DTGSVItemType.Other);
                    blRegFlag = true;
                }
                if (objDTGItem != null)
                {
                    dblValue = Convert.ToDouble(_objDtgItems.GetItemCurrentValue("pildTrainTime"), _objCurrentFrameCulture);
                    if (blRegFlag)
                    {
                        _objDtgItems.UnRegister(_objDtgItems.GetItemByName("pildTrainTime"));
                    }

                    // The lower bound here is 1, so a null current value, which converts to 0,
                    // fails this check even though it passes the checks above that start at 0.
                    if ((dblValue < 1) || (dblValue > 30))
                        return (false);
                }

                blRegFlag = false;
                objDTGItem = _objDtgItems.GetItemByName("pildTrainRetries");
                if (objDTGItem == null)
                {
                    objDTGItem = _objDtgItems.Register(DataTypeId.Enumeration, "pildTrainRetries", false, DTGSVItemType.Other);
                    blRegFlag = true;
                }
                if (objDTGItem != null)
                {
                    dblValue = Convert.ToDouble(_objDtgItems.GetItemCurrentValue("pildTrainRetries"), _objCurrentFrameCulture);
                    if (blRegFlag)
                    {
                        _objDtgItems.UnRegister(_objDtgItems.GetItemByName("pildTrainRetries"));
                    }

                    // Retries are allowed from 0 to 10 inclusive.
                    if ((dblValue < 0) || (dblValue > 10))
                        return (false);
                }

                blRegFlag = false;
                objDTGItem = _objDtgItems.GetItemByName("pildDetectionTime");
                if (objDTGItem == null)
                {
                    objDTGItem = _objDtgItems.Register(DataTypeId.Enumeration, "pildDetectionTime", false, DTGSVItemType.Other);
                    blRegFlag = true;
                }
                if (objDTGItem != null)
                {
                    dblValue = Convert.ToDouble(_objDtgItems.GetItemCurrentValue("pildDetectionTime"), _objCurrentFrameCulture);
                    if (blRegFlag)
                    {
                        _objDtgItems.UnRegister(_objDtgItems.GetItemByName("pildDetectionTime"));
                    }

                    // Detection time uses the same 1 to 30 window as the train time.
                    if ((dblValue < 1) || (dblValue > 30))
                        return (false);
                }

                blRegFlag = false;
                objDTGItem = _objDtgItems.GetItemByName("pildMaxPressureDev");
                if (objDTGItem == null)
                {
                    objDTGItem = _objDtgItems.Register(DataTypeId.Enumeration, "pildMaxPressureDev", false, DTGSVItemType.Other);
                    blRegFlag = true;
                }
                if (objDTGItem != null)
                {
                    dblValue = Convert.ToDouble(_objDtgItems.GetItemCurrentValue("pildMaxPressureDev"), _objCurrentFrameCulture);
                    if (blRegFlag)
                    {
                        _objDtgItems.UnRegister(_objDtgItems.GetItemByName("pildMaxPressureDev"));
                    }

                    // Only values from 20 to 60 pass; a value of 0, including one converted from
                    // null, fails.
                    if ((dblValue < 20) || (dblValue > 60))
                        return (false);
                }

                blRegFlag = false;
                objDTGItem = _objDtgItems.GetItemByName("pildBand_1");
                if (objDTGItem == null)
                {
                    objDTGItem = _objDtgItems.Register(DataTypeId.Floating, "pildBand_1", false, DTGSVItemType.Other);
                    blRegFlag = true;
                }
                if (objDTGItem != null)
                {
                    dblValue = Convert.ToDouble(_objDtgItems.GetItemCurrentValue("pildBand_1"), _objCurrentFrameCulture);
                    if (blRegFlag)
                    {
                        _objDtgItems.UnRegister(_objDtgItems.GetItemByName("pildBand_1"));
                    }

                    // Both band values share the window 2.34375 to 50; 2.34375 itself passes and
                    // 2.3 fails.
                    if ((dblValue < 2.34375) || (dblValue > 50))
                        return (false);
                }

                blRegFlag = false;
                objDTGItem = _objDtgItems.GetItemByName("pildBand_0");
                if (objDTGItem == null)
                {
                    objDTGItem = _objDtgItems.Register(DataTypeId.Floating, "pildBand_0", false, DTGSVItemType.Other);
                    blRegFlag = true;
                }
                if (objDTGItem != null)
                {
                    dblValue = Convert.ToDouble(_objDtgItems.GetItemCurrentValue("pildBand_0"), _objCurrentFrameCulture);
                    if (blRegFlag)
                    {
                        _objDtgItems.UnRegister(_objDtgItems.GetItemByName("pildBand_0"));
                    }

                    if ((dblValue < 2.34375) || (dblValue > 50))
                        return (false);
                }


                // Reached only when every checked parameter lies inside its window; parameters
                // that could not be registered were skipped and do not stop a true result.
                return (true);
            }
            catch (NullReferenceException e)
            {
                // Each handler logs the message and stack trace and reports the dataset as not
                // valid.
                DebugTrace.LogError(StrComponentName,
                                                        "Exception Occured in IDTMStartAlwaysCallback.VerifyDataset :" +
                                                        e.Message);

                DebugTrace.LogError(StrComponentName,
                                                    "Stack Trace :" + e.StackTrace);
                return false;
            }
            catch (OverflowException e)
            {
                // An overflow during a conversion ends the checks the same way, with false.
                DebugTrace.LogError(StrComponentName,
                                      "Exception Occured in IDTMStartAlwaysCallback.VerifyDataset :" +
                                      e.Message);

                DebugTrace.LogError(StrComponentName,
                                    "Stack Trace :" + e.StackTrace);
                return false;
            }
            catch (InvalidCastException e)
            {
                DebugTrace.LogError(StrComponentName,
                                      "Exception Occured in IDTMStartAlwaysCallback.VerifyDataset :" +
                                      e.Message);

                DebugTrace.LogError(StrComponentName,
                                    "Stack Trace :" + e.StackTrace);
                return false;
            }
        }
        #endregion

    }
}

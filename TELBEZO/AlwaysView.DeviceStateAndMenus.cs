/*
 * Turns raw device values held in the shared item store `_objDtgItems` into display text: software
 * and hardware revisions, device and sensor serial numbers, the device id and update periods in
 * seconds. It also keeps menu states, the write-protection display and the upload/download recipe
 * lists in step with the device type and the user level. Almost every method reads items with
 * `GetItemCurrentValue` and writes results back with `PutItemValue`, so they share that store and
 * the fields cached beside it. `UpdateSoftwareRevision` stores the minor and build numbers that
 * `CheckSensorPolarity` traces. `CheckSensorPolarity` sets the flag that
 * `PrepareUploadDownloadSequence` reads, so it has to run first to affect which recipes are
 * removed. `CreateComponents` builds the `DeviceInfo` object that several methods skip while it is
 * null, and `RegisterRecordsAndSequences` wires sequence-manager events to handlers that refresh
 * period displays and re-raise them.
 */
using System;
using System.Globalization;
using System.Text;
using DRAVEVIO.DTM500.Library;
using System.Collections.Generic;

namespace TELBEZO
{
    /// <summary>
    /// Class Name: AlwaysView
    /// Description:This class contains methods used for StartAlways View
    /// </summary>
    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IUploadDownloadHandlingByDriver
    {
        #region Software Version Update
        /// <summary>
        /// Turns a packed revision number into dotted "NN.NN.NN" text and caches its minor and
        /// build parts. Example: value 66052 is hex "10204", padded to "010204", split into "01",
        /// "02", "04", and each pair is read back as decimal, giving "01.02.04". Value 658188 is
        /// hex "a0b0c", padded to "0a0b0c", which gives "10.11.12".
        /// </summary>
        private void UpdateSoftwareRevision(object value)
        {
            // Unless both the source item and the display item are known, nothing is formatted,
            // and the minor and build fields keep their previous values.
            if (_objSoftwareRevHART != null && _objSoftwareRevDisplay != null)
            {
                //convert the hexa decimal string ex: " 010204 " to decimal string " 67588 "
                // UAT 533 : to convert the "DEC" output of this calculation to "HEX"
                string strvalue = Convert.ToString(Convert.ToInt32(value, _objCurrentFrameCulture), 16);

                //Pad the left of the resultant string with zeroes to make it six digits ex: " 10204 " to "010204"
                strvalue = strvalue.PadLeft(6, '0');

                // Each pair of hex digits is one byte, and the padding above guarantees at least
                // six characters for these Substring calls. A value above 0xFFFFFF produces more
                // hex digits, and only the leading six are taken.
                string strfirstByte = strvalue.Substring(0, 2);     //ex "0x01"
                string strsecondByte = strvalue.Substring(2, 2);    //ex "0x02"
                string strthirdByte = strvalue.Substring(4, 2);     //ex "0x04"

                GeneralCodes ret_val;
                // Each byte goes back to decimal and is padded to two digits, so a byte of 0x04
                // reads "04" and a byte of 0x12 reads "18".
                strfirstByte = Convert.ToInt32(strfirstByte, 16).ToString(_objCurrentFrameCulture).PadLeft(2, '0');

                strsecondByte = Convert.ToInt32(strsecondByte, 16).ToString(_objCurrentFrameCulture).PadLeft(2, '0');

                strthirdByte = Convert.ToInt32(strthirdByte, 16).ToString(_objCurrentFrameCulture).PadLeft(2, '0');
                // These parse the padded decimal text, so "04" becomes 4. This method is the only
                // place in this code that sets them, and `CheckSensorPolarity` only writes them to
                // the trace.
                _intMinorSoftVersion = Convert.ToInt32(strsecondByte);
                _intBuildSoftVersion = Convert.ToInt32(strthirdByte);


                //concatenate all the bytes ex "010204"
                strvalue = strfirstByte + strsecondByte + strthirdByte;

                //Insert "." at the required positions
                strvalue = strvalue.Insert(2, ".").Insert(5, ".");
                // The formatted text is kept in this field as well as in the display item, even
                // when the put below fails.
                _strSoftwareRevision = strvalue;
                //put the value in the DTGSVItem to display on the Software Revision field
                ret_val = _objDtgItems.PutItemValue(_objSoftwareRevDisplay.ItemName, strvalue);

                // A failed put is only logged; the cached revision text and version numbers are
                // already updated at this point.
                if (ret_val != GeneralCodes.OK)
                {
                    DebugTrace.LogError(StrComponentName, "Error occured in Putting " + _objSoftwareRevDisplay.ItemName + " Ret Val " + ret_val);

                }

            }
        }
        #endregion

        #region HartMapping
        /// <summary>
        /// The new value and the event arguments are ignored; any change is simply signalled to
        /// `DeviceInfo`. Until `CreateComponents` has built `_objDeviceInfo`, the handler does
        /// nothing.
        /// </summary>
        private void HartMappingPvValueChanged(object value, ValueChangedEventArgs e)
        {
            if (_objDeviceInfo != null)
            {
                _objDeviceInfo.HartMappingChanged();
            }
        }
        #endregion

        #region Seq and Rec Registration/Unregistration
        /// <summary>
        /// Removes recipe names from both the upload and the download sequence, depending on the
        /// module type and the sensor polarity flag. Without `DeviceInfo` it returns before
        /// touching either sequence.
        /// </summary>
        private void PrepareUploadDownloadSequence()
        {

            if (_objDeviceInfo == null)
            {
                return;
            }
            ModuleSensorType currentModuleType = _objDeviceInfo.ModuleType;
            ISequence objISeqMgr = ObjAppletItemManager.GetISequenceInstance;
            List<string> sequenceDataCmdList = new List<string>();
            // Only these four pressure module types put the 157/158 and 159/160 recipes on the
            // removal list; for any other type the list starts empty.
            if (currentModuleType == ModuleSensorType.GaugeDifferentialPressure || currentModuleType == ModuleSensorType.GaugePressure || currentModuleType == ModuleSensorType.AbsoluteDifferentialPressure || currentModuleType == ModuleSensorType.AbsolutPressure)
            {
                //EBUA-185 if user switchs to F3/F4 then remove the old recipes from sequences.
                sequenceDataCmdList = new List<string>();
                sequenceDataCmdList.Add(("HART_CMD_157R_CMD_158W"));
                sequenceDataCmdList.Add(("HART_CMD_159R_CMD_160W"));
            }
            // When sensor polarity is off, the 242/243 recipe is added to the list built above.
            if (!_blnSensorPolarity)
            {
                // `_blnSensorPolarity` is set by `CheckSensorPolarity`, so that has to run first.
                // Example: a gauge pressure module with polarity off removes three recipes, while
                // another module type with polarity on passes an empty list.
                sequenceDataCmdList.Add(("HART_CMD_242_R_243_W"));
            }
            // The same list goes to both sequences, so upload and download always lose the same
            // recipes.
            objISeqMgr.RemoveRecordsOfSequence("upload", sequenceDataCmdList);
            objISeqMgr.RemoveRecordsOfSequence("download", sequenceDataCmdList);

        }
        /// <summary>
        /// Registers or unregisters the integer item "sensorType" that `CreateComponents` reads
        /// back. Unregistering looks the item up by name first, so it is skipped when no such item
        /// exists, and a repeated unregister does nothing.
        /// </summary>
        private void RegUnRegModuleType(bool blnRegister)
        {
            if (blnRegister)
            {
                _objDtgItems.Register(DataTypeId.DT_INTEGER, "sensorType", true, 0, 5, DTGSVItemType.DTG_SVITEM_ODMINTERNAL);
            }
            else
            {
                DTGSVItem objDTGItem = _objDtgItems.GetItemByName("sensorType");
                if (objDTGItem != null)
                {
                    _objDtgItems.UnRegister(objDTGItem, true);
                }
            }
        }
        #endregion

        #region Sensor Polarity
        /// <summary>
        /// Derives `_blnSensorPolarity` from the sensor type held by `DeviceInfo` and traces the
        /// sensor type and software version values at low priority. Without `DeviceInfo` the flag
        /// is left unchanged.
        /// </summary>
        private void CheckSensorPolarity()
        {
            if (_objDeviceInfo == null)
            {
                return;
            }

            DTGDebuggerHelper dh = DTGDebuggerHelper.GetInstance;
            int sensorType = _objDeviceInfo.SensorTypeValue;
            dh.DTGTraceMessage(StrComponentName, Severity.LOW_PRIORITY, "MID-TIER SENSOR TYPE:" + sensorType.ToString(CultureInfo.InvariantCulture));
            dh.DTGTraceMessage(StrComponentName, Severity.LOW_PRIORITY, "MID-TIER Minor version:" + _intMinorSoftVersion.ToString(CultureInfo.InvariantCulture));
            dh.DTGTraceMessage(StrComponentName, Severity.LOW_PRIORITY, "MID-TIER Build version:" + _intBuildSoftVersion.ToString(CultureInfo.InvariantCulture));
            // Only a sensor type of exactly 160 enables polarity; every other value, including 0,
            // disables it. The flag is reassigned on each call, so it always reflects the latest
            // reading.
            if (sensorType == 160)
            {
                _blnSensorPolarity = true;
            }
            else
            {
                _blnSensorPolarity = false;
            }
            dh.DTGTraceMessage(StrComponentName, Severity.LOW_PRIORITY, "MID-TIER Sensor Polarity Enabled:" + _blnSensorPolarity);
        }

        #endregion

        #region Hardware Revision Handling
        /// <summary>
        /// Formats `e.Value` rather than the `value` parameter.
        /// </summary>
        private void HardwareRevHARTValueChanged(object value, ValueChangedEventArgs e)
        {
            // Only `ApplicationException` is caught here; exceptions of other types raised while
            // parsing, such as `FormatException`, reach the caller.
            try
            {
                UpdateHardWareRevision(e.Value);
                
            }
            catch (ApplicationException exp)
            {
                DebugTrace.LogError(StrComponentName, "Error occured in HardwareRevHART_ValueChanged:" + exp.Message);
            }
        }

        /// <summary>
        /// Uses the same byte-by-byte formatting as `UpdateSoftwareRevision` but caches nothing.
        /// Example: 196864 is hex "30100", padded to "030100", and becomes "03.01.00" in the
        /// hardware revision display item.
        /// </summary>
        private void UpdateHardWareRevision(object hardwareRevValue)
        {
            if (_objHardwareRevHART != null && _objHardwareRevDisplay != null)
            {
                //convert the hexa decimal string ex: " 010204 " to decimal string " 67588 "
                // UAT 533 : to convert the "DEC" output of this calculation to "HEX"
                string strvalue = Convert.ToString(Convert.ToInt32(hardwareRevValue, _objCurrentFrameCulture), 16);

                //Pad the left of the resultant string with zeroes to make it six digits ex: " 10204 " to "010204"
                strvalue = strvalue.PadLeft(6, '0');

                //get the individual value of 2 digits
                string strfirstByte = strvalue.Substring(0, 2);     //ex "0x01"
                // The second and third pairs; with six characters they start at index 2 and 4.
                string strsecondByte = strvalue.Substring(2, 2);    //ex "0x02"
                string strthirdByte = strvalue.Substring(4, 2);     //ex "0x04"

                GeneralCodes ret_val;
                strfirstByte = Convert.ToInt32(strfirstByte, 16).ToString(_objCurrentFrameCulture).PadLeft(2, '0');

                strsecondByte = Convert.ToInt32(strsecondByte, 16).ToString(_objCurrentFrameCulture).PadLeft(2, '0');

                strthirdByte = Convert.ToInt32(strthirdByte, 16).ToString(_objCurrentFrameCulture).PadLeft(2, '0');

                //concatenate all the bytes ex "010204"
                strvalue = strfirstByte + strsecondByte + strthirdByte;

                //Insert "." at the required positions
                strvalue = strvalue.Insert(2, ".").Insert(5, ".");

                //put the value in the DTGSVItem to display on the Hardware Revision field
                ret_val = _objDtgItems.PutItemValue(_objHardwareRevDisplay.ItemName, strvalue);

                // A failed put is only logged; no exception leaves this method for it.
                if (ret_val != GeneralCodes.OK)
                {
                    DebugTrace.LogError(StrComponentName, "Error occured in Putting " + _objHardwareRevDisplay.ItemName + " Ret Val " + ret_val);
                }
            }
        }
        #endregion

        #region Write Lock Handling
        /// <summary>
        /// Shows the write-protection value on its display item: 0 shows 0, and any other value,
        /// for example 1 or 255, shows 3.
        /// </summary>
        private void UpdateWriteLock(object swWriteProtectionValue)
        {
            // `_blnWriteLock` is true only while this method is writing, so a nested call made
            // during that write returns here instead of writing again.
            if (_blnWriteLock)
            {
                return;
            }
            if (_objSwriteProtection != null && _objWriteProtectionDisplay != null)
            {
                _blnWriteLock = true;
                // The culture here comes from `Helper.AlwaysView.CurrentFrameCulture`, not from
                // the `_objCurrentFrameCulture` field used by the other conversions in this file.
                int writeProtectionCurVal = Convert.ToInt32(swWriteProtectionValue,
                                        Helper.AlwaysView.CurrentFrameCulture);
                if (writeProtectionCurVal == 0)
                {
                    _objDtgItems.PutItemValue(_objWriteProtectionDisplay.ItemName, 0);
                }
                else
                {
                    _objDtgItems.PutItemValue(_objWriteProtectionDisplay.ItemName, 3);
                }
                _blnWriteLock = false;
            }
        }
        #endregion

        #region Access Levels

        /// <summary>
        /// Vetoes a MODAL request for menus the current user or mode may not edit, by switching
        /// them to READ_ONLY through `SetMenuState`. It never writes MODAL itself, and values other
        /// than MODAL pass through untouched.
        /// </summary>
        private void SetSpecificMenuState(int value, string menuName)
        {
            if (menuName == "&&Menu_State&&DTM_OEM_MENU")
            {
                // The OEM menu stays editable only for an AUTHORIZED user while HART is not
                // read-only. A CONFIGURATION user, for example, gets READ_ONLY here.
                if (value == (int)MenuState.MODAL && (_objUserLevel != SV4USER.AUTHORIZED || _enmHARTReadOnlyMode == ReadOnlyMode.HART_RD_ONLY))
                {
                    SetMenuState(MenuState.READ_ONLY, "&&Menu_State&&DTM_OEM_MENU");
                }

            }
            else if (menuName == "&&Menu_State&&Configuration")
            {
                // The Configuration menu needs the CONFIGURATION level instead, so an AUTHORIZED
                // user gets READ_ONLY for this menu.
                if (value == (int)MenuState.MODAL && (_objUserLevel != SV4USER.CONFIGURATION || _enmHARTReadOnlyMode == ReadOnlyMode.HART_RD_ONLY))
                {
                    SetMenuState(MenuState.READ_ONLY, "&&Menu_State&&Configuration");
                }
            }
            else
            {
                //HART is in read only mode
                if (value == (int)MenuState.MODAL && _enmHARTReadOnlyMode == ReadOnlyMode.HART_RD_ONLY)
                {
                    // Every other menu is limited only by HART read-only mode, whatever the user
                    // level.
                    SetMenuState(MenuState.READ_ONLY, menuName);
                }

            }
        }
        #endregion

        #region Communication Supported
        /// <summary>
        /// If the Communications object is present, then SVDs are automatically
        /// uploaded and downloaded - hence this method.
        /// </summary>
        public void SetCommunicationActive(bool isActive)
        {
            // Does nothing until the item store exists; the flag is kept in a private item rather
            // than in a field.
            if (_objDtgItems != null)
            {
                _objDtgItems.PutItemValue("&&private&&CommunicationActive", isActive);
            }
        }
        #endregion

        #region Switch to Active Mode
        /// <summary>
        /// Updates a menu-state item. Returns OK without writing when nothing changes; otherwise it
        /// returns the result of `PutItemValue`.
        /// </summary>
        private GeneralCodes SetMenuState(MenuState menuState, string controlItem)
        {
            double currentVal = 0;
            double newVal;
            // A null current value is treated as 0, which takes the first-time branch below.
            var objValue = _objDtgItems.GetItemCurrentValue(controlItem);

            if (objValue != null)
            {
                currentVal = Convert.ToDouble(objValue, CultureInfo.CurrentCulture);
            }

            // get the old values
            int numState = (int)currentVal;
            // Already in the requested state, so nothing is written.
            if (numState == (int)menuState)
            {
                return GeneralCodes.OK;
            }

            // A value of 0 means the state was never set, so the whole enum value is written
            // instead of toggling a bit.
            if (numState == 0)
            {
                //first time we're doing this
                return _objDtgItems.PutItemValue(controlItem, (int)(menuState));
            }

            // From here only the bit with value 2 changes, and all other bits of the stored value
            // are kept.
            bool modalBitOn = (numState & 2) != 0;
            newVal = currentVal;
            switch (menuState)
            {
                case MenuState.MODAL:
                    if (!modalBitOn)
                    {
                        // Example: a current value of 5 with MODAL requested becomes 5 | 2 = 7.
                        newVal = numState | 2;
                    }
                    break;
                case MenuState.READ_ONLY:
                    if (modalBitOn)
                    {
                        // Example: a current value of 6 with READ_ONLY requested becomes 6 & ~2 =
                        // 4.
                        newVal = numState & (~2);
                    }
                    break;
            }

            // States other than MODAL and READ_ONLY leave `newVal` unchanged, so they end in the
            // OK return below without writing.
            if (numState != newVal)
            {
                return _objDtgItems.PutItemValue(controlItem, newVal);
            }

            return GeneralCodes.OK;
        }
        #endregion

        #region Simulaiton
        /// <summary>
        /// Joins three revision items into dotted text. Values are formatted with ToString, not
        /// converted to hex: 1, 2 and 15 give "01.02.15". A value with three or more characters is
        /// not shortened.
        /// </summary>
        private void UpdateSensorRevision()
        {
            string mainRevision = (_objDtgItems.GetItemCurrentValue("swRevision1").ToString()).PadLeft(2, '0');
            string subRevision1 = (_objDtgItems.GetItemCurrentValue("swRevision2").ToString()).PadLeft(2, '0');
            string subRevision2 = (_objDtgItems.GetItemCurrentValue("swRevision3").ToString()).PadLeft(2, '0');

            var revision = mainRevision + "." + subRevision1 + "." + subRevision2;
            _objDtgItems.PutItemValue("swRevision_Display", revision);
        }

        #endregion

        #region Extra functionality

        /// <summary>
        /// Copies the text of one applet item to another after removing NUL characters and outer
        /// spaces. It writes only when the trimmed texts differ, and a tag is never written into an
        /// empty target. `sync` upper-cases and shortens the text before it is written.
        /// </summary>
        private void CopyStringsBetweenAppletItems(int source, int target, bool sync, bool tag)
        {
            try
            {
                var targetStrippedString = string.Empty;
                var compareTargetString = string.Empty;
                // One ref buffer serves both reads, so the target text has to be stripped into
                // `compareTargetString` before the source read reuses the buffer.
                string kount = string.Empty;

                // first get target
                ObjAppletItemManager.fncGetAsString(target, ref kount, false);

                if (!string.IsNullOrEmpty(kount))
                {
                    compareTargetString = StripASCIIZeros(kount);
                }

                // now get source
                ObjAppletItemManager.fncGetAsString(source, ref kount, false);

                if (!string.IsNullOrEmpty(kount))
                {
                    targetStrippedString = StripASCIIZeros(kount);
                }

                // if the values are the same, there is no point in doing more locking, syncing and unlocking
                if (targetStrippedString.Trim() != compareTargetString.Trim())
                {
                    // Shortening and upper-casing happen after the comparison. A source of "abc"
                    // against a target of "ABC" therefore still counts as different and is written
                    // as "ABC".
                    if (sync)
                    {
                        targetStrippedString = ChopString(targetStrippedString, tag);
                    }

                    GeneralCodes dtgretVal;

                    // Tag and non-tag copies differ only in that a tag needs existing target text;
                    // a non-tag value is always written once the texts differ.
                    if (tag)
                    {
                        // A tag is written only when the target already held text.
                        if (!string.IsNullOrEmpty(compareTargetString))
                        {
                            // do a put
                            dtgretVal = ObjAppletItemManager.fncPutValueAsString(target,
                                                                                 targetStrippedString);
                            if (dtgretVal != GeneralCodes.OK)
                            {
                                DebugTrace.LogError(StrComponentName, "Not able to write in Tag ");
                            }
                        }
                    }
                    else
                    {
                        // do a put
                        dtgretVal = ObjAppletItemManager.fncPutValueAsString(target,
                                                                             targetStrippedString);
                        if (dtgretVal != GeneralCodes.OK)
                        {
                            DebugTrace.LogError(StrComponentName,
                                "Not able to write in Descriptor");
                        }
                    }
                }
            }
            catch (NullReferenceException nullRefException)
            {
                // Only these two exception types are caught; each is logged with its stack trace,
                // and the copy is abandoned.
                DebugTrace.LogError(StrComponentName, "Exception in CopyStringsBetweenAppletItems: " + nullRefException.Message);
                DebugTrace.LogError(StrComponentName, "Exception Trace: " + nullRefException.StackTrace);
            }
            catch (IndexOutOfRangeException indexEx)
            {
                DebugTrace.LogError(StrComponentName, "Exception in CopyStringsBetweenAppletItems: " + indexEx.Message);
                DebugTrace.LogError(StrComponentName, "Exception Trace: " + indexEx.StackTrace);
            }
        }

        /// <summary>
        /// Converts between a device count and seconds with the factor 3.125E-05. From the device,
        /// 32000 counts give 1.0; to the device, 2.0 gives 64000.0. Only `intValue` is used in the
        /// first direction and only `fltValue` in the second, and the result is a float in both.
        /// </summary>
        public static float ConvertionMstoS(bool blnfromDevice, int intValue, float fltValue)
        {
            float valueToGet;
            //From device
            if (blnfromDevice)
            {
                valueToGet = (float)(3.125E-05 * intValue);

            }
            else
            {
                valueToGet = (float)(fltValue / 0.00003125);
            }
            return valueToGet;
        }

        /// <summary>
        /// Shows the update periods read from the device (counts) in seconds on the _DIS items.
        /// </summary>
        private void UpdatePeriodsFromDevice()
        {
            // The six period items are converted one by one. Replace inserts "_DIS" before any
            // digit, so "UPDATE_PERIOD_OBJ2" is written to "UPDATE_PERIOD_OBJ_DIS2". Example: a
            // count of 16000 shows as 0.5.
            foreach (string strPeriod in new[] { "UPDATE_PERIOD_OBJ", "UPDATE_PERIOD_OBJ1", "UPDATE_PERIOD_OBJ2", "MAX_UPDATE_PERIOD_OBJ", "MAX_UPDATE_PERIOD_OBJ1", "MAX_UPDATE_PERIOD_OBJ2" })
            {
                // 0 fills the unused float argument. A value that cannot convert to int throws
                // here, and the remaining period items are not updated.
                _objDtgItems.PutItemValue(strPeriod.Replace("OBJ", "OBJ_DIS"), ConvertionMstoS(true, Convert.ToInt32(_objDtgItems.GetItemCurrentValue(strPeriod), _objCurrentFrameCulture), 0));
            }
        }

        /// <summary>
        /// Reads a float item by name: the handle is looked up first, then the value is read with
        /// the given `shadow` flag. If the handle lookup fails, -1 is returned and a high-priority
        /// trace is written.
        /// </summary>
        private float GetFloatObjectValue(string objectName, bool shadow)
        {
            int intObjectHandle;
            float valueToGet = -1;
            GeneralCodes retValue = _objDtgItems.AppletItemManager.GetItemHandle(objectName, out intObjectHandle);
            if (retValue != GeneralCodes.OK)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(StrComponentName, Severity.HIGH_PRIORITY,
                    "Failed to get the Item Handle for " + objectName);
            }
            else
            {
                // On success `valueToGet` holds the item value that `GetFloat` wrote through the
                // ref argument.
                retValue = (_objDtgItems.AppletItemManager.GetFloat(intObjectHandle, ref valueToGet, shadow));
                if (retValue != GeneralCodes.OK)
                {
                    DTGDebuggerHelper.GetInstance.DTGTraceMessage(StrComponentName, Severity.HIGH_PRIORITY,
                        "Failed to get the Item Handle for " + objectName);
                }
            }
            return valueToGet;
        }

        /// <summary>
        /// Removes every NUL character and then leading and trailing whitespace. Example: "TAG1\0\0
        /// " becomes "TAG1". Null or empty input gives "".
        /// </summary>
        private static string StripASCIIZeros(string strData)
        {
            try
            {
                string inputBuffer = string.Empty;
                var stringresult = new StringBuilder(inputBuffer);
                if (!string.IsNullOrEmpty(strData))
                {
                    char[] tempbuffer = strData.ToCharArray();
                    // A character is dropped only when its ASCII byte is 0, which is the case for
                    // '\0'. Non-ASCII characters encode as a non-zero replacement byte, so they
                    // are kept.
                    var byteArray = Encoding.ASCII.GetBytes(strData);
                    for (int j = 0; j < tempbuffer.Length; j++)
                    {
                        if (byteArray[j] != 0)
                        {
                            stringresult.Append(tempbuffer[j]);
                        }
                    }

                    inputBuffer = stringresult.ToString();

                    // strip of the leading and trailing spaces
                    inputBuffer = inputBuffer.TrimStart().TrimEnd();
                }

                return inputBuffer;
            }
            catch (NullReferenceException nullRefException)
            {
                // On either caught exception the result is "", so `CopyStringsBetweenAppletItems`
                // continues as if the item were empty.
                DebugTrace.LogError(StrComponentName, "Exception in StripZeros: " + nullRefException.Message);
                DebugTrace.LogError(StrComponentName, "Exception Trace: " + nullRefException.StackTrace);
                return "";
            }
            catch (IndexOutOfRangeException indexEx)
            {
                DebugTrace.LogError(StrComponentName, "Exception in StripZeros: " + indexEx.Message);
                DebugTrace.LogError(StrComponentName, "Exception Trace: " + indexEx.StackTrace);
                return "";
            }
        }

        /// <summary>
        /// Upper-cases the text and keeps the first 8 characters for a tag or the first 16
        /// otherwise. Substring throws on shorter text, and the catch then upper-cases the whole
        /// string. Examples: tag "pt-101" gives "PT-101", tag "transmitter" gives "TRANSMIT", and a
        /// non-tag "flowmeter_inlet_a" gives "FLOWMETER_INLET_".
        /// </summary>
        private string ChopString(string strBase, bool bTag)
        {

            if (bTag)
            {
                // EBUU-31: Set characters to upper case before copying
                try
                {
                    strBase = strBase.Substring(0, 8).ToUpper(_objCurrentFrameCulture); // uat200
                }
                catch (ArgumentOutOfRangeException)
                {
                    strBase = strBase.ToUpper(_objCurrentFrameCulture);
                }

            }
            else
            {
                // EBUU-31: Set characters to upper case before copying
                try
                {
                    strBase = strBase.Substring(0, 16).ToUpper(_objCurrentFrameCulture);
                }
                catch (ArgumentOutOfRangeException)
                {
                    strBase = strBase.ToUpper(_objCurrentFrameCulture);
                }

            }
            return strBase;
        }



        /// <summary>
        /// part1 of SystemViewInit.
        /// Create all the SVDs used in HART, for online simulation.
        /// </summary>
        private void CreateComponents()
        {
            // create all the classes
            DebugTrace.LogError(StrComponentName, "SVD objects registration started successfully!");
            // `DeviceInfo` is built first; `PrepareUploadDownloadSequence`, `CheckSensorPolarity`
            // and `HartMappingPvValueChanged` do nothing while it is null.
            _objDeviceInfo = new DeviceInfo(_objDtgItems);
            _objDeviceInfo.Register();
            // It is registered before it is loaded with the current "sensorType" value. If that
            // value is null, `Convert.ToInt32` yields 0.
            _objDeviceInfo.LoadDeviceInfo(Convert.ToInt32(_objDtgItems.GetItemCurrentValue("sensorType", false)));
            // All three components work on the same item store, and only the first two also
            // receive the frame culture.
            _objEasySetupCalculate    = new EasySetupCalculate(_objDtgItems, _objCurrentFrameCulture);
            _objEasySetupCalculate.Register();
            _objUnitConversion = new UnitConversion(_objDtgItems);
            _objUnitConversion.Register();
            DebugTrace.LogError(StrComponentName, "SVD objects registration completed successfully!");
        }
        #endregion

        #region Additional IView overrides

        /// <summary>
        /// uat128: register records and sequences after module is plugged.
        /// </summary>
        private void RegisterRecordsAndSequences()
        {
            DebugTrace.LogError(StrComponentName, "Inside RegisterRecordsAndSequences");
			
            // UAT 252: the Svd should be registered only if it a normal device
            // other wise removing them is no use - as they are already registered

            // the module type should be registered so that we can retrieve this
            // value when the module is comissioned using HART and only EDD is not to refresh
            // more than once.
            if (_enmHARTReadOnlyMode == ReadOnlyMode.NORMAL)
            {
                // Only in NORMAL mode is the "sensorType" item registered here; in read-only mode
                // this step is skipped.
                RegUnRegModuleType(true);
            }

            //Following section handles the Record register and unregister
            var recMgr = new RecordMgr(_objRecordMgr, _objSequenceManager);
            // Handlers are attached before `Register` is called, so any event raised during
            // registration already reaches them.
            recMgr.OnAbortSequence += recordMgr_OnAbortSequence;
            recMgr.Register();

            //Following section handles the sequence manager Register, Unregister and Registration Swap
            var seqMgr = new SequenceMgr(_objSequenceManager);
            seqMgr.OnFDTManagerCallback += seqMgr_OnFDTManagerCallback;
            seqMgr.OnSimulationReadComplete += seqMgr_OnSimulationReadComplete;
            seqMgr.OnOperateReadComplete += seqMgr_OnOperateReadComplete;
            seqMgr.OnCalibrationReadComplete += seqMgr_OnCalibrationReadComplete;
            seqMgr.OnParameterizeReadComplete += seqMgr_OnParameterizeReadComplete;
            seqMgr.OnFrameUploadDownladComplete += seqMgr_OnFrameUploadDownladComplete;
            seqMgr.OnNetworkSettingsUploadRead += seqMgr_OnNetworkSettingsUploadRead;
            seqMgr.OnNetworkSettingsDownloadRead += seqMgr_OnNetworkSettingsDownloadRead;
            seqMgr.OnBurstSettingsUploadRead += seqMgr_OnBurstSettingsUploadRead;
            seqMgr.OnBurstSettingsDownloadRead += seqMgr_OnBurstSettingsDownloadRead;
            seqMgr.OnNeighborCount1Read += seqMgr_OnNeighborCount1Read;
            seqMgr.OnNeighborCount2Read += seqMgr_OnNeighborCount2Read;
            seqMgr.OnNeighborCount3Read += seqMgr_OnNeighborCount3Read;
            seqMgr.OnNeighborCount4Read += seqMgr_OnNeighborCount4Read;
            seqMgr.OnNeighborCount5Read += seqMgr_OnNeighborCount5Read;
            seqMgr.Register();
            // The flag is set only after both managers have registered; if either `Register` call
            // throws, it keeps its previous value.
            _blnRecordsSequencesRegistered = true;
        }

        /// <summary>
        /// Period displays are refreshed before the event is re-raised, so subscribers already see
        /// the values in seconds. The sequence name is copied into new arguments, with this view as
        /// the sender.
        /// </summary>
        private void seqMgr_OnBurstSettingsUploadRead(object sender, CustomEventArgs e)
        {
            UpdatePeriodsFromDevice();
            // With no subscribers, only the period refresh happens.
            if (OnBurstSettingsUploadRead != null)
            {
                OnBurstSettingsUploadRead(this, new CustomEventArgs(e.GetSequenceName));
            }
        }

        private void seqMgr_OnBurstSettingsDownloadRead(object sender, CustomEventArgs e)
        {
            UpdatePeriodsFromDevice();
            if (OnBurstSettingsDownloadRead != null)
            {
                OnBurstSettingsDownloadRead(this, new CustomEventArgs(e.GetSequenceName));
            }
        }

        /// <summary>
        /// Network-settings reads are only forwarded; the period displays are not touched.
        /// </summary>
        private void seqMgr_OnNetworkSettingsUploadRead(object sender, CustomEventArgs e)
        {
            if (OnNetworkSettingsUploadRead != null)
            {
                OnNetworkSettingsUploadRead(this, new CustomEventArgs(e.GetSequenceName));
            }
        }

        private void seqMgr_OnNetworkSettingsDownloadRead(object sender, CustomEventArgs e)
        {
            if (OnNetworkSettingsDownloadRead != null)
            {
                OnNetworkSettingsDownloadRead(this, new CustomEventArgs(e.GetSequenceName));
            }
        }

        /// <summary>
        /// Order: convert the periods, announce the completed upload with empty arguments (no
        /// sequence name), refresh the device info, and finally send the callback.
        /// </summary>
        private void seqMgr_OnFrameUploadDownladComplete(object sender, CustomEventArgs e)
        {
            UpdatePeriodsFromDevice();
            if (OnUploadCompleted != null)
            {
                OnUploadCompleted(this, new CustomEventArgs());
            }
            RefreshDeviceInfo();
            // UAT320, 317: call back the FDT if the operation was ON-LINE

            SendCallBack();
        }

        /// <summary>
        /// Each neighbour-count handler passes only the sequence name to its own completion method,
        /// one for each of the five counts.
        /// </summary>
        private void seqMgr_OnNeighborCount1Read(object sender, CustomEventArgs e)
        {
            NeighborCount1ReadSequenceComplete(e.GetSequenceName);
        }
        private void seqMgr_OnNeighborCount2Read(object sender, CustomEventArgs e)
        {
            NeighborCount2ReadSequenceComplete(e.GetSequenceName);
        }
        private void seqMgr_OnNeighborCount3Read(object sender, CustomEventArgs e)
        {
            NeighborCount3ReadSequenceComplete(e.GetSequenceName);
        }
        private void seqMgr_OnNeighborCount4Read(object sender, CustomEventArgs e)
        {
            NeighborCount4ReadSequenceComplete(e.GetSequenceName);
        }

        private void seqMgr_OnNeighborCount5Read(object sender, CustomEventArgs e)
        {
            NeighborCount5ReadSequenceComplete(e.GetSequenceName);
        }

        /// <summary>
        /// The parameterize, calibration, operate and simulation handlers likewise forward only the
        /// sequence name.
        /// </summary>
        private void seqMgr_OnParameterizeReadComplete(object sender, CustomEventArgs e)
        {
            ParameterizeReadSequenceComplete(e.GetSequenceName);
        }

        private void seqMgr_OnCalibrationReadComplete(object sender, CustomEventArgs e)
        {
            CalibrationReadSequenceComplete(e.GetSequenceName);
        }

        private void seqMgr_OnOperateReadComplete(object sender, CustomEventArgs e)
        {
            OperateReadSequenceComplete(e.GetSequenceName);
        }

        private void seqMgr_OnSimulationReadComplete(object sender, CustomEventArgs e)
        {
            SimulationReadSequenceComplete(e.GetSequenceName);
        }
        #endregion

        #region Delayed Master Reset

        /// <summary>
        /// Builds the device serial number text: two characters from character codes, a two-digit
        /// decimal byte, and five further bytes joined as hex and shown as a ten-digit decimal.
        /// Without the source or display item it returns without writing.
        /// </summary>
        private void UpdateDeviceSerialNumber()
        {
            if (_objDeviceSerialNumber == null || _objDeviceSerialNumberDisplay == null)
            {
                return;
            }
            // UAT128: when this value gets updated, construct the appropriate device serial number item.
            // The HART Data store component has put the right value after a Dev Spec read.
            // reversing for some reason due to the 1 subtraction on reading the value
           
            int reverse = Convert.ToInt32(_objDtgItems.GetItemCurrentValue(_objDeviceSerialNumber.ItemName, true), _objCurrentFrameCulture);

            int deviceSerialNumber0 = Convert.ToInt32(_objDtgItems.GetItemCurrentValue(_objDeviceSerialNumber0.ItemName, true), _objCurrentFrameCulture);

            int deviceSerialNumber1 = Convert.ToInt32(_objDtgItems.GetItemCurrentValue(_objDeviceSerialNumber1.ItemName, true), _objCurrentFrameCulture);
            //uat622 
            string dsnsubbyte0 = Convert.ToString(Convert.ToInt32(_objDtgItems.GetItemCurrentValue("deviceSerialNumber_2", true), _objCurrentFrameCulture), 16);
            string dsnsubbyte1 = Convert.ToString(Convert.ToInt32(_objDtgItems.GetItemCurrentValue("deviceSerialNumber_3", true), _objCurrentFrameCulture), 16);
            string dsnsubbyte2 = Convert.ToString(Convert.ToInt32(_objDtgItems.GetItemCurrentValue("deviceSerialNumber_4", true), _objCurrentFrameCulture), 16);
            string dsnsubbyte3 = Convert.ToString(Convert.ToInt32(_objDtgItems.GetItemCurrentValue("deviceSerialNumber_5", true), _objCurrentFrameCulture), 16);
            string dsnsubbyte4 = Convert.ToString(Convert.ToInt32(_objDtgItems.GetItemCurrentValue("deviceSerialNumber_6", true), _objCurrentFrameCulture), 16);

            // If any of the first three values is 0, a fixed text is written, and the five bytes
            // read above go unused.
            if (reverse == 0 || deviceSerialNumber0 == 0 || deviceSerialNumber1 == 0)
            {
                _objDtgItems.PutItemValue(_objDeviceSerialNumberDisplay.ItemName, "3K000000000000");
            }
            else
            {
                // `Convert.ToChar` takes the integer as a character code, so 65 gives 'A'. A value
                // outside the char range throws `OverflowException`.
                char arr0 = Convert.ToChar(reverse, _objCurrentFrameCulture);
                char arr1 = Convert.ToChar(deviceSerialNumber0, _objCurrentFrameCulture);
                //uat622 
                string strHexConv = dsnsubbyte0.PadLeft(2, '0') + dsnsubbyte1.PadLeft(2, '0') + dsnsubbyte2.PadLeft(2, '0') +
                    dsnsubbyte3.PadLeft(2, '0') + dsnsubbyte4.PadLeft(2, '0');
                // Example: 65, 66 and 7 with bytes 0x00, 0x00, 0x00, 0x01, 0x00 give hex
                // "0000000100", which is 256, so the result is "AB070000000256". A decimal part
                // above 9999999999 gives more than ten digits.
                string struniversalReversenumber = arr0.ToString(_objCurrentFrameCulture) + arr1.ToString(_objCurrentFrameCulture) + deviceSerialNumber1.ToString(_objCurrentFrameCulture).PadLeft(2, '0') +
                    long.Parse(strHexConv, System.Globalization.NumberStyles.HexNumber, _objCurrentFrameCulture).ToString(_objCurrentFrameCulture).PadLeft(10, '0');
                _objDtgItems.PutItemValue(_objDeviceSerialNumberDisplay.ItemName, struniversalReversenumber);
            }
        }
           

        /// <summary>
        /// Builds the sensor serial number from decimal parts only; the three hex bytes joined at
        /// the end are shown as a six-digit decimal. Without the source or display item it returns
        /// without writing.
        /// </summary>
        private void UpdateSensorSerialNumber()
        {
            if (_objSensorSerialNumber == null || _objSensorSerialNumberDisplay == null)
            {
                return;
            }

            int reverse = Convert.ToInt32(_objDtgItems.GetItemCurrentValue(_objSensorSerialNumber.ItemName, true), _objCurrentFrameCulture);
            int sensorSerialNumber0 = Convert.ToInt32(_objDtgItems.GetItemCurrentValue(_objSensorSerialNumber0.ItemName, true), _objCurrentFrameCulture);
            int sensorSerialNumber1 = Convert.ToInt32(_objDtgItems.GetItemCurrentValue(_objSensorSerialNumber1.ItemName, true), _objCurrentFrameCulture);
            //uat622
            string snssubbyte0 = Convert.ToString(Convert.ToInt32(_objDtgItems.GetItemCurrentValue("trasducerId_3", true), _objCurrentFrameCulture), 16);
            string snssubbyte1 = Convert.ToString(Convert.ToInt32(_objDtgItems.GetItemCurrentValue("trasducerId_4", true), _objCurrentFrameCulture), 16);
            string snssubbyte2 = Convert.ToString(Convert.ToInt32(_objDtgItems.GetItemCurrentValue("trasducerId_5", true), _objCurrentFrameCulture), 16);
            string snssubbyte3 = Convert.ToString(Convert.ToInt32(_objDtgItems.GetItemCurrentValue("trasducerId_6", true), _objCurrentFrameCulture), 16);

            // If any of the first three values is 0, the all-zero text is written and the hex
            // bytes go unused.
            if (reverse == 0 || sensorSerialNumber0 == 0 || sensorSerialNumber1 == 0)
            {
                _objDtgItems.PutItemValue(_objSensorSerialNumberDisplay.ItemName, "00000000000000");
            }
            else
            {
                ////uat622 
                string strHexconv = snssubbyte1.PadLeft(2, '0') + snssubbyte2.PadLeft(2, '0') + snssubbyte3.PadLeft(2, '0');
                string strsensorSerialNumber;
                // Example: 3, 5 and 1, a first byte of 0x0C, and bytes 0x00, 0x01, 0x02 give "3" +
                // "05" + "1" + "12" + "000258" = "3051120000258". Only the second part is padded,
                // so part widths vary with the values.
                strsensorSerialNumber =
                    reverse.ToString(_objCurrentFrameCulture) +
                    sensorSerialNumber0.ToString(_objCurrentFrameCulture).PadLeft(2, '0') +
                    sensorSerialNumber1.ToString(_objCurrentFrameCulture) +
                    long.Parse(snssubbyte0, System.Globalization.NumberStyles.HexNumber, _objCurrentFrameCulture)
                    .ToString(_objCurrentFrameCulture).PadLeft(2, '0') +
                    long.Parse(strHexconv, System.Globalization.NumberStyles.HexNumber, _objCurrentFrameCulture).ToString(_objCurrentFrameCulture).PadLeft(6, '0');
                _objDtgItems.PutItemValue(_objSensorSerialNumberDisplay.ItemName, strsensorSerialNumber);
            }
        }

        /// <summary>
        /// Writes the device id as uppercase hex of the manufacturer id followed by the device
        /// type. Any of the three items missing means no write.
        /// </summary>
        private void UpdateDeviceId()
        {
            if (_objMfrId == null || _objMfrDeviceType == null || _objDeviceID == null)
            {
                return;
            }
            string uniqueDeviceId;

            int manufacturerId = Convert.ToInt32(_objDtgItems.GetItemCurrentValue(_objMfrId.ItemName, true), _objCurrentFrameCulture);
            int manufacturerDeviceType = Convert.ToInt32(_objDtgItems.GetItemCurrentValue(_objMfrDeviceType.ItemName, true), _objCurrentFrameCulture);
            // The manufacturer id and the device type are written in uppercase hex, the device
            // type padded to two digits.
            string hexManId = Convert.ToString(manufacturerId, 16);
            uniqueDeviceId = hexManId.ToUpper(_objCurrentFrameCulture);

            // Example: manufacturer 26 and type 5 give "1A" + "05" = "1A05". Manufacturer 10 gives
            // just "A", so the id is then "A05".
            string hexMfrDevType = Convert.ToString(manufacturerDeviceType, 16).ToUpper(_objCurrentFrameCulture).PadLeft(2, '0');
            uniqueDeviceId = uniqueDeviceId + hexMfrDevType;

            _objDtgItems.PutItemValue(_objDeviceID.ItemName, uniqueDeviceId);
        }
        

        #endregion
    }
}

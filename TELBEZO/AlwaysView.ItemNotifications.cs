/*
 * Routes change notifications for applet items to handlers inside the AlwaysView partial class.
 * NotifyChanged finds the item by handle, reads its current value once, and switches on the item
 * name. Depending on the name, it copies strings between paired items, converts display period
 * values into their stored items, updates connection, culture, user level or read-only state, or
 * starts a pending upload or download. Names not listed fall through to dispatch by item type to a
 * sequence, record or object event. Afterwards, items in group handle 36 either trigger the FDT
 * manager callback or set a flag, and IView.Hide does nothing but report success.
 */
using System;
using System.Globalization;
using DRAVEVIO.DTM500.Library;
using System.Windows.Forms;

namespace TELBEZO
{
    // Class to handle the bridge between the COM component to the C# component
    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable, DRAVEVIO.DTM500.Library.IUploadDownloadHandlingByDriver
    {
        #region IAlways Implementation
        /// <summary>
        /// Hide method
        /// </summary>
        ViewResult IView.Hide()
        {
            // Hide performs no work and reports success unconditionally, so callers never see a
            // failure from it.
            return ViewResult.VIEWSUCCESS;
        }

        /// <summary>
        /// This method will be called each time when Always dialog gets active
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Apart from an unknown handle, which yields VIEWFAILURE, every path out of this
            // method returns VIEWSUCCESS, including one that throws.
            try
            {

                DTGSVItem currentSvItem = _objDtgItems.GetItemByHandle(lAppletItemHandle);
                // An unknown handle ends the call here, before any value is read or any handler
                // below runs.
                if (currentSvItem == null)
                {
                    return ViewResult.VIEWFAILURE;
                }

                // The value is read once by name and shared by the cases that convert it; a few
                // cases re-read their own item instead of using it.
                object currentValue = _objDtgItems.GetItemCurrentValue(currentSvItem.ItemName);

                switch (currentSvItem.ItemName)
                {
                    case "&&Menu_State&&Connect":
                        // get connect value(0x00000000 NOT_CONNECTED,0x00000002 CONNECTED,0x0000000C WAITING_FOR_CONNECTION) 
                        double connectionMenuStateValue = Convert.ToDouble(_objDtgItems.GetItemCurrentValue("&&Menu_State&&Connect"), _objCurrentFrameCulture);
                        // A bitwise test of the bit with value 2: 0x02 passes, while 0x0C gives
                        // 0x0C & 2 = 0 and 0x00 gives 0, so neither registers. While
                        // _blnRecordsSequencesRegistered is true, repeated connect notifications
                        // skip registration.
                        if (((int)connectionMenuStateValue & 2) != 0 && !_blnRecordsSequencesRegistered)
                        {
                            RegisterRecordsAndSequences();
                        }
                        break;
                    case ("&&private&&Connect"):
                        // The notified value itself is not used; GetConnectState derives the state
                        // and SetConnectionStateMenus applies it to the menus.
                        ConnectState eBootState = GetConnectState();
                        SetConnectionStateMenus(eBootState);
                        break;
                    case ("&&private&&CurrentSource"):
                        {
                            //when data source changed then  enum item has to be updated
                            if (_intOldDataSource == Convert.ToInt32(currentValue, _objCurrentFrameCulture))
                                break;

                            // An equal value has already left the case above, so only a different
                            // number reaches this line and replaces the cached one.
                            _intOldDataSource = Convert.ToInt32(currentValue, _objCurrentFrameCulture);

                        }
                        break;
                    // When DRAVEVIO tag name changed on DTM GUI then FDT tag item has to be updated 
                    case ("tag"):
                        // Notifications whose lStateInfo has the bit with value 8 set are ignored
                        // here and in the other copy cases. The tag is therefore copied only when
                        // that bit is clear, for example lStateInfo 0 or 16.
                        if ((lStateInfo & 8) != 0)
                            break;

                        CopyStringsBetweenAppletItems(_objDtgItems.GetItemByName("tag").ItemHandle, _objDtgItems.GetItemByName("&&private_PM&&TagName").ItemHandle, false, true);
                        break;
                    case ("UPDATE_PERIOD_OBJ_DIS"):
                    // The display item's float passes through ConvertionMstoS, and the int cast
                    // drops any fraction toward zero (2.9 becomes 2). The result is written to the
                    // item of the same name without _DIS. The five cases below repeat this pattern
                    // for suffixes 1 and 2 and for the MAX_ items.
                    _objDtgItems.PutItemValue("UPDATE_PERIOD_OBJ", (int)ConvertionMstoS(false, 0, GetFloatObjectValue("UPDATE_PERIOD_OBJ_DIS", false)));
                    break;
                    case ("UPDATE_PERIOD_OBJ_DIS1"):
                    _objDtgItems.PutItemValue("UPDATE_PERIOD_OBJ1", (int)ConvertionMstoS(false, 0, GetFloatObjectValue("UPDATE_PERIOD_OBJ_DIS1", false)));
                    break;
                    case ("UPDATE_PERIOD_OBJ_DIS2"):
                    _objDtgItems.PutItemValue("UPDATE_PERIOD_OBJ2", (int)ConvertionMstoS(false, 0, GetFloatObjectValue("UPDATE_PERIOD_OBJ_DIS2", false)));
                    break;
                    case ("MAX_UPDATE_PERIOD_OBJ_DIS"):
                    _objDtgItems.PutItemValue("MAX_UPDATE_PERIOD_OBJ", (int)ConvertionMstoS(false, 0, GetFloatObjectValue("MAX_UPDATE_PERIOD_OBJ_DIS", false)));
                    break;
                    case ("MAX_UPDATE_PERIOD_OBJ_DIS1"):
                    _objDtgItems.PutItemValue("MAX_UPDATE_PERIOD_OBJ1", (int)ConvertionMstoS(false, 0, GetFloatObjectValue("MAX_UPDATE_PERIOD_OBJ_DIS1", false)));
                    break;
                    case ("MAX_UPDATE_PERIOD_OBJ_DIS2"):
                    _objDtgItems.PutItemValue("MAX_UPDATE_PERIOD_OBJ2", (int)ConvertionMstoS(false, 0, GetFloatObjectValue("MAX_UPDATE_PERIOD_OBJ_DIS2", false)));
                    break;
                    case ("writeProtection"):
                        UInt32 updateWriteProtection = 0;
                        // The unsigned value is cast to int for the display item, so a value above
                        // int.MaxValue becomes negative in the default unchecked context.
                        _objDtgItems.GetItemCurrentUIntValue("writeProtection",ref updateWriteProtection);
                        _objDtgItems.PutItemValue(_objWriteProtectionDisplay.ItemName, (int)updateWriteProtection);
                        break;
                    // When FDT tag item changed then DRAVEVIO GUI Item has to be updated.
                    case ("&&private_PM&&TagName"):
                        if ((lStateInfo & 8) > 0)
                            break;

                        // This is the reverse direction of the tag case. Its third argument is
                        // true where the tag case passes false, and both pass true as the fourth
                        // argument, while the descriptor pair passes false.
                        CopyStringsBetweenAppletItems(_objDtgItems.GetItemByName("&&private_PM&&TagName").ItemHandle, _objDtgItems.GetItemByName("tag").ItemHandle, true, true);

                        break;
                    // When DRAVEVIO descriptor updated then FDT descriptor has to be updated 
                    case ("descriptor"):
                        if ((lStateInfo & 8) > 0)
                            break;

                        CopyStringsBetweenAppletItems(_objDtgItems.GetItemByName("descriptor").ItemHandle, _objDtgItems.GetItemByName("&&private_PM&&Descriptor").ItemHandle, false, false);
                        break;

                    // When FDT descriptor updated then DRAVEVIO GUI descriptor has to be updated 
                    case ("&&private_PM&&Descriptor"):
                        if ((lStateInfo & 8) > 0)
                            break;

                        CopyStringsBetweenAppletItems(_objDtgItems.GetItemByName("&&private_PM&&Descriptor").ItemHandle, _objDtgItems.GetItemByName("descriptor").ItemHandle, true, false);
                        break;
                    case "&&Menu_State&&DTM_OEM_MENU":
                    case "&&Menu_State&&Configuration":
                    case "&&Menu_State&&Calibration":
                    case "&&Menu_State&&Simulation":
                    case "&&Menu_State&&EasySetUp":
                    case "&&Menu_State&&Reset":
                    case "&&Menu_State&&DTM_WRITEPROTECTION":
                    case "&&Menu_State&&RESPONSE_PREAMBLE":
                        // All eight menu-state items share this handler, which passes the item's
                        // integer value and its own name to SetSpecificMenuState.
                        if ((lStateInfo & 8) != 0)
                            break;

                        // This function will set connection state(Notconnected / Connected) for all applets for respective menus
                        SetSpecificMenuState(Convert.ToInt32(currentValue, _objCurrentFrameCulture), currentSvItem.ItemName);
                        break;
                    case "sensorType":
                        // With bit value 8 set, the method traces and returns at once. This is the
                        // only case that skips the group-handle check at the end.
                        if ((lStateInfo & 8) != 0)
                        {
                            DTGDebuggerHelper.GetInstance.DTGTraceMessage(StrComponentName, Severity.Information, "First notify of MODULETYPE");
                            return ViewResult.VIEWSUCCESS;
                        }

						//Load Device Info values
						int devProtocolCode = Convert.ToInt32(currentValue, _objCurrentFrameCulture);
						// Device info loads only when _objDeviceInfo exists; otherwise the code is
						// still traced and the remaining steps run.
						if( _objDeviceInfo != null )
							_objDeviceInfo.LoadDeviceInfo( devProtocolCode );
						
                        DTGDebuggerHelper.GetInstance.DTGTraceMessage(StrComponentName, Severity.Information, "MODULETYPE:" + devProtocolCode);

                        _blnModuleTypeUpdated = true;

                        RegUnRegModuleType(false);

                        // Upload takes precedence: if both request flags are set, only the upload
                        // flag is cleared and upload started, leaving the download request for a
                        // later sensorType notification. Each flag is cleared before its sequence
                        // starts, so a request fires once.
                        if(_blnFullUploadRequest)
                        {
                            _blnFullUploadRequest = false;
                            StartSequence("upload");
                        }
                        else if(_blnFullDownloadRequest)
                        {
                            _blnFullDownloadRequest = false;
                            ForceSequence("download");
                        }

						break;
                    case ("&&private&&CountryCode"):
                        {
                            int countryCode = Convert.ToInt32(currentValue, _objCurrentFrameCulture);

                            // An unchanged country code exits before the resource server or
                            // culture is touched, so repeated notifications cause no reload.
                            if (_intCountrycode == countryCode)
                                break;

                            _intCountrycode = countryCode;

                            _objResourceServer.SetCulture(_intCountrycode);
                            // Later conversions that use _objCurrentFrameCulture pick up this
                            // culture. The CultureInfo constructor throws for an unknown
                            // identifier, which the outer catch traces. Because _intCountrycode is
                            // stored first, a later notification with that same code then returns
                            // early.
                            _objCurrentFrameCulture = new CultureInfo(_intCountrycode);

                            // The culture is still stored when nobody listens; only the
                            // OnCultureChanged call is skipped.
                            if (CultureChanged == null)
                                break;

                            OnCultureChanged();
                        }
                        break;
                    case "&&private&&UserLevel":
                        {
                            double usrlvl = Convert.ToDouble(currentValue, _objCurrentFrameCulture);
                            // Casting the double to int truncates before the enum cast, so a value
                            // of 3.0 becomes (SV4USER)3.
                            _objUserLevel = (SV4USER)(int)usrlvl;
                            DebugTrace.LogError(StrComponentName, "Userlevel " + ((SV4USER)(_objUserLevel)).ToString());
                        }
                        break;
                    // When dd/DTM SW version item changed then concat items has to be updated 
                    case ("swRevision1"):
                    case ("swRevision2"):
                    case ("swRevision3"):
                        // Any of the three revision items triggers the same UpdateSensorRevision
                        // call.
                        UpdateSensorRevision();
                        break;
                    case "HART_READ_ONLY_MODE":
                        UInt32 hartReadOnlyMode = Convert.ToUInt32(currentValue);

                        // Only the value 1 turns read-only mode on; any other value, such as 0 or
                        // 2, turns it off.
                        _enmHARTReadOnlyMode = (hartReadOnlyMode == 1) ? DRAVEVIO.DTM500.Library.ReadOnlyMode.HARTReadOnlyModeOn : DRAVEVIO.DTM500.Library.ReadOnlyMode.HARTReadOnlyModeOff;

                        // If read only mode on, unregister module type.
                        if (_enmHARTReadOnlyMode == DRAVEVIO.DTM500.Library.ReadOnlyMode.HARTReadOnlyModeOn)
                            RegUnRegModuleType(false);

                        // Signal the change to read only device when someone is listening
                        if (OnHARTReadOnlyModeChanged != null)
                            HARTReadOnlyModeChanged();
                        
                        break;
                    case "DEVICE_PROFILE_CODE":
                        // DEVICE_PROFILE_CODE is matched explicitly so it does not fall into the
                        // type dispatch below, but it still reaches the group-handle check.
                        break;
                    default:
                        switch (currentSvItem.ItemType)
                        {
                            // Enum item notify
                            case DTGSVItemType.SV_ENUM:
                                // Enum items go to the sequence whose identifier equals the item
                                // name. _seqCurrentSequence and Helper.CurrentSequenceName are
                                // updated before RaiseEvent runs, and items without a matching
                                // sequence are ignored.
                                DTGSequence objCurrentSequence = _objSequenceManager.GetSequenceByIdentifier(currentSvItem.ItemName);
                                if (objCurrentSequence != null)
                                {
                                    _seqCurrentSequence = objCurrentSequence;

                                    // To Identify the exact sequence component
                                    Helper.CurrentSequenceName = objCurrentSequence.Identifier;

                                    objCurrentSequence.RaiseEvent(currentSvItem.ItemName, currentValue, lStateInfo, bShadowValue);
                                }
                                break;

                            // Variable item notification
                            case DTGSVItemType.SV_VARIABLE:
                                // Variable items go to the record with the same identifier; unlike
                                // the enum branch, _seqCurrentSequence is left unchanged and
                                // unmatched items are ignored.
                                DTGRecord objRecord = _objRecordMgr.GetRecordByIdentifier(currentSvItem.ItemName);
                                if (objRecord != null)
                                {
                                    // To Identify the exact record component
                                    Helper.CurrentRecordName = objRecord.Identifier;
                                    objRecord.RaiseEvent(currentSvItem.ItemName, currentValue, lStateInfo, bShadowValue);
                                }
                                break;

                            // Object item notification
                            case DTGSVItemType.SV_OBJECT:
                                Helper.CurrentObjectName = currentSvItem.ItemName;
                                // Object items raise the event on the item itself, so no lookup is
                                // needed and none can fail.
                                currentSvItem.RaiseEvent(currentValue, lStateInfo, bShadowValue);
                                break;
                        }
                        break;
                }

                // Every case that breaks, including early breaks such as an unchanged country
                // code, reaches this check. For lStateInfo 0, bits 8 and 16 are clear and the
                // callback runs when present. For lStateInfo 16, only _blnFDTItemListCall is set,
                // and with bit 8 set nothing happens.
                if (currentSvItem.GroupHandle == 36 && ((lStateInfo & 8) <= 0))
                {
                    if ((lStateInfo & 16) <= 0)
                    {
                        if (_objFDTManagerCallback != null)
                            _objFDTManagerCallback.OnItemListChanged(_objEnumType);
                    }
                    else
                        _blnFDTItemListCall = true;
                }

                return ViewResult.VIEWSUCCESS;

            }
            catch (Exception exception)
            {
                // Any exception from the handlers is traced with its message only, and the method
                // still returns VIEWSUCCESS.
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(StrComponentName, Severity.Error, exception.Message);

                return ViewResult.VIEWSUCCESS;
            }
        }
        #endregion 
    }
}

/*
 * Binds the view to the applet item manager the frame supplies and reacts to the state changes of
 * the sequences it registers. SetAppletItemManagRef builds one item collection and hands it to new
 * sequence, menu and record managers. It then registers device, display and private items,
 * attaches value-changed handlers, registers the easy setup, upload and download sequences, loads
 * readers from files next to the help file, and finally creates the components. The sequence
 * handlers depend on that setup having run first, because they use the fields it assigns. Upload
 * and easy setup follow the same pattern: a read phase sets a flag, the next idle runs Adjust, and
 * the idle after that takes a "ready" branch that refreshes the frame's item list and the
 * dependent calculations. The two handlers share the _blnAdjustComplete flag, while a download
 * idle starts any queued delayed-response records.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using DRAVEVIO.DTM500.Library;
using System.Drawing.Design;

namespace TELBEZO
{
    /// <summary>
    /// interface class of Alwaysview and  IAlwaysView
    /// </summary>
    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable, IUploadDownloadHandlingByDriver
    {

        /// <summary>
        /// Set the AppletItemManager reference for Alwaysview. This attributes is called any FDTApplet is loaded to function call
        /// </summary>
        /// <param name="lViewHandle">Integer, Currently loaded view</param>
        /// <param name="clsAppletItemManager">AppletItemManager, interface AbstractAppletItemManager</param>
        /// <returns>Initialization result of the view indicates the success of the call</returns>
        DRAVEVIO.DTM500.Library.ViewResult IView.SetAppletItemManagRef(int lViewHandle, DRAVEVIO.DTM500.Library.IAppletItemManager clsAppletItemManager)
        {
            // Only NullReferenceException is caught at this level, so any other exception from
            // registration or the readers reaches the frame that called this method.
            try
            {
                // Every later registration and all three managers use this single collection,
                // which is tied to the manager and view handle passed in.
                _objDtgItems = new DRAVEVIO.DTM500.Library.DTGSVItems(clsAppletItemManager, lViewHandle);
                ObjAppletItemManager = clsAppletItemManager;
                if (_objDtgItems == null)
                {
                    return ViewResult.FAIL;
                }
                // The sequence, menu and record managers are built on the same item collection, so
                // items registered below are visible to all of them.
                _objSequenceManager = new DRAVEVIO.DTM500.Library.DTGSequenceManager(_objDtgItems);
                _objMenuManager = new DRAVEVIO.DTM500.Library.DTGMenuManager(_objDtgItems);
                _objRecordMgr = new DRAVEVIO.DTM500.Library.DTGRecordManager(_objDtgItems);
                // Stores this instance in a static slot on Helper so other code can reach the
                // view; a later call on another view overwrites it.
                Helper.AlwaysView = this;

                //Register the Menu Item available on the Menu of the FDT frame
                RegisterMenus();

                //Registering the Frame items
                //PRIV_APPLETITEM_CONNECT
                if (_objDtgItems.Register(DataTypeId.Int8, "&&private&&Connect", false) == null)
                {
                    // A failed registration, shown by Register returning null, is only logged and
                    // setup goes on, so the view can load with some items missing.
                    DebugTrace.LogError(StrComponentName, "Failed to Register private applet item connect");
                }
                //PRIV_APPLETITEM_USERLEVEL
                if (_objDtgItems.Register(DataTypeId.Int8, "&&private&&UserLevel", false, DTGSVItemType.DTG_SV_NUMBER) == null)
                {
                    DebugTrace.LogError(StrComponentName, "Failed to Register private applet item user level");
                }
                //DEVICE_SERIAL_NUMBER_1
                if (_objDtgItems.Register(DataTypeId.Int8, "deviceSerialNumber_2", true, DTGSVItemType.DTG_SV_NUMBER) == null)
                {
                    DebugTrace.LogError(StrComponentName, "Failed to Register deviceSerialNumber_2");
                }
                //DEVICE_SERIAL_NUMBER_2
                if (_objDtgItems.Register(DataTypeId.Int8, "deviceSerialNumber_3", true, DTGSVItemType.DTG_SV_NUMBER) == null)
                {
                    DebugTrace.LogError(StrComponentName, "Failed to Register deviceSerialNumber_3");
                }
                //DEVICE_SERIAL_NUMBER_3
                if (_objDtgItems.Register(DataTypeId.Int8, "deviceSerialNumber_4", true, DTGSVItemType.DTG_SV_NUMBER) == null)
                {
                    DebugTrace.LogError(StrComponentName, "Failed to Register deviceSerialNumber_4");
                }
                //DEVICE_SERIAL_NUMBER_4
                if (_objDtgItems.Register(DataTypeId.Int8, "deviceSerialNumber_5", true, DTGSVItemType.DTG_SV_NUMBER) == null)
                {
                    DebugTrace.LogError(StrComponentName, "Failed to Register deviceSerialNumber_5");
                }
                //DEVICE_SERIAL_NUMBER_5
                if (_objDtgItems.Register(DataTypeId.Int8, "deviceSerialNumber_6", true, DTGSVItemType.DTG_SV_NUMBER) == null)
                {
                    DebugTrace.LogError(StrComponentName, "Failed to Register deviceSerialNumber_6");
                }
                //DEVICE_SN_XDCR_BOARD
                if (_objDtgItems.Register(DataTypeId.Int8, "trasducerId_3", true, DTGSVItemType.DTG_SV_NUMBER) == null)
                {
                    DebugTrace.LogError(StrComponentName, "Failed to Register trasducerId_3");
                }
                //DEVICE_SN_XDCR_BOARD 1
                if (_objDtgItems.Register(DataTypeId.Int8, "trasducerId_4", true, DTGSVItemType.DTG_SV_NUMBER) == null)
                {
                    DebugTrace.LogError(StrComponentName, "Failed to Register trasducerId_4");
                }
                //DEVICE_SN_XDCR_BOARD 2
                if (_objDtgItems.Register(DataTypeId.Int8, "trasducerId_5", true, DTGSVItemType.DTG_SV_NUMBER) == null)
                {
                    DebugTrace.LogError(StrComponentName, "Failed to Register trasducerId_5");
                }
                //DEVICE_SN_XDCR_BOARD 3
                if (_objDtgItems.Register(DataTypeId.Int8, "trasducerId_6", true, DTGSVItemType.DTG_SV_NUMBER) == null)
                {
                    DebugTrace.LogError(StrComponentName, "Failed to Register trasducerId_6");
                }
                // Unlike the raw Int8 revision and serial bytes around it, this display item is
                // registered with DataTypeId.Auto and a false flag.
                if (_objDtgItems.Register(DataTypeId.Auto, "FinalAssyNo_Display", false, DTGSVItemType.DTG_SV_NUMBER) == null)
                {
                    DebugTrace.LogError(StrComponentName, "Failed to Register FinalAssyNo_Display");
                }
                //SOFTWARE_REVISION1
                if (_objDtgItems.Register(DataTypeId.Int8, "swRevision1", true, DTGSVItemType.DTG_SV_NUMBER) == null)
                {
                    DebugTrace.LogError(StrComponentName, "Failed to Register swRevision1");
                }
                //SOFTWARE_REVISION2
                if (_objDtgItems.Register(DataTypeId.Int8, "swRevision2", true, DTGSVItemType.DTG_SV_NUMBER) == null)
                {
                    DebugTrace.LogError(StrComponentName, "Failed to Register swRevision2");
                }
                //SOFTWARE_REVISION3
                if (_objDtgItems.Register(DataTypeId.Int8, "swRevision3", true, DTGSVItemType.DTG_SV_NUMBER) == null)
                {
                    DebugTrace.LogError(StrComponentName, "Failed to Register swRevision3");
                }
                // Like FinalAssyNo_Display, this is an Auto-typed display item registered next to
                // the three raw swRevision bytes.
                if (_objDtgItems.Register(DataTypeId.Auto, "swRevision_Display", false, DTGSVItemType.DTG_SV_NUMBER) == null)
                {
                    DebugTrace.LogError(StrComponentName, "Failed to Register swRevision_Display");
                }
                //HART_READ_ONLY_MODE
                _objDtgItems.Register(DataTypeId.Int8, "HART_READ_ONLY_MODE", false, DTGSVItemType.DTG_SV_NUMBER);
                //PRIV_APPLETITEM_MENUSTATE
                if (_objDtgItems.Register(DataTypeId.Int8, "&&Menu_State&&Connect", false, DTGSVItemType.DTG_SV_NUMBER) == null)
                {
                    DebugTrace.LogError(StrComponentName, "Failed to Register private applet item MenuStateConnect");
                }
                //PRIV_APPLETITEM_MENU_STATE_OEM
                if (_objDtgItems.Register(DataTypeId.Int8, "&&Menu_State&&DTM_OEM_MENU", false, DTGSVItemType.DTG_SV_NUMBER) == null)
                {
                    DebugTrace.LogError(StrComponentName, "Failed to Register private applet item MenuStateOEM");
                }
                //PRIV_APPLETITEM_MENU_STATE_CONFIGURATION
                if (_objDtgItems.Register(DataTypeId.Int8, "&&Menu_State&&Configuration", false, DTGSVItemType.DTG_SV_NUMBER) == null)
                {
                    DebugTrace.LogError(StrComponentName, "Failed to Register private applet item MenuStateConfiguration");
                }
                //PRIV_APPLETITEM_MENU_STATE_CALIBRATION
                if (_objDtgItems.Register(DataTypeId.Int8, "&&Menu_State&&Calibration", false, DTGSVItemType.DTG_SV_NUMBER) == null)
                {
                    DebugTrace.LogError(StrComponentName, "Failed to Register private applet item MenuStateCalibration");
                }
                //PRIV_APPLETITEM_MENU_STATE_SIMULATION
                if (_objDtgItems.Register(DataTypeId.Int8, "&&Menu_State&&Simulation", false, DTGSVItemType.DTG_SV_NUMBER) == null)
                {
                    DebugTrace.LogError(StrComponentName, "Failed to Register private applet item MenuStateSimulation");
                }
                //PRIV_APPLETITEM_MENU_STATE_EASYSETUP
                if (_objDtgItems.Register(DataTypeId.Int8, "&&Menu_State&&EasySetUp", false, DTGSVItemType.DTG_SV_NUMBER) == null)
                {
                    DebugTrace.LogError(StrComponentName, "Failed to Register private applet item MenuStateEasySetup");
                }
                //PRIV_APPLETITEM_MENU_STATE_RESET
                if (_objDtgItems.Register(DataTypeId.Int8, "&&Menu_State&&Reset", false, DTGSVItemType.DTG_SV_NUMBER) == null)
                {
                    DebugTrace.LogError(StrComponentName, "Failed to Register private applet item MenuStateReset");
                }
                //PRIV_APPLETITEM_MENU_STATE_WRITE_PROTECTION
                if (_objDtgItems.Register(DataTypeId.Int8, "&&Menu_State&&DTM_WRITEPROTECTION", false, DTGSVItemType.DTG_SV_NUMBER) == null)
                {
                    DebugTrace.LogError(StrComponentName, "Failed to Register private applet item MenuState Write protection");
                }
                //PRIV_APPLETITEM_MENU_STATE_RESPONSE_PREAMBLE
                if (_objDtgItems.Register(DataTypeId.Int8, "&&Menu_State&&RESPONSE_PREAMBLE", false, DTGSVItemType.DTG_SV_NUMBER) == null)
                {
                    DebugTrace.LogError(StrComponentName, "Failed to Register private applet item MenuState Response preamble");
                }

                //DataSource Menu Registration
                //Regsitering the item for the _intOldDataSource
                if (_objDtgItems.Register(DataTypeId.Int8, "&&private&&CurrentSource", false, DTGSVItemType.DTG_SV_NUMBER) == null)
                {
                    DebugTrace.LogError(StrComponentName, "Failed to Register private applet item current source");
                }
                // The private current-source item must be registered before it is read. The value
                // is converted with the frame's culture, and a null current value converts to 0.
                _intOldDataSource = Convert.ToInt32(_objDtgItems.GetItemCurrentValue("&&private&&CurrentSource"), _objCurrentFrameCulture);

                //And finally the register for the print file.
                _objDtgItems.Register(DataTypeId.Auto, "&&private&&PRINT_FILE", false, DTGSVItemType.DTG_SV_NUMBER);

                //HART revision information for both Frame and DTM
                _objHardwareRevHART = _objDtgItems.Register(DataTypeId.Int8, "hardwareRevisionHART", false, DTGSVItemType.DTG_SV_NUMBER);
                // The Register result is used without a null check. If registration returned null,
                // this subscription would throw a NullReferenceException, the outer catch would
                // return FAIL, and every item after this point would stay unregistered.
                _objHardwareRevHART.ValueChanged += HardwareRevHARTValueChanged;

                _objSoftwareRevHART = _objDtgItems.Register(DataTypeId.Int8, "softwareRevisionHART", false, DTGSVItemType.DTG_SV_NUMBER);
                // Revision changes are handled by SoftwareRevHARTValueChanged, which passes the
                // new value to UpdateSoftwareRevision.
                _objSoftwareRevHART.ValueChanged += SoftwareRevHARTValueChanged;

                // The primary and secondary mapping items both use the HartMappingPvValueChanged
                // handler.
                _objHartMappingPv = _objDtgItems.Register(DataTypeId.Int8, "primaryValueMapping", true, DTGSVItemType.DTG_SV_NUMBER);
                _objHartMappingPv.ValueChanged += HartMappingPvValueChanged;

                // The field is reassigned here, so afterwards it refers only to the
                // secondaryValueMapping item, while the handler stays attached to both mapping
                // items.
                _objHartMappingPv = _objDtgItems.Register(DataTypeId.Int8, "secondaryValueMapping", true, DTGSVItemType.DTG_SV_NUMBER);
                _objHartMappingPv.ValueChanged += HartMappingPvValueChanged;

                //Registering the Easysetup_Upload
                _objEasySetupSequence = _objSequenceManager.RegisterSequence("Easysetup_Upload", 0);
                // The easy setup sequence is registered without first being looked up, unlike
                // upload and download, and its handler is attached every time.
                _objEasySetupSequence.SequenceStateChanged += EasySetupSequenceSequenceStateChanged;

                //upload
                _objUploadSeq = _objSequenceManager.GetSequenceByIdentifier("upload");
                // The upload sequence is looked up first. Only when it does not exist yet is it
                // registered and given this view's handler, so an existing upload sequence does
                // not get the handler attached here.
                if (_objUploadSeq == null)
                {
                    _objUploadSeq = _objSequenceManager.RegisterSequence("upload", 0);
                    _objUploadSeq.SequenceStateChanged += UploadSeqSequenceStateChanged;
                }
                //download
                _objDownloadSeq = _objSequenceManager.GetSequenceByIdentifier("download");
                // Same lookup-then-register rule as upload: the handler is attached only to a
                // download sequence created by this call.
                if (_objDownloadSeq == null)
                {
                    _objDownloadSeq = _objSequenceManager.RegisterSequence("download", 0);
                    _objDownloadSeq.SequenceStateChanged += ObjDownloadSeqSequenceStateChanged;
                }

                // The tag is registered twice, as an Ascii item for the DTM and as a private Auto
                // item for the frame.
                if (_objDtgItems.Register(DataTypeId.Ascii, "tag", false, DTGSVItemType.DTG_SV_NUMBER) == null)
                {
                    DebugTrace.LogError(StrComponentName, "Failed to Register Tag name for DTM");
                }
                if (_objDtgItems.Register(DataTypeId.Auto, "&&private_PM&&TagName", false, DTGSVItemType.DTG_SV_NUMBER) == null)
                {
                    DebugTrace.LogError(StrComponentName, "Failed to Register Tag name for Frame");
                }

                //Descriptor 
                if (_objDtgItems.Register(DataTypeId.Auto, "&&private_PM&&Descriptor", false, DTGSVItemType.DTG_SV_NUMBER) == null)
                {
                    DebugTrace.LogError(StrComponentName, "Failed to Register Tag name for Frame");
                }
                if (_objDtgItems.Register(DataTypeId.Ascii, "descriptor", false, DTGSVItemType.DTG_SV_NUMBER) == null)
                {
                    DebugTrace.LogError(StrComponentName, "Failed to Register Tag name for DTM");
                }

                //Registering the DEVICE_PROFILE_CODE
                if (_objDtgItems.Register(DataTypeId.Int8, "DEVICE_PROFILE_CODE", false, DTGSVItemType.DTG_SV_NUMBER) == null)
                {
                    DebugTrace.LogError(StrComponentName, "Failed to RegisterDEVICE_PROFILE_CODE");
                }

                //UPDATE_PERIOD_OBJ_DIS1
                if (_objDtgItems.Register(DataTypeId.String, "UPDATE_PERIOD_OBJ_DIS", false, DTGSVItemType.DTG_SV_NUMBER) == null)
                {
                    // From here on, the failures are logged through the overload that takes an
                    // explicit Severity.
                    DebugTrace.LogError(StrComponentName, Severity.Error, "Failed to Register UPDATE_PERIOD_OBJ_DIS");
                }
                //MAX_UPDATE_PERIOD_OBJ_DIS1
                if (_objDtgItems.Register(DataTypeId.String, "MAX_UPDATE_PERIOD_OBJ_DIS", false, DTGSVItemType.DTG_SV_NUMBER) == null)
                {
                    DebugTrace.LogError(StrComponentName, Severity.Error, "Failed to Register MAX_UPDATE_PERIOD_OBJ_DIS");
                }
                //UPDATE_PERIOD_OBJ_DIS2
                if (_objDtgItems.Register(DataTypeId.String, "UPDATE_PERIOD_OBJ_DIS1", false, DTGSVItemType.DTG_SV_NUMBER) == null)
                {
                    DebugTrace.LogError(StrComponentName, Severity.Error, "Failed to Register UPDATE_PERIOD_OBJ_DIS2");
                }
                //MAX_UPDATE_PERIOD_OBJ_DIS1
                if (_objDtgItems.Register(DataTypeId.String, "MAX_UPDATE_PERIOD_OBJ_DIS1", false, DTGSVItemType.DTG_SV_NUMBER) == null)
                {
                    DebugTrace.LogError(StrComponentName, Severity.Error, "Failed to Register MAX_UPDATE_PERIOD_OBJ_DIS2");
                }
                //UPDATE_PERIOD_OBJ_DIS3
                if (_objDtgItems.Register(DataTypeId.String, "UPDATE_PERIOD_OBJ_DIS2", false, DTGSVItemType.DTG_SV_NUMBER) == null)
                {
                    DebugTrace.LogError(StrComponentName, Severity.Error, "Failed to Register UPDATE_PERIOD_OBJ_DIS3");
                }
                //MAX_UPDATE_PERIOD_OBJ_DIS2
                if (_objDtgItems.Register(DataTypeId.String, "MAX_UPDATE_PERIOD_OBJ_DIS2", false, DTGSVItemType.DTG_SV_NUMBER) == null)
                {
                    DebugTrace.LogError(StrComponentName, Severity.Error, "Failed to Register MAX_UPDATE_PERIOD_OBJ_DIS3");
                }
                //UPDATE_PERIOD_OBJ
                if (_objDtgItems.Register(DataTypeId.Int8, "UPDATE_PERIOD_OBJ", false, DTGSVItemType.DTG_SV_NUMBER) == null)
                {
                    DebugTrace.LogError(StrComponentName, Severity.Error, "Failed to Register UPDATE_PERIOD_OBJ");
                }
                //MAX_UPDATE_PERIOD_OBJ
                if (_objDtgItems.Register(DataTypeId.Int8, "MAX_UPDATE_PERIOD_OBJ", false, DTGSVItemType.DTG_SV_NUMBER) == null)
                {
                    DebugTrace.LogError(StrComponentName, Severity.Error, "Failed to Register MAX_UPDATE_PERIOD_OBJ");
                }
                //UPDATE_PERIOD_OBJ_DIS1
                if (_objDtgItems.Register(DataTypeId.Int8, "UPDATE_PERIOD_OBJ1", false, DTGSVItemType.DTG_SV_NUMBER) == null)
                {
                    DebugTrace.LogError(StrComponentName, Severity.Error, "Failed to Register UPDATE_PERIOD_OBJ2");
                }
                //MAX_UPDATE_PERIOD_OBJ_DIS1
                if (_objDtgItems.Register(DataTypeId.Int8, "MAX_UPDATE_PERIOD_OBJ1", false, DTGSVItemType.DTG_SV_NUMBER) == null)
                {
                    DebugTrace.LogError(StrComponentName, Severity.Error, "Failed to Register MAX_UPDATE_PERIOD_OBJ2");
                }
                //UPDATE_PERIOD_OBJ_DIS2
                if (_objDtgItems.Register(DataTypeId.Int8, "UPDATE_PERIOD_OBJ2", false, DTGSVItemType.DTG_SV_NUMBER) == null)
                {
                    DebugTrace.LogError(StrComponentName, Severity.Error, "Failed to Register UPDATE_PERIOD_OBJ3");
                }
                //MAX_UPDATE_PERIOD_OBJ_DIS2
                if (_objDtgItems.Register(DataTypeId.Int8, "MAX_UPDATE_PERIOD_OBJ2", false, DTGSVItemType.DTG_SV_NUMBER) == null)
                {
                    DebugTrace.LogError(StrComponentName, Severity.Error, "Failed to Register MAX_UPDATE_PERIOD_OBJ3");
                }

                //HARDWARE_DISPLAY
                _objHardwareRevDisplay = _objDtgItems.Register(DataTypeId.Auto, "hardwareRevisionHART_Display", false, DTGSVItemType.DTG_SV_NUMBER);
                //SOFTWARE_DISPLAY
                _objSoftwareRevDisplay = _objDtgItems.Register(DataTypeId.Auto, "softwareRevisionHART_Display", false, DTGSVItemType.DTG_SV_NUMBER);
                //Device Serial Number 0.
                _objDeviceSerialNumber0 = _objDtgItems.Register(DataTypeId.Int8, "deviceSerialNumber_0", false, DTGSVItemType.DTG_SV_NUMBER);
                //Device Serial Number_1
                _objDeviceSerialNumber1 = _objDtgItems.Register(DataTypeId.Int8, "deviceSerialNumber_1", false, DTGSVItemType.DTG_SV_NUMBER);
                //Sensor Serial Number 0
                _objSensorSerialNumber0 = _objDtgItems.Register(DataTypeId.Int8, "trasducerId_1", false, DTGSVItemType.DTG_SV_NUMBER);
                //Sensor Serial Number 1
                _objSensorSerialNumber1 = _objDtgItems.Register(DataTypeId.Int8, "trasducerId_2", false, DTGSVItemType.DTG_SV_NUMBER);
                //MFR ID
                _objMfrId = _objDtgItems.Register(DataTypeId.Int8, "mfrId", false, DTGSVItemType.DTG_SV_NUMBER);
                //MFR Dev Type
                _objMfrDeviceType = _objDtgItems.Register(DataTypeId.Int8, "mfrDeviceType", false, DTGSVItemType.DTG_SV_NUMBER);
                //DEVICE_ID
                _objDeviceID = _objDtgItems.Register(DataTypeId.Auto, "DEVICE_ID", false, DTGSVItemType.DTG_SV_NUMBER);
                //Device serial Number
                _objDeviceSerialNumberDisplay = _objDtgItems.Register(DataTypeId.Auto, "DEVICESERIAL_NUMBER", false, DTGSVItemType.DTG_SV_NUMBER);
                //Sensor Serial Number 
                _objSensorSerialNumberDisplay = _objDtgItems.Register(DataTypeId.Auto, "sensorSerialNumber", true, DTGSVItemType.DTG_SV_NUMBER);
                //Device Serial Number
                _objDeviceSerialNumber = _objDtgItems.Register(DataTypeId.Int8, "deviceSerialNumber", false, DTGSVItemType.DTG_SV_NUMBER);
                //Sensor Serial Number
                _objSensorSerialNumber = _objDtgItems.Register(DataTypeId.Int8, "trasducerId_0", false, DTGSVItemType.DTG_SV_NUMBER);
                //Country code
                if (_objDtgItems.Register(DataTypeId.Int8, "&&private&&CountryCode", false, DTGSVItemType.DTG_SV_NUMBER) == null)
                {
                    DebugTrace.LogError(StrComponentName, "Failed to Register private applet item country code");
                }
                //Device DataSource Value
                if (_objDtgItems.Register(DataTypeId.Boolean, "IsDeviceDatasourceSet", false, DTGSVItemType.DTG_SV_NUMBER) == null)
                {
                    DebugTrace.LogError(StrComponentName, "Failed to Register IsDeviceDatasourceSet applet item");
                }
                //Communication Active
                if (_objDtgItems.Register(DataTypeId.Boolean, "&&private&&CommunicationActive", false, DTGSVItemType.DTG_SV_NUMBER) == null)
                {
                    DebugTrace.LogError(StrComponentName, "Failed to Register PRIV_APPLETITEM_COMMUNICATION_ACTIVE");
                }
                //DD Parameter Swrite Protection Register
                _objWriteProtection = _objDtgItems.Register(DataTypeId.Int8, "writeProtection", true, DTGSVItemType.DTG_SV_NUMBER);
                // From now on, each change of writeProtection is copied into
                // writeProtectionDisplay. That display item is registered only after this line, so
                // a change raised before then is skipped by the handler's null check.
                _objWriteProtection.ValueChanged += WriteProtectionValueChanged;

                _objSwriteProtection = _objDtgItems.Register(DataTypeId.Int8, "swWriteProtection", false, DTGSVItemType.DTG_SV_NUMBER);
                // The handler attached to swWriteProtection has an empty body, so its changes have
                // no effect in this view.
                _objSwriteProtection.ValueChanged += swriteProtection_ValueChanged;

                //DTM write protection Register
                _objWriteProtectionDisplay = _objDtgItems.Register(DataTypeId.Int8, "writeProtectionDisplay", true, DTGSVItemType.DTG_SV_NUMBER);

                // Passes on whatever callback _objFDTManagerCallback holds at this moment, because
                // this method does not assign that field.
                Helper.FDTManagerCallback = _objFDTManagerCallback;


                // Both paths start as null so the catch below can log and continue without them.
                string strDTGHelpFile = null;
                string strEasySetupCalcFilePath = null;
                try
                {
                    // The installation root and the help file name are concatenated directly with
                    // no separator inserted, so the root must already end with one for a valid
                    // path.
                    strDTGHelpFile = _objDlg.GetInstallationRoot + _objDtgItems.FetchHelpFileName();
                    // The XML file is looked up in the help file's folder. For example,
                    // "X\\Help\\dtm.xml" gives "X\\Help\\DelayResponse.xml". With no backslash,
                    // LastIndexOf gives -1, the substring is empty, and the bare
                    // "DelayResponse.xml" is used as a relative path.
                    strEasySetupCalcFilePath = strDTGHelpFile.Substring(0, strDTGHelpFile.LastIndexOf('\\') + 1) + "DelayResponse.xml";

                    ObjDelayResponseRdr = new DelayResponseReader(strEasySetupCalcFilePath);
                    _objResCodeReader = new ResponseCodesReader(strDTGHelpFile, this);
                    // The instance is not kept, so only the work done by its constructor has an
                    // effect.
                    new BusinessRulesReader(strDTGHelpFile);
                }
                catch (IOException ex)
                {
                    DebugTrace.LogError(StrComponentName, Severity.Error, "Exception:" + ex.Message);
                    DebugTrace.LogError(StrComponentName, Severity.Error, "Stack Trace :" + ex.StackTrace);
                }
                // Components are created only after every item and sequence above is registered,
                // and only if no NullReferenceException occurred.
                CreateComponents();
                return ViewResult.SUCCESS;
                   
            }
            catch (NullReferenceException ex)
            {
                // Any NullReferenceException, including one from an unchecked Register result,
                // ends setup here with FAIL. Registrations made so far remain in the collection.
                DebugTrace.LogError(StrComponentName, "Exception Occured in IView.SetAppletItemManagRef :" + ex.Message);
                DebugTrace.LogError(StrComponentName, "SVD objects registration failed");
                DebugTrace.LogError(StrComponentName, "Stack Trace :" + ex.StackTrace);
                return ViewResult.FAIL;
            }          
        }
       
        /// <summary>
        /// Displays the content of the view. Called when view is loaded but  view controls are still invisible.  
        /// </summary>
        /// <returns> Display result indicates the success of the call</returns>
        DRAVEVIO.DTM500.Library.ViewResult IView.Show()
        {
            // No work is done when the view is shown; the method always reports success.
            return DRAVEVIO.DTM500.Library.ViewResult.SUCCESS;
        }

        #region Upload Seequence
        /// <summary>
        /// Called when State of sequence is changed
        /// </summary>
        /// <param name="sender">Sender Of the Event</param>
        /// <param name="e">State of the event</param>
        private void UploadSeqSequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                // A normal upload passes SEQREAD, then SEQIDLE to run Adjust, then SEQIDLE again
                // for the ready branch. Any other state aborts the sequence.
                switch (e.SeqState)
                {
                    case DRAVEVIO.DTM500.Library.Sequence.SEQREAD:
                        // Marks that a read has happened, so the next idle knows values were
                        // uploaded and need adjusting.
                        _blnUploadReadActive = true;
                        break;

                    case DRAVEVIO.DTM500.Library.Sequence.SEQIDLE:
                        // _blnUploadAdjust is true only while Adjust runs. If Adjust raises
                        // SEQIDLE before returning, the nested call skips this branch and, because
                        // _blnAdjustComplete is already set, runs the ready branch instead.
                        if ((_blnUploadReadActive) && (false == _blnUploadAdjust))
                        {
                            // Set before Adjust so the next idle, whether nested or later, is
                            // recognised as the ready state after adjustment.
                            _blnAdjustComplete = true;
                            _blnUploadAdjust = true;
                            // The sequence is adjusted after its read has finished, and the read
                            // flag is cleared afterwards so a later idle does not adjust again.
                            _objUploadSeq.Adjust();
                            _blnUploadAdjust = false;
                            _blnUploadReadActive = false;
                            // In one full cycle OnUploadCompleted is raised twice: once here after
                            // Adjust, and again in the ready branch on the following idle.
                            if (OnUploadCompleted != null)
                                OnUploadCompleted(this, new CustomEventArgs());
                        }
                        else if (_blnAdjustComplete)
                        {
                            //It means we are in ready state now
                            DebugTrace.LogError(StrComponentName, "ready state for UPLOAD");
                            // Clearing the shared flag means only one ready branch runs per
                            // adjustment, whether it is this one or the easy setup one.
                            _blnAdjustComplete = false;
                            // The frame's item list is refreshed before subscribers are told that
                            // the upload is complete.
                            CallFDTItemListChanged();
                            if (OnUploadCompleted != null)
                                OnUploadCompleted(this, new CustomEventArgs());


                            // After device information is refreshed, the unit-dependent
                            // calculations are re-run with the newly uploaded unit items, but only
                            // for calculators that already exist.
                            RefreshDeviceInfo();
                            if (_objUnitConversion != null)
                            {
                                _objUnitConversion.OnStaticPressureScaleInUnitChanged(_objDtgItems.GetItemCurrentValue("staticPressureScaleIn_unit"), false, false);
                            }

                            if (_objEasySetupCalculate != null)
                            {
                                _objEasySetupCalculate.OnPDPScaleInUnitChanged(_objDtgItems.GetItemCurrentValue("pdpScaleIn_unit"), false, false);
                            }

                            // The callback is sent last, after all refresh work is done.
                            SendCallBack();

                        }
                        break;

                    default:
                        // Any state without its own case, for example SEQWRITE or SEQ_ERR, aborts
                        // the upload sequence if it exists.
                        if (e.SeqState != DRAVEVIO.DTM500.Library.Sequence.SEQIDLE && _objUploadSeq != null)
                            _objUploadSeq.DOAction(DRAVEVIO.DTM500.Library.Sequence.SEQABORT);
                        break;
                }
            }
            catch (System.Exception)
            {
                // After an exception, the sequence is aborted unless the state was idle, so a
                // failure in Adjust or in the ready branch does not abort it.
                if (e.SeqState != DRAVEVIO.DTM500.Library.Sequence.SEQIDLE && _objUploadSeq != null)
                    _objUploadSeq.DOAction(DRAVEVIO.DTM500.Library.Sequence.SEQABORT);
            }

        }



        #endregion Upload Seequence


        #region Download Seequence
        /// <summary>
        /// Called when State of sequence is changed
        /// </summary>
        /// <param name="sender">Sender Of the Event</param>
        /// <param name="e">State of the event</param>
        private void ObjDownloadSeqSequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                // Download only tracks the write phase; on idle it starts queued delayed-response
                // records and sends the callback.
                switch (e.SeqState)
                {
                    case DRAVEVIO.DTM500.Library.Sequence.SEQABORT:
                        // An abort state is answered by sending SEQABORT back to the same
                        // sequence.
                        _objDownloadSeq.DOAction(DRAVEVIO.DTM500.Library.Sequence.SEQABORT);
                        break;

                    case DRAVEVIO.DTM500.Library.Sequence.SEQWRITE:
                        // Marks that a write has happened, so the following idle can clear it.
                        _blnDownloadWriteActive = true;
                        break;

                    case DRAVEVIO.DTM500.Library.Sequence.SEQIDLE:
                        if (_blnDownloadWriteActive == true)
                        {
                            // The flag is only reset here and does not change what the rest of the
                            // idle branch does.
                            _blnDownloadWriteActive = false;
                        }
                        // A record that answered with a delayed response waits in the queue and is
                        // run again as DynamicSequence, as after the DTM's own write sequences.
                        if (ObjQueue.Count != 0)
                        {
                            // The flag is set before Preparesequence so that preparation treats
                            // the queued records as a delayed-response run.
                            ToRunDRSeq = true;
                            Preparesequence();
                        }
                        // The callback is sent on every download idle, whether or not a write
                        // preceded it.
                        SendCallBack();
                        break;

                    default:
                        // States without a case, such as SEQREAD or SEQ_ERR, abort the download
                        // sequence if it exists.
                        if (e.SeqState != DRAVEVIO.DTM500.Library.Sequence.SEQIDLE && _objDownloadSeq != null)
                            _objDownloadSeq.DOAction(DRAVEVIO.DTM500.Library.Sequence.SEQABORT);
                        break;
                }
            }
            catch (System.Exception)
            {
                // As with upload, an exception aborts the sequence unless the state was idle.
                if (e.SeqState != DRAVEVIO.DTM500.Library.Sequence.SEQIDLE && _objDownloadSeq != null)
                    _objDownloadSeq.DOAction(DRAVEVIO.DTM500.Library.Sequence.SEQABORT);
            }

        }
        #endregion Upload Seequence


        /// <summary>
        /// Called by Recordmanager when Applet needs to abort the sequence
        /// </summary>
        /// <param name="sender">Sender Event Of the Event</param>
        /// <param name="e">Sequence type and other info realted to event</param>
        void recordMgr_OnAbortSequence(object sender, AbortSeqEventArgs e)
        {
            // Forwards the abort request with the record manager's sender and arguments unchanged,
            // and only if anything is subscribed.
            if (null != OnAbortSequence)
                OnAbortSequence(sender, e);
        }

        /// <summary>
        /// ValueChanged event of Swrite Protection
        /// </summary>
        /// <param name="sender">Sender Event Of the Event</param>
        /// <param name="e">Sequence type and other info realted to event</param>
        void swriteProtection_ValueChanged(object sender, DRAVEVIO.DTM500.Library.ValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// Event triggerred when FDT calls the menuning 
        /// </summary>
        /// <param name="sender">Sender Event Of the Event</param>
        /// <param name="e">Custom Event data containing DTM data</param>
        private void seqMgr_OnFDTManagerCallback(object sender, CustomEventArgs e)
        {
            // The event data is ignored; every call just refreshes the frame's item list.
            CallFDTItemListChanged();
        }
        /// <summary>
        /// Copies the write protection value to its display item.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">value.</param>
        private void WriteProtectionValueChanged(object sender, DRAVEVIO.DTM500.Library.ValueChangedEventArgs e)
        {
            // Both fields are checked because the display item is registered after this handler is
            // attached. The new value is written by item name, not through the field.
            if (_objWriteProtection != null && _objWriteProtectionDisplay != null)
            {
                _objDtgItems.PutItemValue(_objWriteProtectionDisplay.ItemName, e.Value);
            }
        }
        #region Easy setup Upload
        /// <summary>
        /// Called when the state of the easy setup upload sequence is changed
        /// </summary>
        /// <param name="sender">param sender</param>
        /// <param name="e">param descr</param>
        private void EasySetupSequenceSequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                // Easy setup mirrors the upload cycle with its own flags. It also handles SEQ_ERR
                // explicitly, and it raises no completion event.
                switch (e.SeqState)
                {
                    case DRAVEVIO.DTM500.Library.Sequence.SEQ_ERR:
                        // An error state aborts the easy setup sequence straight away.
                        _objEasySetupSequence.DOAction(DRAVEVIO.DTM500.Library.Sequence.SEQABORT);
                        break;

                    case DRAVEVIO.DTM500.Library.Sequence.SEQREAD:
                        // Marks the read phase so the next idle runs Adjust.
                        _blnEasySetup = true;
                        break;

                    case DRAVEVIO.DTM500.Library.Sequence.SEQIDLE:
                        // _blnAdjustUploadActive guards against a nested idle during Adjust, just
                        // as _blnUploadAdjust does for upload. _blnAdjustComplete, however, is
                        // shared, so the first idle seen by either handler after either adjustment
                        // runs that handler's ready branch and clears the flag for both.
                        if (_blnEasySetup && !_blnAdjustUploadActive)
                        {
                            _blnAdjustComplete = true;
                            _blnAdjustUploadActive = true;
                            // The easy setup values are adjusted after being read, and the read
                            // flag is cleared so the next idle takes the ready branch.
                            _objEasySetupSequence.Adjust();
                            _blnAdjustUploadActive = false;
                            _blnEasySetup = false;
                        }
                        else if (_blnAdjustComplete)
                        {
                            //It means we are in ready state now
                            _blnAdjustComplete = false;
                            // In the ready state the item list is refreshed before the PDP scale
                            // unit calculation is re-run with the current unit item.
                            CallFDTItemListChanged();

                            if (_objEasySetupCalculate != null)
                            {
                                _objEasySetupCalculate.OnPDPScaleInUnitChanged(_objDtgItems.GetItemCurrentValue("pdpScaleIn_unit"), false, false);
                            }

                            //Check if polarity needs to be changed
                            CheckSensorPolarity();

                        }
                        // After the ready branch, the sensor polarity is checked, which upload
                        // does not do.
                        break;

                    default:
                        // Any other state, for example SEQWRITE, aborts the easy setup sequence if
                        // it exists.
                        if ((e.SeqState != DRAVEVIO.DTM500.Library.Sequence.SEQIDLE) && (_objEasySetupSequence != null))
                            _objEasySetupSequence.DOAction(DRAVEVIO.DTM500.Library.Sequence.SEQABORT);
                        break;
                }
            }
            catch (Exception)
            {
                // After an exception, the sequence is aborted unless the state was idle.
                if (e.SeqState != DRAVEVIO.DTM500.Library.Sequence.SEQIDLE && _objEasySetupSequence != null)
                    _objEasySetupSequence.DOAction(DRAVEVIO.DTM500.Library.Sequence.SEQABORT);
            }
        }
        #endregion Easy setup Upload
        #region software revision hart
        /// <summary>
        ///  Raised whenever Software revision changes in  Database.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">Event data containing the information of the changed value</param>
        private void SoftwareRevHARTValueChanged(object sender, DRAVEVIO.DTM500.Library.ValueChangedEventArgs e)
        {
            // Only ApplicationException is caught, so other exceptions from UpdateSoftwareRevision
            // reach whatever raised ValueChanged.
            try
            {
                // The changed value is passed on as it is to UpdateSoftwareRevision.
                UpdateSoftwareRevision(e.Value);
            }
            catch (ApplicationException ex)
            {
                // The log names the item through the field, so it always reports
                // softwareRevisionHART.
                DebugTrace.LogError(StrComponentName, "Error occured in " + _objSoftwareRevHART.ItemName + ex.Message);
            }
        }
        #endregion software revision hart
    }
}

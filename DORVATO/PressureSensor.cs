/*
 * Provides the calibration view for a differential-pressure sensor: it shows live measured values
 * and offers three Adjust buttons for the lower balance point, the upper balance point and the
 * sensor-temperature trim. The host first supplies the sequence manager and the IAlwaysView, then
 * calls IView.SetAppletItemManagRef. That call builds the SV item collection and the record
 * manager, resolves four trimming item handles, registers the HART records and subscribes to their
 * state changes. Each Adjust click saves the value to restore, copies a unit code, sets one of
 * three click flags and starts a named sequence. Sequence state events then drive the device
 * exchange, and on a clean finish the written trim values are copied into the limit items. Record
 * state changes are moved to the UI thread and passed to HandleResponseHART, which can show a
 * message, restore the saved value for the flagged button and abort the running sequence.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

using DRAVEVIO.DTM500.Library;
using TELBEZO;

namespace DORVATO
{
    /// <summary>
    /// Acts as an IView so that the applet item manager can push value and state notifications into
    /// it through NotifyChanged.
    /// </summary>
    internal sealed class PressureSensor : UserControl, IView
    {
        #region Private Members
        private DTGSequenceManager _objSequenceManager; //sequence manager object
        /// <summary>
        /// Holds whichever sequence StartSequence registered last, so all three Adjust buttons
        /// share this field and the single state handler below, not only the lower balance point.
        /// </summary>
        private DTGSequence _objDpAdjustLowerBal; //sequence
        private DTGSVItems _objSvItems;//SVItems object
        private IAppletItemManager _objAppletItemManager;//Applet item manager object
        private IDlg _objDlg;//Dialog Object
        /// <summary>
        /// Created in SetAppletItemManagRef on top of _objSvItems, and used both to register the
        /// HART records and to route record-type notifications.
        /// </summary>
        private DTGRecordManager _objRecordMgr;
        private IContainer components;
        private GroupBox grpMeasuredValues;
        private DTGLabelTextUnit txtProcessValue;
        private DTGLabelTextUnit txtSensorTemperature;
        private GroupBox grpBalancePoints;
        private DTGLabelTextUnit txtSensorTemp;
        private DTGLabelTextUnit txtUpperBalancePoint;
        private DTGLabelTextUnit txtLowerBalancePoint;
        private Button btnSensorTemp;
        private Button btnAdjustUpperBP;
        private ToolTip toolTip1;
        private Button btnAdjustLowerBP;
        /// <summary>
        /// Taken from the IAlwaysView in SetAppletItemManagRef and handed to the shared response
        /// helper for every record state change.
        /// </summary>
        private ResponseCodesReader _objResCodeReader;//class object to read response code
        private IAlwaysView _objAlwaysView;//object for IAlwaysView value
        private string strComponentName = "Calibration_PressureSensor"; //Name of the current class
        /// <summary>
        /// Sequence identifier used by AbortSequenceForRecord to find the sequence to finish.
        /// </summary>
        private string _strCurrentSequence; //To hold the current running sequence
        /// <summary>
        /// Set when the sequence reports END; a later FINISH does its cleanup only while this is
        /// true, and the cleanup clears it again.
        /// </summary>
        private bool _blnDpAdjustLowerBalWriteActive;
        /// <summary>
        /// Each click handler sets exactly one of these three flags, so HandleResponseHART knows
        /// which saved value to restore.
        /// </summary>
        private bool _blnUpperBpClick;
        private bool _blnLowerBpClick;
        private bool _blnTempBpClick;
        /// <summary>
        /// Makes the try body of Cleanup run at most once.
        /// </summary>
        private bool _blnDisposed; //flag for dispose method
        /// <summary>
        /// Integer item handles resolved once by RegisterSVDObjects and then passed to the applet
        /// item manager's float get and put calls.
        /// </summary>
        int _intSensorTrimHighRead;
        int _intSensorTrimHighWrite;
        int _intSensorTrimLowRead;
        int _intSensorTrimLowWrite;
        /// <summary>
        /// Shadow value of the temperature trim read at the Temperature click, written back if the
        /// device reports a message.
        /// </summary>
        private double _dblTempValue; //Temp Balance point Value
        /// <summary>
        /// Previous balance-point values captured before the edit is committed, so they can be put
        /// back after a reported message.
        /// </summary>
        float _fltOldLowerBalancePoint;
        float _fltOldUpperBalancePoint;
        /// <summary>
        /// Cached raw and display integration-time values. The display value is always raw / 100
        /// rounded to two places, and each change handler compares against its cache to skip
        /// echoes.
        /// </summary>
        int _intOldIntegrationTimeValue;
        DTGSVItem _objIntegrationTimeDisplay;
        DTGSVItem _objIntegrationTime;
        double _dblOldIntegrationTimeDisplayValue;
        /// <summary>
        /// True only while ObjIntegrationTimeValueChanged writes the display item, so the display
        /// handler does not write the value back.
        /// </summary>
        bool _blnDontChangeDisplayValue;
        #endregion
        #region Constructor
        /// <summary>
        /// Constructor for Pressure Sensor Control
        /// </summary>
        internal PressureSensor()
        {
            InitializeComponent();
        }
        #endregion
        #region PublicProperty
        /// <summary>
        /// SetSequenceManager
        /// </summary>
        internal DTGSequenceManager SetSequenceManager
        {
            set
            {
                // Must be set before any Adjust click, because StartSequence and
                // AbortSequenceForRecord dereference it.
                _objSequenceManager = value;
            }
        }

        internal IAlwaysView SetAlwaysView
        {
            set
            {
                // Must be set before SetAppletItemManagRef, ApplyUserAccess and any click, all of
                // which dereference it without a null check.
                _objAlwaysView = value;
            }
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// To register sv item and go get item current value
        /// </summary>
        /// <param name="objectName">The string which represent a object</param>
        /// <param name="dataType">The value which identify the data type of object</param>
        /// <param name="blnShadow">
        /// A boolean value which identify whether object is Shadow or not</param>
        /// <returns>value fetched from sv</returns>
        private object GetObjectValue(string objectName, DataTypeId dataType, bool blnShadow)
        {
            // A bare object is returned, not null, when the name is empty, the SV items are
            // missing or a NullReferenceException is caught.
            object objValue = new Object();

            try
            {
                //Checking whether the object name is null or not
                if (!string.IsNullOrEmpty(objectName) && _objSvItems != null)
                {
                    //checking whether the object is registerd with the SvItems
                    if (_objSvItems.GetItemByName(objectName) == null)
                    {
                        // Registers only when no item of that name exists yet, so an item that is
                        // already registered is read as it is.
                        _objSvItems.Register(dataType, objectName, blnShadow,
                            DTGSVItemType.SVIT_NORMAL_SV);
                    }
                    objValue = _objSvItems.GetItemCurrentValue(objectName, blnShadow);
                    // Unregisters the item by name whether or not this call registered it, so
                    // names that must stay registered elsewhere should not be read through this
                    // method.
                    _objSvItems.UnRegister(_objSvItems.GetItemByName(objectName));
                }
            }
            catch (NullReferenceException ex)
            {
                //To handle the error 
                DebugTrace.LogError(strComponentName, ex.Message);
            }
            return objValue;
        }

        /// <summary>
        /// To register sv item and put item value
        /// </summary>
        /// <param name="objectName">The string which represent a object</param>
        /// <param name="value">The value which need to put in the sv</param>
        /// <param name="dataType">The value which identify the data type of object</param>
        /// <param name="blnShadow">
        /// A boolean value which identify whether object is Shadow or not</param>
        private void PutObjectValue(string objectName, object value, DataTypeId dataType,
            bool blnShadow)
        {
            try
            {
                //Checking whether the object name is null or not
                if (!string.IsNullOrEmpty(objectName) && _objSvItems != null)
                {
                    //checking whether the object is registerd with the SvItems
                    if (_objSvItems.GetItemByName(objectName) == null)
                    {
                        // Registration follows the same rule as in GetObjectValue: create the item
                        // only if none of that name exists.
                        _objSvItems.Register(dataType, objectName, blnShadow,
                            DTGSVItemType.SVIT_NORMAL_SV);
                    }
                    _objSvItems.PutItemValue(objectName, value);
                }
                if (_objSvItems != null)
                {
                    // Unregistering sits outside the name check and runs whenever the collection
                    // exists, so every put leaves no item of that name registered.
                    _objSvItems.UnRegister(_objSvItems.GetItemByName(objectName));
                }
            }
            catch (NullReferenceException ex)
            {
                //To handle the error 
                DebugTrace.LogError(strComponentName, ex.Message);
            }
        }

        /// <summary>
        /// Handle response HART 
        /// </summary>
        /// <param name="currentRecord">object of the record to handle the code</param>
        /// <param name="state">State of the record</param>
        private void HandleResponseHART(DTGRecord currentRecord, RecordState state)
        {
            // The helper fills in the success flag, the next record state and an index. It returns
            // any message text to show.
            bool blnIsSuccessful = false;
            int index = 0;
            RecordState nextState = RecordState.RECORD_ST_NOTYET;
            string strMessage = Helper.HandleResponseHART(currentRecord, state,
                ref blnIsSuccessful, _objResCodeReader, ref nextState, ref index);
            if (!blnIsSuccessful)
            {
                // An index of 255 aborts the whole sequence and parks the record in the undefined
                // state; any other failure just moves the record to the helper's next state.
                if (index != 255)
                {
                    currentRecord.DoAction(nextState);
                }
                else
                {
                    AbortSequenceForRecord();
                    currentRecord.DoAction(RecordState.RECORD_ST_UNDEFINED);
                }
                return;
            }
            // A message together with an undefined next state is the case that asks the user,
            // restores the value and aborts the sequence; every other success case only advances
            // the record.
            if (!string.IsNullOrEmpty(strMessage) && nextState == RecordState.RECORD_ST_UNDEFINED)
            {
                if (_objDlg.DTGMessageBox(strMessage, MessageBoxButtons.OK,
                    MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly,
                    _objAlwaysView.LoadResString("DTM_CALIBRATION"), "", 0) == DialogResult.OK)
                {
                    // Only the flag set by the last click is handled and then cleared, so a second
                    // message for the same run restores nothing further.
                    if (_blnUpperBpClick)
                    {
                        _blnUpperBpClick = false;
                        // Writes back the upper value captured by BtnAdjustUpperBpClick through
                        // its item handle, then commits the field so the display picks it up.
                        _objAppletItemManager.fncPutFloatValue(_intSensorTrimHighWrite,
                            _fltOldUpperBalancePoint);
                        txtUpperBalancePoint.CommitParameterChange();
                    }
                    else if (_blnLowerBpClick)
                    {
                        _blnLowerBpClick = false;
                        _objAppletItemManager.fncPutFloatValue(_intSensorTrimLowWrite,
                            _fltOldLowerBalancePoint);
                        txtLowerBalancePoint.CommitParameterChange();
                    }
                    else if (_blnTempBpClick)
                    {
                        _blnTempBpClick = false;
                        // The temperature trim is restored through the shadow SV item by name
                        // instead of an item handle, using the value saved at click time.
                        PutObjectValue("sensorTemperatureLowSensorTrimming_value", _dblTempValue,
                            DataTypeId.DATA_TYPE_DOUBLE, true);
                        txtSensorTemperature.CommitParameterChange();
                    }
                    // The restore comes before the abort, so the old value is already in place
                    // when the sequence is finished.
                    AbortSequenceForRecord();
                    currentRecord.DoAction(nextState);
                }
            }
            else
            {
                currentRecord.DoAction(nextState);
            }
        }

        /// <summary>
        /// Abort the sequence according to record
        /// </summary>
        private void AbortSequenceForRecord()
        {
            // Looks up the sequence by the identifier stored in StartSequence.
            var objSequence = _objSequenceManager.GetSequenceByIdentifier(_strCurrentSequence);
            if (objSequence != null)
            {
                // Asks the sequence to finish. A non-zero result is logged only, so callers go on
                // as if the abort succeeded.
                var retVal = objSequence.DOAction(Sequence.SEQACT_FINISH);
                if (retVal != GeneralCodes.DTG_E_NOERROR)
                {
                    DebugTrace.LogError(strComponentName,
                        "Unable to unregister " + objSequence.Identifier + " Ret val " + retVal);
                }
            }
        }

        /// <summary>
        /// Apply Resource for button text and label text
        /// </summary>
        internal void ApplyResources()
        {
            // Without an IAlwaysView nothing is translated and the designer's resource keys stay
            // on screen as text.
            if (_objAlwaysView != null)
            {
                grpMeasuredValues.Text = _objAlwaysView.LoadResString("DTM_MEASUREDVALUES");
                grpBalancePoints.Text = _objAlwaysView.LoadResString("DTM_BALANCEPOINTS");
                // All three buttons share one resource string.
                btnAdjustLowerBP.Text = _objAlwaysView.LoadResString("DTM_ADJUST");
                btnAdjustUpperBP.Text = _objAlwaysView.LoadResString("DTM_ADJUST");
                btnSensorTemp.Text = _objAlwaysView.LoadResString("DTM_ADJUST");
                txtProcessValue.CaptionLabel = _objAlwaysView.LoadResString("DTM_PROCESSVALUE");
                txtSensorTemperature.CaptionLabel =
                    _objAlwaysView.LoadResString("DTM_SENSORTEMPERATURE");
                txtLowerBalancePoint.CaptionLabel =
                    _objAlwaysView.LoadResString("DTM_LOWERBALANCEPOINT");
                txtUpperBalancePoint.CaptionLabel =
                    _objAlwaysView.LoadResString("DTM_UPPERBALANCEPOINT");
                txtSensorTemp.CaptionLabel = _objAlwaysView.LoadResString("DTM_SENSORTEMPERATURE");
            }
        }

        /// <summary>
        /// To Apply the UserAccess Rights to Controls in User Control
        /// </summary>
        internal void ApplyUserAccess(bool fdtLock)
        {
            // The FDT lock decides first. For operator and maintenance levels the switch then
            // disables all three buttons whatever the lock is; other levels keep !fdtLock (for
            // example, unlocked and operator gives disabled).
            btnAdjustLowerBP.Enabled = !fdtLock;
            btnAdjustUpperBP.Enabled = !fdtLock;
            btnSensorTemp.Enabled = !fdtLock;
            switch (_objAlwaysView.UserLevel)
            {
                case SV4USER.USER_LEVEL_OPERATOR:
                case SV4USER.USER_LEVEL_MAINTENANCE:
                    btnAdjustLowerBP.Enabled = false;
                    btnAdjustUpperBP.Enabled = false;
                    btnSensorTemp.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// To do necessary clean-up
        /// </summary>
        internal void Cleanup()
        {
            try
            {
                // A second call skips all of the clearing below, although the finally block still
                // runs.
                if (!_blnDisposed)
                {
                    if (_objSvItems != null)
                    {
                        // The view is unregistered from the applet item manager before the SV
                        // items are disposed, so no notification reaches a disposed collection.
                        _objSvItems.AppletItemManager.fncUnRegisterView(this);
                        _objSvItems.Dispose();
                        _objSvItems = null;
                    }
                    // _blnDisposed is set partway through this list, so an exception thrown before
                    // that line leaves the flag false and a later call tries again.
                    _objAlwaysView = null;
                    _objSequenceManager = null;
                    _objDpAdjustLowerBal = null;
                    _objAppletItemManager = null;
                    _blnDisposed = true;
                    _objDlg = null;
                    _objRecordMgr = null;
                    _objResCodeReader = null;
                }
            }
            catch (NullReferenceException ex)
            {
                // _objDlg may already have been cleared above, so the singleton is fetched again
                // before the error is reported.
                if (_objDlg == null)
                {
                    _objDlg = Dlg.GetInstance;
                }
                _objDlg.DTGErrorMsg(strComponentName, SeverityLevel.DTG_SEV_ERROR,
                  ex.Message + ex.StackTrace);
            }
            finally
            {
                // Repeats the SV item teardown in case the try body threw before the collection
                // was released; after a normal run the field is already null and this is skipped.
                if (_objSvItems != null)
                {
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                }
            }
        }

        /// <summary>
        /// To Adjust the Download Value
        /// </summary>
        private void AdjustPressureSensorValDownload()
        {
            try
            {
                float fltTempHigh = 0.0f;
                float fltTempLow = 0.0f;
                // Reads the written high and low trim values through their handles and copies them
                // into the high and low limit items. The sequence handler calls this only after a
                // sequence ends cleanly.
                _objAppletItemManager.fncGetFloat(_intSensorTrimHighWrite, ref fltTempHigh, false);
                _objAppletItemManager.fncGetFloat(_intSensorTrimLowWrite, ref fltTempLow, false);
                _objAppletItemManager.fncPutFloatValue(_intSensorTrimHighRead, fltTempHigh);
                _objAppletItemManager.fncPutFloatValue(_intSensorTrimLowRead, fltTempLow);
            }
            catch (NullReferenceException ex)
            {
                //To handle the error 
                DebugTrace.LogError(strComponentName, ex.Message);
            }
        }

        /// <summary>
        /// To to register and unregister SV Item
        /// </summary>
        /// <param name="objectName">The object name</param>
        /// <param name="dataType">Type of the data with which object register</param>
        /// <param name="blnShadow">Whether the object is shadow or not</param>
        /// <returns>Item handle</returns>
        private int GetItemHandle(string objectName, DataTypeId dataType, bool blnShadow)
        {
            // Returns 0 when the name is empty, the collection is missing or the item is already
            // registered; -1 when registration fails; otherwise the handle of a briefly registered
            // item.
            int intItemHandle = 0;
            if (!string.IsNullOrEmpty(objectName) && _objSvItems != null)
            {
                if (_objSvItems.GetItemByName(objectName) == null)
                {
                    if (_objSvItems.Register(dataType, objectName, blnShadow,
                      DTGSVItemType.SVIT_NORMAL_SV) != null)
                    {
                        intItemHandle = _objSvItems.GetItemByName(objectName).ItemHandle;
                        // Only the integer handle is kept; the item itself is unregistered at
                        // once.
                        _objSvItems.UnRegister(_objSvItems.GetItemByName(objectName));
                    }
                    else
                    {
                        DebugTrace.LogError(strComponentName,
                            "Unable to register" + objectName);
                        intItemHandle = -1;
                    }
                }
            }
            return intItemHandle;
        }

        /// <summary>
        /// To Register the SVD Objects
        /// </summary>
        private void RegisterSVDObjects()
        {
            // Runs in SetAppletItemManagRef before the two trimming value items are registered for
            // good, because GetItemHandle returns 0 for a name that is already registered.
            _intSensorTrimHighRead = GetItemHandle("pdpSensorTrimming_hiLim",
                DataTypeId.DATA_TYPE_DOUBLE, false);
            _intSensorTrimHighWrite = GetItemHandle("pdpHighSensorTrimming_value",
                DataTypeId.DATA_TYPE_DOUBLE, false);
            _intSensorTrimLowRead = GetItemHandle("pdpSensorTrimming_loLim",
                DataTypeId.DATA_TYPE_DOUBLE, false);
            _intSensorTrimLowWrite = GetItemHandle("pdpLowSensorTrimming_value",
                DataTypeId.DATA_TYPE_DOUBLE, false);
        }

        /// <summary>
        /// To register the records
        /// </summary>
        private void RegisterRecords()
        {
            // A failed registration is logged and the remaining records are still registered;
            // nothing is returned to the caller.
            if (_objRecordMgr.RegisterRecord("HART_CMD_167_W") == null)
            {
                DebugTrace.LogError(strComponentName,
                    "Unable to register HART_CMD_167_W");
            }
            if (_objRecordMgr.RegisterRecord("HART_CMD_168_W") == null)
            {
                DebugTrace.LogError(strComponentName,
                    "Unable to register HART_CMD_168_W");
            }
            if (_objRecordMgr.RegisterRecord("HART_CMD_171_W") == null)
            {
                DebugTrace.LogError(strComponentName,
                    "Unable to register HART_CMD_171_W");
            }
            if (_objRecordMgr.RegisterRecord("HART_CMD_240_R_241_W") == null)
            {
                DebugTrace.LogError(strComponentName,
                    "Unable to register HART_CMD_240_R_241_W");
            }
        }

        /// <summary>
        /// To register the record events
        /// </summary>
        private void RegisterRecordEvents()
        {
            // Must run after RegisterRecords, since it subscribes only to records that are
            // registered at this point.
            var recordsList = _objRecordMgr.FetchAllRegisteredRecords();

            if (recordsList == null)
            {
                DebugTrace.LogError("RecordManager", "No Record is Registered");
                return;
            }

            // Every registered record, the four HART commands above included, reports its state
            // changes to the same handler.
            foreach (DTGRecord currentRecord in recordsList)
            {
                currentRecord.RecordStateChanged += record_OnRecordStateChanged;
            }
        }

        /// <summary>
        /// To Start the Sequence
        /// </summary>
        private void StartSequence(string sequenceName)
        {
            try
            {
                // Communication is marked active before the name check. It is cleared here only
                // when the request fails, and otherwise by the FINISH branch of the sequence
                // handler.
                _objAlwaysView.CommunicationActive = true;
                if (!string.IsNullOrEmpty(sequenceName))
                {
                    _strCurrentSequence = sequenceName;
                    // Each run registers a new sequence object and subscribes the shared handler
                    // to it; the FINISH branch unsubscribes and unregisters it.
                    _objDpAdjustLowerBal = _objSequenceManager.RegisterSequence(sequenceName, 0);
                    _objDpAdjustLowerBal.SequenceStateChanged +=
                        DpAdjustLowerBalSequenceStateChanged;
                    // Each request gets a fresh GUID string as its identifier. A rejected request
                    // is logged and the cursor is reset, but the registered sequence and its
                    // subscription stay as they are.
                    if (!CalCommonObjects.FetchFDTManagerRef.NormalSequenceRequest(
                        Guid.NewGuid().ToString(), sequenceName))
                    {
                        _objAlwaysView.CommunicationActive = false;
                        DebugTrace.LogError(strComponentName,
                            "Error in starting the sequence-" + _strCurrentSequence);
                        Cursor = Cursors.Default;
                    }
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName,
                    ex.Message.ToString(CultureInfo.InvariantCulture));
            }
        }
        #endregion
        #region EventHandlers
        /// <summary>
        /// To Handle the Record State Change
        /// </summary>
        /// <param name="sender">Object of calling class</param>
        /// <param name="e">Event Data Contains HostTagName and Current State of record</param>
        private void record_OnRecordStateChanged(object sender, RecordStateEventArgs e)
        {
            // Only DTGRecord senders are handled; any other sender is ignored.
            var currentRecord = sender as DTGRecord;
            if (currentRecord == null)
            {
                return;
            }

            // State changes that arrive while disconnected are dropped and never reach
            // HandleResponseHART.
            if (_objAlwaysView.IsConnected)
            {
                // HandleResponseHART shows a message box and commits UI fields, so it must run on
                // the UI thread. BeginInvoke queues it without waiting, and the record state is
                // read when the delegate runs, not when the event fired.
                if (InvokeRequired)
                {
                    MethodInvoker myDelegate = delegate
                    {
                        HandleResponseHART(currentRecord,
                            currentRecord.FetchRecordState());
                    };
                    BeginInvoke(myDelegate);
                }
                else
                {
                    HandleResponseHART(currentRecord, currentRecord.FetchRecordState());
                }
            }
        }

        /// <summary>
        /// To set the tooltip value for control
        /// </summary>
        /// <param name="sender">Object of calling class</param>
        /// <param name="e">Event Data</param>
        private void BtnAdjustLowerBpMouseHover(object sender, EventArgs e)
        {
            // All three Adjust buttons use the same tooltip resource key.
            CalCommonObjects.SetTooltips(sender, "CAL_PRESS_ADJUST_TLP", toolTip1);
        }

        /// <summary>
        /// To set the tooltip value for control
        /// </summary>
        /// <param name="sender">Object of calling class</param>
        /// <param name="e">Event Data</param>
        private void BtnAdjustUpperBpMouseHover(object sender, EventArgs e)
        {
            CalCommonObjects.SetTooltips(sender, "CAL_PRESS_ADJUST_TLP", toolTip1);
        }

        /// <summary>
        /// To set the tooltip value for control
        /// </summary>
        /// <param name="sender">Object of calling class</param>
        /// <param name="e">Event Data</param>
        private void BtnSensorTempMouseHover(object sender, EventArgs e)
        {
            CalCommonObjects.SetTooltips(sender, "CAL_PRESS_ADJUST_TLP", toolTip1);
        }

        /// <summary>
        /// To Handle the Sequence State Change
        /// </summary>
        /// <param name="sender">Object of calling class</param>
        /// <param name="e">Event Data Contains SequenceState</param>
        private void DpAdjustLowerBalSequenceStateChanged(object sender,
            SequenceStateEventArgs e)
        {
            try
            {
                // INIT begins the sequence and END marks the write as done. FINISH cleans up only
                // after an END; a FINISH without an earlier END leaves the flag, the subscription
                // and the registration as they are.
                switch (e.SeqState)
                {
                    case Sequence.SEQ_ST_INIT:
                        _objDpAdjustLowerBal.DOAction(Sequence.SEQACT_BEGIN);
                        break;
                    case Sequence.SEQ_ST_END:
                        _blnDpAdjustLowerBalWriteActive = true;
                        break;
                    case Sequence.SEQ_ST_FINISH:
                        if (_blnDpAdjustLowerBalWriteActive)
                        {
                            // The trim values are copied to the limit items before the handler
                            // unsubscribes and the sequence is unregistered.
                            AdjustPressureSensorValDownload();
                            _objDpAdjustLowerBal.SequenceStateChanged -=
                                DpAdjustLowerBalSequenceStateChanged;
                            _objSequenceManager.UnRegisterSequence(_objDpAdjustLowerBal.Identifier);
                            _objAlwaysView.CommunicationActive = false;
                            // Cleared last so the next run has to reach END again before its
                            // FINISH cleans up.
                            _blnDpAdjustLowerBalWriteActive = false;
                        }
                        break;
                    // Any other state re-issues BEGIN on the current sequence.
                    default:
                        if (e.SeqState != Sequence.SEQ_ST_FINISH)
                        {
                            if (_objDpAdjustLowerBal != null)
                            {
                                _objDpAdjustLowerBal.DOAction(Sequence.SEQACT_BEGIN);
                            }
                        }
                        break;
                }
            }
            catch (Exception)
            {
                // Any exception in the switch is swallowed, and for every state except FINISH the
                // sequence is told to begin again.
                if (e.SeqState != Sequence.SEQ_ST_FINISH)
                {
                    if (_objDpAdjustLowerBal != null)
                    {
                        _objDpAdjustLowerBal.DOAction(Sequence.SEQACT_BEGIN);
                    }
                }
            }
        }

        /// <summary>
        /// It handle the Event Raised when Upper Balance Point Button is click
        /// </summary>
        /// <param name="sender">Object of calling class</param>
        /// <param name="e">Event Data</param>
        private void BtnAdjustUpperBpClick(object sender, EventArgs e)
        {
            // The old value is read before the commit, so the value captured is the one that
            // existed before the user's edit.
            _objAppletItemManager.fncGetFloatOldValue(_intSensorTrimHighWrite,
                ref _fltOldUpperBalancePoint);
            txtUpperBalancePoint.CommitParameterChange();
            // Exactly one click flag is left set, which chooses the restore branch in
            // HandleResponseHART.
            _blnLowerBpClick = false;
            _blnUpperBpClick = true;
            _blnTempBpClick = false;
            // Copies the unit code of pdpScaleIn_unit, which is also the unit shown beside the
            // upper field, into the high trimming unit before the sequence starts.
            var intUnitCode = Convert.ToInt32(GetObjectValue("pdpScaleIn_unit",
                DataTypeId.DATA_TYPE_UINT8, false), _objAlwaysView.CurrentFrameCulture);
            PutObjectValue("pdpHighSensorTrimming_unit", intUnitCode,
                DataTypeId.DATA_TYPE_UINT8, false);
            // The sequence is started last, after the value, the flag and the unit are all in
            // place.
            StartSequence("Cal_Pres_Upr_Blnc_Adjust");
        }

        /// <summary>
        /// It handles the Event raised when Temperature button is clicked
        /// </summary>
        /// <param name="sender">Object of calling class</param>
        /// <param name="e">Event Data</param>
        private void BtnSensorTempClick(object sender, EventArgs e)
        {
            // The temperature path keeps no applet-manager old value. Instead it reads the shadow
            // trimming value after the commit and saves it in _dblTempValue for a possible
            // restore.
            txtSensorTemp.CommitParameterChange();
            _blnLowerBpClick = false;
            _blnUpperBpClick = false;
            _blnTempBpClick = true;
            _dblTempValue = Convert.ToDouble(GetObjectValue("sensorTemperatureLowSensorTrimming_value",
                DataTypeId.DATA_TYPE_DOUBLE, true), _objAlwaysView.CurrentFrameCulture);
            // The temperature trim takes its unit from sensorTemperatureUnit, not from the
            // pressure scale unit.
            var intUnitCode = Convert.ToInt32(GetObjectValue("sensorTemperatureUnit",
                DataTypeId.DATA_TYPE_UINT8, false), _objAlwaysView.CurrentFrameCulture);
            PutObjectValue("sensorTemperatureLowSensorTrimming_unit", intUnitCode,
                DataTypeId.DATA_TYPE_UINT8, false);
            StartSequence("Cal_Pres_Snsr_Temp_Adjust");
        }

        /// <summary>
        /// It handle the Event Raised when Lower Balance Point Button is click
        /// </summary>
        /// <param name="sender">Object of calling class</param>
        /// <param name="e">Event Data</param>
        private void BtnAdjustLowerBpClick(object sender, EventArgs e)
        {
            // Mirrors the upper-point handler, using the low trimming handle, the low unit item
            // and the lower balance sequence.
            _objAppletItemManager.fncGetFloatOldValue(_intSensorTrimLowWrite,
                ref _fltOldLowerBalancePoint);
            txtLowerBalancePoint.CommitParameterChange();
            _blnLowerBpClick = true;
            _blnUpperBpClick = false;
            _blnTempBpClick = false;
            var intUnitCode = Convert.ToInt32(GetObjectValue("pdpScaleIn_unit",
                DataTypeId.DATA_TYPE_UINT8, false), _objAlwaysView.CurrentFrameCulture);
            PutObjectValue("pdpLowSensorTrimming_unit", intUnitCode,
                DataTypeId.DATA_TYPE_UINT8, false);
            StartSequence("Cal_Pres_Lwr_Blnc_Adjust");
        }
        #endregion

        #region IView Implementation
        /// <summary>
        /// Destroy implementation of IView
        /// </summary>
        /// <returns>Indicates the result of action that is already performed</returns>
        ViewResult IView.Destroy()
        {
            // Destroy, Hide and Show do nothing and always report success; resources are released
            // through Cleanup and Dispose instead.
            return ViewResult.DTG_NOERROR;
        }

        /// <summary>
        /// Hide implementation of IView
        /// </summary>
        /// <returns>Indicates the result of action that is already performed</returns>
        ViewResult IView.Hide()
        {
            return ViewResult.DTG_NOERROR;
        }

        /// <summary>
        /// NotifyChanged implementation of IView
        /// </summary>
        /// <param name="lAppletItemHandle">valueof lAppletItemHandle</param>
        /// <param name="bShadowValue">value of bShadowValue</param>
        /// <param name="lStateInfo">Value of lStateInfo</param>
        /// <param name="lUserlong">valueof lUserlong</param>
        /// <returns>Indicates the result of action that is already performed</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue,
            int lStateInfo, int lUserlong)
        {
            try
            {
                // Before SetAppletItemManagRef has run there is no collection, so every
                // notification is rejected.
                if (_objSvItems == null)
                {
                    return ViewResult.DTG_ERROR;
                }

                // Bits 8 and 16 of lStateInfo are the read and wrong-type flags. If either is set
                // the notification counts as handled without dispatch: 24 is skipped, while 4 is
                // dispatched.
                var bValueRead = (lStateInfo & 8) != 0;
                var bValueWrongType =
                    ((lStateInfo & 16) != 0);

                if (bValueRead || bValueWrongType)
                {
                    return ViewResult.DTG_NOERROR;
                }

                var objItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
                var value = _objSvItems.GetItemCurrentValue(objItem);

                // An unknown handle returns an error.
                if (objItem == null)
                {
                    return ViewResult.DTG_ERROR;
                }

                // ReSharper disable once UnusedVariable
                var strItemName = objItem.ItemName;

                // Normal items raise their own value event, which is how the integration-time
                // handlers get triggered. Record items go to the record whose identifier matches
                // the item name. Other item types are accepted without action.
                switch (objItem.ItemType)
                {
                    case DTGSVItemType.SVIT_NORMAL_SV:
                        objItem.RaiseEvent(value, lStateInfo, bShadowValue);
                        break;
                    case DTGSVItemType.SVIT_RECORD:
                        var record = _objRecordMgr.GetRecordByIdentifier(objItem.ItemName);
                        if (record != null)
                        {
                            record.RaiseEvent(objItem.ItemName, value, lStateInfo, bShadowValue);
                        }
                        break;
                }

                return ViewResult.DTG_NOERROR;
            }
            catch (Exception ex)
            {
                // Every exception is reported through the dialog singleton and turned into
                // DTG_ERROR, so none escapes to the caller.
                if (_objDlg == null)
                {
                    _objDlg = Dlg.GetInstance;
                }

                _objDlg.DTGErrorMsg(strComponentName, SeverityLevel.DTG_SEV_ERROR,
                    ex.Message + ex.StackTrace);
                return ViewResult.DTG_ERROR;
            }
        }

        /// <summary>
        /// SetAppletItemManagRef implementation of IView
        /// </summary>
        /// <param name="lViewHandle">Value of lViewHandle</param>
        /// <param name="clsAppletItemManager">value of clsAppletItemManager</param>
        /// <returns>Indicates the result of action that is already performed</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Stays DTG_ERROR unless RegisterFDTItems succeeds, even though all the registration
            // above has already happened.
            var viewResult = ViewResult.DTG_ERROR;
            _objAppletItemManager = clsAppletItemManager;
            // A new SV collection and record manager are built on each call, using the handle the
            // caller supplies.
            _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            _objDlg = Dlg.GetInstance;
            _objRecordMgr = new DTGRecordManager(_objSvItems);

            //To Register the SVD objects
            RegisterSVDObjects();
            // Order matters: records must exist before their events are subscribed, and handles
            // are resolved before the trimming items are registered for good.
            RegisterRecords();
            RegisterRecordEvents();
            // Dereferences _objAlwaysView, so SetAlwaysView must have been called first.
            _objResCodeReader = _objAlwaysView.ResCodeReader;
            if (_objAlwaysView.ShowIntegrationTime)
            {
                // The raw and display integration-time items stay registered and are kept in step
                // by the two ValueChanged handlers below.
                _objIntegrationTime = _objSvItems.Register(DataTypeId.DATA_TYPE_UINT8, "integrationTime", false, DTGSVItemType.SVIT_NORMAL_SV);
                _intOldIntegrationTimeValue = Convert.ToInt32(_objSvItems.GetItemCurrentValue("integrationTime"), _objAlwaysView.CurrentFrameCulture);
                _objIntegrationTime.ValueChanged += ObjIntegrationTimeValueChanged;
                _objIntegrationTimeDisplay = _objSvItems.Register(DataTypeId.DATA_TYPE_DOUBLE, "integrationTime_display", false, DTGSVItemType.SVIT_NORMAL_SV);
                // The display cache is the raw value / 100 rounded to two places; a raw value of
                // 150 gives 1.5.
                _dblOldIntegrationTimeDisplayValue = Math.Round(Convert.ToDouble(_intOldIntegrationTimeValue, _objAlwaysView.CurrentFrameCulture) / 100, 2);
                _objIntegrationTimeDisplay.ValueChanged += ObjIntegrationTimeDisplayValueChanged;
            }
            if (_objSvItems.RegisterFDTItems())
            {
                // These two trimming value items are kept registered after the FDT items succeed,
                // unlike the short-lived registrations above.
                _objSvItems.Register(DataTypeId.DATA_TYPE_DOUBLE, "pdpHighSensorTrimming_value", false, DTGSVItemType.SVIT_NORMAL_SV);
                _objSvItems.Register(DataTypeId.DATA_TYPE_DOUBLE, "pdpLowSensorTrimming_value", false, DTGSVItemType.SVIT_NORMAL_SV);
                viewResult = ViewResult.DTG_NOERROR;
            }
            return viewResult;
        }

        /// <summary>
        /// Integration Time Value Changed event on FDT parameter
        /// </summary>
        /// <param name="sender">Object of calling class</param>
        /// <param name="e">Event data</param>
        private void ObjIntegrationTimeValueChanged(object sender, ValueChangedEventArgs e)
        {
            // Acts only when the raw value differs from the cache; for example, a new raw value of
            // 250 writes 2.5 to the display item and updates both caches.
            int intTime = Convert.ToInt32(e.Value, _objAlwaysView.CurrentFrameCulture);
            if (_intOldIntegrationTimeValue != intTime)
            {
                // The flag is held around the display write so that a display event raised by this
                // write does not convert 2.5 back and write it to integrationTime.
                _blnDontChangeDisplayValue = true;
                double dblDisplayValue = Math.Round(Convert.ToDouble(intTime, _objAlwaysView.CurrentFrameCulture) / 100, 2);
                _objSvItems.PutItemValue("integrationTime_display", dblDisplayValue);
                _blnDontChangeDisplayValue = false;
                _intOldIntegrationTimeValue = intTime;
                _dblOldIntegrationTimeDisplayValue = dblDisplayValue;
            }

        }

        /// <summary>
        /// Integration Time Display Value Changed event on FDT display parameter
        /// </summary>
        /// <param name="sender">Object of calling class</param>
        /// <param name="e">Event data</param>
        private void ObjIntegrationTimeDisplayValueChanged(object sender, ValueChangedEventArgs e)
        {
            // The incoming display value is rounded to two places before it is compared with the
            // cache, so 1.254 and 1.25 count as equal.
            double dblTime = Math.Round(Convert.ToDouble(e.Value, _objAlwaysView.CurrentFrameCulture), 2);
            if (_dblOldIntegrationTimeDisplayValue != dblTime && !_blnDontChangeDisplayValue)
            {
                // Converts back to raw by multiplying by 100; 1.25 becomes 125. Only the display
                // cache is updated here, and the raw cache is updated when the raw item's own
                // change arrives.
                _objSvItems.PutItemValue("integrationTime", Convert.ToInt32(dblTime * 100, _objAlwaysView.CurrentFrameCulture));
                _dblOldIntegrationTimeDisplayValue = dblTime;
            }
        }

        /// <summary>
        /// Show impelementation of IView
        /// </summary>
        /// <returns>Indicates the result of action that is already performed</returns>
        ViewResult IView.Show()
        {
            // Always reports success; the control's content is driven by notifications, not by
            // Show.
            return ViewResult.DTG_NOERROR;
        }
        #endregion
        #region Windows Code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">indicate whether dispose has been called</param>
        protected override void Dispose(bool disposing)
        {
            // SV items are disposed here only on an explicit dispose while components exist.
            // Cleanup releases them independently and also unregisters the view.
            if (disposing && (components != null))
            {
                components.Dispose();
                if (_objSvItems != null)
                {
                    _objSvItems.Dispose();
                    _objSvItems = null;
                }
            }
            // Runs in every case, so the WinForms base class releases its handles whether or not
            // disposing is true.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            grpMeasuredValues = new GroupBox();
            txtSensorTemperature = new DTGLabelTextUnit();
            txtProcessValue = new DTGLabelTextUnit();
            grpBalancePoints = new GroupBox();
            btnSensorTemp = new Button();
            btnAdjustUpperBP = new Button();
            btnAdjustLowerBP = new Button();
            txtSensorTemp = new DTGLabelTextUnit();
            txtUpperBalancePoint = new DTGLabelTextUnit();
            txtLowerBalancePoint = new DTGLabelTextUnit();
            toolTip1 = new ToolTip(components);
            grpMeasuredValues.SuspendLayout();
            grpBalancePoints.SuspendLayout();
            SuspendLayout();
            // 
            // grpMeasuredValues
            // 
            grpMeasuredValues.BackColor = System.Drawing.Color.Transparent;
            grpMeasuredValues.Controls.Add(txtSensorTemperature);
            grpMeasuredValues.Controls.Add(txtProcessValue);
            grpMeasuredValues.Location = new System.Drawing.Point(17, 12);
            grpMeasuredValues.Name = "grpMeasuredValues";
            grpMeasuredValues.Size = new System.Drawing.Size(578, 71);
            grpMeasuredValues.TabIndex = 0;
            grpMeasuredValues.TabStop = false;
            grpMeasuredValues.Text = "DTM_MEASUREDVALUES";
            // 
            // txtSensorTemperature
            // 
            txtSensorTemperature.AcceptsReturn = false;
            txtSensorTemperature.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            txtSensorTemperature.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            txtSensorTemperature.AutoCompleteMode = AutoCompleteMode.None;
            txtSensorTemperature.AutoCompleteSource = AutoCompleteSource.None;
            txtSensorTemperature.AutoSize = true;
            txtSensorTemperature.BackColorControl = System.Drawing.SystemColors.Window;
            txtSensorTemperature.BorderStyle = BorderStyle.Fixed3D;
            txtSensorTemperature.CaptionLabel = "DTM_SENSORTEMPERATURE";
            txtSensorTemperature.CaptionUnit = "°F";
            txtSensorTemperature.CharacterCasing = CharacterCasing.Normal;
            txtSensorTemperature.CycleTimeText = 10;
            txtSensorTemperature.CycleTimeUnit = 10;
            txtSensorTemperature.HideSelection = true;
            txtSensorTemperature.LabelTextId = "DTM_SENSORTEMPERATURE";
            txtSensorTemperature.LeftLabel = 0;
            txtSensorTemperature.LeftText = 180;
            txtSensorTemperature.LeftUnit = 334;
            txtSensorTemperature.Lines = new string[0];
            txtSensorTemperature.Location = new System.Drawing.Point(10, 41);
            txtSensorTemperature.Margin = new Padding(4);
            txtSensorTemperature.MaxLength = 32767;
            txtSensorTemperature.MaxLimt = "";
            txtSensorTemperature.MinLimt = "";
            txtSensorTemperature.Multiline = false;
            txtSensorTemperature.Name = "txtSensorTemperature";
            txtSensorTemperature.ObjectNameDispVal = "";
            txtSensorTemperature.ObjectNameText = "sensorTemperatureUnitValue";
            txtSensorTemperature.ObjectNameUnit = "deviceVariableUnitsCode_ST";
            txtSensorTemperature.PasswordChar = '\0';
            txtSensorTemperature.ReadOnly = false;
            txtSensorTemperature.RegisterStatusText = false;
            txtSensorTemperature.RegisterStatusUnit = false;
            txtSensorTemperature.ScrollBars = ScrollBars.None;
            txtSensorTemperature.SetIcon = ParameterIcon.DTGPI_ICO_UNTFIX;
            txtSensorTemperature.SetPrecision = 4;
            txtSensorTemperature.ShowIcon = true;
            txtSensorTemperature.Size = new System.Drawing.Size(434, 20);
            txtSensorTemperature.SuppressResize = true;
            txtSensorTemperature.TabIndex = 9;
            txtSensorTemperature.TextAlign = HorizontalAlignment.Right;
            txtSensorTemperature.TextWidth = 148;
            txtSensorTemperature.ToolTipIcon = null;
            txtSensorTemperature.ToolTipText = "CAL_PRESS_SENS_TEMP_TLP";
            txtSensorTemperature.UnitTextId = "";
            txtSensorTemperature.UseSystemPasswordChar = false;
            txtSensorTemperature.VisibleLabel = true;
            txtSensorTemperature.VisibleUnit = true;
            txtSensorTemperature.WidthLabel = 150;
            txtSensorTemperature.WidthUnit = 100;
            txtSensorTemperature.WordWrap = true;
            // 
            // txtProcessValue
            // 
            txtProcessValue.AcceptsReturn = false;
            txtProcessValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            txtProcessValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            txtProcessValue.AutoCompleteMode = AutoCompleteMode.None;
            txtProcessValue.AutoCompleteSource = AutoCompleteSource.None;
            txtProcessValue.AutoSize = true;
            txtProcessValue.BackColorControl = System.Drawing.SystemColors.Window;
            txtProcessValue.BorderStyle = BorderStyle.Fixed3D;
            txtProcessValue.CaptionLabel = "DTM_PROCESSVALUE";
            txtProcessValue.CaptionUnit = "mbar";
            txtProcessValue.CharacterCasing = CharacterCasing.Normal;
            txtProcessValue.CycleTimeText = 10;
            txtProcessValue.CycleTimeUnit = 10;
            txtProcessValue.HideSelection = true;
            txtProcessValue.LabelTextId = "DTM_PROCESSVALUE";
            txtProcessValue.LeftLabel = 0;
            txtProcessValue.LeftText = 180;
            txtProcessValue.LeftUnit = 334;
            txtProcessValue.Lines = new string[0];
            txtProcessValue.Location = new System.Drawing.Point(10, 15);
            txtProcessValue.Margin = new Padding(4);
            txtProcessValue.MaxLength = 32767;
            txtProcessValue.MaxLimt = "";
            txtProcessValue.MinLimt = "";
            txtProcessValue.Multiline = false;
            txtProcessValue.Name = "txtProcessValue";
            txtProcessValue.ObjectNameDispVal = "";
            txtProcessValue.ObjectNameText = "pdpTrimmedValue";
            txtProcessValue.ObjectNameUnit = "deviceVariableUnitsCode_PDP";
            txtProcessValue.PasswordChar = '\0';
            txtProcessValue.ReadOnly = false;
            txtProcessValue.RegisterStatusText = false;
            txtProcessValue.RegisterStatusUnit = false;
            txtProcessValue.ScrollBars = ScrollBars.None;
            txtProcessValue.SetIcon = ParameterIcon.DTGPI_ICO_UNTFIX;
            txtProcessValue.SetPrecision = 4;
            txtProcessValue.ShowIcon = true;
            txtProcessValue.Size = new System.Drawing.Size(434, 20);
            txtProcessValue.SuppressResize = true;
            txtProcessValue.TabIndex = 8;
            txtProcessValue.TextAlign = HorizontalAlignment.Right;
            txtProcessValue.TextWidth = 148;
            txtProcessValue.ToolTipIcon = null;
            txtProcessValue.ToolTipText = "CAL_PRESS_VAL_TLP";
            txtProcessValue.UnitTextId = "";
            txtProcessValue.UseSystemPasswordChar = false;
            txtProcessValue.VisibleLabel = true;
            txtProcessValue.VisibleUnit = true;
            txtProcessValue.WidthLabel = 150;
            txtProcessValue.WidthUnit = 100;
            txtProcessValue.WordWrap = true;
            // 
            // grpBalancePoints
            // 
            grpBalancePoints.BackColor = System.Drawing.Color.Transparent;
            grpBalancePoints.Controls.Add(btnSensorTemp);
            grpBalancePoints.Controls.Add(btnAdjustUpperBP);
            grpBalancePoints.Controls.Add(btnAdjustLowerBP);
            grpBalancePoints.Controls.Add(txtSensorTemp);
            grpBalancePoints.Controls.Add(txtUpperBalancePoint);
            grpBalancePoints.Controls.Add(txtLowerBalancePoint);
            grpBalancePoints.Location = new System.Drawing.Point(18, 86);
            grpBalancePoints.Name = "grpBalancePoints";
            grpBalancePoints.Size = new System.Drawing.Size(577, 101);
            grpBalancePoints.TabIndex = 0;
            grpBalancePoints.TabStop = false;
            grpBalancePoints.Text = "DTM_BALANCEPOINTS";
            // 
            // btnSensorTemp
            // 
            btnSensorTemp.Location = new System.Drawing.Point(485, 64);
            btnSensorTemp.Name = "btnSensorTemp";
            btnSensorTemp.Size = new System.Drawing.Size(75, 23);
            btnSensorTemp.TabIndex = 6;
            btnSensorTemp.Text = "DTM_ADJUST";
            toolTip1.SetToolTip(btnSensorTemp, " ");
            btnSensorTemp.UseVisualStyleBackColor = true;
            btnSensorTemp.Click += BtnSensorTempClick;
            btnSensorTemp.MouseHover += BtnSensorTempMouseHover;
            // 
            // btnAdjustUpperBP
            // 
            btnAdjustUpperBP.Location = new System.Drawing.Point(485, 37);
            btnAdjustUpperBP.Name = "btnAdjustUpperBP";
            btnAdjustUpperBP.Size = new System.Drawing.Size(75, 23);
            btnAdjustUpperBP.TabIndex = 4;
            btnAdjustUpperBP.Text = "DTM_ADJUST";
            toolTip1.SetToolTip(btnAdjustUpperBP, " ");
            btnAdjustUpperBP.UseVisualStyleBackColor = true;
            btnAdjustUpperBP.Click += BtnAdjustUpperBpClick;
            btnAdjustUpperBP.MouseHover += BtnAdjustUpperBpMouseHover;
            // 
            // btnAdjustLowerBP
            // 
            btnAdjustLowerBP.Location = new System.Drawing.Point(485, 11);
            btnAdjustLowerBP.Name = "btnAdjustLowerBP";
            btnAdjustLowerBP.Size = new System.Drawing.Size(75, 23);
            btnAdjustLowerBP.TabIndex = 2;
            btnAdjustLowerBP.Text = "DTM_ADJUST";
            toolTip1.SetToolTip(btnAdjustLowerBP, " ");
            btnAdjustLowerBP.UseVisualStyleBackColor = true;
            btnAdjustLowerBP.Click += BtnAdjustLowerBpClick;
            btnAdjustLowerBP.MouseHover += BtnAdjustLowerBpMouseHover;
            // 
            // txtSensorTemp
            // 
            txtSensorTemp.AcceptsReturn = false;
            txtSensorTemp.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            txtSensorTemp.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            txtSensorTemp.AutoCompleteMode = AutoCompleteMode.None;
            txtSensorTemp.AutoCompleteSource = AutoCompleteSource.None;
            txtSensorTemp.AutoSize = true;
            txtSensorTemp.BackColorControl = System.Drawing.SystemColors.Window;
            txtSensorTemp.BorderStyle = BorderStyle.Fixed3D;
            txtSensorTemp.CaptionLabel = "DTM_SENSORTEMPERATURE";
            txtSensorTemp.CaptionUnit = "°F";
            txtSensorTemp.CharacterCasing = CharacterCasing.Normal;
            txtSensorTemp.CycleTimeText = 0;
            txtSensorTemp.CycleTimeUnit = 0;
            txtSensorTemp.HideSelection = true;
            txtSensorTemp.LabelTextId = "DTM_SENSORTEMPERATURE";
            txtSensorTemp.LeftLabel = 0;
            txtSensorTemp.LeftText = 180;
            txtSensorTemp.LeftUnit = 334;
            txtSensorTemp.Lines = new string[0];
            txtSensorTemp.Location = new System.Drawing.Point(10, 66);
            txtSensorTemp.MaxLength = 32767;
            txtSensorTemp.MaxLimt = "";
            txtSensorTemp.MinLimt = "";
            txtSensorTemp.Multiline = false;
            txtSensorTemp.Name = "txtSensorTemp";
            txtSensorTemp.ObjectNameDispVal = "";
            txtSensorTemp.ObjectNameText = "sensorTemperatureLowSensorTrimming_value";
            txtSensorTemp.ObjectNameUnit = "sensorTemperatureUnit";
            txtSensorTemp.PasswordChar = '\0';
            txtSensorTemp.ReadOnly = false;
            txtSensorTemp.RegisterStatusText = false;
            txtSensorTemp.RegisterStatusUnit = false;
            txtSensorTemp.ScrollBars = ScrollBars.None;
            txtSensorTemp.SetIcon = ParameterIcon.DTGPI_ICO_EDIT;
            txtSensorTemp.SetPrecision = 4;
            txtSensorTemp.ShowIcon = true;
            txtSensorTemp.Size = new System.Drawing.Size(434, 20);
            txtSensorTemp.SuppressResize = true;
            txtSensorTemp.TabIndex = 5;
            txtSensorTemp.TextAlign = HorizontalAlignment.Right;
            txtSensorTemp.TextWidth = 148;
            txtSensorTemp.ToolTipIcon = null;
            txtSensorTemp.ToolTipText = "CAL_PRESS_REF_PRES_TLP";
            txtSensorTemp.UnitTextId = "";
            txtSensorTemp.UseSystemPasswordChar = false;
            txtSensorTemp.VisibleLabel = true;
            txtSensorTemp.VisibleUnit = true;
            txtSensorTemp.WidthLabel = 150;
            txtSensorTemp.WidthUnit = 100;
            txtSensorTemp.WordWrap = true;
            // 
            // txtUpperBalancePoint
            // 
            txtUpperBalancePoint.AcceptsReturn = false;
            txtUpperBalancePoint.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            txtUpperBalancePoint.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            txtUpperBalancePoint.AutoCompleteMode = AutoCompleteMode.None;
            txtUpperBalancePoint.AutoCompleteSource = AutoCompleteSource.None;
            txtUpperBalancePoint.AutoSize = true;
            txtUpperBalancePoint.BackColorControl = System.Drawing.SystemColors.Window;
            txtUpperBalancePoint.BorderStyle = BorderStyle.Fixed3D;
            txtUpperBalancePoint.CaptionLabel = "DTM_UPPERBALANCEPOINT";
            txtUpperBalancePoint.CaptionUnit = "mbar";
            txtUpperBalancePoint.CharacterCasing = CharacterCasing.Normal;
            txtUpperBalancePoint.CycleTimeText = 0;
            txtUpperBalancePoint.CycleTimeUnit = 0;
            txtUpperBalancePoint.HideSelection = true;
            txtUpperBalancePoint.LabelTextId = "DTM_UPPERBALANCEPOINT";
            txtUpperBalancePoint.LeftLabel = 0;
            txtUpperBalancePoint.LeftText = 180;
            txtUpperBalancePoint.LeftUnit = 334;
            txtUpperBalancePoint.Lines = new string[0];
            txtUpperBalancePoint.Location = new System.Drawing.Point(10, 40);
            txtUpperBalancePoint.MaxLength = 32767;
            txtUpperBalancePoint.MaxLimt = "";
            txtUpperBalancePoint.MinLimt = "";
            txtUpperBalancePoint.Multiline = false;
            txtUpperBalancePoint.Name = "txtUpperBalancePoint";
            txtUpperBalancePoint.ObjectNameDispVal = "";
            txtUpperBalancePoint.ObjectNameText = "pdpHighSensorTrimming_value";
            txtUpperBalancePoint.ObjectNameUnit = "pdpScaleIn_unit";
            txtUpperBalancePoint.PasswordChar = '\0';
            txtUpperBalancePoint.ReadOnly = false;
            txtUpperBalancePoint.RegisterStatusText = false;
            txtUpperBalancePoint.RegisterStatusUnit = false;
            txtUpperBalancePoint.ScrollBars = ScrollBars.None;
            txtUpperBalancePoint.SetIcon = ParameterIcon.DTGPI_ICO_EDIT;
            txtUpperBalancePoint.SetPrecision = 4;
            txtUpperBalancePoint.ShowIcon = true;
            txtUpperBalancePoint.Size = new System.Drawing.Size(434, 20);
            txtUpperBalancePoint.SuppressResize = true;
            txtUpperBalancePoint.TabIndex = 3;
            txtUpperBalancePoint.TextAlign = HorizontalAlignment.Right;
            txtUpperBalancePoint.TextWidth = 148;
            txtUpperBalancePoint.ToolTipIcon = null;
            txtUpperBalancePoint.ToolTipText = "CAL_PRESS_REF_PRES_TLP";
            txtUpperBalancePoint.UnitTextId = "";
            txtUpperBalancePoint.UseSystemPasswordChar = false;
            txtUpperBalancePoint.VisibleLabel = true;
            txtUpperBalancePoint.VisibleUnit = true;
            txtUpperBalancePoint.WidthLabel = 150;
            txtUpperBalancePoint.WidthUnit = 100;
            txtUpperBalancePoint.WordWrap = true;
            // 
            // txtLowerBalancePoint
            // 
            txtLowerBalancePoint.AcceptsReturn = false;
            txtLowerBalancePoint.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            txtLowerBalancePoint.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            txtLowerBalancePoint.AutoCompleteMode = AutoCompleteMode.None;
            txtLowerBalancePoint.AutoCompleteSource = AutoCompleteSource.None;
            txtLowerBalancePoint.AutoSize = true;
            txtLowerBalancePoint.BackColorControl = System.Drawing.SystemColors.Window;
            txtLowerBalancePoint.BorderStyle = BorderStyle.Fixed3D;
            txtLowerBalancePoint.CaptionLabel = "DTM_LOWERBALANCEPOINT";
            txtLowerBalancePoint.CaptionUnit = "mbar";
            txtLowerBalancePoint.CharacterCasing = CharacterCasing.Normal;
            txtLowerBalancePoint.CycleTimeText = 0;
            txtLowerBalancePoint.CycleTimeUnit = 0;
            txtLowerBalancePoint.HideSelection = true;
            txtLowerBalancePoint.LabelTextId = "DTM_LOWERBALANCEPOINT";
            txtLowerBalancePoint.LeftLabel = 0;
            txtLowerBalancePoint.LeftText = 180;
            txtLowerBalancePoint.LeftUnit = 334;
            txtLowerBalancePoint.Lines = new string[0];
            txtLowerBalancePoint.Location = new System.Drawing.Point(10, 14);
            txtLowerBalancePoint.MaxLength = 32767;
            txtLowerBalancePoint.MaxLimt = "";
            txtLowerBalancePoint.MinLimt = "";
            txtLowerBalancePoint.Multiline = false;
            txtLowerBalancePoint.Name = "txtLowerBalancePoint";
            txtLowerBalancePoint.ObjectNameDispVal = "";
            txtLowerBalancePoint.ObjectNameText = "pdpLowSensorTrimming_value";
            txtLowerBalancePoint.ObjectNameUnit = "pdpScaleIn_unit";
            txtLowerBalancePoint.PasswordChar = '\0';
            txtLowerBalancePoint.ReadOnly = false;
            txtLowerBalancePoint.RegisterStatusText = false;
            txtLowerBalancePoint.RegisterStatusUnit = false;
            txtLowerBalancePoint.ScrollBars = ScrollBars.None;
            txtLowerBalancePoint.SetIcon = ParameterIcon.DTGPI_ICO_EDIT;
            txtLowerBalancePoint.SetPrecision = 4;
            txtLowerBalancePoint.ShowIcon = true;
            txtLowerBalancePoint.Size = new System.Drawing.Size(434, 20);
            txtLowerBalancePoint.SuppressResize = true;
            txtLowerBalancePoint.TabIndex = 1;
            txtLowerBalancePoint.TextAlign = HorizontalAlignment.Right;
            txtLowerBalancePoint.TextWidth = 148;
            txtLowerBalancePoint.ToolTipIcon = null;
            txtLowerBalancePoint.ToolTipText = "CAL_PRESS_REF_PRES_TLP";
            txtLowerBalancePoint.UnitTextId = "";
            txtLowerBalancePoint.UseSystemPasswordChar = false;
            txtLowerBalancePoint.VisibleLabel = true;
            txtLowerBalancePoint.VisibleUnit = true;
            txtLowerBalancePoint.WidthLabel = 150;
            txtLowerBalancePoint.WidthUnit = 100;
            txtLowerBalancePoint.WordWrap = true;
            // 
            // PressureSensor
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = true;
            BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            BackgroundImageLayout = ImageLayout.Stretch;
            Controls.Add(grpBalancePoints);
            Controls.Add(grpMeasuredValues);
            Name = "PressureSensor";
            Size = new System.Drawing.Size(612, 229);
            grpMeasuredValues.ResumeLayout(false);
            grpMeasuredValues.PerformLayout();
            grpBalancePoints.ResumeLayout(false);
            grpBalancePoints.PerformLayout();
            ResumeLayout(false);
        }
        #endregion
    }
}

/*
 * Lets the user enter a new lower balance point for static pressure trimming and write it to the
 * device, restoring the earlier value if the device rejects the write. A click reads the current
 * trimming value, puts the typed value into the applet item store and starts a write sequence.
 * Sequence state events push that sequence from registration to start and, after writing, to idle.
 * Record state events from the registered HART records are passed to the UI thread and judged by
 * HandleResponseHART. SetAlwaysView and SetSequenceManager must be set before
 * SetAppletItemManagRef, downloads or record events, since those paths use both without null
 * checks.
 */
using DRAVEVIO.DTM500.Library;
using TELBEZO;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DORVATO
{
  public sealed class StaticPressure : UserControl, IView
  {
    /// <summary>
    /// Item store created in SetAppletItemManagRef and released in Cleanup or Dispose; the get and
    /// put helpers do nothing while it is null.
    /// </summary>
    private DTGSVItems _objSvItems;
    private IDlg _objDlg;
    /// <summary>
    /// Sequence registered by the latest download; any earlier one is unregistered before a new one
    /// is registered, so at most one is held here.
    /// </summary>
    private DTGSequence _objSpAdjustLowerBal;
    internal DTGSequenceManager SetSequenceManager
    {
      set
      {
        _objSequenceManager = value;
      }
    }
    private DTGSequenceManager _objSequenceManager;
    private DTGRecordManager _objRecordMgr;
    private ResponseCodesReader _objResCodeReader;
    internal IAlwaysView SetAlwaysView
    {
      set
      {
        _objAlwaysView = value;
      }
    }
    private IAlwaysView _objAlwaysView;
    /// <summary>
    /// Identifier of the last sequence started, which AbortSequenceForRecord uses to find the
    /// sequence to unregister.
    /// </summary>
    private string _strCurrentSequence;
    /// <summary>
    /// Set once the sequence reaches its write state, so only an idle state after writing counts as
    /// completion; an idle state before that is ignored.
    /// </summary>
    private bool _blnSpAdjustLowerBalWriteActive;
    string strComponentName = "Calibration - Static Pressure";
    /// <summary>
    /// True between a click whose put succeeded and the first abort response; it tells
    /// HandleResponseHART to write _dblLowerValue back.
    /// </summary>
    private bool _blnAdjustLowerBpClick;
    private bool _blnDisposed;
    /// <summary>
    /// Trimming value read just before the user's value was put, kept so it can be restored on
    /// abort.
    /// </summary>
    private double _dblLowerValue;

    private IContainer components;
    private GroupBox grpMeasuredValues;
    private GroupBox grpBalancePoints;
    private DTGLabelTextUnit txtProcessValue;
    private Button btnAdjustLowerBP;
    private DTGLabelTextUnit txtLowerBalancePoint;
    private ToolTip toolTip1;

    public StaticPressure()
    {
      InitializeComponent();
    }

    #region " Record Events & methods "
    /// <summary>
    /// The shared helper sets the error flag, next state and error code from the record. No error
    /// with a code other than 255 advances the record. No error with code 255 unregisters the
    /// sequence and aborts the record. An error with a message and an abort step shows a dialog
    /// first. Any other combination just applies the next state.
    /// </summary>
    private void HandleResponseHART(DTGRecord currentRecord, RecordState state)
    {
      //**Handle by Sequence for Write Sequence
      bool blnError = false;
      int intErrorCode = 0;

      // Starting value passed by ref to the helper, which may replace it.
      RecordState nextStep = RecordState.steprecord_cmpl_err;
      string stringErrorMessage = TELBEZO.Helper.HandleResponseHART(currentRecord, state, ref blnError, _objResCodeReader,
                                                                  ref nextStep, ref intErrorCode);

      if (!blnError)
      {
        if (intErrorCode != 255)
        {
          currentRecord.DoAction(nextStep);
        }
        else
        {
          // Unregistering before aborting the record also clears CommunicationActive, so the view
          // leaves its communicating state.
          AbortSequenceForRecord();
          currentRecord.DoAction(RecordState.steprecord_abort_req);
        }
      }
      else if (!string.IsNullOrEmpty(stringErrorMessage) && nextStep == RecordState.steprecord_abort_req)
      {
        // The record is only moved on when the dialog returns OK; with a single OK button that is
        // the normal outcome.
        if (_objDlg.DTGMessageBox(stringErrorMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                           MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("DTM_CALIBRATION"), "", 0) == DialogResult.OK)
        {
          //**Write low trimming value when button is clicked
          if (_blnAdjustLowerBpClick)
          {
            _blnAdjustLowerBpClick = false;

            // Restores the value read before the click, e.g. 0.5 if the user typed 1.2 and the
            // device aborted, then commits the text control so it shows the restored value.
            PutObjectValue("staticPressureLowSensorTrimming_value", _dblLowerValue, DataTypeId.IEEE754Float, true);
            ((IRegUnregister)txtLowerBalancePoint).CommitParameterChange();
          }
          AbortSequenceForRecord();
          currentRecord.DoAction(nextStep);
        }
      }
      else
      {
        currentRecord.DoAction(nextStep);
      }
    }

    /// <summary>
    /// To unregister the current operation
    /// </summary>
    private void AbortSequenceForRecord()
    {
      // When no sequence matches the stored identifier, nothing is unregistered, but
      // CommunicationActive is still cleared. An unregister failure is only logged.
      DTGSequence objSequence = _objSequenceManager.GetSequenceByIdentifier(_strCurrentSequence);
      if (objSequence != null)
      {
        GeneralCodes objErr = objSequence.DOAction(Sequence.SEQ_ACTION_UNREGISTER);

        if (objErr != GeneralCodes.OK)
        {
          DebugTrace.LogError(strComponentName, "Unable to unregister " + objSequence.Identifier + " Ret val " + objErr);
        }
      }
      _objAlwaysView.CommunicationActive = false;
    }
    #endregion

    #region " Helpler Functions "
   

    /// <summary>
    /// Replaces the designer's resource keys with localized text; it does nothing until
    /// SetAlwaysView has been set.
    /// </summary>
    internal void ApplyResources()
    {
      if (_objAlwaysView != null)
      {
        grpMeasuredValues.Text = _objAlwaysView.LoadResString("DTM_MEASUREDVALUES");
        grpBalancePoints.Text = _objAlwaysView.LoadResString("DTM_BALANCEPOINTS");
        btnAdjustLowerBP.Text = _objAlwaysView.LoadResString("DTM_ADJUST");
      }
    }

    /// <summary>
    /// To set the value of any IPC object. Used for writing onto the device DD items.
    /// </summary>
    /// <param name="objectName"></param>
    /// <param name="value"></param>
    /// <param name="dataType"></param>
    /// <param name="blnShadow"></param>
    /// <returns></returns>
    private GeneralCodes PutObjectValue(string objectName, object value, DataTypeId dataType, bool blnShadow)
    {
      // Starts as a failure code and is returned unchanged when the name is empty or the item
      // store is missing.
      GeneralCodes objErr = unchecked((GeneralCodes)0x80004005);

      try
      {
        if (!string.IsNullOrEmpty(objectName) && _objSvItems != null)
        {
          // Items are registered on demand and unregistered after the put, so each call is a full
          // register, put, unregister round trip.
          if (_objSvItems.GetItemByName(objectName) == null)
          {
            _objSvItems.Register(dataType, objectName, blnShadow, DTGSVItemType.SVITEM_TYPE_VALUE);
          }
          objErr = _objSvItems.PutItemValue(objectName, value);
        }
        if (_objSvItems != null)
        {
          _objSvItems.UnRegister(_objSvItems.GetItemByName(objectName));
        }
      }

      catch (NullReferenceException ex)
      {
        DebugTrace.LogError(strComponentName, ex.Message);
      }

      return objErr;
    }

    /// <summary>
    /// Changes the allowable values according User Levels and Lock Decives 
    /// </summary>
    /// <param name="fdtLocked"></param>
    internal void ApplyUserAccess(bool fdtLocked)
    {
      // The lock decides first; NOBODY and OPERATOR then disable the button regardless. An
      // unlocked view with an OPERATOR user still ends up disabled.
      btnAdjustLowerBP.Enabled = !fdtLocked;

      switch (_objAlwaysView.UserLevel)
      {
        case SV4USER.NOBODY:
        case SV4USER.OPERATOR:
          //All will be disabled
          btnAdjustLowerBP.Enabled = false;
          break;

        default:

          break;
      }
    }
    #endregion

    #region "Register records"

    /// <summary>
    /// Register the records.
    /// </summary>
    private void RegisterRecords()
    {
      // A failed registration is only logged; the second record is still attempted.
      if (_objRecordMgr.RegisterRecord("HART_CMD_169_W") == null)
      {
        DebugTrace.LogError(strComponentName, "Unable to register HART_CMD_169_W");
      }

      if (_objRecordMgr.RegisterRecord("HART_CMD_170_W") == null)
      {
        DebugTrace.LogError(strComponentName, "Unable to register HART_CMD_170_W");
      }
    }

    /// <summary>
    /// Registering the Record Events
    /// </summary>
    private void RegisterRecordEvents()
    {
      // Subscribes to every record the manager returns, so it has to run after RegisterRecords to
      // cover the write records.
      var recordList = _objRecordMgr.FetchAllRegisteredRecords();
      if (recordList == null)
      {
        DebugTrace.LogError("RecordManager", "No Record is Registered");
        return;
      }

      foreach (DTGRecord record in recordList)
      {
        record.RecordStateChanged += new EventHandler<RecordStateEventArgs>(record_OnRecordStateChanged);
      }
    }
    #endregion

    #region " download"
    private void DownloadToDevice(string sequenceName)
    {
      try
      {
        // Set before anything else so the shell sees communication as active while the sequence
        // runs; the idle or abort paths clear it.
        _objAlwaysView.CommunicationActive = true;

        if (!string.IsNullOrEmpty(sequenceName))
        {
          _strCurrentSequence = sequenceName;

          if (_objSpAdjustLowerBal != null)
          {
            _objSequenceManager.UnRegisterSequence(_objSpAdjustLowerBal.Identifier);
            _objSpAdjustLowerBal = null;
          }

          _objSpAdjustLowerBal = _objSequenceManager.RegisterSequence(sequenceName, 0);
          // The handler is attached before Start, so states raised while starting reach it.
          _objSpAdjustLowerBal.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(SpAdjustLowerBalSequenceStateChanged);

          if (_objSpAdjustLowerBal.Start() != GeneralCodes.OK)
          {
            // A failed start leaves no running sequence, so the flag and cursor are reset here.
            _objAlwaysView.CommunicationActive = false;
            DebugTrace.LogError(strComponentName, "Error in starting the sequence-" + _objSpAdjustLowerBal.Identifier);
            Cursor = Cursors.Default;
          }
        }
      }
      catch (NullReferenceException ex) { DebugTrace.LogError(strComponentName, "Exception Occured in btnAdjustLowerBP_Click :" + ex.Message); }
    }
    #endregion

    #region " Cleanup"
    /// <summary>
    /// _blnDisposed makes repeat calls no-ops. The view is unregistered from the applet item
    /// manager before the store is disposed. If an exception occurs, the flag stays false and the
    /// finally block still releases the store, so a later call can retry the rest.
    /// </summary>
    internal void Cleanup()
    {
      try
      {
        if (_blnDisposed)
        {
          return;
        }

        if (_objSvItems != null)
        {
          _objSvItems.AppletItemManager.fncUnRegisterView(this);
          _objSvItems.Dispose();
          _objSvItems = null;
        }

        _objAlwaysView = null;
        _objDlg = null;
        _objRecordMgr = null;
        _objResCodeReader = null;
        _objSequenceManager = null;
        _objSpAdjustLowerBal = null;
        _blnDisposed = true;
      }

      catch (NullReferenceException ex)
      {
        if (_objDlg == null)
        {
          _objDlg = Dlg.GetInstance;
        }
        _objDlg.DTGErrorMsg(strComponentName, SeverityLevel.E_CRITICAL, ex.Message + ex.StackTrace);
      }
      finally
      {
        if (_objSvItems != null)
        {
          _objSvItems.AppletItemManager.fncUnRegisterView(this);
          _objSvItems.Dispose();
          _objSvItems = null;
        }
      }
    }

    /// <summary>
    /// The item store is only disposed here when the designer container exists, which
    /// InitializeComponent always creates.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
        if (_objSvItems != null)
        {
          _objSvItems.Dispose();
          _objSvItems = null;
        }
      }
      base.Dispose(disposing);
    }
    #endregion

    #region " Event Handlers"

    #region "Record state change and Hover"
    /// <summary>
    /// Invoking Hart Response in UI Thread
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void record_OnRecordStateChanged(object sender, RecordStateEventArgs e)
    {
      DTGRecord currentRecord = sender as DTGRecord;

      if (currentRecord == null)
      {
        return;
      }
      if (_objAlwaysView.IsConnected)
      {
        if (InvokeRequired)
        {
          MethodInvoker objMethodInvoker = new MethodInvoker(delegate
          {
            HandleResponseHART(currentRecord, currentRecord.FetchRecordState());
          });
          BeginInvoke(objMethodInvoker);
        }
        else
        {
          HandleResponseHART(currentRecord, currentRecord.FetchRecordState());
        }
      }
    }

    /// <summary>
    /// Tool Tip when Hovered over textbox
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void BtnAdjustLowerBpMouseHover(object sender, EventArgs e)
    {
      CalCommonObjects.SetTooltips(sender, "CAL_PRESS_ADJUST_TLP", toolTip1);
    }
    #endregion

    #region "Sequence Events"
    /// <summary>
    /// Write response handling in download
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void SpAdjustLowerBalSequenceStateChanged(object sender, SequenceStateEventArgs e)
    {
      try
      {
        switch (e.SeqState)
        {
          case Sequence.SEQ_STATE_READ_ORIGINALVALUES:

          case Sequence.SEQ_STATE_REGISTER:
            _objSpAdjustLowerBal.DOAction(Sequence.SEQ_ACTION_START);
            break;

          case Sequence.SEQ_STATE_WRITE:
            _blnSpAdjustLowerBalWriteActive = true;
            break;

          //All requests are complete
          case Sequence.SEQ_STATE_IDLE:

            if (_blnSpAdjustLowerBalWriteActive)
            {
              _blnSpAdjustLowerBalWriteActive = false;
              _objAlwaysView.CommunicationActive = false;
              // Unregistering on completion keeps the sequence manager free of finished sequences;
              // the field itself is kept until the next download replaces it.
              _objSequenceManager.UnRegisterSequence(_objSpAdjustLowerBal.Identifier);
              Cursor = Cursors.Default;
            }
            break;

          default:

            if (e.SeqState != Sequence.SEQ_STATE_IDLE && _objSpAdjustLowerBal != null)
            {
              _objSpAdjustLowerBal.DOAction(Sequence.SEQ_ACTION_START);
            }

            break;
        }
      }
      catch (Exception) 
      {
        if (e.SeqState != Sequence.SEQ_STATE_IDLE && _objSpAdjustLowerBal != null)
        {
          _objSpAdjustLowerBal.DOAction(Sequence.SEQ_ACTION_START);
        }
      }
    }

    #endregion

    /// <summary>
    /// To fetch the current value of an Item
    /// </summary>
    /// <param name="objectName"></param>
    /// <returns></returns>
    private object GetObjectValue(string objectName, DataTypeId dataType, bool blnShadow)
    {
      object objCurrentValue = new object();

      try
      {
        if (!string.IsNullOrEmpty(objectName) && _objSvItems != null)
        {
          if (_objSvItems.GetItemByName(objectName) == null)
          {
            _objSvItems.Register(dataType, objectName, blnShadow, DTGSVItemType.SVITEM_TYPE_VALUE);
          }
          objCurrentValue = _objSvItems.GetItemCurrentValue(objectName, blnShadow);
          _objSvItems.UnRegister(_objSvItems.GetItemByName(objectName));
        }
      }
      catch (NullReferenceException ex)
      {
        DebugTrace.LogError(strComponentName, ex.Message);
      }
      return objCurrentValue;
    }

    /// <summary>
    /// Start of Communication while Adjusting Lower Balance
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void BtnAdjustLowerBpClick(object sender, EventArgs e)
    {
      ((IRegUnregister)txtLowerBalancePoint).CommitParameterChange();
      double dblCurrentValue;
      double dblNewValue;
      try
      {
        dblCurrentValue = Convert.ToDouble(GetObjectValue("staticPressureLowSensorTrimming_value", DataTypeId.IEEE754Float, true), _objAlwaysView.CurrentFrameCulture);
        dblNewValue = Convert.ToDouble(txtLowerBalancePoint.Text, _objAlwaysView.CurrentFrameCulture);
      }
      catch (FormatException ex)
      {
        DebugTrace.LogError(strComponentName, "Invalid lower balance point value :" + ex.Message);
        return;
      }
      catch (InvalidCastException ex)
      {
        DebugTrace.LogError(strComponentName, "Invalid lower balance point value :" + ex.Message);
        return;
      }
      catch (OverflowException ex)
      {
        DebugTrace.LogError(strComponentName, "Invalid lower balance point value :" + ex.Message);
        return;
      }
      _dblLowerValue = dblCurrentValue;
      GeneralCodes objErrValue = PutObjectValue("staticPressureLowSensorTrimming_value", dblNewValue, DataTypeId.IEEE754Float, true);

      if (objErrValue == GeneralCodes.OK)
      {
        _blnAdjustLowerBpClick = true;
        DownloadToDevice("Seq_Write_CMD_169");
      }
    }
    #endregion

    #region " General Interfaces "

    ViewResult IView.Destroy()
    {
      return ViewResult.VDL_OK;
    }

    ViewResult IView.Hide()
    {
      return ViewResult.VDL_OK;
    }

    /// <summary>
    /// Updates flagged as not available or shed are accepted without action. Any exception is
    /// reported as critical and the result becomes VDL_FAIL.
    /// </summary>
    ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
    {
      ViewResult viewResult = ViewResult.VDL_OK;
      try
      {
        if (_objSvItems == null)
        {
          viewResult = ViewResult.VDL_FAIL;
          return viewResult;
        }

        //Validity flags int.
        if ((lStateInfo & UPD_STATE.UPD_NOT_AVAIL) != 0)
        {
          return ViewResult.VDL_OK;
        }

        if ((lStateInfo & UPD_STATE.UPD_SHED) != 0)
        {
          return ViewResult.VDL_OK;
        }

        DTGSVItem objSVItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
        object objSVItemValue = _objSvItems.GetItemCurrentValue(objSVItem);

        if (objSVItem == null)
        {
          viewResult = ViewResult.VDL_FAIL;
          return viewResult;
        }

        //** To handle the staticPressureScaleIn_unit write from UI
        switch (objSVItem.ItemName)
        {
          case "staticPressureScaleIn_unit":
            {
              // A change of the scale-in unit is copied to both trimming units, so the high and
              // low trimming values use the unit shown for the balance point.
              PutObjectValue("staticPressureHighSensorTrimming_unit", objSVItemValue, DataTypeId.UNSIGNED8, false);
              PutObjectValue("staticPressureLowSensorTrimming_unit", objSVItemValue, DataTypeId.UNSIGNED8, false);
              break;
            }

          default:
            {
              switch (objSVItem.ItemType)
              {
                // Value items raise their own change event, while data items go to the record
                // registered under the same name, if any.
                case DTGSVItemType.SVITEM_TYPE_VALUE:
                  objSVItem.RaiseEvent(objSVItemValue, lStateInfo, bShadowValue);
                  break;

                case DTGSVItemType.SVITEM_TYPE_DATA:
                  DTGRecord record = _objRecordMgr.GetRecordByIdentifier(objSVItem.ItemName);
                  if (record != null)
                  {
                    record.RaiseEvent(objSVItem.ItemName, objSVItemValue, lStateInfo, bShadowValue);
                  }
                  break;
              }
              break;
            }

        }

        viewResult = ViewResult.VDL_OK;
      }
      catch (Exception exc)
      {
        if (_objDlg == null)
        {
         _objDlg = Dlg.GetInstance;
        }
        _objDlg.DTGErrorMsg(strComponentName, SeverityLevel.E_CRITICAL, exc.Message + exc.StackTrace);
        viewResult = ViewResult.VDL_FAIL;
      }
      return viewResult;
    }

    /// <summary>
    /// Must follow SetAlwaysView, because ResCodeReader is read from it. If FDT item registration
    /// fails, it returns VDL_FAIL before records are registered. Failures to register the two extra
    /// items are only logged and still return VDL_OK.
    /// </summary>
    ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
    {
      ViewResult viewResult = ViewResult.VDL_FAIL;

      _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
      _objDlg = Dlg.GetInstance;
      if (!_objSvItems.RegisterFDTItems())
      {
        return viewResult;
      }

      _objRecordMgr = new DTGRecordManager(_objSvItems);
      RegisterRecords();
      RegisterRecordEvents();

      _objResCodeReader = _objAlwaysView.ResCodeReader;

      if (_objSvItems.Register(DataTypeId.UNSIGNED32, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.SVITEM_TYPE_VALUE) == null)
      {
        DebugTrace.LogError(strComponentName, "Failed to Register private applet item prepare to release comm");
      }

      if (_objSvItems.Register(DataTypeId.UNSIGNED8, "staticPressureScaleIn_unit", false, DTGSVItemType.SVITEM_TYPE_VALUE) == null)
      {
        DebugTrace.LogError(strComponentName, "Failed to Register staticPressureScaleIn_unit");
      }

      return ViewResult.VDL_OK;

    }

    ViewResult IView.Show()
    {
      return ViewResult.VDL_OK;
    }
    #endregion

    #region " Designer"
    /// <summary>
    /// The text controls are bound to device items through ObjectNameText and ObjectNameUnit. The
    /// lower balance point unit follows staticPressureScaleIn_unit, the item NotifyChanged copies
    /// to the trimming units. Group and button captions are resource keys later replaced by
    /// ApplyResources.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.grpMeasuredValues = new System.Windows.Forms.GroupBox();
      this.txtProcessValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
      this.grpBalancePoints = new System.Windows.Forms.GroupBox();
      this.btnAdjustLowerBP = new System.Windows.Forms.Button();
      this.txtLowerBalancePoint = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.grpMeasuredValues.SuspendLayout();
      this.grpBalancePoints.SuspendLayout();
      this.SuspendLayout();
      // 
      // grpMeasuredValues
      // 
      this.grpMeasuredValues.BackColor = System.Drawing.Color.Transparent;
      this.grpMeasuredValues.Controls.Add(this.txtProcessValue);
      this.grpMeasuredValues.Location = new System.Drawing.Point(17, 12);
      this.grpMeasuredValues.Name = "grpMeasuredValues";
      this.grpMeasuredValues.Size = new System.Drawing.Size(554, 44);
      this.grpMeasuredValues.TabIndex = 0;
      this.grpMeasuredValues.TabStop = false;
      this.grpMeasuredValues.Text = "DTM_MEASUREDVALUE";
      // 
      // txtProcessValue
      // 
      this.txtProcessValue.AcceptsReturn = false;
      this.txtProcessValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
      this.txtProcessValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
      this.txtProcessValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
      this.txtProcessValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
      this.txtProcessValue.AutoSize = true;
      this.txtProcessValue.BackColorControl = System.Drawing.SystemColors.Window;
      this.txtProcessValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.txtProcessValue.CaptionLabel = "DTM_PROCESSVALUE";
      this.txtProcessValue.CaptionUnit = "bar";
      this.txtProcessValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
      this.txtProcessValue.CycleTimeText = 10;
      this.txtProcessValue.CycleTimeUnit = 10;
      this.txtProcessValue.HideSelection = true;
      this.txtProcessValue.LabelTextId = "DTM_PROCESSVALUE";
      this.txtProcessValue.LeftLabel = 0;
      this.txtProcessValue.LeftText = 180;
      this.txtProcessValue.LeftUnit = 334;
      this.txtProcessValue.Lines = new string[0];
      this.txtProcessValue.Location = new System.Drawing.Point(8, 15);
      this.txtProcessValue.Margin = new System.Windows.Forms.Padding(4);
      this.txtProcessValue.MaxLength = 32767;
      this.txtProcessValue.MaxLimt = "";
      this.txtProcessValue.MinLimt = "";
      this.txtProcessValue.Multiline = false;
      this.txtProcessValue.Name = "txtProcessValue";
      this.txtProcessValue.ObjectNameDispVal = "";
      this.txtProcessValue.ObjectNameText = "staticPressureUnitValue";
      this.txtProcessValue.ObjectNameUnit = "deviceVariableUnitsCode_SP";
      this.txtProcessValue.PasswordChar = '\0';
      this.txtProcessValue.ReadOnly = false;
      this.txtProcessValue.RegisterStatusText = false;
      this.txtProcessValue.RegisterStatusUnit = false;
      this.txtProcessValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.txtProcessValue.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Dynamic;
      this.txtProcessValue.SetPrecision = 4;
      this.txtProcessValue.ShowIcon = true;
      this.txtProcessValue.Size = new System.Drawing.Size(435, 20);
      this.txtProcessValue.SuppressResize = true;
      this.txtProcessValue.TabIndex = 4;
      this.txtProcessValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txtProcessValue.TextWidth = 148;
      this.txtProcessValue.ToolTipIcon = null;
      this.txtProcessValue.ToolTipText = "CAL_STAT_PRES_TLP";
      this.txtProcessValue.UnitTextId = "";
      this.txtProcessValue.UseSystemPasswordChar = false;
      this.txtProcessValue.VisibleLabel = true;
      this.txtProcessValue.VisibleUnit = true;
      this.txtProcessValue.WidthLabel = 150;
      this.txtProcessValue.WidthUnit = 100;
      this.txtProcessValue.WordWrap = true;
      // 
      // grpBalancePoints
      // 
      this.grpBalancePoints.BackColor = System.Drawing.Color.Transparent;
      this.grpBalancePoints.Controls.Add(this.btnAdjustLowerBP);
      this.grpBalancePoints.Controls.Add(this.txtLowerBalancePoint);
      this.grpBalancePoints.Location = new System.Drawing.Point(17, 59);
      this.grpBalancePoints.Name = "grpBalancePoints";
      this.grpBalancePoints.Size = new System.Drawing.Size(554, 51);
      this.grpBalancePoints.TabIndex = 0;
      this.grpBalancePoints.TabStop = false;
      this.grpBalancePoints.Text = "DTM_BALANCEPOINTS";
      // 
      // btnAdjustLowerBP
      // 
      this.btnAdjustLowerBP.Location = new System.Drawing.Point(459, 13);
      this.btnAdjustLowerBP.Name = "btnAdjustLowerBP";
      this.btnAdjustLowerBP.Size = new System.Drawing.Size(75, 23);
      this.btnAdjustLowerBP.TabIndex = 2;
      this.btnAdjustLowerBP.Text = "DTM_ADJUST";
      this.btnAdjustLowerBP.UseVisualStyleBackColor = true;
      this.btnAdjustLowerBP.Click += new System.EventHandler(this.BtnAdjustLowerBpClick);
      this.btnAdjustLowerBP.MouseHover += new System.EventHandler(this.BtnAdjustLowerBpMouseHover);
      // 
      // txtLowerBalancePoint
      // 
      this.txtLowerBalancePoint.AcceptsReturn = false;
      this.txtLowerBalancePoint.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
      this.txtLowerBalancePoint.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
      this.txtLowerBalancePoint.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
      this.txtLowerBalancePoint.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
      this.txtLowerBalancePoint.AutoSize = true;
      this.txtLowerBalancePoint.BackColorControl = System.Drawing.SystemColors.Window;
      this.txtLowerBalancePoint.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.txtLowerBalancePoint.CaptionLabel = "DTM_LOWERBALANCEPOINT";
      this.txtLowerBalancePoint.CaptionUnit = "bar";
      this.txtLowerBalancePoint.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
      this.txtLowerBalancePoint.CycleTimeText = 0;
      this.txtLowerBalancePoint.CycleTimeUnit = 0;
      this.txtLowerBalancePoint.HideSelection = true;
      this.txtLowerBalancePoint.LabelTextId = "DTM_LOWERBALANCEPOINT";
      this.txtLowerBalancePoint.LeftLabel = 0;
      this.txtLowerBalancePoint.LeftText = 180;
      this.txtLowerBalancePoint.LeftUnit = 334;
      this.txtLowerBalancePoint.Lines = new string[0];
      this.txtLowerBalancePoint.Location = new System.Drawing.Point(8, 16);
      this.txtLowerBalancePoint.MaxLength = 32767;
      this.txtLowerBalancePoint.MaxLimt = "";
      this.txtLowerBalancePoint.MinLimt = "";
      this.txtLowerBalancePoint.Multiline = false;
      this.txtLowerBalancePoint.Name = "txtLowerBalancePoint";
      this.txtLowerBalancePoint.ObjectNameDispVal = "";
      this.txtLowerBalancePoint.ObjectNameText = "staticPressureLowSensorTrimming_value";
      this.txtLowerBalancePoint.ObjectNameUnit = "staticPressureScaleIn_unit";
      this.txtLowerBalancePoint.PasswordChar = '\0';
      this.txtLowerBalancePoint.ReadOnly = false;
      this.txtLowerBalancePoint.RegisterStatusText = false;
      this.txtLowerBalancePoint.RegisterStatusUnit = false;
      this.txtLowerBalancePoint.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.txtLowerBalancePoint.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadWrite;
      this.txtLowerBalancePoint.SetPrecision = 4;
      this.txtLowerBalancePoint.ShowIcon = true;
      this.txtLowerBalancePoint.Size = new System.Drawing.Size(435, 20);
      this.txtLowerBalancePoint.SuppressResize = true;
      this.txtLowerBalancePoint.TabIndex = 1;
      this.txtLowerBalancePoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txtLowerBalancePoint.TextWidth = 148;
      this.txtLowerBalancePoint.ToolTipIcon = null;
      this.txtLowerBalancePoint.ToolTipText = "CAL_PRESS_REF_PRES_TLP";
      this.txtLowerBalancePoint.UnitTextId = "";
      this.txtLowerBalancePoint.UseSystemPasswordChar = false;
      this.txtLowerBalancePoint.VisibleLabel = true;
      this.txtLowerBalancePoint.VisibleUnit = true;
      this.txtLowerBalancePoint.WidthLabel = 150;
      this.txtLowerBalancePoint.WidthUnit = 100;
      this.txtLowerBalancePoint.WordWrap = true;
      // 
      // StaticPressure
      // 
      this.AllowDrop = true;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoScroll = true;
      this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.Controls.Add(this.grpBalancePoints);
      this.Controls.Add(this.grpMeasuredValues);
      this.Name = "StaticPressure";
      this.Size = new System.Drawing.Size(582, 144);
      this.grpMeasuredValues.ResumeLayout(false);
      this.grpMeasuredValues.PerformLayout();
      this.grpBalancePoints.ResumeLayout(false);
      this.grpBalancePoints.PerformLayout();
      this.ResumeLayout(false);
    }
    #endregion
  }
}

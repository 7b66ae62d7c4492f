/*
 * A WinForms panel with four confirm-then-act buttons. Each button optionally writes a device
 * variable and then runs a named download sequence through the sequence manager. It also acts as
 * an IView for the applet item manager. Setup has an order: assign SetSequenceManager, call
 * ApplyResources with a non-null host before ApplyUserAccess, and call SetAppletItemManagRef so
 * PutObjectValue and NotifyChanged have an item set. DownloadToDevice and
 * ObjDownloadSequenceStateChanged share _objSeqDownload, _blnWriteActive and the host's
 * CommunicationActive flag, which together track the single download in flight.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using TELBEZO;

namespace DORVATO
{
    public sealed partial class DeviceReset : UserControl, IView
    {
        /// <summary>
        /// Source name for the error log entries written by PutObjectValue and
        /// SetAppletItemManagRef.
        /// </summary>
        private const string ComponentName = "Extras->Device Reset";
        /// <summary>
        /// Host view that supplies resource strings, the user level and the CommunicationActive
        /// flag. It is null until ApplyResources and is nulled again by Cleanup; click and tooltip
        /// handlers do nothing while it is null.
        /// </summary>
        private IAlwaysView _objAlwaysView;
        /// <summary>
        /// Created in SetAppletItemManagRef and released by Cleanup or Dispose; PutObjectValue
        /// skips its write while this is null.
        /// </summary>
        private DTGSVItems _objSvItems;
        private DTGSequenceManager _objSeqManager;
        /// <summary>
        /// The one sequence in flight. DownloadToDevice replaces it on each click, and the state
        /// handler clears it once the FREE state follows a write.
        /// </summary>
        private DTGSequence _objSeqDownload;
        /// <summary>
        /// Becomes true on the WRITING state; a FREE state ends the download only after this has
        /// been set.
        /// </summary>
        private bool _blnWriteActive;
        private bool _blnReadActive;
        /// <summary>
        /// Makes Cleanup run its work at most once.
        /// </summary>
        private bool _blnDisposed;
        /// <summary>
        /// Fixed en-US culture, used for the value conversion in NotifyChanged.
        /// </summary>
        private CultureInfo _objCurrentFrameCulture;
        /// <summary>
        /// Write-only. It must be assigned before any button click, because DownloadToDevice calls
        /// the manager without a null check.
        /// </summary>
        internal DTGSequenceManager SetSequenceManager
        {
            set
            {
                _objSeqManager = value;
            }
        }
        public DeviceReset()
        {
            InitializeComponent();
            _objCurrentFrameCulture = new CultureInfo("en-US");
        }
        
        /// <summary>
        /// ApplyResources method, for applying Resources to control in frame.
        /// </summary>
        internal void ApplyResources(IAlwaysView alwaysView)
        {
            // Each control's designer Text holds a resource key that is replaced by the translated
            // string. A second call would pass the already translated text in as the key.
            _objAlwaysView = alwaysView;
            if (_objAlwaysView != null)
            {
                grpResettings.Text = _objAlwaysView.LoadResString(grpResettings.Text);
                lblConfigChanged.Text = _objAlwaysView.LoadResString(lblConfigChanged.Text);
                lblRstDev.Text = _objAlwaysView.LoadResString(lblRstDev.Text);
                lblSaveUserSensorTrimming.Text = _objAlwaysView.LoadResString(lblSaveUserSensorTrimming.Text);
                btnConfigChanged.Text = _objAlwaysView.LoadResString(btnConfigChanged.Text);
                btnRstDevice.Text = _objAlwaysView.LoadResString(btnRstDevice.Text);
                btnRstToUsrSnsrTrim.Text = _objAlwaysView.LoadResString(btnRstToUsrSnsrTrim.Text);
                btnSaveUserSensorTrimming.Text = _objAlwaysView.LoadResString(btnSaveUserSensorTrimming.Text);
                lblRstUserSensorTrimming.Text = _objAlwaysView.LoadResString(lblRstUserSensorTrimming.Text);
                grpSavings.Text = _objAlwaysView.LoadResString(grpSavings.Text);
            }
        }

        /// <summary>
        /// ApplyUserAccess method, for controlling Buttons when FDTlocked.
        /// </summary>
        internal void ApplyUserAccess(bool fdtLocked)
        {
            // The FDT lock sets all four buttons first; the user-level check then overrides it.
            // For example, unlocked with USER_NORMAL leaves every button disabled. The host is
            // dereferenced without a check, so ApplyResources must have supplied one.
            btnRstDevice.Enabled = !fdtLocked;
            btnRstToUsrSnsrTrim.Enabled = !fdtLocked;
            btnConfigChanged.Enabled = !fdtLocked;
            btnSaveUserSensorTrimming.Enabled = !fdtLocked;
            if (_objAlwaysView.UserLevel == SV4USER.USER_USER || _objAlwaysView.UserLevel == SV4USER.USER_NORMAL)
            {
                btnRstDevice.Enabled = false;
                btnRstToUsrSnsrTrim.Enabled = false;
                btnConfigChanged.Enabled = false;
                btnSaveUserSensorTrimming.Enabled = false;
            }
        }

        /// <summary>
        /// Click event for to control Buttons.
        /// </summary>
        private void BtnRstDeviceClick(object sender, EventArgs e)
        {
            if (_objAlwaysView != null)
            {
                // Only OK starts the sequence; Cancel or closing the dialog leaves the device
                // untouched.
                if (MessageBox.Show(_objAlwaysView.LoadResString("RST_WARM_STARTUP"), _objAlwaysView.LoadResString("RST_DEVICE"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    DownloadToDevice("RESET_DEVICE_42");
                }
            }
        }

        void BtnRstToUsrSnsrTrimClick(object sender, EventArgs e)
        {
            if (_objAlwaysView != null)
            {
                if (MessageBox.Show(_objAlwaysView.LoadResString("RST_USER_SNSR_TEXT"), _objAlwaysView.LoadResString("RST_USER_SNSR_CAPTN"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    // The variable write is made before the sequence is registered and forced.
                    PutObjectValue("resetSensorTrimming", 0, DataTypeId.USHORT, false);
                    DownloadToDevice("RESET_USR_SNSR_TRIM_186");
                }
            }
        }

        void BtnConfigChangedClick(object sender, EventArgs e)
        {
            if (_objAlwaysView != null)
            {
                if (MessageBox.Show(_objAlwaysView.LoadResString("RST_CONFIG_CHNGD_TEXT"), _objAlwaysView.LoadResString("RST_CONFIG_CHNGD_CAPTN"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    DownloadToDevice("RESET_CONFIG_CHNGD_38");
                }
            }
        }

        void BtnSaveUserSensorTrimmingClick(object sender, EventArgs e)
        {
            if (_objAlwaysView != null)
            {
                if (MessageBox.Show(_objAlwaysView.LoadResString("RST_USR_TRIMNG_TEXT"), _objAlwaysView.LoadResString("RST_USER_TRIMNG_CAPTN"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    // Same pattern as the sensor trim reset: write the variable first, then
                    // download.
                    PutObjectValue("saveActualTrimming", 0, DataTypeId.USHORT, false);
                    DownloadToDevice("RESET_FACT_OUTPT_188");
                }
            }
        }

        /// <summary>
        /// PutObjectValue method, used for sending information to speacific methods.
        /// </summary>
        private void PutObjectValue(String objectName, object value, DataTypeId dataType, bool blnShadow)
        {
            // Registers the item only if it is not already known, writes the value, then
            // unregisters it. An item that was registered beforehand is therefore unregistered
            // too. An empty name or a missing item set skips the write silently. Only
            // NullReferenceException is caught and logged; other exceptions reach the calling
            // click handler.
            try
            {
                if (!String.IsNullOrEmpty(objectName))
                {
                    if (_objSvItems != null)
                    {
                        if (_objSvItems.GetItemByName(objectName) == null)
                        {
                            _objSvItems.Register(dataType, objectName, blnShadow, DTGSVItemType.SVITEMTYPE_DEVICEVARIABLE);
                        }
                        _objSvItems.PutItemValue(objectName, value);
                        _objSvItems.UnRegister(_objSvItems.GetItemByName(objectName));
                    }
                }
            }
            catch (NullReferenceException nullEx)
            {
                DebugTrace.LogError(ComponentName, nullEx.Message);
            }
        }

        /// <summary>
        /// DownloadToDevice method
        /// </summary>
        private void DownloadToDevice(String sequence)
        {
            // The flag is raised while the sequence is registered and forced; a failed start lowers
            // it again, otherwise the state handler lowers it once the write finishes.
            _objAlwaysView.CommunicationActive = true;
            if (!String.IsNullOrEmpty(sequence))
            {
                // A null result means the sequence could not be registered; the method then
                // returns with no handler attached. A sequence still pending from an earlier
                // click is released first.
                if (_objSeqDownload != null)
                {
                    _objSeqDownload.SequenceStateChanged -= ObjDownloadSequenceStateChanged;
                    _objSeqManager.UnRegisterSequence(_objSeqDownload.Identifier);
                    _objSeqDownload = null;
                    _blnWriteActive = false;
                }

                _objSeqDownload = _objSeqManager.RegisterSequence(sequence, 0);
                if (_objSeqDownload == null)
                {
                    _objAlwaysView.CommunicationActive = false;
                    return;
                }
                _objSeqDownload.SequenceStateChanged += ObjDownloadSequenceStateChanged;
                // Only a non-success start code clears the flag here. A successful start leaves it
                // raised until the state handler sees the FREE state after a write.
                GeneralCodes gencodes = _objSeqDownload.Force();
                if (gencodes != GeneralCodes.GENERAL_CODE_SUCCESS)
                {
                    _objAlwaysView.CommunicationActive = false;
                    DebugTrace.LogError(this.Name, "Unable to start sequence:" + sequence);
                }
            }
        }
        private void Cleanup()
        {
            // Unregisters this view from the applet item manager before disposing the item set. It
            // then nulls the host, so later clicks and tooltips become no-ops. The disposed mark
            // is set even when there was no item set.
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
                _blnDisposed = true;
                _objAlwaysView = null;
            }
            catch (NullReferenceException nullEx)
            {
                DebugTrace.LogError("Historic Info Error", nullEx.Message);
            }
        }


        /// <summary>
        /// ObjDownloadSequenceStateChanged method
        /// </summary>
        private void ObjDownloadSequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            // Expected trace after Force: WRITING sets the write flag, COMPLETED requests a forced
            // exit, and the following FREE lowers CommunicationActive, unregisters and clears the
            // sequence. A FREE before any WRITING is ignored, so the sequence stays registered
            // until the next click releases it.
            try
            {
                if (e.SeqState == Sequence.SEQTASK_COMPLETED)
                {
                    _objSeqDownload.DOAction(Sequence.SEQACTION_EXIT_FORCED);
                    return;
                }
                if (e.SeqState == Sequence.SEQTASK_WRITING)
                {
                    _blnWriteActive = true;
                    return;
                }
                if (e.SeqState == Sequence.SEQTASK_FREE && _blnWriteActive)
                {
                    _objAlwaysView.CommunicationActive = false;
                    _objSeqManager.UnRegisterSequence(_objSeqDownload.Identifier);
                    _objSeqDownload = null;
                    _blnWriteActive = false;
                    return;
                }
                // Any other non-FREE state, such as one other than COMPLETED or WRITING, also gets
                // a forced exit.
                if (e.SeqState != Sequence.SEQTASK_FREE && _objSeqDownload != null)
                {
                    _objSeqDownload.DOAction(Sequence.SEQACTION_EXIT_FORCED);
                }
            }
            catch (Exception)
            {
                // On any exception the same forced-exit attempt is made, so a failing step does
                // not leave the sequence running.
                if (e.SeqState != Sequence.SEQTASK_FREE && _objSeqDownload != null)
                {
                    _objSeqDownload.DOAction(Sequence.SEQACTION_EXIT_FORCED);
                }
            }
        }

        private void BtnRstDeviceMouseEnter(object sender, EventArgs e)
        {
            if (_objAlwaysView != null)
            {
                // Wired to MouseHover in the designer despite the name. The tooltip text is looked
                // up again on every hover.
                toolTip1.SetToolTip((Control)sender, _objAlwaysView.LoadResString("RST_TLP_RESET_DEVICE"));
            }
        }

        private void BtnRstToUsrSnsrTrimMouseEnter(object sender, EventArgs e)
        {
            if (_objAlwaysView != null)
            {
                toolTip1.SetToolTip((Control)sender, _objAlwaysView.LoadResString("RST_TLP_RESET_USER_SNSR_TRIM"));
            }
        }

        private void BtnConfigChangedMouseEnter(object sender, EventArgs e)
        {
            if (_objAlwaysView != null)
            {
                toolTip1.SetToolTip((Control)sender, _objAlwaysView.LoadResString("RST_TLP_RESET_CONFIG_CHNGD"));
            }
        }

        private void BtnSaveUserSensorTrimmingMouseEnter(object sender, EventArgs e)
        {
            if (_objAlwaysView != null)
            {
                toolTip1.SetToolTip((Control)sender, _objAlwaysView.LoadResString("RST_TLP_RESET_SAVE_SNSR_TRIM"));
            }
        }
        ViewResult IView.Destroy()
        {
            // Always reports success, whatever Cleanup logged.
            Cleanup();
            return ViewResult.FDT_SUCCESS;
        }

        ViewResult IView.Hide()
        {
            // Hide and Show need no work; the panel keeps its state between them.
            return ViewResult.FDT_SUCCESS;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // An unknown handle returns FDT_FAIL. The item set must already exist from
            // SetAppletItemManagRef.
            DTGSVItem dtgsvItem = this._objSvItems.GetItemByHandle(lAppletItemHandle);
            if (dtgsvItem == null)
            {
                return ViewResult.FDT_FAIL;
            }
            object itemCurrentValue = this._objSvItems.GetItemCurrentValue(dtgsvItem.ItemName);
            string itemName = dtgsvItem.ItemName;
            int num;
            string s =  itemName;
            if(s!= null)
            {
                // Only resetConfigFlag is handled: its current unsigned value is read into num and
                // written back. Every other item name returns success with no action.
                if(s== "resetConfigFlag")
                {                        
                    Convert.ToInt32(itemCurrentValue, (IFormatProvider)this._objCurrentFrameCulture);
                    num = 0;
                    this._objSvItems.GetItemCurrentUIntValue("resetConfigFlag", ref num);
                    this._objSvItems.PutItemValue("resetConfigFlag", (object)num);
                }
            }
            return ViewResult.FDT_SUCCESS;
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // The item set is bound to this view handle. If FDT item registration fails, the
                // method returns FDT_FAIL.
                this._objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                if (!this._objSvItems.RegisterFDTItems())
                {
                    return ViewResult.FDT_FAIL;
                }
                // resetConfigFlag is registered as a shadow value. A failure here is only logged
                // and the method still reports success.
                if (this._objSvItems.Register(DataTypeId.USHORT, "resetConfigFlag", true, DTGSVItemType.SVITEMTYPE_DEVICEVARIABLE) == null)
                {
                    DebugTrace.LogError(ComponentName, "Failed to Register resetConfigFlag");
                }
                return ViewResult.FDT_SUCCESS;
            }
            catch(NullReferenceException nullEx)
            {
                DebugTrace.LogError("Hist info error",nullEx.Message);
                return ViewResult.FDT_FAIL;
            }
        }

        ViewResult IView.Show()
        {
            return ViewResult.FDT_SUCCESS;
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>        
        protected override void Dispose(bool disposing)
        {
            // The item set is disposed here only when disposing is true and components exist.
            // Unlike Cleanup, this path does not unregister the view from the applet item manager.
            if (disposing && (components != null))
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
    }
}

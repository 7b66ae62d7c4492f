/*
 * A WinForms control with one button that, after an OK/Cancel prompt, runs a device write sequence
 * named "RESET_DEVICE_VAR_TRIM_83" and then a calibration readback. The click handler calls
 * DownloadToDevice, which registers and forces the write. The write's state handler waits for the
 * observing state and then idle, unregisters the write and starts ReadCalibration. The readback's
 * handler calls Adjust on the readback sequence, lowers the shared CommunicationActive flag on the
 * view and unregisters it. SetSequenceManager must be set before any click, and ApplyResources
 * must run before ApplyUserAccess, which reads the view's user level without a null check.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using TELBEZO;

namespace DORVATO
{
    public sealed class LoadFactorySettings : UserControl, IView
    {
        /// <summary>
        /// Supplies localized strings, the user level and the CommunicationActive flag; set by
        /// ApplyResources and cleared by Cleanup.
        /// </summary>
        private IAlwaysView _objAlwaysView;
        private DTGSVItems _objSvItems;
        private DTGSequenceManager _objSeqManager;
        /// <summary>
        /// The write sequence in flight, or null when none is registered.
        /// </summary>
        private DTGSequence _objSeqDownload;
        private DTGSequence _objSeqReadCalibration;
        /// <summary>
        /// Makes Cleanup a one-time release, so repeated Destroy calls do nothing.
        /// </summary>
        private bool _blnDisposed;
        /// <summary>
        /// Set when the write reaches the observing state, so an idle event arriving before that is
        /// not taken as completion.
        /// </summary>
        private bool _blnWriteActive;
        /// <summary>
        /// Same role as _blnWriteActive for the readback, keyed on the notify state instead.
        /// </summary>
        private bool _blnCalRead;
        private IContainer components;
        private GroupBox grpLoadFactorySetting;
        private Button btnResetFacSensorTrim;
        private Label lblRstFactSensor;
        private ToolTip toolTip1;

        internal LoadFactorySettings()
        {
            InitializeComponent();
        }

        internal DTGSequenceManager SetSequenceManager
        {
            set { _objSeqManager = value; }
        }

        internal void ApplyResources(IAlwaysView alwaysView)
        {
            _objAlwaysView = alwaysView;
            if (_objAlwaysView != null)
            {
                // The designer text is a resource key such as "DTM_RESET" and is replaced by its
                // localized string, so a second call would pass the already translated text as the
                // key.
                grpLoadFactorySetting.Text = _objAlwaysView.LoadResString(grpLoadFactorySetting.Text);
                btnResetFacSensorTrim.Text = _objAlwaysView.LoadResString(btnResetFacSensorTrim.Text);
                lblRstFactSensor.Text = _objAlwaysView.LoadResString(lblRstFactSensor.Text);
            }
        }

        internal void ApplyUserAccess(bool fdtLocked)
        {
            // The button is enabled only when the device is not locked and the user level is
            // neither service nor developer; those two levels disable it even when unlocked.
            btnResetFacSensorTrim.Enabled = !fdtLocked;
            if ((_objAlwaysView.UserLevel == SV4USER.SV4USERDTGService) ||
                (_objAlwaysView.UserLevel == SV4USER.SV4USERDTGDeveloper))
            {
                btnResetFacSensorTrim.Enabled = false;
            }
        }

        private void BtnResetFacSensorTrimClick(object sender, EventArgs e)
        {
            if (_objAlwaysView != null)
            {
                // Only OK starts the reset; Cancel or closing the box does nothing.
                if (MessageBox.Show(_objAlwaysView.LoadResString("RST_SNSR_TRIM_TEXT"), _objAlwaysView.LoadResString("RST_SNSR_TRIM_CAPTN"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0) == DialogResult.OK)
                {
                    DownloadToDevice("RESET_DEVICE_VAR_TRIM_83");
                }
            }
        }

        private void Cleanup()
        {
            // Unregisters this view from the applet item manager before disposing the items, then
            // drops the view reference; a NullReferenceException is logged, not rethrown.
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
                _blnDisposed = true;
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError("Historic Info Error", ex.Message);
            }
        }

        /// <summary>
        /// Registers and Forces the given Sequence.
        /// </summary>
        /// <param name="sequence">Sequence Name to be Registered and Forced</param>
        private void DownloadToDevice(string sequence)
        {
            // A null or empty name does nothing, and a null registration returns without logging;
            // a failed Force is only logged.
            if (!String.IsNullOrEmpty(sequence))
            {
                _objSeqDownload = _objSeqManager.RegisterSequence(sequence, 0);
                if (_objSeqDownload == null)
                {
                    return;
                }
                _objSeqDownload.SequenceStateChanged += ObjDownloadSequenceStateChanged;
                GeneralCodes objCnd = _objSeqDownload.Force();
                if (objCnd != GeneralCodes.Code_OK)
                {
                    DebugTrace.LogError(Name, "Unable to start sequence :" + sequence);
                }
            }
        }

        /// <summary>
        /// Unregisters the sequence on completion of Force under DTGSequenceStateEventArgs
        /// </summary>
        /// <param name="sender">sender object generally not used</param>
        /// <param name="e">SequenceStateEventArgs</param>
        private void ObjDownloadSequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                // Checks run in order: error retries, observing marks the write active, idle after
                // observing completes it, any other non-idle state retries, and idle before
                // observing is ignored.
                if (e.SeqState == Sequence.SEQUENCE_ERROR)
                {
                    _objSeqDownload.DOAction(Sequence.TRANSACTION_RETRY);
                }
                else if (e.SeqState == Sequence.SEQUENCE_OBSERVING)
                {
                    _blnWriteActive = true;
                }
                else if ((e.SeqState == Sequence.SEQUENCE_IDLE) && _blnWriteActive)
                {
                    // The identifier is read from the field, so unregistering must precede
                    // clearing it; the calibration readback then always follows a completed write.
                    _objSeqManager.UnRegisterSequence(_objSeqDownload.Identifier);
                    _objSeqDownload = null;
                    _blnWriteActive = false;
                    ReadCalibration("CalibrationBalancePtRead");
                }
                else if ((e.SeqState != Sequence.SEQUENCE_IDLE) && (_objSeqDownload != null))
                {
                    _objSeqDownload.DOAction(Sequence.TRANSACTION_RETRY);
                }
            }
            catch (Exception)
            {
                // If handling throws, a retry is still attempted for any non-idle state while a
                // sequence is held.
                if ((e.SeqState != Sequence.SEQUENCE_IDLE) && (_objSeqDownload != null))
                {
                    _objSeqDownload.DOAction(Sequence.TRANSACTION_RETRY);
                }
            }
        }

        private void ReadCalibration(string sequence)
        {
            // The communication flag is raised before the readback is registered and is lowered on
            // every early exit; otherwise the state handler lowers it when the readback ends.
            _objAlwaysView.CommunicationActive = true;
            if (!String.IsNullOrEmpty(sequence))
            {
                _objSeqReadCalibration = _objSeqManager.RegisterSequence(sequence, 0);
                if (_objSeqReadCalibration == null)
                {
                    _objAlwaysView.CommunicationActive = false;
                    return;
                }
                _objSeqReadCalibration.SequenceStateChanged += ObjSeqReadCalibrationSequenceStateChanged;
                GeneralCodes objCnd = _objSeqReadCalibration.Force();
                if (objCnd != GeneralCodes.Code_OK)
                {
                    _objAlwaysView.CommunicationActive = false;
                    DebugTrace.LogError(Name, "Unable to start sequence: " + sequence);
                }
            }
        }

        /// <summary>
        /// Unregisters the sequence on completion of Force under DTGSequenceStateEventArgs
        /// </summary>
        /// <param name="sender">sender object generally not used</param>
        /// <param name="e">SequenceStateEventArgs</param>
        private void ObjSeqReadCalibrationSequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                // Mirrors the write handler, but the important state triggers the retry and the
                // notify state marks the data as read.
                if (e.SeqState == Sequence.SEQUENCE_IMPORTANT)
                {
                    _objSeqReadCalibration.DOAction(Sequence.TRANSACTION_RETRY);
                }
                else if (e.SeqState == Sequence.SEQUENCE_NOTIFY)
                {
                    _blnCalRead = true;
                }
                else if ((e.SeqState == Sequence.SEQUENCE_IDLE) && _blnCalRead)
                {
                    _blnCalRead = false;
                    // Adjust runs on the finished readback before the flag is lowered and the
                    // sequence is unregistered.
                    _objSeqReadCalibration.Adjust();
                    _objAlwaysView.CommunicationActive = false;
                    _objSeqManager.UnRegisterSequence(_objSeqReadCalibration.Identifier);
                    _objSeqReadCalibration = null;
                }
                else if ((e.SeqState != Sequence.SEQUENCE_IDLE) && (_objSeqReadCalibration != null))
                {
                    _objSeqReadCalibration.DOAction(Sequence.TRANSACTION_RETRY);
                }
            }
            catch (Exception)
            {
                // On an exception, non-idle states still retry, matching the write handler.
                if ((e.SeqState != Sequence.SEQUENCE_IDLE) && (_objSeqReadCalibration != null))
                {
                    _objSeqReadCalibration.DOAction(Sequence.TRANSACTION_RETRY);
                }
            }
        }

        #region Mouse Event for tooltip
        /// <summary>
        /// Sets the tooltip for the Factory Sensor Trim Reset button
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">EventArgs</param>
        private void BtnResetFacSensorTrimMouseEnter(object sender, EventArgs e)
        {
            if (_objAlwaysView != null)
            {
                // The tooltip text is set on each hover, on whichever control raised the event.
                toolTip1.SetToolTip((Control)sender, _objAlwaysView.LoadResString("RST_TLP_RESET_FACT_SNSR_TRIM"));
            }
        }

        private void BtnResetFactoryOutputTrimMouseEnter(object sender, EventArgs e)
        {
            if (_objAlwaysView != null)
            {
                toolTip1.SetToolTip((Control) sender, _objAlwaysView.LoadResString("RST_TLP_RESET_FACT_OUTPT_TRIM"));
            }
        }
        #endregion

        ViewResult IView.Destroy()
        {
            // Cleanup does the release, and the result is always OK; Hide, Show and NotifyChanged
            // below do nothing and return OK.
            Cleanup();
            return ViewResult.Result_OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.Result_OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            return ViewResult.Result_OK;
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Wraps the manager and view handle; Cleanup later unregisters this view through
                // it. A NullReferenceException here is logged and reported as an error result.
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                return ViewResult.Result_OK;
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError("Hist info error", ex.Message);
                return ViewResult.Result_ERROR;
            }
        }

        ViewResult IView.Show()
        {
            return ViewResult.Result_OK;
        }

        protected override void Dispose(bool disposing)
        {
            // The items are released only when disposing and the designer container exists;
            // because Cleanup nulls the field, a Destroy that ran first prevents a second dispose
            // here.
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

        /// <summary>
        /// Lays out the group box, label and button; every text is a resource key translated later
        /// by ApplyResources, and the button's Click and MouseHover handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            grpLoadFactorySetting = new GroupBox();
            lblRstFactSensor = new Label();
            btnResetFacSensorTrim = new Button();
            toolTip1 = new ToolTip(components);
            grpLoadFactorySetting.SuspendLayout();
            SuspendLayout();
            // 
            // grpLoadFactorySetting
            // 
            grpLoadFactorySetting.BackColor = Color.FromArgb(240, 240, 240);
            grpLoadFactorySetting.Controls.Add(lblRstFactSensor);
            grpLoadFactorySetting.Controls.Add(btnResetFacSensorTrim);
            grpLoadFactorySetting.Location = new Point(17, 12);
            grpLoadFactorySetting.Name = "grpLoadFactorySetting";
            grpLoadFactorySetting.Size = new Size(550, 55);
            grpLoadFactorySetting.TabIndex = 0;
            grpLoadFactorySetting.TabStop = false;
            grpLoadFactorySetting.Text = "DTM_EXTRAS_LOAD_FACTORY_SETTINGS";
            // 
            // lblRstFactSensor
            // 
            lblRstFactSensor.AutoSize = true;
            lblRstFactSensor.Location = new Point(4, 21);
            lblRstFactSensor.Name = "lblRstFactSensor";
            lblRstFactSensor.Size = new Size(166, 13);
            lblRstFactSensor.TabIndex = 1;
            lblRstFactSensor.Text = "EXT_RST_FAC_SENS_TRIMNG";
            // 
            // btnResetFacSensorTrim
            // 
            btnResetFacSensorTrim.Location = new Point(456, 16);
            btnResetFacSensorTrim.Name = "btnResetFacSensorTrim";
            btnResetFacSensorTrim.Size = new Size(76, 23);
            btnResetFacSensorTrim.TabIndex = 2;
            btnResetFacSensorTrim.Text = "DTM_RESET";
            btnResetFacSensorTrim.UseVisualStyleBackColor = true;
            btnResetFacSensorTrim.Click += BtnResetFacSensorTrimClick;
            btnResetFacSensorTrim.MouseHover += BtnResetFacSensorTrimMouseEnter;
            // 
            // LoadFactorySettings
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = true;
            BackColor = Color.FromArgb(240, 240, 240);
            Controls.Add(grpLoadFactorySetting);
            Name = "LoadFactorySettings";
            Size = new Size(587, 89);
            grpLoadFactorySetting.ResumeLayout(false);
            grpLoadFactorySetting.PerformLayout();
            ResumeLayout(false);
        }
    }
}

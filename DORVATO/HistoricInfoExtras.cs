/*
 * Shows operating hours and four peak values, and resets the peak values in the device on request.
 * The host must give the sequence manager through SetSequenceManager before the Reset button can
 * work. SetAppletItemManagRef registers a private connection item, and NotifyChanged follows it to
 * track the connection. Lock state and connection together decide whether Reset is enabled. A
 * confirmed reset registers and forces a sequence and marks communication active. The state
 * handler releases the sequence once a write has gone idle or the run failed. Destroy unregisters
 * the view and drops the item collection.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using TELBEZO;

namespace DORVATO
{
    /// <summary>
    /// The OEM page "Historic information": the operating hours and the peak values the device
    /// has recorded (pressure and sensor temperature). The peak values are bound to their items by
    /// name through the item handler of Oem, whose OK and Apply write them with Seq_Write_OEM;
    /// the page's own Reset sets them back in the device and reads them again.
    /// </summary>
    internal sealed class HistoricInfoExtras : UserControl, IView
    {
        /// <summary>
        /// Source name given to each DebugTrace error of this page.
        /// </summary>
        private const string StrComponentName = "Oem->Historic Info";
        private IAlwaysView _objAlwaysView;
        private DTGSVItems _objSvItems;
        /// <summary>
        /// Used without a null check in DownloadToDevice, so it must be set before Reset is
        /// clicked.
        /// </summary>
        private DTGSequenceManager _objSeqManager;
        /// <summary>
        /// Non-null only while a reset sequence is registered; ReleaseSequence sets it back to
        /// null.
        /// </summary>
        private DTGSequence _objSeqReset;
        /// <summary>
        /// Set when the sequence reports SEQWRITE, so an idle state reported before any write does
        /// not release the sequence.
        /// </summary>
        private bool _blnWriteActive;
        /// <summary>
        /// Lets Cleanup run only once, even if Destroy is called again.
        /// </summary>
        private bool _blnDisposed;
        /// <summary>
        /// Each setter of this flag or the next one recomputes the button as not locked and
        /// connected.
        /// </summary>
        private bool _blnFdtLocked;
        private bool _blnIsConnected;
        private IContainer components;
        private GroupBox grpHistory;
        private GroupBox grpPeakValues;
        private DTGLabelTextUnit txtOperatingHours;
        private DTGLabelTextUnit txtMaxPressure;
        private DTGLabelTextUnit txtMinPressure;
        private DTGLabelTextUnit txtMaxTemperature;
        private DTGLabelTextUnit txtMinTemperature;
        private Button btnResetPeakValues;
        private ToolTip toolTip1;

        internal HistoricInfoExtras()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The sequence manager of the host; the reset sequence is registered there, and the host
        /// hands its state notifications on.
        /// </summary>
        internal DTGSequenceManager SetSequenceManager
        {
            set { _objSeqManager = value; }
        }

        /// <summary>
        /// Oem calls this each time the page is shown, so the texts are loaded from the keys kept in
        /// the tags and in the controls' LabelTextId, never from texts already translated.
        /// </summary>
        internal void ApplyResources(IAlwaysView alwaysView)
        {
            // Kept even when null; a null view turns later Reset clicks and tooltips into no-ops.
            _objAlwaysView = alwaysView;
            if (_objAlwaysView == null)
            {
                return;
            }
            // The tags hold the keys, while Text is overwritten with the translation, so repeated
            // calls still look up keys.
            grpHistory.Text = _objAlwaysView.LoadResString((string)grpHistory.Tag);
            grpPeakValues.Text = _objAlwaysView.LoadResString((string)grpPeakValues.Tag);
            btnResetPeakValues.Text = _objAlwaysView.LoadResString((string)btnResetPeakValues.Tag);
            foreach (DTGLabelTextUnit text in new[] { txtOperatingHours, txtMaxPressure, txtMinPressure, txtMaxTemperature, txtMinTemperature })
            {
                text.CaptionLabel = _objAlwaysView.LoadResString(text.LabelTextId);
            }
            // Only operating hours gets a translated unit caption, because NewText leaves
            // UnitTextId empty on the other controls.
            txtOperatingHours.CaptionUnit = _objAlwaysView.LoadResString(txtOperatingHours.UnitTextId);
        }

        /// <summary>
        /// A locked DTM shows the peak values read-only and offers no reset; the reset also needs a
        /// connection.
        /// </summary>
        internal void ApplyUserAccess(bool fdtLocked)
        {
            _blnFdtLocked = fdtLocked;
            // Operating hours is left out because InitializeComponent already makes it read-only.
            foreach (DTGLabelTextUnit text in new[] { txtMaxPressure, txtMinPressure, txtMaxTemperature, txtMinTemperature })
            {
                text.ReadOnly = fdtLocked;
            }
            // For example, unlocked and connected enables Reset, while locked or offline disables
            // it.
            btnResetPeakValues.Enabled = !_blnFdtLocked && _blnIsConnected;
        }

        private void BtnResetPeakValuesClick(object sender, EventArgs e)
        {
            // Without the view there are no texts for the dialog, so the click does nothing.
            if (_objAlwaysView == null)
            {
                return;
            }
            if (Dlg.GetInstance.DTGMessageBox(_objAlwaysView.LoadResString("RST_PEAK_VALUES_TEXT"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                                              MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("RST_PEAK_VALUES_CAPTN"), "", 0) == DialogResult.OK)
            {
                // Only OK starts the reset; Cancel leaves the device untouched.
                DownloadToDevice("RESET_PEAK_VALUES_144");
            }
        }

        /// <summary>
        /// Forces the sequence; communication stays marked active until the state handler sees it
        /// end.
        /// </summary>
        private void DownloadToDevice(string sequence)
        {
            _objSeqReset = _objSeqManager.RegisterSequence(sequence, 0);
            if (_objSeqReset == null)
            {
                DebugTrace.LogError(StrComponentName, "Unable to register sequence: " + sequence);
                return;
            }
            // Set before Force; ReleaseSequence clears it on both failure and completion.
            _objAlwaysView.CommunicationActive = true;
            // Subscribed before Force so that no state change from the run is missed.
            _objSeqReset.SequenceStateChanged += ObjSeqResetSequenceStateChanged;
            if (_objSeqReset.Force() != GeneralCodes.SUCCESS)
            {
                DebugTrace.LogError(StrComponentName, "Unable to start sequence: " + sequence);
                // A failed start clears the communication flag and unregisters the sequence at
                // once.
                ReleaseSequence();
            }
        }

        /// <summary>
        /// The sequence is released when it is idle after writing, or when it failed or was aborted.
        /// </summary>
        private void ObjSeqResetSequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            switch (e.SeqState)
            {
                case Sequence.SEQWRITE:
                    _blnWriteActive = true;
                    break;
                case Sequence.SEQIDLE:
                    // Idle counts as the end only after a write was seen.
                    if (_blnWriteActive)
                    {
                        ReleaseSequence();
                    }
                    break;
                case Sequence.SEQ_ERR:
                case Sequence.SEQABORT:
                case Sequence.SEQUENCE_STOPPED:
                    ReleaseSequence();
                    break;
            }
        }

        private void ReleaseSequence()
        {
            // Cleared so the next reset starts without a stale write state.
            _blnWriteActive = false;
            if (_objAlwaysView != null)
            {
                _objAlwaysView.CommunicationActive = false;
            }
            if (_objSeqReset != null)
            {
                // Unsubscribed before unregistering so this handler gets no further states from
                // the old sequence.
                _objSeqReset.SequenceStateChanged -= ObjSeqResetSequenceStateChanged;
                _objSeqManager.UnRegisterSequence(_objSeqReset.Identifier);
                _objSeqReset = null;
            }
        }

        private void BtnResetPeakValuesMouseHover(object sender, EventArgs e)
        {
            if (_objAlwaysView != null)
            {
                // Reuses the dialog caption key as the button's tooltip.
                toolTip1.SetToolTip((Control)sender, _objAlwaysView.LoadResString("RST_PEAK_VALUES_CAPTN"));
            }
        }

        private void Cleanup()
        {
            if (_blnDisposed)
            {
                return;
            }
            if (_objSvItems != null)
            {
                // The view is unregistered from the manager before its item collection is
                // disposed.
                _objSvItems.AppletItemManager.fncUnRegisterView(this);
                _objSvItems.Dispose();
                _objSvItems = null;
            }
            _objAlwaysView = null;
            _blnDisposed = true;
        }

        #region IView
        ViewResult IView.Destroy()
        {
            Cleanup();
            // Returns success even when Cleanup has already run.
            return ViewResult.SUCCESS;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.SUCCESS;
        }

        ViewResult IView.Show()
        {
            return ViewResult.SUCCESS;
        }

        /// <summary>
        /// The page follows the connection: the reset is offered only online.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Before SetAppletItemManagRef, notifications are accepted and ignored.
            if (_objSvItems == null)
            {
                return ViewResult.SUCCESS;
            }
            DTGSVItem objItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
            if (objItem == null)
            {
                // A handle this collection does not know is reported as a failure.
                return ViewResult.FAIL;
            }
            if (objItem.ItemName == "&&private&&Connect")
            {
                // Read with the invariant culture; any state other than CONNECTED counts as
                // offline.
                _blnIsConnected = Convert.ToInt32(_objSvItems.GetItemCurrentValue(objItem), System.Globalization.CultureInfo.InvariantCulture) == (int)ConnectState.CONNECTED;
                btnResetPeakValues.Enabled = !_blnFdtLocked && _blnIsConnected;
            }
            return ViewResult.SUCCESS;
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            // Registered as a private SV object, not as a device item, so that connection changes
            // reach NotifyChanged.
            DTGSVItem objConnect = _objSvItems.Register(DataTypeId.Integer, "&&private&&Connect", false, DTGSVItemType.SV_OBJECT);
            if (objConnect == null)
            {
                DebugTrace.LogError(StrComponentName, "Failed to Register private applet item connect");
                // On failure the connection flag keeps its previous value, which starts out false,
                // so Reset stays disabled.
                return ViewResult.FAIL;
            }
            // Takes the current state now, because NotifyChanged reports only later changes.
            _blnIsConnected = Convert.ToInt32(_objSvItems.GetItemCurrentValue(objConnect), System.Globalization.CultureInfo.InvariantCulture) == (int)ConnectState.CONNECTED;
            btnResetPeakValues.Enabled = !_blnFdtLocked && _blnIsConnected;
            return ViewResult.SUCCESS;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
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
        /// Each control starts with the resource key as caption, label id and tooltip, and gets a
        /// blank unit id and two decimals. Its columns are label 0 to 220, text from 250 at width
        /// 125, and unit from 381 at width 60. Top sets the row inside the group.
        /// </summary>
        private static DTGLabelTextUnit NewText(string name, string objectName, string objectNameUnit, string textId, int top)
        {
            return new DTGLabelTextUnit
            {
                Name = name,
                ObjectNameText = objectName,
                ObjectNameUnit = objectNameUnit,
                CaptionLabel = textId,
                LabelTextId = textId,
                ToolTipText = textId,
                UnitTextId = "",
                SetIcon = ParameterIcon.ReadWrite,
                ShowIcon = true,
                SetPrecision = 2,
                LeftLabel = 0,
                WidthLabel = 220,
                LeftText = 250,
                TextWidth = 125,
                LeftUnit = 381,
                WidthUnit = 60,
                Location = new Point(7, top),
                Size = new Size(450, 21),
            };
        }

        /// <summary>
        /// The tags repeat the caption keys for ApplyResources. Operating hours and maximum
        /// pressure both sit at top 20, but in different groups. The button's left edge of 381
        /// lines it up with the unit column.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            grpHistory = new GroupBox();
            grpPeakValues = new GroupBox();
            txtOperatingHours = NewText("txtOperatingHours", "operatingHours", "", "DTM_OPERATING_HOURS", 20);
            txtMaxPressure = NewText("txtMaxPressure", "pdpMaxMeasuredValue", "pdpScaleIn_unit", "DTM_MAX_PRESSURE", 20);
            txtMinPressure = NewText("txtMinPressure", "pdpMinMeasuredValue", "pdpScaleIn_unit", "DTM_MIN_PRESSURE", 46);
            txtMaxTemperature = NewText("txtMaxTemperature", "sensorTemperatureMaxValue", "sensorTemperatureUnit", "DTM_MAX_SENSOR_TEMPERATURE", 72);
            txtMinTemperature = NewText("txtMinTemperature", "sensorTemperatureMinValue", "sensorTemperatureUnit", "DTM_MIN_SENSOR_TEMPERATURE", 98);
            btnResetPeakValues = new Button();
            toolTip1 = new ToolTip(components);
            grpHistory.SuspendLayout();
            grpPeakValues.SuspendLayout();
            SuspendLayout();
            // 
            // grpHistory
            // 
            txtOperatingHours.ReadOnly = true;
            txtOperatingHours.SetIcon = ParameterIcon.ReadOnly;
            txtOperatingHours.UnitTextId = "DTM_HOURS";
            grpHistory.Controls.Add(txtOperatingHours);
            grpHistory.Location = new Point(17, 3);
            grpHistory.Name = "grpHistory";
            grpHistory.Size = new Size(510, 50);
            grpHistory.TabIndex = 0;
            grpHistory.TabStop = false;
            grpHistory.Tag = "DIAG_HIST_INFO";
            grpHistory.Text = "DIAG_HIST_INFO";
            // 
            // grpPeakValues
            // 
            grpPeakValues.Controls.Add(txtMaxPressure);
            grpPeakValues.Controls.Add(txtMinPressure);
            grpPeakValues.Controls.Add(txtMaxTemperature);
            grpPeakValues.Controls.Add(txtMinTemperature);
            grpPeakValues.Controls.Add(btnResetPeakValues);
            grpPeakValues.Location = new Point(17, 59);
            grpPeakValues.Name = "grpPeakValues";
            grpPeakValues.Size = new Size(510, 160);
            grpPeakValues.TabIndex = 1;
            grpPeakValues.TabStop = false;
            grpPeakValues.Tag = "DTM_PEAK_VALUES";
            grpPeakValues.Text = "DTM_PEAK_VALUES";
            // 
            // btnResetPeakValues
            // 
            btnResetPeakValues.Location = new Point(381, 127);
            btnResetPeakValues.Name = "btnResetPeakValues";
            btnResetPeakValues.Size = new Size(76, 23);
            btnResetPeakValues.TabIndex = 5;
            btnResetPeakValues.Tag = "DTM_RESET";
            btnResetPeakValues.Text = "DTM_RESET";
            btnResetPeakValues.UseVisualStyleBackColor = true;
            btnResetPeakValues.Click += BtnResetPeakValuesClick;
            btnResetPeakValues.MouseHover += BtnResetPeakValuesMouseHover;
            // 
            // HistoricInfoExtras
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(grpHistory);
            Controls.Add(grpPeakValues);
            Name = "HistoricInfoExtras";
            Size = new Size(548, 409);
            grpHistory.ResumeLayout(false);
            grpPeakValues.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}

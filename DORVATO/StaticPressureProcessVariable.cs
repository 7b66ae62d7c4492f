/*
 * Builds a WinForms applet view for static pressure scaling, PV bias and parallel shift. The host
 * calls SetAppletItemManagRef to create the SV item set and register the connect and
 * primaryValueMapping items. From then on, NotifyChanged routes each item update either to
 * OnConnect or to the matching item's own event. Each write button puts values through the SV
 * items, then forces or starts a named sequence from the sequence manager; the sequence's state
 * handler restarts it on error, abort or any unlisted state and, on completion, hands off to one
 * shared read-back sequence. Several methods each set their own subset of the same controls from
 * connection, FDT lock, HART read-only mode, user level and primary value mapping, so whichever
 * runs last decides, and cyclic display items are registered only while the control is visible.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using TELBEZO;
using System.Resources;
using VELVANIX;
using Telerik.WinControls.UI;

namespace DORVATO
{
    /// <summary>
    /// Implements IView so the host can pass in the applet item manager and forward item updates to
    /// it, and IContextHelp, whose ID getter returns 0.
    /// </summary>
    internal sealed class StaticPressureProcessVariable : UserControl, IView, IContextHelp
    {
        //***********************************************************************
        // STATIC MEMBERS
        //***********************************************************************
        private const string StrComponentName = "Parameterize_ProcessVariable";

        //***********************************************************************
        // INSTANCE MEMBERS
        //***********************************************************************

        #region Private Member Variables

        private DTGSVItems _objSvItems;
        /// <summary>
        /// Set at the end of a successful Cleanup so any later call returns at once.
        /// </summary>
        private bool _blnDisposed;
        private IDlg _objDlg;
        private DTGSequenceManager _objSequenceManager;
        private bool _blnConnected;
        /// <summary>
        /// Set by ApplyResources, SetAppletItemManagRef or ApplyUserAcess, whichever runs first,
        /// and cleared by Cleanup.
        /// </summary>
        private IAlwaysView _objAlwaysView;
        /// <summary>
        /// Item whose value changes drive OnPrimaryMappingValueChanged; it stays null until
        /// SetAppletItemManagRef registers it, and RadioValueInputCheckedChanged returns early
        /// while it is null.
        /// </summary>
        private DTGSVItem _objPrimaryValueMappingItem;
        private DTGSequence _objSetLowerRangeValue;
        private DTGSequence _objSetUpperRangeValue;
        /// <summary>
        /// The one read-back sequence shared by the lower range, upper range, bias and parallel
        /// shift flows; StartReadLRVURV fetches or registers it.
        /// </summary>
        private DTGSequence _objReadLRVURV;
        private DTGSequence _objSetPVBias;
        private DTGSequence _objParallelShift;
        /// <summary>
        /// Identifier of the bias sequence chosen by SetSequenceName; it keeps its previous value
        /// when none of the three bias options is checked.
        /// </summary>
        private string _strDownloadName;
        /// <summary>
        /// Raised when the read-back sequence reports Start or Retry; a Complete calls Adjust only
        /// while this is set.
        /// </summary>
        private bool _blnReadLRVURV;
        /// <summary>
        /// Like the other three write flags, this one is raised by its sequence's Start or Retry
        /// state and cleared by the first Complete after it, so a Complete with no start before it
        /// does nothing.
        /// </summary>
        private bool _blnSetUrv;
        private bool _blnSetLrv;
        private bool _blnSetPVBias;
        private bool _blnParallelShift;
        /// <summary>
        /// Set only for the duration of the Adjust call in the read-back handler, which keeps that
        /// branch from being entered again while Adjust runs.
        /// </summary>
        private bool _blnAdjustActive;
        /// <summary>
        /// Set just before Adjust; the next Complete that finds the read flag clear resets it and
        /// unregisters the read-back sequence.
        /// </summary>
        private bool _blnAdjustComplete;
        /// <summary>
        /// True between RegisterControls and UnRegisterCyclicObjects; RegisterCyclicObjects returns
        /// early while it is set.
        /// </summary>
        private bool _blnRegistered;
        /// <summary>
        /// Stored in SetAppletItemManagRef for the display controls' Register calls in
        /// RegisterControls.
        /// </summary>
        private IAppletItemManager _objAppletItemManager;

        #endregion

        /// <summary>
        /// Raised by HideShowGroups, once per group, with the group caption and its new visibility.
        /// </summary>
        internal event EventHandler<BusinessRuleEventArgs> OnBusinessRuleExecution;

        #region Constructor

        internal StaticPressureProcessVariable()
        {
            InitializeComponent();
        }

        #endregion Constructor


        #region Private Properties

        /// <summary>
        /// Write-only. Each write button handler calls into this manager, so it must be set before
        /// any of them is used; with a null manager the click ends in the logged
        /// NullReferenceException.
        /// </summary>
        internal DTGSequenceManager SetSequenceManager
        {
            set
            {
                _objSequenceManager = value;
            }
        }

        #endregion Private Properties

        #region Internal Methods

        /// <summary>
        /// Enables the scaling and bias controls from connection, lock and user level. Read-only
        /// here means either the FDT lock or HART ReadOnly mode, and the two set buttons also need
        /// transfer mode checked.
        /// </summary>
        internal void ApplyUserAcess(ReadOnlyMode enmHARTReadOnlyMode)
        {
            var blnReadOnly = ParamCommonObjects.FDTLock || enmHARTReadOnlyMode == ReadOnlyMode.ReadOnly;

            // Falls back to the shared view when none was stored yet, so the checks below need a
            // view from one of these two sources.
            if (_objAlwaysView == null)
            {
                _objAlwaysView = ParamCommonObjects.AlwaysView;
            }

            // Disconnected: every action control is disabled, whatever the lock or mode.
            if (!_objAlwaysView.IsConnected)
            {
                radioValueInput.Enabled = false;
                radioProcessPressureTransfer.Enabled = false;
                btnSetLowerRangeValue.Enabled = false;
                btnSetUpperRangeValue.Enabled = false;

                radioSetPVDesValue.Enabled = false;
                radioSetPVBiasZero.Enabled = false;
                radioResetPVBias.Enabled = false;
                btnExecute_1.Enabled = false;
                btnExecute_2.Enabled = false;
            }
            else
            {
                radioValueInput.Enabled = !blnReadOnly;
                radioProcessPressureTransfer.Enabled = !blnReadOnly;

                // The set buttons are enabled only when writing is allowed and transfer mode is
                // checked; value input mode keeps them off.
                if (!blnReadOnly && radioProcessPressureTransfer.Checked)
                {
                    btnSetLowerRangeValue.Enabled = true;
                    btnSetUpperRangeValue.Enabled = true;

                }
                else
                {
                    btnSetLowerRangeValue.Enabled = false;
                    btnSetUpperRangeValue.Enabled = false;


                }
                radioSetPVDesValue.Enabled = !blnReadOnly;
                radioSetPVBiasZero.Enabled = !blnReadOnly;
                radioResetPVBias.Enabled = !blnReadOnly;
                btnExecute_1.Enabled = !blnReadOnly;
                btnExecute_2.Enabled = !blnReadOnly;
            }

            // Applied last, so the User and Operator levels override the branches above; for
            // example, an Operator on a connected, unlocked device still gets every one of these
            // controls disabled.
            if (_objAlwaysView.UserLevel == SV4USER.User || _objAlwaysView.UserLevel == SV4USER.Operator)
            {
                radioValueInput.Enabled = false;
                radioProcessPressureTransfer.Enabled = false;
                btnSetLowerRangeValue.Enabled = false;
                btnSetUpperRangeValue.Enabled = false;

                radioSetPVDesValue.Enabled = false;
                radioSetPVBiasZero.Enabled = false;
                radioResetPVBias.Enabled = false;
                btnExecute_1.Enabled = false;
                btnExecute_2.Enabled = false;
            }
        }

        /// <summary>
        /// Loads captions and tooltips through the given view and keeps that view for later calls;
        /// a null view leaves every text and tooltip as it is.
        /// </summary>
        internal void ApplyResources(IAlwaysView alwaysView)
        {
            if (alwaysView != null)
            {
                _objAlwaysView = alwaysView;


                grpMeasuredValues.Text = _objAlwaysView.LoadResString("DTM_MEASUREDVALUES");
                grpScaling.Text = _objAlwaysView.LoadResString("DTM_SP_PV_SCALING");
                grpPVBias.Text = _objAlwaysView.LoadResString("PAR_PV_BIAS");
                grpParallelShift.Text = _objAlwaysView.LoadResString("DTM_PARALLELSHIFT");
                radioValueInput.Text = _objAlwaysView.LoadResString("DTM_VALUEINPUT");
                radioProcessPressureTransfer.Text = _objAlwaysView.LoadResString("DTM_PROCESSPRESSURETRANSFER");
                btnSetLowerRangeValue.Text = _objAlwaysView.LoadResString("DTM_SETLOWERRANGEVALUE");
                btnSetUpperRangeValue.Text = _objAlwaysView.LoadResString("DTM_SETUPPERRANGEVALUE");
                btnExecute_1.Text = _objAlwaysView.LoadResString("DTM_EXECUTE");
                btnExecute_2.Text = _objAlwaysView.LoadResString("DTM_EXECUTE");
                radioSetPVDesValue.Text = _objAlwaysView.LoadResString("PAR_SET_PV_DES_VALUE");
                radioSetPVBiasZero.Text = _objAlwaysView.LoadResString("PAR_SET_PV_ZERO");
                radioResetPVBias.Text = _objAlwaysView.LoadResString("PAR_RESET_PV_BIAS");

                // These four groups use their current text as the resource key, which at first is
                // the designer text such as PAR_SETTINGS, so the lookup depends on that text still
                // being the key when this runs.
                grpSettings.Text = _objAlwaysView.LoadResString(grpSettings.Text);
                grpSettings2.Text = _objAlwaysView.LoadResString(grpSettings2.Text);
                grpValue.Text = _objAlwaysView.LoadResString(grpValue.Text);
                grpValue2.Text = _objAlwaysView.LoadResString(grpValue2.Text);

                // Widens the unit combo from the 173 set in the designer.
                cboUnit.ComboWidth = 180;

                // Set the tooltips
                toolTip1.SetToolTip(radioValueInput, alwaysView.LoadResString("TOOLTIP_PARA_PDP_PV_VALUEINPUT"));
                toolTip1.SetToolTip(radioProcessPressureTransfer, alwaysView.LoadResString("TOOLTIP_PARA_PDP_PV_PROCESSPRESSURE"));
                toolTip1.SetToolTip(btnSetLowerRangeValue, alwaysView.LoadResString("TOOLTIP_PARA_PDP_PV_SETLRV"));
                toolTip1.SetToolTip(btnSetUpperRangeValue, alwaysView.LoadResString("TOOLTIP_PARA_PDP_PV_SETURV"));
                toolTip1.SetToolTip(radioSetPVDesValue, alwaysView.LoadResString("TOOLTIP_PARA_PDP_PV_SETPVDESIRED"));
                toolTip1.SetToolTip(radioSetPVBiasZero, alwaysView.LoadResString("TOOLTIP_PARA_PDP_PV_SETPVZERO"));
                toolTip1.SetToolTip(radioResetPVBias, alwaysView.LoadResString("TOOLTIP_PARA_PDP_PV_RESETPVBIAS"));
                toolTip1.SetToolTip(btnExecute_1, alwaysView.LoadResString("TOOLTIP_PARA_PDP_PV_EXECUTEPVBIAS"));
                toolTip1.SetToolTip(btnExecute_2, alwaysView.LoadResString("TOOLTIP_PARA_PDP_PV_EXECUTEPARALLELSHIFT"));
            }
        }







        /// <summary>
        /// Item events may arrive off the UI thread; BeginInvoke queues the update on the control's
        /// thread without waiting for it, while a call already on that thread runs at once.
        /// </summary>
        private void PrimaryValueMappingItemValueChanged(object sender, ValueChangedEventArgs e)
        {
            if (InvokeRequired)
            {
                MethodInvoker invoker = () => OnPrimaryMappingValueChanged(e.Value);
                BeginInvoke(invoker);
            }
            else
            {
                OnPrimaryMappingValueChanged(e.Value);
            }
        }

        #endregion Internal Methods

        #region Private functions

        /// <summary>
        /// Applies the primary value mapping to the output displays, the transfer option, the
        /// parallel shift group and the range controls.
        /// </summary>
        private void OnPrimaryMappingValueChanged(object value)
        {
            // In HART read-only mode the mapping changes nothing here.
            if (_objAlwaysView != null && _objAlwaysView.GetHARTReadOnlyMode == ReadOnlyMode.ReadOnly)
            {
                return;
            }

            if (_objPrimaryValueMappingItem != null)
            {
                // Connection is read from the shared view, not from the _blnConnected field that
                // NotifyChanged sets.
                var blnConnected = ParamCommonObjects.AlwaysView.IsConnected;

                // First pass: the set buttons follow connection, transfer mode and lock, and the
                // value checks below may override them.
                if (blnConnected && radioProcessPressureTransfer.Checked)
                {
                    btnSetLowerRangeValue.Enabled = !ParamCommonObjects.FDTLock;
                    btnSetUpperRangeValue.Enabled = !ParamCommonObjects.FDTLock;
                }
                else
                {
                    btnSetLowerRangeValue.Enabled = false;
                    btnSetUpperRangeValue.Enabled = false;
                }
                if (_objAlwaysView != null)
                {
                    // Mapping value converted with the frame culture. For example, 0 hides both
                    // outputs and disables transfer and parallel shift; 1 shows them and, with
                    // transfer checked, locks the range text fields; any other nonzero value shows
                    // them and leaves those fields alone.
                    var iValue = Convert.ToInt32(value, _objAlwaysView.CurrentFrameCulture);

                    if (iValue == 0)
                    {
                        txtOutput_mA.Visible = false;
                        txtOutput.Visible = false;
                        grpParallelShift.Enabled = false;
                        radioProcessPressureTransfer.Enabled = false;
                        btnSetLowerRangeValue.Enabled = false;
                        btnSetUpperRangeValue.Enabled = false;
                    }
                    else
                    {
                        txtOutput_mA.Visible = true;
                        txtOutput.Visible = true;
                        if (!blnConnected)
                        {
                            grpParallelShift.Enabled = false;
                            radioProcessPressureTransfer.Enabled = false;
                        }
                        else
                        {
                            grpParallelShift.Enabled = !ParamCommonObjects.FDTLock;
                            radioProcessPressureTransfer.Enabled = !ParamCommonObjects.FDTLock;
                        }
                    }
                    // Mapping 1 with transfer checked disables the typed range fields, and the set
                    // buttons then follow only the lock, even if the connection check above turned
                    // them off.
                    if (iValue == 1 && radioProcessPressureTransfer.Checked)
                    {
                        txtLowerRangeValue.Enabled = false;
                        txtUpperRangeValue.Enabled = false;

                        btnSetLowerRangeValue.Enabled = !ParamCommonObjects.FDTLock;
                        btnSetUpperRangeValue.Enabled = !ParamCommonObjects.FDTLock;
                    }
                }
            }
        }


        /// <summary>
        /// The two scaling options share a group, so checking transfer unchecks value input and
        /// raises this event too; this one handler serves both directions.
        /// </summary>
        private void RadioValueInputCheckedChanged(object sender, EventArgs e)
        {
            if (_objPrimaryValueMappingItem == null)
            {
                return;
            }

            if (radioProcessPressureTransfer.Checked)
            {
                // Reads the current mapping value from the item set; only mapping 1 enables the
                // set buttons, and any other value leaves the controls as they were.
                var iValue = Convert.ToInt32(_objSvItems.GetItemCurrentValue(_objPrimaryValueMappingItem.ItemName), _objAlwaysView.CurrentFrameCulture);
                if (iValue == 1)
                {
                    btnSetLowerRangeValue.Enabled = true;
                    btnSetUpperRangeValue.Enabled = true;
                    txtLowerRangeValue.Enabled = false;
                    txtUpperRangeValue.Enabled = false;
                }
            }
            else
            {
                // Leaving transfer mode turns range entry back over to the text fields.
                btnSetLowerRangeValue.Enabled = false;
                btnSetUpperRangeValue.Enabled = false;

                txtLowerRangeValue.Enabled = true;
                txtUpperRangeValue.Enabled = true;
            }
        }

        /// <summary>
        /// Starts the lower range write. It marks communication active, reuses the sequence if one
        /// is registered or else registers one, then forces it.
        /// </summary>
        private void BtnSetLowerRangeValueClick(object sender, EventArgs e)
        {
            try
            {
                _objAlwaysView.CommunicationActive = true;

                _objSetLowerRangeValue = _objSequenceManager.GetSequenceByIdentifier("SetLowerRangeValue_PDP");

                // The handler is attached only when the sequence is newly registered, so a
                // sequence found already registered gets no second subscription.
                if (_objSetLowerRangeValue == null)
                {
                    _objSetLowerRangeValue = _objSequenceManager.RegisterSequence("SetLowerRangeValue_PDP", 0);
                    _objSetLowerRangeValue.SequenceStateChanged += SetLowerRangeValueSequenceStateChanged;
                }

                var enmGeneralCodes = _objSetLowerRangeValue.Force();

                // A nonzero code clears communication active here; otherwise it stays set until
                // the read-back handler clears it after Adjust.
                if (enmGeneralCodes != 0)
                {
                    _objAlwaysView.CommunicationActive = false;
                }
            }
            catch (NullReferenceException NullExcep)
            {
                DebugTrace.LogError(StrComponentName, "Exception Occured in btnSetLowerRangeValue_Click :" + NullExcep.Message);
            }
        }
        /// <summary>
        /// State machine for the lower range write. Error, Abort and any unlisted state ask the
        /// sequence to start again, Start or Retry raise _blnSetLrv, and the next Complete starts
        /// the shared read-back. For example, Start then Complete runs the read-back once, while a
        /// lone Complete does nothing.
        /// </summary>
        private void SetLowerRangeValueSequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.Error:
                    case Sequence.Abort:
                        {
                            _objSetLowerRangeValue.DOAction(Sequence.Start);
                            break;
                        }

                    case Sequence.Complete:
                        // Only a completion seen after the write ran (Start or Retry sets the
                        // flag) unregisters the sequence and starts the read-back.
                        if (_blnSetLrv)
                        {
                            _blnSetLrv = false;
                            // Because the sequence is unregistered here, the next click registers
                            // a fresh one and attaches this handler again.
                            _objSequenceManager.UnRegisterSequence(_objSetLowerRangeValue.Identifier);

                            StartReadLRVURV();
                        }

                        break;
                    case Sequence.Start:
                    case Sequence.Retry:
                        // Start and Retry only raise the flag.
                        _blnSetLrv = true;
                        break;
                    default:
                        {
                            if (e.SeqState != Sequence.Complete && _objSetLowerRangeValue != null)
                            {
                                _objSetLowerRangeValue.DOAction(Sequence.Start);
                            }
                            break;
                        }
                }
            }
            catch (Exception)
            {
                // Any exception in the handler, such as one from a null sequence field, falls back
                // to a restart unless the state was Complete.
                if (e.SeqState != Sequence.Complete && _objSetLowerRangeValue != null)
                {
                    _objSetLowerRangeValue.DOAction(Sequence.Start);
                }
            }
        }

        /// <summary>
        /// Handles the shared read-back. Start or Retry raise _blnReadLRVURV; the first Complete
        /// after that calls Adjust and ends communication active; a later Complete with the read
        /// flag already clear unregisters the sequence. Trace: Start, Complete, Complete gives one
        /// adjust, then one unregister.
        /// </summary>
        private void ReadLRVURVSequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.Error:
                    case Sequence.Abort:
                        {
                            _objReadLRVURV.DOAction(Sequence.Start);
                            break;
                        }
                    case Sequence.Complete:
                        if (_blnReadLRVURV && !_blnAdjustActive)
                        {
                            _blnAdjustComplete = true;
                            _blnReadLRVURV = false;
                            // The flags are set before Adjust, so a state change reported during
                            // the call cannot enter this branch again.
                            _blnAdjustActive = true;
                            _objReadLRVURV.Adjust();
                            _blnAdjustActive = false;
                            // Ends the busy state that the click handler began.
                            _objAlwaysView.CommunicationActive = false;
                        }
                        else if (_blnAdjustComplete)
                        {
                            _blnAdjustComplete = false;
                            _objSequenceManager.UnRegisterSequence(_objReadLRVURV.Identifier);
                        }
                        break;
                    case Sequence.Start:
                    case Sequence.Retry:
                        _blnReadLRVURV = true;
                        break;
                    default:
                        {
                            if (e.SeqState != Sequence.Complete && _objReadLRVURV != null)
                            {
                                _objReadLRVURV.DOAction(Sequence.Start);
                            }
                            break;
                        }
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Complete && _objReadLRVURV != null)
                {
                    _objReadLRVURV.DOAction(Sequence.Start);
                }
            }
        }

        /// <summary>
        /// Same flow as the lower range click, with its own sequence identifier, field and handler.
        /// </summary>
        private void BtnSetUpperRangeValueClick(object sender, EventArgs e)
        {
            try
            {
                _objAlwaysView.CommunicationActive = true;
                _objSetUpperRangeValue = _objSequenceManager.GetSequenceByIdentifier("SetUpperRangeValue_PDP");
                if (_objSetUpperRangeValue == null)
                {
                    _objSetUpperRangeValue = _objSequenceManager.RegisterSequence("SetUpperRangeValue_PDP", 0);
                    _objSetUpperRangeValue.SequenceStateChanged += SetUpperRangeValueSequenceStateChanged;
                }

                var enmGeneralCodes = _objSetUpperRangeValue.Force();
                if (enmGeneralCodes != 0)
                {
                    _objAlwaysView.CommunicationActive = false;
                }
            }
            catch (NullReferenceException NullExcep)
            {
                DebugTrace.LogError(StrComponentName, "Exception Occured in btnSetUpperRangeValue_Click :" + NullExcep.Message);
            }
        }

        /// <summary>
        /// State handler for the upper range write. Its flag and sequence field are separate from
        /// the lower range ones, so each write tracks its own Start and Complete while both feed
        /// the same read-back.
        /// </summary>
        private void SetUpperRangeValueSequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.Error:
                    case Sequence.Abort:
                        {
                            _objSetUpperRangeValue.DOAction(Sequence.Start);
                            break;
                        }

                    case Sequence.Complete:
                        // This mirrors the lower range handling: only a completion following
                        // Start or Retry moves on to the read-back.
                        if (_blnSetUrv)
                        {
                            _blnSetUrv = false;
                            _objSequenceManager.UnRegisterSequence(_objSetUpperRangeValue.Identifier);

                            StartReadLRVURV();
                        }

                        break;
                    case Sequence.Start:
                    case Sequence.Retry:
                        _blnSetUrv = true;
                        break;
                    default:
                        {
                            if (e.SeqState != Sequence.Complete && _objSetUpperRangeValue != null)
                            {
                                _objSetUpperRangeValue.DOAction(Sequence.Start);
                            }

                            break;
                        }
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Complete && _objSetUpperRangeValue != null)
                {
                    _objSetUpperRangeValue.DOAction(Sequence.Start);
                }
            }
        }

        /// <summary>
        /// Keeps the sequence name and the new PV field in step with the desired value option; the
        /// other two options have no handler here, but picking either one unchecks this option and
        /// raises this event.
        /// </summary>
        private void RadioSetPVDesValueCheckedChanged(object sender, EventArgs e)
        {
            SetSequenceName();
        }

        /// <summary>
        /// Selects the bias sequence matching the chosen option
        /// </summary>
        private void SetSequenceName()
        {
            // The desired value option shows the input field; the other two options hide it and
            // each picks its own identifier.
            if (radioSetPVDesValue.Checked)
            {
                txtNewPV.Visible = true;
                _strDownloadName = "Write_PV_Bias_Value_SP";
            }

            else
            {
                txtNewPV.Visible = false;
                if (radioResetPVBias.Checked)
                {
                    _strDownloadName = "Write_PV_Bias_Reset_SP";
                }
                else if (radioSetPVBiasZero.Checked)
                {
                    _strDownloadName = "Write_PV_ZERO_Value_SP";
                }
            }
        }


        /// <summary>
        /// Writes the bias. It picks the sequence for the current option, copies the scale unit
        /// into the input value unit and fills in the input value, then gets or registers the
        /// sequence and forces it.
        /// </summary>
        private void BtnExecute1Click1(object sender, EventArgs e)
        {
            try
            {
                // Called again here so the identifier matches the checked option even if the
                // CheckedChanged path did not run.
                SetSequenceName();
                _objAlwaysView.CommunicationActive = true;

                // The input value is written in the scale's unit: the unit byte read from
                // staticPressureScaleIn_unit is put to setStaticPressureValueToInputValue_unit.
                PutObjectValue("setStaticPressureValueToInputValue_unit", GetObjectValue("staticPressureScaleIn_unit", DataTypeId.dtByte, false), DataTypeId.dtByte, false);

                // With the desired value option, the typed PV bound to
                // setStaticPressureValueToInputValue_value is committed; for zero or reset, that
                // value is first set to 0 and the field is then committed.
                if (radioSetPVDesValue.Checked)
                {
                    txtNewPV.CommitParameterChange();
                }
                else
                {
                    PutObjectValue("setStaticPressureValueToInputValue_value", 0, DataTypeId.dtFloat, false);
                    txtNewPV.CommitParameterChange();
                }

                // This handler never unregisters the bias sequence, so after the first click with
                // a given identifier it is found here and reused, its handler already attached.
                _objSetPVBias = _objSequenceManager.GetSequenceByIdentifier(_strDownloadName);

                if (_objSetPVBias == null)
                {
                    _objSetPVBias = _objSequenceManager.RegisterSequence(_strDownloadName, 0);
                    _objSetPVBias.SequenceStateChanged += SetPVBiasSequenceStateChanged;
                }

                var enmGeneralCodes = _objSetPVBias.Force();

                if (enmGeneralCodes != 0)
                {
                    _objAlwaysView.CommunicationActive = false;
                }
            }
            catch (NullReferenceException NullExcep)
            {
                DebugTrace.LogError(StrComponentName, "Exception Occured in setLowerRangeValue_SequenceStateChanged :" + NullExcep.Message);
            }
        }

        /// <summary>
        /// Reads the range and the bias back after a write. The same read-back sequence is shared by
        /// the lower range, upper range, parallel shift and bias writes; all of them feed
        /// ReadLRVURVSequenceStateChanged.
        /// </summary>
        private void StartReadLRVURV()
        {
            // All flows use one identifier; a read-back that is still registered is reused rather
            // than registered a second time.
            _objReadLRVURV = _objSequenceManager.GetSequenceByIdentifier("Seq_Read_ParallelShift");

            if (_objReadLRVURV == null)
            {
                _objReadLRVURV = _objSequenceManager.RegisterSequence("Seq_Read_ParallelShift", 0);
                _objReadLRVURV.SequenceStateChanged += ReadLRVURVSequenceStateChanged;
            }

            // Started rather than forced; a nonzero code ends the busy state here.
            var enmGeneralCodes = _objReadLRVURV.Start();

            if (enmGeneralCodes != 0)
            {
                _objAlwaysView.CommunicationActive = false;
            }
        }

        /// <summary>
        /// Bias handler. Error, Abort and unlisted states restart the sequence, Start or Retry
        /// raise _blnSetPVBias, and the next Complete clears that flag and starts the read-back.
        /// </summary>
        private void SetPVBiasSequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.Error:
                    case Sequence.Abort:
                        _objSetPVBias.DOAction(Sequence.Start);
                        break;
                    case Sequence.Complete:
                        // On completion the bias sequence is not unregistered: it stays registered
                        // for reuse. The bias the device took is read back as after a range write.
                        if (_blnSetPVBias)
                        {
                            _blnSetPVBias = false;
                            StartReadLRVURV();
                        }
                        break;
                    case Sequence.Start:
                    case Sequence.Retry:
                        _blnSetPVBias = true;
                        break;
                    default:
                        if (e.SeqState != Sequence.Complete && _objSetPVBias != null)
                        {
                            _objSetPVBias.DOAction(Sequence.Start);
                        }
                        break;
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Complete && _objSetPVBias != null)
                {
                    _objSetPVBias.DOAction(Sequence.Start);
                }
            }
        }

        /// <summary>
        /// Commits the desired value bound to primaryValuePercentageRerangingLow, then gets or
        /// registers the shift sequence and starts it; a nonzero result clears communication
        /// active.
        /// </summary>
        private void BtnExecute2Click1(object sender, EventArgs e)
        {
            try
            {
                _objAlwaysView.CommunicationActive = true;

                txtDesiredValue.CommitParameterChange();

                _objParallelShift = _objSequenceManager.GetSequenceByIdentifier("Seq_Write_CMD_180");

                if (_objParallelShift == null)
                {
                    _objParallelShift = _objSequenceManager.RegisterSequence("Seq_Write_CMD_180", 0);
                    _objParallelShift.SequenceStateChanged += ParallelShiftSequenceStateChanged;
                }

                var enmGeneralCodes = _objParallelShift.Start();

                if (enmGeneralCodes != 0)
                {
                    _objAlwaysView.CommunicationActive = false;
                }
            }
            catch (NullReferenceException NullExcep)
            {
                DebugTrace.LogError(StrComponentName, "Exception Occured in btnExecute_2_Click :" + NullExcep.Message);
            }
        }

        /// <summary>
        /// Same pattern as the range handlers, using _blnParallelShift. Because the sequence is
        /// unregistered on completion, the next click registers it anew and attaches this handler
        /// again.
        /// </summary>
        private void ParallelShiftSequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.Error:
                    case Sequence.Abort:
                        {
                            _objParallelShift.DOAction(Sequence.Start);
                            break;
                        }

                    case Sequence.Complete:
                        // A completion after Start or Retry unregisters the shift and
                        // refreshes the range values through the shared read-back.
                        if (_blnParallelShift)
                        {
                            _blnParallelShift = false;

                            _objSequenceManager.UnRegisterSequence(_objParallelShift.Identifier);

                            StartReadLRVURV();
                        }

                        break;
                    case Sequence.Start:
                    case Sequence.Retry:
                        _blnParallelShift = true;
                        break;
                    default:
                        {
                            if (e.SeqState != Sequence.Complete && _objParallelShift != null)
                            {
                                _objParallelShift.DOAction(Sequence.Start);
                            }
                            break;
                        }
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Complete && _objParallelShift != null)
                {
                    _objParallelShift.DOAction(Sequence.Start);
                }
            }
        }

        #endregion


        #region IView Implementation

        /// <summary>
        /// In this Method the view is unregistered from the applet item manager
        /// and the SV items are disposed.
        /// </summary>
        internal void Cleanup()
        {
            try
            {
                // Repeated calls, for example from Destroy after an earlier Cleanup, return here.
                if (_blnDisposed == true)
                {
                    return;
                }

                if (_objSvItems != null)
                {
                    // The view is unregistered from the applet item manager before the items are
                    // disposed and the reference is dropped.
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);

                    _objSvItems.Dispose();
                    _objSvItems = null;
                }

                _objAlwaysView = null;
                _blnDisposed = true;
            }
            catch (NullReferenceException e)
            {
                // The dialog instance is fetched here only if SetAppletItemManagRef has not stored
                // one yet.
                if (_objDlg == null)
                {
                    _objDlg = Dlg.GetInstance;
                }

                _objDlg.DTGErrorMsg(StrComponentName, SeverityLevel.Major_Error, e.Message + e.StackTrace);
            }
            finally
            {
                // After a normal run _objSvItems is null, so this unregister runs only when an
                // exception left the items in place.
                if (_objSvItems != null)
                {
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                }
            }
        }

        #region Public Methods

        /// <summary>
        /// In this Method we have divided the functionalities of all UserControls 
        /// and the Property Pages to ApplyRules and ApplyResources and called here.
        /// </summary>
        internal void ApplyRules()
        {
            // Connection rules only, without the user level check of ApplyUserAcess. Disconnected
            // disables the bias, shift and transfer controls; connected ties them to the lock, and
            // ties the set buttons to transfer mode alone.
            if (!_objAlwaysView.IsConnected)
            {
                grpPVBias.Enabled = false;
                grpParallelShift.Enabled = false;
                btnSetLowerRangeValue.Enabled = false;
                btnSetUpperRangeValue.Enabled = false;
                radioProcessPressureTransfer.Enabled = false;
            }
            else
            {
                grpPVBias.Enabled = !ParamCommonObjects.FDTLock;
                grpParallelShift.Enabled = !ParamCommonObjects.FDTLock;
                if (radioProcessPressureTransfer.Checked)
                {
                    btnSetLowerRangeValue.Enabled = true;
                    btnSetUpperRangeValue.Enabled = true;
                }
                else
                {
                    btnSetLowerRangeValue.Enabled = false;
                    btnSetUpperRangeValue.Enabled = false;
                }
                radioProcessPressureTransfer.Enabled = !ParamCommonObjects.FDTLock;
            }
        }

        /// <summary> Read a predefined Item</summary>
        private object GetObjectValue(string objectName, DataTypeId dataType, bool blnShadow)
        {
            // This plain object is returned unchanged when the name is empty or no item set
            // exists, so callers get a non-null value either way.
            object objValue = new object();
            try
            {
                if (!string.IsNullOrEmpty(objectName) && _objSvItems != null)
                {
                    // Registers a temporary item when none exists; the item is unregistered right
                    // after the read in either case.
                    if (_objSvItems.GetItemByName(objectName) == null)
                    {
                        _objSvItems.Register(dataType, objectName, blnShadow, DTGSVItemType.dtgUpdate);
                    }

                    objValue = _objSvItems.GetItemCurrentValue(objectName);
                    _objSvItems.UnRegister(_objSvItems.GetItemByName(objectName));
                }
            }
            catch (NullReferenceException NullExcep)
            {
                DebugTrace.LogError("Parameterize - Display", NullExcep.Message);
            }
            return objValue;
        }

        /// <summary> Assigns the value to the predefined Item</summary>
        private void PutObjectValue(string objectName, object value, DataTypeId dataType, bool blnShadow)
        {
            try
            {
                if (!string.IsNullOrEmpty(objectName) && _objSvItems != null)
                {
                    // Registers a temporary update item when needed so the put has a target; it is
                    // unregistered after the write.
                    if (_objSvItems.GetItemByName(objectName) == null)
                    {
                        _objSvItems.Register(dataType, objectName, blnShadow, DTGSVItemType.dtgUpdate);
                    }

                    _objSvItems.PutItemValue(objectName, value);
                }
                if (_objSvItems != null)
                {
                    _objSvItems.UnRegister(_objSvItems.GetItemByName(objectName));
                }
            }
            catch (NullReferenceException NullExcep)
            {
                DebugTrace.LogError("Parameterize - Display", NullExcep.Message);
            }
        }

        /// <summary>
        /// Showing the page registers the cyclic display items, and hiding it unregisters them.
        /// </summary>
        private void StaticPressureProcessVariableVisibleChanged(object sender, EventArgs e)
        {
            try
            {
                //  Register cyclic items when parameterize screen is selected
                if (Visible)
                {
                    RegisterCyclicObjects();
                }
                else
                {
                    UnRegisterCyclicObjects();
                }

            }
            catch (NullReferenceException NullExcep)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(StrComponentName, Severity.warning, "Exception Occured in StaticPressure_ProcessVariable_VisibleChanged :" + NullExcep.Message);
            }
        }

        #endregion

        private void RegisterCyclicObjects()
        {
            // Nothing to do when already registered, when no view is set yet, or when hidden;
            // ExecuteHARTROModeRules unregisters first so that it passes this check.
            if (_blnRegistered || _objAlwaysView == null || (!Visible))
            {
                return;
            }
            // Default bindings and editable controls; the read-only branch below may swap both.
            txtPV.ObjectNameText = "staticPressureUnitValue";
            txtPV.ObjectNameUnit = "staticPressureScaleIn_unit";

            cboUnit.Visible = true;
            cboUnitRO.Visible = false;

            txtLowerRangeValue.Visible = true;
            txtLowerRangeRO.Visible = false;

            txtUpperRangeValue.Visible = true;
            txtUpperRangeRO.Visible = false;

            // In HART read-only mode, only a static pressure primary mapping gets registered,
            // bound to primaryValue and the pdp unit with the read-only range and unit controls
            // shown; any other mapping leaves nothing registered and _blnRegistered false.
            if (_objAlwaysView.GetHARTReadOnlyMode == ReadOnlyMode.ReadOnly)
            {
                if (_objAlwaysView.PrimaryHartMapping == HartMappingEnm.PvStaticPressure)
                {
                    txtPV.ObjectNameText = "primaryValue";
                    txtPV.ObjectNameUnit = "pdpScaleIn_unit";

                    cboUnit.Visible = false;
                    cboUnitRO.Visible = true;

                    txtLowerRangeValue.Visible = false;
                    txtLowerRangeRO.Visible = true;

                    txtUpperRangeValue.Visible = false;
                    txtUpperRangeRO.Visible = true;
                    RegisterControls();
                    return;
                }
            }
            else
            {
                RegisterControls();
            }
        }

        /// <summary>
        /// Registers the PV display and both output displays with cycle time 10 and the offline
        /// icon; the range and unit controls are not registered here.
        /// </summary>
        private void RegisterControls()
        {
            var rm1 = ParamCommonObjects.ParameterizeObject;
            txtPV.CycleTimeText = 10;
            txtPV.CycleTimeUnit = 10;
            txtPV.SetIcon = ParameterIcon.dtOffline;
            txtPV.Register(_objAppletItemManager, rm1);

            txtOutput.CycleTimeText = 10;
            txtOutput.SetIcon = ParameterIcon.dtOffline;
            txtOutput.Register(_objAppletItemManager, rm1);

            txtOutput_mA.CycleTimeText = 10;
            txtOutput_mA.SetIcon = ParameterIcon.dtOffline;
            txtOutput_mA.Register(_objAppletItemManager, rm1);
            _blnRegistered = true;
        }

        /// <summary>
        /// Marks the three displays unused and unregisters them; it does not test _blnRegistered,
        /// so the callers decide when it runs.
        /// </summary>
        private void UnRegisterCyclicObjects()
        {
            txtOutput.SetIcon = ParameterIcon.dtUnused;
            txtOutput_mA.SetIcon = ParameterIcon.dtUnused;
            txtPV.SetIcon = ParameterIcon.dtUnused;
            txtOutput.UnRegister();
            txtOutput_mA.UnRegister();
            txtPV.UnRegister();
            _blnRegistered = false;
        }

        /// <summary>
        /// Re-evaluates bindings after a mode or connection change; unregistering first clears
        /// _blnRegistered so RegisterCyclicObjects does not return early.
        /// </summary>
        internal void ExecuteHARTROModeRules()
        {
            if (_blnRegistered)
            {
                UnRegisterCyclicObjects();
            }
            RegisterCyclicObjects();
            HideShowGroups();
        }

        private void HideShowGroups()
        {
            // The default is replaced whenever a view exists; with no view the method returns and
            // the groups keep their visibility.
            var enmReadOnlyMode = ReadOnlyMode.EditStatic;

            if (_objAlwaysView != null)
            {
                enmReadOnlyMode = _objAlwaysView.GetHARTReadOnlyMode;
            }
            else
            {
                return;
            }
            // Both groups are hidden only in ReadOnly mode and shown in every other mode.
            grpPVBias.Visible = enmReadOnlyMode != ReadOnlyMode.ReadOnly;
            grpParallelShift.Visible = enmReadOnlyMode != ReadOnlyMode.ReadOnly;

            // Listeners get one event per group, carrying its caption and its new visibility.
            if (OnBusinessRuleExecution != null)
            {
                OnBusinessRuleExecution.Invoke(this, new BusinessRuleEventArgs(grpPVBias.Text, grpPVBias.Visible));
                OnBusinessRuleExecution.Invoke(this, new BusinessRuleEventArgs(grpParallelShift.Text, grpParallelShift.Visible));
            }
        }

        #endregion Private functions

        #region IView

        /// <summary>
        /// View.Destroy()
        /// This method is mandatory for the operation of an applet, and will be called on View destruction
        /// </summary>
        ViewResult IView.Destroy()
        {
            // Runs the same cleanup and reports success even when Cleanup caught and reported an
            // exception.
            Cleanup();
            return ViewResult.vrSuccess;
        }

        /// <summary>
        /// View.Hide()
        /// This method is mandatory for the operation of an applet, and will be called when the FDT container is hiding the view
        /// </summary>
        ViewResult IView.Hide()
        {
            // Nothing to do on hide; cyclic items follow the VisibleChanged handler instead.
            return ViewResult.vrSuccess;
        }

        /// <summary>
        /// View.NotifyChanged -> Called when there is an update on SVItem monitoring
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Ignore qualifying updates or stop 
                if (lStateInfo == 0 || (lStateInfo & 16) != 0)
                {
                    // For example, lStateInfo 18 has bit 16 set and is acknowledged here without
                    // further work, while 2 passes on.
                    return ViewResult.vrSuccess;
                }

                if (_objSvItems == null)
                {
                    return ViewResult.vrSuccess;
                }

                // Updates for handles not in this item set are acknowledged and ignored.
                var objSVItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
                if (objSVItem == null)
                {
                    return ViewResult.vrSuccess;
                }

                var value = _objSvItems.GetItemCurrentValue(objSVItem);

                switch (objSVItem.ItemName)
                {
                    case "&&private&&Connect":
                        // The connect value goes through double to bool, so any nonzero value
                        // means connected; OnConnect is then marshalled to the UI thread the same
                        // way as the mapping handler.
                        value = Convert.ToDouble(value, _objAlwaysView.CurrentFrameCulture);
                        _blnConnected = Convert.ToBoolean(value, _objAlwaysView.CurrentFrameCulture);

                        if (InvokeRequired)
                        {
                            BeginInvoke(new MethodInvoker(OnConnect));
                        }
                        else
                        {
                            OnConnect();
                        }
                        break;
                    default:
                        {
                            // Other items get their event only when registered as update items;
                            // this is the path by which the mapping item reaches
                            // PrimaryValueMappingItemValueChanged.
                            var ssItemType = objSVItem.ItemType;
                            if (ssItemType == DTGSVItemType.dtgUpdate)
                            {
                                objSVItem.RaiseEvent(value, lStateInfo, bShadowValue);
                            }
                        }
                        break;
                }

                return ViewResult.vrSuccess;
            }
            catch (Exception ex)
            {
                // Any exception is reported in the error dialog and returned as vrFailed instead
                // of reaching the host.
                if (_objDlg == null)
                {
                    _objDlg = Dlg.GetInstance;
                }

                _objDlg.DTGErrorMsg(StrComponentName, SeverityLevel.Major_Error, ex.Message + ex.StackTrace);
                return ViewResult.vrFailed;
            }
        }

        /// <summary>
        /// Applies a connection change to the bias, shift and scaling controls, then refreshes
        /// registrations and group visibility.
        /// </summary>
        private void OnConnect()
        {
            // Read-only mode skips the whole method, including the ExecuteHARTROModeRules call at
            // its end.
            if (_objAlwaysView != null && _objAlwaysView.GetHARTReadOnlyMode == ReadOnlyMode.ReadOnly)
            {
                return;
            }

            if (!_blnConnected)
            {
                grpPVBias.Enabled = false;
                grpParallelShift.Enabled = false;
                btnSetLowerRangeValue.Enabled = false;
                btnSetUpperRangeValue.Enabled = false;
                radioProcessPressureTransfer.Enabled = false;
            }
            else
            {

                var blnState = !ParamCommonObjects.FDTLock;
                grpPVBias.Enabled = blnState;
                grpParallelShift.Enabled = blnState;
                if (radioProcessPressureTransfer.Checked)
                {
                    // The set buttons follow the transfer option, the FDT lock and the user
                    // level.
                    var blnCanWrite = blnState && (_objAlwaysView == null || (_objAlwaysView.UserLevel != SV4USER.User && _objAlwaysView.UserLevel != SV4USER.Operator));
                    // For example, unlocked and connected at level Operator gives false; with no
                    // view, the result depends on the lock alone.
                    btnSetLowerRangeValue.Enabled = blnCanWrite;
                    btnSetUpperRangeValue.Enabled = blnCanWrite;
                }
                else
                {
                    btnSetLowerRangeValue.Enabled = false;
                    btnSetUpperRangeValue.Enabled = false;
                }

                radioProcessPressureTransfer.Enabled = blnState;
            }
            // Rebinds the cyclic items and recomputes group visibility after every connection
            // change outside read-only mode.
            ExecuteHARTROModeRules();
        }

        /// <summary>
        /// View.SetAppletItemManagRef
        /// Save and enumarate AppletItemManager object so that it can be used
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Order matters: the item set and the view must exist before the connect and mapping
            // items are registered and before ApplyRules reads the view.
            try
            {
                var result = ViewResult.vrFailed;

                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                _objAppletItemManager = clsAppletItemManager;

                _objDlg = Dlg.GetInstance;
                _objAlwaysView = ParamCommonObjects.AlwaysView;

                // If the FDT items cannot be registered, the view reports failure and registers
                // nothing else.
                if (!_objSvItems.RegisterFDTItems())
                {
                    return result;
                }

                // A failed connect item registration is only logged, and setup continues.
                if (_objSvItems.Register(DataTypeId.dtByte, "&&private&&Connect", false, DTGSVItemType.dtgUpdate) == null)
                {
                    DebugTrace.LogError(StrComponentName, "Failed to Register private applet item connect");
                }

                // A null result here throws at the next line and ends in the catch, which returns
                // vrFailed.
                _objPrimaryValueMappingItem = _objSvItems.Register(DataTypeId.dtByte, "primaryValueMapping", false, DTGSVItemType.dtgUpdate);
                _objPrimaryValueMappingItem.ValueChanged += PrimaryValueMappingItemValueChanged;

                // In value input mode the set buttons are enabled from the lock alone, but
                // ApplyRules below sets them again and turns them off whenever transfer mode is
                // not checked.
                if (radioValueInput.Checked)
                {
                    btnSetLowerRangeValue.Enabled = !ParamCommonObjects.FDTLock;
                    btnSetUpperRangeValue.Enabled = !ParamCommonObjects.FDTLock;
                }

                ApplyRules();

                // Show only the current in the output
                txtOutput_mA.OutputCurrent = true;

                return ViewResult.vrSuccess;
            }
            catch (NullReferenceException ex)
            {
                if (_objDlg == null)
                {
                    _objDlg = Dlg.GetInstance;
                }

                _objDlg.DTGErrorMsg(StrComponentName, SeverityLevel.Major_Error, ex.Message + ex.StackTrace);
                return ViewResult.vrFailed;
            }
        }

        /// <summary>
        /// View.Show
        /// This method is mandatory for the operation of an applet, and will be called when the FDT container is showing the view
        /// </summary>
        ViewResult IView.Show()
        {
            return ViewResult.vrSuccess;
        }

        int IContextHelp.ContextHelpID
        {
            get
            {
                return 0;
            }
        }

        #endregion

        /// <summary>
        /// Disposes the designer components and the item set only on an explicit dispose when
        /// components exist; unregistering the view is left to Cleanup.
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

        #region Component Designer generated code

        /// <summary>
        /// Designer layout. It binds each display and input control to item names through
        /// ObjectNameText and ObjectNameUnit, starts with value input and desired value checked,
        /// hides the read-only range and unit controls, and wires the click, CheckedChanged and
        /// VisibleChanged handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpParallelShift = new System.Windows.Forms.GroupBox();
            this.btnExecute_2 = new System.Windows.Forms.Button();
            this.txtDesiredValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpPVBias = new System.Windows.Forms.GroupBox();
            this.grpValue2 = new System.Windows.Forms.GroupBox();
            this.txtNewPV = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtBiasValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpSettings2 = new System.Windows.Forms.GroupBox();
            this.radioSetPVDesValue = new System.Windows.Forms.RadioButton();
            this.radioSetPVBiasZero = new System.Windows.Forms.RadioButton();
            this.radioResetPVBias = new System.Windows.Forms.RadioButton();
            this.btnExecute_1 = new System.Windows.Forms.Button();
            this.grpScaling = new System.Windows.Forms.GroupBox();
            this.grpValue = new System.Windows.Forms.GroupBox();
            this.txtUpperRangeRO = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtLowerRangeRO = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cboUnitRO = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtLowerRangeValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.btnSetUpperRangeValue = new System.Windows.Forms.Button();
            this.cboUnit = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.btnSetLowerRangeValue = new System.Windows.Forms.Button();
            this.txtUpperRangeValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpSettings = new System.Windows.Forms.GroupBox();
            this.radioValueInput = new System.Windows.Forms.RadioButton();
            this.radioProcessPressureTransfer = new System.Windows.Forms.RadioButton();
            this.grpMeasuredValues = new System.Windows.Forms.GroupBox();
            this.txtOutput = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtOutput_mA = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtPV = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grpParallelShift.SuspendLayout();
            this.grpPVBias.SuspendLayout();
            this.grpValue2.SuspendLayout();
            this.grpSettings2.SuspendLayout();
            this.grpScaling.SuspendLayout();
            this.grpValue.SuspendLayout();
            this.grpSettings.SuspendLayout();
            this.grpMeasuredValues.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpParallelShift
            // 
            this.grpParallelShift.Controls.Add(this.btnExecute_2);
            this.grpParallelShift.Controls.Add(this.txtDesiredValue);
            this.grpParallelShift.Location = new System.Drawing.Point(14, 394);
            this.grpParallelShift.Name = "grpParallelShift";
            this.grpParallelShift.Size = new System.Drawing.Size(604, 46);
            this.grpParallelShift.TabIndex = 19;
            this.grpParallelShift.TabStop = false;
            this.grpParallelShift.Text = "DTM_PARALLELSHIFT";
            // 
            // btnExecute_2
            // 
            this.btnExecute_2.Location = new System.Drawing.Point(509, 14);
            this.btnExecute_2.Name = "btnExecute_2";
            this.btnExecute_2.Size = new System.Drawing.Size(75, 23);
            this.btnExecute_2.TabIndex = 21;
            this.btnExecute_2.Text = "DTM_Execute";
            this.btnExecute_2.UseVisualStyleBackColor = true;
            this.btnExecute_2.Click += new System.EventHandler(this.BtnExecute2Click1);
            // 
            // txtDesiredValue
            // 
            this.txtDesiredValue.AcceptsReturn = false;
            this.txtDesiredValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDesiredValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDesiredValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtDesiredValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtDesiredValue.AutoSize = true;
            this.txtDesiredValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtDesiredValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtDesiredValue.CaptionLabel = "PAR_CUR_MES_VALUE";
            this.txtDesiredValue.CaptionUnit = "%";
            this.txtDesiredValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtDesiredValue.CycleTimeText = 0;
            this.txtDesiredValue.CycleTimeUnit = 0;
            this.txtDesiredValue.HideSelection = true;
            this.txtDesiredValue.LabelTextId = "PAR_CUR_MES_VALUE";
            this.txtDesiredValue.LeftLabel = 0;
            this.txtDesiredValue.LeftText = 230;
            this.txtDesiredValue.LeftUnit = 331;
            this.txtDesiredValue.Lines = new string[0];
            this.txtDesiredValue.Location = new System.Drawing.Point(8, 17);
            this.txtDesiredValue.MaxLength = 32767;
            this.txtDesiredValue.MaxLimt = "";
            this.txtDesiredValue.MinLimt = "";
            this.txtDesiredValue.Multiline = false;
            this.txtDesiredValue.Name = "txtDesiredValue";
            this.txtDesiredValue.ObjectNameDispVal = "";
            this.txtDesiredValue.ObjectNameText = "primaryValuePercentageRerangingLow";
            this.txtDesiredValue.ObjectNameUnit = "%";
            this.txtDesiredValue.PasswordChar = '\0';
            this.txtDesiredValue.ReadOnly = false;
            this.txtDesiredValue.RegisterStatusText = false;
            this.txtDesiredValue.RegisterStatusUnit = false;
            this.txtDesiredValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDesiredValue.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.dtUnused;
            this.txtDesiredValue.SetPrecision = 0;
            this.txtDesiredValue.ShowIcon = true;
            this.txtDesiredValue.Size = new System.Drawing.Size(362, 20);
            this.txtDesiredValue.SuppressResize = true;
            this.txtDesiredValue.TabIndex = 20;
            this.txtDesiredValue.Tag = "";
            this.txtDesiredValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDesiredValue.TextWidth = 95;
            this.txtDesiredValue.ToolTipIcon = null;
            this.txtDesiredValue.ToolTipText = "";
            this.txtDesiredValue.UnitTextId = "";
            this.txtDesiredValue.UseSystemPasswordChar = false;
            this.txtDesiredValue.VisibleLabel = true;
            this.txtDesiredValue.VisibleUnit = true;
            this.txtDesiredValue.WidthLabel = 200;
            this.txtDesiredValue.WidthUnit = 30;
            this.txtDesiredValue.WordWrap = true;
            // 
            // grpPVBias
            // 
            this.grpPVBias.Controls.Add(this.grpValue2);
            this.grpPVBias.Controls.Add(this.grpSettings2);
            this.grpPVBias.Controls.Add(this.btnExecute_1);
            this.grpPVBias.Location = new System.Drawing.Point(14, 270);
            this.grpPVBias.Name = "grpPVBias";
            this.grpPVBias.Size = new System.Drawing.Size(604, 122);
            this.grpPVBias.TabIndex = 11;
            this.grpPVBias.TabStop = false;
            this.grpPVBias.Text = "PAR_PV_BIAS";
            // 
            // grpValue2
            // 
            this.grpValue2.Controls.Add(this.txtNewPV);
            this.grpValue2.Controls.Add(this.txtBiasValue);
            this.grpValue2.Location = new System.Drawing.Point(225, 16);
            this.grpValue2.Name = "grpValue2";
            this.grpValue2.Size = new System.Drawing.Size(370, 76);
            this.grpValue2.TabIndex = 16;
            this.grpValue2.TabStop = false;
            this.grpValue2.Text = "PAR_VALUE";
            // 
            // txtNewPV
            // 
            this.txtNewPV.AcceptsReturn = false;
            this.txtNewPV.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtNewPV.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtNewPV.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtNewPV.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtNewPV.AutoSize = true;
            this.txtNewPV.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtNewPV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtNewPV.CaptionLabel = "PAR_NEW_PV";
            this.txtNewPV.CaptionUnit = "Unit";
            this.txtNewPV.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtNewPV.CycleTimeText = 0;
            this.txtNewPV.CycleTimeUnit = 0;
            this.txtNewPV.HideSelection = true;
            this.txtNewPV.LabelTextId = "PAR_NEW_PV";
            this.txtNewPV.LeftLabel = 0;
            this.txtNewPV.LeftText = 140;
            this.txtNewPV.LeftUnit = 241;
            this.txtNewPV.Lines = new string[] { " " };
            this.txtNewPV.Location = new System.Drawing.Point(7, 19);
            this.txtNewPV.MaxLength = 32767;
            this.txtNewPV.MaxLimt = "";
            this.txtNewPV.MinLimt = "";
            this.txtNewPV.Multiline = false;
            this.txtNewPV.Name = "txtNewPV";
            this.txtNewPV.ObjectNameDispVal = "";
            this.txtNewPV.ObjectNameText = "setStaticPressureValueToInputValue_value";
            this.txtNewPV.ObjectNameUnit = "staticPressureScaleIn_unit";
            this.txtNewPV.PasswordChar = '\0';
            this.txtNewPV.ReadOnly = false;
            this.txtNewPV.RegisterStatusText = false;
            this.txtNewPV.RegisterStatusUnit = false;
            this.txtNewPV.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtNewPV.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.dtUnused;
            this.txtNewPV.SetPrecision = 0;
            this.txtNewPV.ShowIcon = true;
            this.txtNewPV.Size = new System.Drawing.Size(353, 20);
            this.txtNewPV.SuppressResize = true;
            this.txtNewPV.TabIndex = 17;
            this.txtNewPV.Tag = "";
            this.txtNewPV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNewPV.TextWidth = 95;
            this.txtNewPV.ToolTipIcon = null;
            this.txtNewPV.ToolTipText = "TOOLTIP_PARA_PDP_PV_NEWPVBIAS";
            this.txtNewPV.UnitTextId = "";
            this.txtNewPV.UseSystemPasswordChar = false;
            this.txtNewPV.VisibleLabel = true;
            this.txtNewPV.VisibleUnit = true;
            this.txtNewPV.WidthLabel = 110;
            this.txtNewPV.WidthUnit = 110;
            this.txtNewPV.WordWrap = true;
            // 
            // txtBiasValue
            // 
            this.txtBiasValue.AcceptsReturn = false;
            this.txtBiasValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtBiasValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtBiasValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtBiasValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtBiasValue.AutoSize = true;
            this.txtBiasValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtBiasValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtBiasValue.CaptionLabel = "PAR_BIAS_VALUE";
            this.txtBiasValue.CaptionUnit = "Unit";
            this.txtBiasValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtBiasValue.CycleTimeText = -1;
            this.txtBiasValue.CycleTimeUnit = -1;
            this.txtBiasValue.HideSelection = true;
            this.txtBiasValue.LabelTextId = "PAR_BIAS_VALUE";
            this.txtBiasValue.LeftLabel = 0;
            this.txtBiasValue.LeftText = 140;
            this.txtBiasValue.LeftUnit = 241;
            this.txtBiasValue.Lines = new string[] { " " };
            this.txtBiasValue.Location = new System.Drawing.Point(7, 48);
            this.txtBiasValue.MaxLength = 32767;
            this.txtBiasValue.MaxLimt = "";
            this.txtBiasValue.MinLimt = "";
            this.txtBiasValue.Multiline = false;
            this.txtBiasValue.Name = "txtBiasValue";
            this.txtBiasValue.ObjectNameDispVal = "";
            this.txtBiasValue.ObjectNameText = "staticPressureBias_value";
            this.txtBiasValue.ObjectNameUnit = "staticPressureScaleIn_unit";
            this.txtBiasValue.PasswordChar = '\0';
            this.txtBiasValue.ReadOnly = false;
            this.txtBiasValue.RegisterStatusText = false;
            this.txtBiasValue.RegisterStatusUnit = false;
            this.txtBiasValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtBiasValue.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.dtUnused;
            this.txtBiasValue.SetPrecision = 0;
            this.txtBiasValue.ShowIcon = true;
            this.txtBiasValue.Size = new System.Drawing.Size(352, 20);
            this.txtBiasValue.SuppressResize = true;
            this.txtBiasValue.TabIndex = 18;
            this.txtBiasValue.TabStop = false;
            this.txtBiasValue.Tag = "0";
            this.txtBiasValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBiasValue.TextWidth = 95;
            this.txtBiasValue.ToolTipIcon = null;
            this.txtBiasValue.ToolTipText = "TOOLTIP_PARA_PDP_PV_BIASVALUE";
            this.txtBiasValue.UnitTextId = "";
            this.txtBiasValue.UseSystemPasswordChar = false;
            this.txtBiasValue.VisibleLabel = true;
            this.txtBiasValue.VisibleUnit = true;
            this.txtBiasValue.WidthLabel = 110;
            this.txtBiasValue.WidthUnit = 110;
            this.txtBiasValue.WordWrap = true;
            // 
            // grpSettings2
            // 
            this.grpSettings2.Controls.Add(this.radioSetPVDesValue);
            this.grpSettings2.Controls.Add(this.radioSetPVBiasZero);
            this.grpSettings2.Controls.Add(this.radioResetPVBias);
            this.grpSettings2.Location = new System.Drawing.Point(9, 16);
            this.grpSettings2.Name = "grpSettings2";
            this.grpSettings2.Size = new System.Drawing.Size(210, 100);
            this.grpSettings2.TabIndex = 12;
            this.grpSettings2.TabStop = false;
            this.grpSettings2.Text = "PAR_SETTINGS";
            // 
            // radioSetPVDesValue
            // 
            this.radioSetPVDesValue.AutoSize = true;
            this.radioSetPVDesValue.Checked = true;
            this.radioSetPVDesValue.Location = new System.Drawing.Point(6, 19);
            this.radioSetPVDesValue.Name = "radioSetPVDesValue";
            this.radioSetPVDesValue.Size = new System.Drawing.Size(163, 17);
            this.radioSetPVDesValue.TabIndex = 13;
            this.radioSetPVDesValue.TabStop = true;
            this.radioSetPVDesValue.Text = "PAR_SET_PV_DES_VALUE";
            this.radioSetPVDesValue.UseVisualStyleBackColor = true;
            this.radioSetPVDesValue.CheckedChanged += new System.EventHandler(this.RadioSetPVDesValueCheckedChanged);
            // 
            // radioSetPVBiasZero
            // 
            this.radioSetPVBiasZero.AutoSize = true;
            this.radioSetPVBiasZero.Location = new System.Drawing.Point(6, 43);
            this.radioSetPVBiasZero.Name = "radioSetPVBiasZero";
            this.radioSetPVBiasZero.Size = new System.Drawing.Size(130, 17);
            this.radioSetPVBiasZero.TabIndex = 14;
            this.radioSetPVBiasZero.TabStop = true;
            this.radioSetPVBiasZero.Text = "PAR_SET_PV_ZERO";
            this.radioSetPVBiasZero.UseVisualStyleBackColor = true;
            // 
            // radioResetPVBias
            // 
            this.radioResetPVBias.AutoSize = true;
            this.radioResetPVBias.Location = new System.Drawing.Point(5, 69);
            this.radioResetPVBias.Name = "radioResetPVBias";
            this.radioResetPVBias.Size = new System.Drawing.Size(139, 17);
            this.radioResetPVBias.TabIndex = 15;
            this.radioResetPVBias.TabStop = true;
            this.radioResetPVBias.Text = "PAR_RESET_PV_BIAS";
            this.radioResetPVBias.UseVisualStyleBackColor = true;
            // 
            // btnExecute_1
            // 
            this.btnExecute_1.Location = new System.Drawing.Point(509, 93);
            this.btnExecute_1.Name = "btnExecute_1";
            this.btnExecute_1.Size = new System.Drawing.Size(75, 23);
            this.btnExecute_1.TabIndex = 18;
            this.btnExecute_1.Text = "DTM_Execute";
            this.btnExecute_1.UseVisualStyleBackColor = true;
            this.btnExecute_1.Click += new System.EventHandler(this.BtnExecute1Click1);
            // 
            // grpScaling
            // 
            this.grpScaling.Controls.Add(this.grpValue);
            this.grpScaling.Controls.Add(this.grpSettings);
            this.grpScaling.Location = new System.Drawing.Point(14, 82);
            this.grpScaling.Name = "grpScaling";
            this.grpScaling.Size = new System.Drawing.Size(604, 184);
            this.grpScaling.TabIndex = 1;
            this.grpScaling.TabStop = false;
            this.grpScaling.Text = "DTM_SP_PV_SCALING";
            // 
            // grpValue
            // 
            this.grpValue.Controls.Add(this.txtUpperRangeRO);
            this.grpValue.Controls.Add(this.txtLowerRangeRO);
            this.grpValue.Controls.Add(this.cboUnitRO);
            this.grpValue.Controls.Add(this.txtLowerRangeValue);
            this.grpValue.Controls.Add(this.btnSetUpperRangeValue);
            this.grpValue.Controls.Add(this.cboUnit);
            this.grpValue.Controls.Add(this.btnSetLowerRangeValue);
            this.grpValue.Controls.Add(this.txtUpperRangeValue);
            this.grpValue.Location = new System.Drawing.Point(225, 13);
            this.grpValue.Name = "grpValue";
            this.grpValue.Size = new System.Drawing.Size(370, 161);
            this.grpValue.TabIndex = 5;
            this.grpValue.TabStop = false;
            this.grpValue.Text = "PAR_VALUE";
            // 
            // txtUpperRangeRO
            // 
            this.txtUpperRangeRO.AcceptsReturn = false;
            this.txtUpperRangeRO.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtUpperRangeRO.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtUpperRangeRO.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtUpperRangeRO.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtUpperRangeRO.AutoSize = true;
            this.txtUpperRangeRO.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtUpperRangeRO.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtUpperRangeRO.CaptionLabel = "DTM_UPPERRANGEVALUE";
            this.txtUpperRangeRO.CaptionUnit = "Unit";
            this.txtUpperRangeRO.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtUpperRangeRO.CycleTimeText = 0;
            this.txtUpperRangeRO.CycleTimeUnit = 0;
            this.txtUpperRangeRO.HideSelection = true;
            this.txtUpperRangeRO.LabelTextId = "DTM_UPPERRANGEVALUE";
            this.txtUpperRangeRO.LeftLabel = 0;
            this.txtUpperRangeRO.LeftText = 140;
            this.txtUpperRangeRO.LeftUnit = 241;
            this.txtUpperRangeRO.Lines = new string[0];
            this.txtUpperRangeRO.Location = new System.Drawing.Point(7, 76);
            this.txtUpperRangeRO.MaxLength = 32767;
            this.txtUpperRangeRO.MaxLimt = "";
            this.txtUpperRangeRO.MinLimt = "";
            this.txtUpperRangeRO.Multiline = false;
            this.txtUpperRangeRO.Name = "txtUpperRangeRO";
            this.txtUpperRangeRO.ObjectNameDispVal = "";
            this.txtUpperRangeRO.ObjectNameText = "pdpScaleIn_hiLim";
            this.txtUpperRangeRO.ObjectNameUnit = "pdpScaleIn_unit";
            this.txtUpperRangeRO.PasswordChar = '\0';
            this.txtUpperRangeRO.ReadOnly = false;
            this.txtUpperRangeRO.RegisterStatusText = false;
            this.txtUpperRangeRO.RegisterStatusUnit = false;
            this.txtUpperRangeRO.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtUpperRangeRO.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.dtUnused;
            this.txtUpperRangeRO.SetPrecision = 4;
            this.txtUpperRangeRO.ShowIcon = true;
            this.txtUpperRangeRO.Size = new System.Drawing.Size(352, 20);
            this.txtUpperRangeRO.SuppressResize = true;
            this.txtUpperRangeRO.TabIndex = 13;
            this.txtUpperRangeRO.Tag = "1";
            this.txtUpperRangeRO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUpperRangeRO.TextWidth = 95;
            this.txtUpperRangeRO.ToolTipIcon = null;
            this.txtUpperRangeRO.ToolTipText = "DTM_UPPERRANGEVALUE";
            this.txtUpperRangeRO.UnitTextId = "";
            this.txtUpperRangeRO.UseSystemPasswordChar = false;
            this.txtUpperRangeRO.Visible = false;
            this.txtUpperRangeRO.VisibleLabel = true;
            this.txtUpperRangeRO.VisibleUnit = true;
            this.txtUpperRangeRO.WidthLabel = 110;
            this.txtUpperRangeRO.WidthUnit = 110;
            this.txtUpperRangeRO.WordWrap = true;
            // 
            // txtLowerRangeRO
            // 
            this.txtLowerRangeRO.AcceptsReturn = false;
            this.txtLowerRangeRO.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLowerRangeRO.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLowerRangeRO.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtLowerRangeRO.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtLowerRangeRO.AutoSize = true;
            this.txtLowerRangeRO.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtLowerRangeRO.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtLowerRangeRO.CaptionLabel = "DTM_LOWERRANGEVALUE";
            this.txtLowerRangeRO.CaptionUnit = "Unit";
            this.txtLowerRangeRO.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtLowerRangeRO.CycleTimeText = 0;
            this.txtLowerRangeRO.CycleTimeUnit = 0;
            this.txtLowerRangeRO.HideSelection = true;
            this.txtLowerRangeRO.LabelTextId = "DTM_LOWERRANGEVALUE";
            this.txtLowerRangeRO.LeftLabel = 0;
            this.txtLowerRangeRO.LeftText = 140;
            this.txtLowerRangeRO.LeftUnit = 241;
            this.txtLowerRangeRO.Lines = new string[0];
            this.txtLowerRangeRO.Location = new System.Drawing.Point(7, 46);
            this.txtLowerRangeRO.MaxLength = 32767;
            this.txtLowerRangeRO.MaxLimt = "";
            this.txtLowerRangeRO.MinLimt = "";
            this.txtLowerRangeRO.Multiline = false;
            this.txtLowerRangeRO.Name = "txtLowerRangeRO";
            this.txtLowerRangeRO.ObjectNameDispVal = "";
            this.txtLowerRangeRO.ObjectNameText = "pdpScaleIn_loLim";
            this.txtLowerRangeRO.ObjectNameUnit = "pdpScaleIn_unit";
            this.txtLowerRangeRO.PasswordChar = '\0';
            this.txtLowerRangeRO.ReadOnly = false;
            this.txtLowerRangeRO.RegisterStatusText = false;
            this.txtLowerRangeRO.RegisterStatusUnit = false;
            this.txtLowerRangeRO.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtLowerRangeRO.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.dtUnused;
            this.txtLowerRangeRO.SetPrecision = 4;
            this.txtLowerRangeRO.ShowIcon = true;
            this.txtLowerRangeRO.Size = new System.Drawing.Size(352, 20);
            this.txtLowerRangeRO.SuppressResize = true;
            this.txtLowerRangeRO.TabIndex = 12;
            this.txtLowerRangeRO.Tag = "1";
            this.txtLowerRangeRO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLowerRangeRO.TextWidth = 95;
            this.txtLowerRangeRO.ToolTipIcon = null;
            this.txtLowerRangeRO.ToolTipText = "DTM_LOWERRANGEVALUE";
            this.txtLowerRangeRO.UnitTextId = "";
            this.txtLowerRangeRO.UseSystemPasswordChar = false;
            this.txtLowerRangeRO.Visible = false;
            this.txtLowerRangeRO.VisibleLabel = true;
            this.txtLowerRangeRO.VisibleUnit = true;
            this.txtLowerRangeRO.WidthLabel = 110;
            this.txtLowerRangeRO.WidthUnit = 110;
            this.txtLowerRangeRO.WordWrap = true;
            // 
            // cboUnitRO
            // 
            this.cboUnitRO.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboUnitRO.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboUnitRO.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboUnitRO.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboUnitRO.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboUnitRO.CaptionLabel = "DTM_UNIT";
            this.cboUnitRO.CaptionUnit = null;
            this.cboUnitRO.ComboWidth = 174;
            this.cboUnitRO.CycleTimeCombo = 0;
            this.cboUnitRO.DataSource = null;
            this.cboUnitRO.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboUnitRO.DropDownHeight = 106;
            this.cboUnitRO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnitRO.DropDownWidth = 93;
            this.cboUnitRO.Editable = true;
            this.cboUnitRO.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboUnitRO.FormatInfo = null;
            this.cboUnitRO.FormattingEnabled = true;
            this.cboUnitRO.IntegralHeight = true;
            this.cboUnitRO.ItemHeight = 13;
            this.cboUnitRO.LabelTextId = "DTM_UNIT";
            this.cboUnitRO.LeftCombo = 140;
            this.cboUnitRO.LeftLabel = 0;
            this.cboUnitRO.LeftUnit = 320;
            this.cboUnitRO.Location = new System.Drawing.Point(7, 16);
            this.cboUnitRO.MaxDropDownItems = 8;
            this.cboUnitRO.MaxLength = 0;
            this.cboUnitRO.Name = "cboUnitRO";
            this.cboUnitRO.ObjectNameCombo = "pdpScaleIn_unit";
            this.cboUnitRO.ObjectNameUnit = "";
            this.cboUnitRO.RegisterStatusCombo = false;
            this.cboUnitRO.RegisterStatusUnit = false;
            this.cboUnitRO.SelectedIndex = -1;
            this.cboUnitRO.SelectedItem = null;
            this.cboUnitRO.SelectedValue = null;
            this.cboUnitRO.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.dtUnused;
            this.cboUnitRO.ShowIcon = true;
            this.cboUnitRO.Size = new System.Drawing.Size(325, 21);
            this.cboUnitRO.Sorted = false;
            this.cboUnitRO.SuppressResize = true;
            this.cboUnitRO.TabIndex = 11;
            this.cboUnitRO.Tag = "1";
            this.cboUnitRO.ToolTipIcon = null;
            this.cboUnitRO.ToolTipText = "TOOLTIP_PARA_PDP_PV_UNIT";
            this.cboUnitRO.UnitTextId = "";
            this.cboUnitRO.Visible = false;
            this.cboUnitRO.VisibleLabel = true;
            this.cboUnitRO.VisibleUnit = true;
            this.cboUnitRO.WidthLabel = 110;
            this.cboUnitRO.WidthUnit = 5;
            // 
            // txtLowerRangeValue
            // 
            this.txtLowerRangeValue.AcceptsReturn = false;
            this.txtLowerRangeValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLowerRangeValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLowerRangeValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtLowerRangeValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtLowerRangeValue.AutoSize = true;
            this.txtLowerRangeValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtLowerRangeValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtLowerRangeValue.CaptionLabel = "DTM_LOWERRANGEVALUE";
            this.txtLowerRangeValue.CaptionUnit = "Unit";
            this.txtLowerRangeValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtLowerRangeValue.CycleTimeText = 0;
            this.txtLowerRangeValue.CycleTimeUnit = 0;
            this.txtLowerRangeValue.HideSelection = true;
            this.txtLowerRangeValue.LabelTextId = "DTM_LOWERRANGEVALUE";
            this.txtLowerRangeValue.LeftLabel = 0;
            this.txtLowerRangeValue.LeftText = 140;
            this.txtLowerRangeValue.LeftUnit = 241;
            this.txtLowerRangeValue.Lines = new string[0];
            this.txtLowerRangeValue.Location = new System.Drawing.Point(7, 46);
            this.txtLowerRangeValue.MaxLength = 32767;
            this.txtLowerRangeValue.MaxLimt = "";
            this.txtLowerRangeValue.MinLimt = "";
            this.txtLowerRangeValue.Multiline = false;
            this.txtLowerRangeValue.Name = "txtLowerRangeValue";
            this.txtLowerRangeValue.ObjectNameDispVal = "";
            this.txtLowerRangeValue.ObjectNameText = "staticPressureScaleIn_loLim";
            this.txtLowerRangeValue.ObjectNameUnit = "staticPressureScaleIn_unit";
            this.txtLowerRangeValue.PasswordChar = '\0';
            this.txtLowerRangeValue.ReadOnly = false;
            this.txtLowerRangeValue.RegisterStatusText = false;
            this.txtLowerRangeValue.RegisterStatusUnit = false;
            this.txtLowerRangeValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtLowerRangeValue.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.dtUnused;
            this.txtLowerRangeValue.SetPrecision = 4;
            this.txtLowerRangeValue.ShowIcon = true;
            this.txtLowerRangeValue.Size = new System.Drawing.Size(352, 20);
            this.txtLowerRangeValue.SuppressResize = true;
            this.txtLowerRangeValue.TabIndex = 7;
            this.txtLowerRangeValue.Tag = "1";
            this.txtLowerRangeValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLowerRangeValue.TextWidth = 95;
            this.txtLowerRangeValue.ToolTipIcon = null;
            this.txtLowerRangeValue.ToolTipText = "DTM_LOWERRANGEVALUE";
            this.txtLowerRangeValue.UnitTextId = "";
            this.txtLowerRangeValue.UseSystemPasswordChar = false;
            this.txtLowerRangeValue.VisibleLabel = true;
            this.txtLowerRangeValue.VisibleUnit = true;
            this.txtLowerRangeValue.WidthLabel = 110;
            this.txtLowerRangeValue.WidthUnit = 110;
            this.txtLowerRangeValue.WordWrap = true;
            // 
            // btnSetUpperRangeValue
            // 
            this.btnSetUpperRangeValue.Location = new System.Drawing.Point(147, 132);
            this.btnSetUpperRangeValue.Name = "btnSetUpperRangeValue";
            this.btnSetUpperRangeValue.Size = new System.Drawing.Size(180, 23);
            this.btnSetUpperRangeValue.TabIndex = 10;
            this.btnSetUpperRangeValue.Text = "DTM_SETUPPERRANGEVALUE";
            this.btnSetUpperRangeValue.UseVisualStyleBackColor = true;
            this.btnSetUpperRangeValue.Click += new System.EventHandler(this.BtnSetUpperRangeValueClick);
            // 
            // cboUnit
            // 
            this.cboUnit.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboUnit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboUnit.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboUnit.CaptionLabel = "DTM_UNIT";
            this.cboUnit.CaptionUnit = null;
            this.cboUnit.ComboWidth = 173;
            this.cboUnit.CycleTimeCombo = 0;
            this.cboUnit.DataSource = null;
            this.cboUnit.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboUnit.DropDownHeight = 106;
            this.cboUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnit.DropDownWidth = 93;
            this.cboUnit.Editable = true;
            this.cboUnit.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboUnit.FormatInfo = null;
            this.cboUnit.FormattingEnabled = true;
            this.cboUnit.IntegralHeight = true;
            this.cboUnit.ItemHeight = 13;
            this.cboUnit.LabelTextId = "DTM_UNIT";
            this.cboUnit.LeftCombo = 140;
            this.cboUnit.LeftLabel = 0;
            this.cboUnit.LeftUnit = 319;
            this.cboUnit.Location = new System.Drawing.Point(7, 16);
            this.cboUnit.MaxDropDownItems = 8;
            this.cboUnit.MaxLength = 0;
            this.cboUnit.Name = "cboUnit";
            this.cboUnit.ObjectNameCombo = "staticPressureScaleIn_unit";
            this.cboUnit.ObjectNameUnit = "";
            this.cboUnit.RegisterStatusCombo = false;
            this.cboUnit.RegisterStatusUnit = false;
            this.cboUnit.SelectedIndex = -1;
            this.cboUnit.SelectedItem = null;
            this.cboUnit.SelectedValue = null;
            this.cboUnit.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.dtUnused;
            this.cboUnit.ShowIcon = true;
            this.cboUnit.Size = new System.Drawing.Size(326, 21);
            this.cboUnit.Sorted = false;
            this.cboUnit.SuppressResize = true;
            this.cboUnit.TabIndex = 6;
            this.cboUnit.Tag = "1";
            this.cboUnit.ToolTipIcon = null;
            this.cboUnit.ToolTipText = "TOOLTIP_PARA_PDP_PV_UNIT";
            this.cboUnit.UnitTextId = "";
            this.cboUnit.VisibleLabel = true;
            this.cboUnit.VisibleUnit = true;
            this.cboUnit.WidthLabel = 110;
            this.cboUnit.WidthUnit = 5;
            // 
            // btnSetLowerRangeValue
            // 
            this.btnSetLowerRangeValue.Location = new System.Drawing.Point(146, 102);
            this.btnSetLowerRangeValue.Name = "btnSetLowerRangeValue";
            this.btnSetLowerRangeValue.Size = new System.Drawing.Size(180, 23);
            this.btnSetLowerRangeValue.TabIndex = 9;
            this.btnSetLowerRangeValue.Text = "DTM_SETLOWERRANGEVALUE";
            this.btnSetLowerRangeValue.UseVisualStyleBackColor = true;
            this.btnSetLowerRangeValue.Click += new System.EventHandler(this.BtnSetLowerRangeValueClick);
            // 
            // txtUpperRangeValue
            // 
            this.txtUpperRangeValue.AcceptsReturn = false;
            this.txtUpperRangeValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtUpperRangeValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtUpperRangeValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtUpperRangeValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtUpperRangeValue.AutoSize = true;
            this.txtUpperRangeValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtUpperRangeValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtUpperRangeValue.CaptionLabel = "DTM_UPPERRANGEVALUE";
            this.txtUpperRangeValue.CaptionUnit = "Unit";
            this.txtUpperRangeValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtUpperRangeValue.CycleTimeText = 0;
            this.txtUpperRangeValue.CycleTimeUnit = 0;
            this.txtUpperRangeValue.HideSelection = true;
            this.txtUpperRangeValue.LabelTextId = "DTM_UPPERRANGEVALUE";
            this.txtUpperRangeValue.LeftLabel = 0;
            this.txtUpperRangeValue.LeftText = 140;
            this.txtUpperRangeValue.LeftUnit = 241;
            this.txtUpperRangeValue.Lines = new string[0];
            this.txtUpperRangeValue.Location = new System.Drawing.Point(7, 76);
            this.txtUpperRangeValue.MaxLength = 32767;
            this.txtUpperRangeValue.MaxLimt = "";
            this.txtUpperRangeValue.MinLimt = "";
            this.txtUpperRangeValue.Multiline = false;
            this.txtUpperRangeValue.Name = "txtUpperRangeValue";
            this.txtUpperRangeValue.ObjectNameDispVal = "";
            this.txtUpperRangeValue.ObjectNameText = "staticPressureScaleIn_hiLim";
            this.txtUpperRangeValue.ObjectNameUnit = "staticPressureScaleIn_unit";
            this.txtUpperRangeValue.PasswordChar = '\0';
            this.txtUpperRangeValue.ReadOnly = false;
            this.txtUpperRangeValue.RegisterStatusText = false;
            this.txtUpperRangeValue.RegisterStatusUnit = false;
            this.txtUpperRangeValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtUpperRangeValue.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.dtUnused;
            this.txtUpperRangeValue.SetPrecision = 4;
            this.txtUpperRangeValue.ShowIcon = true;
            this.txtUpperRangeValue.Size = new System.Drawing.Size(352, 20);
            this.txtUpperRangeValue.SuppressResize = true;
            this.txtUpperRangeValue.TabIndex = 8;
            this.txtUpperRangeValue.Tag = "1";
            this.txtUpperRangeValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUpperRangeValue.TextWidth = 95;
            this.txtUpperRangeValue.ToolTipIcon = null;
            this.txtUpperRangeValue.ToolTipText = "DTM_UPPERRANGEVALUE";
            this.txtUpperRangeValue.UnitTextId = "";
            this.txtUpperRangeValue.UseSystemPasswordChar = false;
            this.txtUpperRangeValue.VisibleLabel = true;
            this.txtUpperRangeValue.VisibleUnit = true;
            this.txtUpperRangeValue.WidthLabel = 110;
            this.txtUpperRangeValue.WidthUnit = 110;
            this.txtUpperRangeValue.WordWrap = true;
            // 
            // grpSettings
            // 
            this.grpSettings.Controls.Add(this.radioValueInput);
            this.grpSettings.Controls.Add(this.radioProcessPressureTransfer);
            this.grpSettings.Location = new System.Drawing.Point(9, 13);
            this.grpSettings.Name = "grpSettings";
            this.grpSettings.Size = new System.Drawing.Size(210, 161);
            this.grpSettings.TabIndex = 2;
            this.grpSettings.TabStop = false;
            this.grpSettings.Text = "PAR_SETTINGS";
            // 
            // radioValueInput
            // 
            this.radioValueInput.AutoSize = true;
            this.radioValueInput.Checked = true;
            this.radioValueInput.Location = new System.Drawing.Point(6, 20);
            this.radioValueInput.Name = "radioValueInput";
            this.radioValueInput.Size = new System.Drawing.Size(123, 17);
            this.radioValueInput.TabIndex = 3;
            this.radioValueInput.TabStop = true;
            this.radioValueInput.Text = "DTM_VALUEINPUT";
            this.radioValueInput.UseVisualStyleBackColor = true;
            this.radioValueInput.CheckedChanged += new System.EventHandler(this.RadioValueInputCheckedChanged);
            // 
            // radioProcessPressureTransfer
            // 
            this.radioProcessPressureTransfer.AutoSize = true;
            this.radioProcessPressureTransfer.Location = new System.Drawing.Point(6, 49);
            this.radioProcessPressureTransfer.Name = "radioProcessPressureTransfer";
            this.radioProcessPressureTransfer.Size = new System.Drawing.Size(223, 17);
            this.radioProcessPressureTransfer.TabIndex = 4;
            this.radioProcessPressureTransfer.TabStop = true;
            this.radioProcessPressureTransfer.Text = "DTM_PROCESSPRESSURETRANSFER";
            this.radioProcessPressureTransfer.UseVisualStyleBackColor = true;
            // 
            // grpMeasuredValues
            // 
            this.grpMeasuredValues.Controls.Add(this.txtOutput);
            this.grpMeasuredValues.Controls.Add(this.txtOutput_mA);
            this.grpMeasuredValues.Controls.Add(this.txtPV);
            this.grpMeasuredValues.Location = new System.Drawing.Point(14, 8);
            this.grpMeasuredValues.Margin = new System.Windows.Forms.Padding(0);
            this.grpMeasuredValues.Name = "grpMeasuredValues";
            this.grpMeasuredValues.Padding = new System.Windows.Forms.Padding(0);
            this.grpMeasuredValues.Size = new System.Drawing.Size(604, 70);
            this.grpMeasuredValues.TabIndex = 0;
            this.grpMeasuredValues.TabStop = false;
            this.grpMeasuredValues.Text = "DTM_MEASUREDVALUES";
            // 
            // txtOutput
            // 
            this.txtOutput.AcceptsReturn = false;
            this.txtOutput.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOutput.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOutput.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtOutput.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtOutput.AutoSize = true;
            this.txtOutput.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtOutput.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtOutput.CaptionLabel = "DTM_OUTPUT";
            this.txtOutput.CaptionUnit = "%";
            this.txtOutput.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtOutput.CycleTimeText = 0;
            this.txtOutput.CycleTimeUnit = 0;
            this.txtOutput.HideSelection = true;
            this.txtOutput.LabelTextId = "DTM_OUTPUT";
            this.txtOutput.LeftLabel = 0;
            this.txtOutput.LeftText = 140;
            this.txtOutput.LeftUnit = 241;
            this.txtOutput.Lines = new string[] { " " };
            this.txtOutput.Location = new System.Drawing.Point(316, 16);
            this.txtOutput.MaxLength = 32767;
            this.txtOutput.MaxLimt = "";
            this.txtOutput.MinLimt = "";
            this.txtOutput.Multiline = false;
            this.txtOutput.Name = "txtOutput";
            this.txtOutput.ObjectNameDispVal = "";
            this.txtOutput.ObjectNameText = "communicationPercentOutputValue";
            this.txtOutput.ObjectNameUnit = "%";
            this.txtOutput.PasswordChar = '\0';
            this.txtOutput.ReadOnly = false;
            this.txtOutput.RegisterStatusText = false;
            this.txtOutput.RegisterStatusUnit = false;
            this.txtOutput.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtOutput.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtOutput.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.dtUnused;
            this.txtOutput.SetPrecision = 4;
            this.txtOutput.ShowIcon = true;
            this.txtOutput.Size = new System.Drawing.Size(272, 20);
            this.txtOutput.SuppressResize = true;
            this.txtOutput.TabIndex = 2;
            this.txtOutput.TabStop = false;
            this.txtOutput.Tag = "0";
            this.txtOutput.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOutput.TextWidth = 95;
            this.txtOutput.ToolTipIcon = null;
            this.txtOutput.ToolTipText = "TOOLTIP_PARA_PDP_PV_OUTPUTPERCENT";
            this.txtOutput.UnitTextId = "";
            this.txtOutput.UseSystemPasswordChar = false;
            this.txtOutput.VisibleLabel = true;
            this.txtOutput.VisibleUnit = true;
            this.txtOutput.WidthLabel = 110;
            this.txtOutput.WidthUnit = 30;
            this.txtOutput.WordWrap = true;
            // 
            // txtOutput_mA
            // 
            this.txtOutput_mA.AcceptsReturn = false;
            this.txtOutput_mA.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOutput_mA.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOutput_mA.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtOutput_mA.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtOutput_mA.AutoSize = true;
            this.txtOutput_mA.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtOutput_mA.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtOutput_mA.CaptionLabel = "DTM_OUTPUT";
            this.txtOutput_mA.CaptionUnit = "mA";
            this.txtOutput_mA.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtOutput_mA.CycleTimeText = 0;
            this.txtOutput_mA.CycleTimeUnit = 0;
            this.txtOutput_mA.HideSelection = true;
            this.txtOutput_mA.LabelTextId = "DTM_OUTPUT";
            this.txtOutput_mA.LeftLabel = 0;
            this.txtOutput_mA.LeftText = 140;
            this.txtOutput_mA.LeftUnit = 241;
            this.txtOutput_mA.Lines = new string[] { " " };
            this.txtOutput_mA.Location = new System.Drawing.Point(316, 43);
            this.txtOutput_mA.MaxLength = 32767;
            this.txtOutput_mA.MaxLimt = "";
            this.txtOutput_mA.MinLimt = "";
            this.txtOutput_mA.Multiline = false;
            this.txtOutput_mA.Name = "txtOutput_mA";
            this.txtOutput_mA.ObjectNameDispVal = "";
            this.txtOutput_mA.ObjectNameText = "actualOutputValue";
            this.txtOutput_mA.ObjectNameUnit = "mA";
            this.txtOutput_mA.PasswordChar = '\0';
            this.txtOutput_mA.ReadOnly = false;
            this.txtOutput_mA.RegisterStatusText = false;
            this.txtOutput_mA.RegisterStatusUnit = false;
            this.txtOutput_mA.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtOutput_mA.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtOutput_mA.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.dtUnused;
            this.txtOutput_mA.SetPrecision = 0;
            this.txtOutput_mA.ShowIcon = true;
            this.txtOutput_mA.Size = new System.Drawing.Size(272, 20);
            this.txtOutput_mA.SuppressResize = true;
            this.txtOutput_mA.TabIndex = 2;
            this.txtOutput_mA.TabStop = false;
            this.txtOutput_mA.Tag = "0";
            this.txtOutput_mA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOutput_mA.TextWidth = 95;
            this.txtOutput_mA.ToolTipIcon = null;
            this.txtOutput_mA.ToolTipText = "TOOLTIP_PARA_PDP_PV_OUTPUTCURRENT";
            this.txtOutput_mA.UnitTextId = "";
            this.txtOutput_mA.UseSystemPasswordChar = false;
            this.txtOutput_mA.VisibleLabel = true;
            this.txtOutput_mA.VisibleUnit = true;
            this.txtOutput_mA.WidthLabel = 110;
            this.txtOutput_mA.WidthUnit = 30;
            this.txtOutput_mA.WordWrap = true;
            // 
            // txtPV
            // 
            this.txtPV.AcceptsReturn = false;
            this.txtPV.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPV.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPV.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtPV.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtPV.AutoSize = true;
            this.txtPV.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtPV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPV.CaptionLabel = "DTM_PROCESSVARIABLE_NOBREAK";
            this.txtPV.CaptionUnit = "Unit";
            this.txtPV.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtPV.CycleTimeText = 0;
            this.txtPV.CycleTimeUnit = 0;
            this.txtPV.HideSelection = true;
            this.txtPV.LabelTextId = "DTM_PROCESSVARIABLE_NOBREAK";
            this.txtPV.LeftLabel = 0;
            this.txtPV.LeftText = 130;
            this.txtPV.LeftUnit = 236;
            this.txtPV.Lines = new string[] { " " };
            this.txtPV.Location = new System.Drawing.Point(11, 16);
            this.txtPV.MaxLength = 32767;
            this.txtPV.MaxLimt = "";
            this.txtPV.MinLimt = "";
            this.txtPV.Multiline = false;
            this.txtPV.Name = "txtPV";
            this.txtPV.ObjectNameDispVal = "";
            this.txtPV.ObjectNameText = "staticPressureUnitValue";
            this.txtPV.ObjectNameUnit = "staticPressureScaleIn_unit";
            this.txtPV.PasswordChar = '\0';
            this.txtPV.ReadOnly = false;
            this.txtPV.RegisterStatusText = false;
            this.txtPV.RegisterStatusUnit = false;
            this.txtPV.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPV.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPV.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.dtUnused;
            this.txtPV.SetPrecision = 4;
            this.txtPV.ShowIcon = true;
            this.txtPV.Size = new System.Drawing.Size(306, 20);
            this.txtPV.SuppressResize = true;
            this.txtPV.TabIndex = 2;
            this.txtPV.TabStop = false;
            this.txtPV.Tag = "0";
            this.txtPV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPV.TextWidth = 100;
            this.txtPV.ToolTipIcon = null;
            this.txtPV.ToolTipText = "TOOLTIP_PARA_PDP_PV_PROCESSVARIABLE";
            this.txtPV.UnitTextId = "";
            this.txtPV.UseSystemPasswordChar = false;
            this.txtPV.VisibleLabel = true;
            this.txtPV.VisibleUnit = true;
            this.txtPV.WidthLabel = 100;
            this.txtPV.WidthUnit = 70;
            this.txtPV.WordWrap = true;
            // 
            // StaticPressureProcessVariable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpParallelShift);
            this.Controls.Add(this.grpPVBias);
            this.Controls.Add(this.grpScaling);
            this.Controls.Add(this.grpMeasuredValues);
            this.Name = "StaticPressureProcessVariable";
            this.Size = new System.Drawing.Size(667, 460);
            this.VisibleChanged += new System.EventHandler(this.StaticPressureProcessVariableVisibleChanged);
            this.grpParallelShift.ResumeLayout(false);
            this.grpParallelShift.PerformLayout();
            this.grpPVBias.ResumeLayout(false);
            this.grpValue2.ResumeLayout(false);
            this.grpValue2.PerformLayout();
            this.grpSettings2.ResumeLayout(false);
            this.grpSettings2.PerformLayout();
            this.grpScaling.ResumeLayout(false);
            this.grpValue.ResumeLayout(false);
            this.grpValue.PerformLayout();
            this.grpSettings.ResumeLayout(false);
            this.grpSettings.PerformLayout();
            this.grpMeasuredValues.ResumeLayout(false);
            this.grpMeasuredValues.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox grpParallelShift;
        private System.Windows.Forms.Button btnExecute_2;
        /// <summary>
        /// Parallel shift input bound to primaryValuePercentageRerangingLow; it is committed before
        /// the shift sequence starts.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtDesiredValue;
        private System.Windows.Forms.GroupBox grpPVBias;
        private System.Windows.Forms.GroupBox grpValue2;
        /// <summary>
        /// Bias input bound to setStaticPressureValueToInputValue_value; SetSequenceName shows it
        /// only with the desired value option.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtNewPV;
        /// <summary>
        /// Displays staticPressureBias_value; no handler in this class commits it.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtBiasValue;
        private System.Windows.Forms.GroupBox grpSettings2;
        private System.Windows.Forms.RadioButton radioSetPVDesValue;
        private System.Windows.Forms.RadioButton radioSetPVBiasZero;
        private System.Windows.Forms.RadioButton radioResetPVBias;
        private System.Windows.Forms.Button btnExecute_1;
        private System.Windows.Forms.GroupBox grpScaling;
        private System.Windows.Forms.GroupBox grpValue;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtLowerRangeValue;
        private System.Windows.Forms.Button btnSetUpperRangeValue;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboUnit;
        private System.Windows.Forms.Button btnSetLowerRangeValue;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtUpperRangeValue;
        private System.Windows.Forms.GroupBox grpSettings;
        private System.Windows.Forms.RadioButton radioValueInput;
        private System.Windows.Forms.RadioButton radioProcessPressureTransfer;
        private System.Windows.Forms.GroupBox grpMeasuredValues;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtOutput;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtOutput_mA;
        /// <summary>
        /// PV display that RegisterCyclicObjects rebinds between the static pressure value and
        /// primaryValue.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtPV;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// Read-only unit and range controls bound to the pdp items; RegisterCyclicObjects shows
        /// them in place of the editable ones under read-only static pressure mapping.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboUnitRO;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtLowerRangeRO;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtUpperRangeRO;
    }
}

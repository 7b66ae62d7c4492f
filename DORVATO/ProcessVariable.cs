/*
 * A WinForms view for a HART device that shows the process variable and the output percentage, and
 * lets a connected user change the measuring range, the PV bias and the parallel shift. The host
 * first hands over the item manager through IView.SetAppletItemManagRef, which registers the
 * connect item and the primaryValueMapping item, and it sets the sequence manager through
 * SetSequenceManager. NotifyChanged then sends the connect value to OnConnect and every other
 * standard item to its subscribers, such as the mapping handler. OnConnect, the mapping handler,
 * ApplyRules and ApplyUserAcess each enable or disable the write controls from the connection, the
 * FDT lock, the HART read-only mode, the user level and the mapping. Each button registers or
 * looks up a named sequence and starts it. Its state handler marks the run as active, starts a
 * follow-up read on SeqOk, and that read's handler applies the values through Adjust and clears
 * CommunicationActive.
 */
#region Import
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using TELBEZO;
using DRAVEVIO.DTM500.Library;
using Telerik.WinControls;
#endregion

namespace DORVATO
{
    /// <summary>
    /// Class ProcessVariable.
    /// </summary>
    internal sealed class ProcessVariable : UserControl, IView, IContextHelp
    {
        #region Constructor

        /// <summary>
        /// Constructor of class ProcessVariable
        /// </summary>
        internal ProcessVariable()
        {           
           // Builds the controls and wires their events. radioValueInput and radioSetPVDesValue
           // are set to Checked before their CheckedChanged handlers are attached, so neither
           // handler runs here. _strDownloadName therefore stays null until a bias radio button
           // changes or BtnExecute1Click calls SetSequenceName.
           InitializeComponent();                               
        }

        #endregion

        #region Properties
        #region Declare Variables
        //Component Name Property
        private const string StrComponentName = "Parameterize_ProcessVariable";

        //The Always View interface
        private IAlwaysView _objAlwaysView;
        //The Applet items instance
        private DTGSVItems _objSvItems;

        //Dispose State Info
        private bool _blnDisposed = false;

        //dlg interface object
        private IDlg _objDlg = null;

        /// <summary>
        /// The sequence manager reference
        /// </summary>
        DTGSequenceManager _objSequenceManager;

        //private variables to check For Connect
        private bool _blnConnected;
        /// <summary>
        /// Set only in SetAppletItemManagRef. While it is null, RadioValueInputCheckedChanged and
        /// OnPrimaryValueMappingValueChanged leave every control unchanged.
        /// </summary>
        private DTGSVItem _objPrimaryValueMappingItem;

        //Private variables to access the sequences
        private DTGSequence _objSetLowerRangeValue;
        /// <summary>
        /// Looked up or registered again on each upper-range click. Its state handler unregisters
        /// it after a successful run, so a later click registers it again and attaches the handler
        /// again.
        /// </summary>
        private DTGSequence _objSetUpperRangeValue;
        /// <summary>
        /// Registered under the identifier Seq_Read_ParallelShift, which _objReadBiasValue also
        /// uses. A handler is attached here only when the lookup finds nothing, so the handler that
        /// reacts is the one attached when that identifier was registered.
        /// </summary>
        private DTGSequence _objReadLRVURV;

        /// <summary>
        /// Reassigned on every bias click from the name in _strDownloadName, so it refers to
        /// whichever of the three bias sequences ran last.
        /// </summary>
        private DTGSequence _objSetPVBias;
        /// <summary>
        /// Shares the identifier Seq_Read_ParallelShift with _objReadLRVURV. It is assigned only
        /// after a bias sequence has reported SeqOk.
        /// </summary>
        private DTGSequence _objReadBiasValue;

        /// <summary>
        /// Registered under Seq_Write_CMD_180. Its handler unregisters it after a successful run,
        /// so each parallel shift click registers it again.
        /// </summary>
        private DTGSequence _objParallelShift;

        //Private Fields to store name of the sequence to be downloaded in SetPVBias

        private string _strDownloadName;

        //Fields to check the status of the SetPVBias Sequence
        private bool _blnSetPVBias = false;
        /// <summary>
        /// Like the other _bln…Value flags, it is set when its sequence reports SeqActive or
        /// SeqWaitingForResponse. SeqOk acts only while the flag is set, and the handler clears the
        /// flag before doing anything else.
        /// </summary>
        private bool _blnReadBiasValue = false;

        //Field to check sequence status of Parallel shift
        private bool _blnParallelShift = false;
        //Private Fields for the SetLRV
        private bool _blnSetLrv = false;
        //Private Fields for the ReadLRVURV
        private bool _blnReadLRVURV = false;
        //Private Fields for the SetURV
        private bool _blnSetUrv = false;

        //Private fields to check for ad Complete
        private bool _blnAdjustComplete = false;

        //Private fields to check for ad Complete
        private bool _blnAdjustActive = false;

        //Field to check whether the controls are registered or not
        private bool _blnRegistered = false;

        /// <summary>
        /// The Applet Item Manager
        /// </summary>
        IAppletItemManager _objAppletItemManager;
        #endregion

        #region Access the Hart RO Mode Events

        /// <summary>
        /// The event to give the hart read only mode busniess role control
        /// to the view(s)
        /// </summary>
        internal event EventHandler<BusinessRuleEventArgs> OnBusinessRuleExecution;

        #endregion Access the Hart RO Mode Events
        #endregion

        #region Methods
        #region SetSequenceManager
        /// <summary>
        /// method to Set the Sequence manager
        /// </summary>
        internal DTGSequenceManager SetSequenceManager
        {
            // Write-only. Every button handler dereferences the stored manager, so it must be set
            // before the first click. Until then a click ends in the caught NullReferenceException
            // and a log entry.
            set
            {
                // The same manager serves all sequences in this view, so identifiers such as
                // Seq_Read_ParallelShift are looked up across every path that registered them.
                _objSequenceManager = value;
            }
        }
        #endregion

        #region ApplyUserAccess
        /// <summary>
        /// Apply User access
        /// </summary>
        internal void ApplyUserAcess(ReadOnlyMode enmHARTReadOnlyMode)
        {
            // Read-only means either the FDT lock is set or the device reports HART read-only
            // mode. Either one disables every write control below.
            bool blnModeReadOnly = ParamCommonObjects.FDTLock || enmHARTReadOnlyMode == ReadOnlyMode.ReadOnly;
            
            // The view is fetched lazily, so this method also works when it runs before
            // ApplyResources or SetAppletItemManagRef.
            if (_objAlwaysView == null)
            {
                _objAlwaysView = ParamCommonObjects.AlwaysView;
            }

            //Check for the connection
            if (!_objAlwaysView.IsConnected)
            {
                // Without a connection every write control is disabled, whatever the read-only
                // state.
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
                // The two scaling radio buttons follow only the read-only state. The set buttons
                // below also need pressure transfer to be selected.
                radioValueInput.Enabled = !blnModeReadOnly;
                radioProcessPressureTransfer.Enabled = !blnModeReadOnly;

                //Perform action according to radiobutton selection
                if (!blnModeReadOnly && radioProcessPressureTransfer.Checked)
                {
                    // Example: connected, not read-only, pressure transfer checked gives both set
                    // buttons enabled. Value input checked gives both disabled.
                    btnSetLowerRangeValue.Enabled = true;
                    btnSetUpperRangeValue.Enabled = true;
                }
                else
                {
                    btnSetLowerRangeValue.Enabled = false;
                    btnSetUpperRangeValue.Enabled = false;
                }

                // The bias options and both execute buttons follow the read-only state directly.
                // The enable state of the groups themselves is handled by ApplyRules and
                // OnConnect.
                radioSetPVDesValue.Enabled = !blnModeReadOnly;
                radioSetPVBiasZero.Enabled = !blnModeReadOnly;
                radioResetPVBias.Enabled = !blnModeReadOnly;

                btnExecute_1.Enabled = !blnModeReadOnly;

                btnExecute_2.Enabled = !blnModeReadOnly;
            }

            //Check for the user level
            if (_objAlwaysView.UserLevel == SV4USER.Operator ||
                _objAlwaysView.UserLevel == SV4USER.Maintenance)
            {
                // This block runs after the connection branches, so Operator and Maintenance users
                // end with every write control disabled, even when connected and not read-only.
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
        #endregion

        #region ApplyResources
        /// <summary>
        /// Apply Resources
        /// </summary>
        internal void ApplyResources(IAlwaysView alwaysView)
        {
            // A null view is ignored, and the view stored earlier stays in use.
            if (alwaysView != null)
            {
                _objAlwaysView = alwaysView;

                // These widths replace the 173 and 185 set in InitializeComponent for cboUnit.
                // cboUnitRO keeps its own sizes.
                cboUnit.ComboWidth = 180;
                cboUnit.DropDownWidth = 180;

                // Each caption is looked up by a fixed resource key, independent of the caption's
                // current text.
                grpMeasuredValues.Text = _objAlwaysView.LoadResString("DTM_MEASUREDVALUES");
                grpScaling.Text = _objAlwaysView.LoadResString("DTM_SP_PV_SCALING");
                grpPVBias.Text = _objAlwaysView.LoadResString("PAR_PV_BIAS");
                grpParallelShift.Text = _objAlwaysView.LoadResString("DTM_PARALLELSHIFT");
                radioValueInput.Text = _objAlwaysView.LoadResString("DTM_VALUEINPUT");
                radioProcessPressureTransfer.Text
                    = _objAlwaysView.LoadResString("DTM_PROCESSPRESSURETRANSFER");
                btnSetLowerRangeValue.Text
                    = _objAlwaysView.LoadResString("DTM_SETLOWERRANGEVALUE");
                btnSetUpperRangeValue.Text
                    = _objAlwaysView.LoadResString("DTM_SETUPPERRANGEVALUE");

                btnExecute_1.Text = _objAlwaysView.LoadResString("DTM_EXECUTE");
                btnExecute_2.Text = _objAlwaysView.LoadResString("DTM_EXECUTE");

                radioSetPVDesValue.Text = _objAlwaysView.LoadResString("PAR_SET_PV_DES_VALUE");
                radioSetPVBiasZero.Text = _objAlwaysView.LoadResString("PAR_SET_PV_ZERO");
                radioResetPVBias.Text = _objAlwaysView.LoadResString("PAR_RESET_PV_BIAS");

                // Here the caption's current text is the key. InitializeComponent sets it to
                // PAR_SETTINGS or PAR_VALUE, so the first call translates that key, and a second
                // call would look up the already translated text.
                grpSettings.Text = _objAlwaysView.LoadResString(grpSettings.Text);
                grpSettings2.Text = _objAlwaysView.LoadResString(grpSettings2.Text);
                grpValue.Text = _objAlwaysView.LoadResString(grpValue.Text);
                grpValue2.Text = _objAlwaysView.LoadResString(grpValue2.Text);

                // tooltips
                toolTip1.SetToolTip(radioValueInput, alwaysView.LoadResString("TOOLTIP_PARA_PDP_PV_VALUEINPUT"));
                // Each tooltip comes from its own resource key. Both execute buttons share a
                // caption but get different tooltips.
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
        #endregion
        #region ExecuteHARTROModeRules
        /// <summary>
        /// ExecuteHARTROModeRules
        /// </summary>
        internal void ExecuteHARTROModeRules()
        {
            // Registration runs before the groups are hidden or shown. A registration made for
            // the old mode is dropped, and RegisterCyclicObjects decides for itself whether the
            // current mode allows it.
            if (_blnRegistered)
            {
                // Unregistering clears _blnRegistered, which is what lets RegisterCyclicObjects
                // below run at all.
                UnRegisterCyclicObjects();
            }
            // Within RegisterCyclicObjects, a hidden page or a missing view leaves nothing
            // registered. So does read-only mode with a mapping other than the Primary one.
            RegisterCyclicObjects();

            // Runs after registration, so group visibility reflects the same read-only mode that
            // RegisterCyclicObjects just read.
            HideShowGroups();
        }

        /// <summary>
        /// To Hide or show the groups
        /// </summary>
        private void HideShowGroups()
        {
            // Only a non-null view can replace this default, and without a view the method returns
            // before it is used.
            ReadOnlyMode objReadOnlyMode = ReadOnlyMode.None;

            if (_objAlwaysView != null)
            {
                objReadOnlyMode = _objAlwaysView.GetHARTReadOnlyMode;
            }
            else
            {
                // Without a view, visibility is left as it was and no event is raised.
                return;
            }

            // In HART read-only mode the bias and parallel shift groups are hidden, not just
            // disabled.
            grpPVBias.Visible = !(objReadOnlyMode == ReadOnlyMode.ReadOnly);

            // Both groups share one visibility rule, for example None or any other mode except
            // ReadOnly shows both.
            grpParallelShift.Visible = !(objReadOnlyMode == ReadOnlyMode.ReadOnly);

            // Subscribers get each group's caption and visibility, so other views can follow the
            // same rule.
            if (OnBusinessRuleExecution != null)
            {
                // Two events are raised, one for each group, with that group's current caption,
                // which after ApplyResources is the translated text.
                OnBusinessRuleExecution(this, new BusinessRuleEventArgs(grpPVBias.Text, grpPVBias.Visible));
                OnBusinessRuleExecution(this, new BusinessRuleEventArgs(grpParallelShift.Text, grpParallelShift.Visible));
            }
        }
        #endregion

        #region ApplyRules
        /// <summary>
        /// Function ApplyRules.
        /// </summary>
        internal void ApplyRules()
        {
            // Unlike ApplyUserAcess, this ignores the user level and HART read-only mode and
            // applies only the connection state and the FDT lock.
            if (!ParamCommonObjects.AlwaysView.IsConnected)
            {
                // Disconnected disables the two write groups as a whole, together with the
                // pressure transfer path.
                grpPVBias.Enabled = false;
                grpParallelShift.Enabled = false;

                btnSetLowerRangeValue.Enabled = false;
                btnSetUpperRangeValue.Enabled = false;

                radioProcessPressureTransfer.Enabled = false;
            }
            else
            {
                // When connected, only the FDT lock decides whether the bias and parallel shift
                // groups are enabled.
                grpPVBias.Enabled = !ParamCommonObjects.FDTLock;
                grpParallelShift.Enabled = !ParamCommonObjects.FDTLock;

                // The set buttons follow the radio button without the lock check.
                // radioProcessPressureTransfer itself is disabled under the lock.
                if (radioProcessPressureTransfer.Checked)
                {
                    // Example: connected, pressure transfer checked, lock set gives buttons
                    // enabled but radioProcessPressureTransfer disabled.
                    btnSetLowerRangeValue.Enabled = true;
                    btnSetUpperRangeValue.Enabled = true;
                }
                else
                {
                    btnSetLowerRangeValue.Enabled = false;
                    btnSetUpperRangeValue.Enabled = false;
                }

                // The value input radio button is not changed by this method.
                radioProcessPressureTransfer.Enabled = !ParamCommonObjects.FDTLock;
            }
        }
        #endregion
        #region Cleanup
        /// <summary>
        /// Function cleanup.
        /// </summary>
        internal void Cleanup()
        {
            // Only NullReferenceException is caught. It is reported through the dialog as a fatal
            // exit, and _blnDisposed stays false, so a later call tries again.
            try
            {
                // Cleanup runs only once. Later calls, for example through IView.Destroy, return
                // at once.
                if (_blnDisposed)
                {
                    return;
                }

                // Items exist only after SetAppletItemManagRef. Without them, the unregister and
                // dispose steps are skipped.
                if (_objSvItems != null)
                {
                    //Un-register the view
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    // The view is unregistered before the items are disposed, while the manager
                    // reference is still reachable through them.
                    _objSvItems.Dispose();
                    _objSvItems = null;
                }

                // Clearing the view makes OnConnect, HideShowGroups and the read-only checks treat
                // it as missing from here on.
                _objAlwaysView = null;

                // Set last, so an exception above leaves the flag false.
                _blnDisposed = true;
            }
            catch (NullReferenceException objexception)
            {
                // The dialog instance is fetched on demand when SetAppletItemManagRef never ran.
                if (_objDlg == null)
                {
                    // Reused for every later error report from this view.
                    _objDlg = Dlg.GetInstance;
                }
                // The message and stack trace are joined into one text.
                _objDlg.DTGErrorMsg(StrComponentName, SeverityLevel.FatalExit, objexception.Message + objexception.StackTrace);
            }
        }
        #endregion

        #region PrimaryValueMapping_ValueChanged
        /// <summary>
        /// These events are fired whenever a PrimaryValueMapping value is
        /// changed from out side , the values are updated here.
        /// In case the changes are effective the respective Parameter 
        /// objects are updated.
        /// </summary>
        /// <param name="sender">
        /// the Source of the Applet item whose value is getting changed
        /// </param>
        /// <param name="e">
        /// The event argument which provides the value of the object that
        /// has changed.
        /// </param>
        private void PrimaryValueMappingItemValueChanged(object sender, ValueChangedEventArgs e)
        {
            // Value changes can arrive off the UI thread. BeginInvoke queues the update on the UI
            // thread without blocking the caller.
            if (this.InvokeRequired)
            {
                // The event argument is captured by the delegate, so the value queued is the one
                // from this notification.
                MethodInvoker UIcommand = delegate()
                {
                    //It is thrown on the UI Thread
                    OnPrimaryValueMappingValueChanged(e.Value);

                    // Returning from the delegate only ends the UI work item.
                    return;
                };

                // BeginInvoke does not wait, so this handler returns before the controls change,
                // and several notifications are processed in order on the UI thread.
                this.BeginInvoke(UIcommand);
            }
            else
            {
                // Already on the UI thread, so the update runs at once.
                OnPrimaryValueMappingValueChanged(e.Value);
            }
        }

        /// <summary>
        /// Applies the mapping value to the output and scaling controls. The connection is read
        /// from the shared view rather than from _blnConnected.
        /// </summary>
        private void OnPrimaryValueMappingValueChanged(object value)
        {
            // In HART read-only mode the controls are left as RegisterCyclicObjects configured
            // them.
            if (_objAlwaysView != null && _objAlwaysView.GetHARTReadOnlyMode == ReadOnlyMode.ReadOnly)
            {
                return;
            }
            // Before SetAppletItemManagRef the mapping item is null and nothing changes.
            if (_objPrimaryValueMappingItem != null)
            {
                // Read once and used both for the set buttons and for the mapping 2-or-other
                // branch below.
                bool blnConnect = ParamCommonObjects.AlwaysView.IsConnected;
                // The set buttons first follow connection, radio selection and lock. The mapping
                // checks below may change them again.
                if (blnConnect && radioProcessPressureTransfer.Checked)
                {
                    btnSetLowerRangeValue.Enabled = !ParamCommonObjects.FDTLock;
                    btnSetUpperRangeValue.Enabled = !ParamCommonObjects.FDTLock;
                }
                else
                {
                    btnSetLowerRangeValue.Enabled = false;
                    btnSetUpperRangeValue.Enabled = false;
                }

                // Without a view the mapping value cannot be converted, so only the set button
                // step above takes effect.
                if (_objAlwaysView != null)
                {
                    // The mapping value is converted with the frame culture, matching how other
                    // items are read in this class.
                    int intChnValue = Convert.ToInt32(value,_objAlwaysView.CurrentFrameCulture);

                    //Hide the controls if PrimaryValueMapping = 1
                    if (1  == intChnValue)
                    {
                        // Mapping 1 hides the output percent and disables every control that
                        // changes the range, whatever the connection or lock.
                        txtOutput_Percent.Visible = false;
                        grpParallelShift.Enabled = false;

                        radioProcessPressureTransfer.Enabled = false;
                        btnSetLowerRangeValue.Enabled = false;
                        btnSetUpperRangeValue.Enabled = false;
                    }
                    else
                    {
                        // For example, mapping 2 shows the output percent again and sets the
                        // parallel shift group from connection and lock.
                        txtOutput_Percent.Visible = true;
                        // For mappings other than 1, parallel shift and pressure transfer need a
                        // connection and no FDT lock.
                        if (!blnConnect)
                        {
                            // The range boxes are not touched in this branch.
                            grpParallelShift.Enabled = false;
                            radioProcessPressureTransfer.Enabled = false;
                        }
                        else
                        {
                            // The same lock rule as ApplyRules and OnConnect.
                            grpParallelShift.Enabled = !ParamCommonObjects.FDTLock;
                            radioProcessPressureTransfer.Enabled = !ParamCommonObjects.FDTLock;
                        }
                    }
                    // Mapping 0 with pressure transfer selected locks the range boxes and enables
                    // the set buttons, which only the FDT lock can still block.
                    if (intChnValue == 0)
                    {
                        // With mapping 0 and value input checked, the range boxes and buttons keep
                        // the state set above.
                        if (radioProcessPressureTransfer.Checked)
                        {
                            // The typed range boxes are disabled because the set buttons take the
                            // range from the applied pressure.
                            txtLowerRangeValue.Enabled = false;
                            txtUpperRangeValue.Enabled = false;
                            btnSetLowerRangeValue.Enabled = !ParamCommonObjects.FDTLock;
                            btnSetUpperRangeValue.Enabled = !ParamCommonObjects.FDTLock;
                        }
                    }
                }
            }
        }
        #endregion

        #region RadioSetPVBias_CheckedChanged
        /// <summary>
        /// RadioSetPVBias Checked Changed
        /// </summary>
        /// <param name="sender">RadioButtons params</param>
        /// <param name="e">Event</param>
        private void RadioSetPVBiasCheckedChanged(object sender, EventArgs e)
        {
            // Each of the three bias radio buttons is wired here. A change fires once for the
            // button being cleared and once for the one being checked, and each call reads the
            // current state.
            SetSequenceName();
        }

        /// <summary>
        /// Maps the selected bias radio button to its download sequence name. The new-PV box is
        /// shown only for the desired-value option. If no radio button is checked, the previous
        /// name stays.
        /// </summary>
        private void SetSequenceName()
        {
            // The desired-value option is the only one that needs a typed value, so only it shows
            // txtNewPV.
            if (radioSetPVDesValue.Checked)
            {
                txtNewPV.Visible = true;
                _strDownloadName = "Write_PV_Bias_Value";
            }
            else
            {
                txtNewPV.Visible = false;

                // Reset is checked before zero. Because the buttons share a group, at most one of
                // them is checked.
                if (radioResetPVBias.Checked)
                {
                    _strDownloadName = "Write_PV_Bias_Reset";
                }
                else if (radioSetPVBiasZero.Checked)
                {
                    _strDownloadName = "Write_PV_ZERO_Value";
                }
            }
        }
        #endregion
        #region BtnExecute1_Click
        /// <summary>
        /// StartPVBias
        /// </summary>
        private void BtnExecute1Click(object sender, EventArgs e)
        {
            //Execute SetPVBias
            try
            {
                // The sequence name is derived again from the radio buttons at click time, so
                // _strDownloadName always matches the current selection, even if no CheckedChanged
                // event has fired.
                SetSequenceName();

                //Enable the switch for connection
                _objAlwaysView.CommunicationActive = true;

                // The input unit is copied from the scaling unit before the value is written, so
                // the value is read in the same unit as the measuring range.
                PutObjectValue("setPdpValueToInputValue_unit",
                   GetObjectValue("pdpScaleIn_unit", DataTypeId.Enumeration, false), DataTypeId.Enumeration, false);

                // The typed value in txtNewPV is bound to setPdpValueToInputValue_value in
                // InitializeComponent, the same object the other branch writes as 0.
                if (radioSetPVDesValue.Checked)
                {
                    // With "desired value" selected, the typed new PV is committed as the target
                    // value.
                    txtNewPV.CommitParameterChange();
                }
                else
                {
                    // Zero and reset write 0 as the target value and then commit, so a value typed
                    // earlier is not sent with these commands.
                    PutObjectValue("setPdpValueToInputValue_value", 0, DataTypeId.Float, false);
                    // The commit after the 0 write sends whatever txtNewPV now holds for that
                    // object.
                    txtNewPV.CommitParameterChange();
                }
                // Looked up by the name chosen in SetSequenceName, so each of the three bias
                // commands has its own registered sequence and handler.
                _objSetPVBias = _objSequenceManager.GetSequenceByIdentifier(_strDownloadName);

                // After a successful run the handler unregisters this sequence, so the next click
                // for the same option registers it anew and attaches the handler again.
                if (_objSetPVBias == null)
                {
                    //Register the SetPVBIAS Sequence
                    _objSetPVBias = _objSequenceManager.RegisterSequence(_strDownloadName,
                        (short)ComprehensionLevel.Default);
                    // Attached only when this call registers the sequence. A sequence found by
                    // identifier keeps the handlers it already has.
                    _objSetPVBias.SequenceStateChanged += SetPVBiasSequenceStateChanged;
                }

                // A non-OK result means the sequence did not run, so the busy flag set above is
                // dropped at once.
                if (_objSetPVBias.Force() != GeneralCodes.OK)
                {
                    // When Force fails, no state handler will clear the busy flag, so it is
                    // cleared here.
                    _objAlwaysView.CommunicationActive = false;
                }
            }
            catch (NullReferenceException exntex)
            {
                // Only NullReferenceException is caught, for example when SetSequenceManager was
                // never called. Other exceptions reach the click dispatcher.
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(StrComponentName, "Exception Occured in btnExecute_1_Click :" + exntex.Message);
            }
        }
        #endregion
        #region SetPVBiasSequenceStateChanged

        /// <summary>
        /// used to read the new PV bias value
        /// once the SetPVBias is completed
        /// </summary>
        /// <param name="sender">The Source that has issued the event</param>
        /// <param name="e">The Event Argument</param>
        private void SetPVBiasSequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                // Every branch acts on _objSetPVBias, not on sender, so the field must still refer
                // to the sequence that raised the event.
                switch (e.SeqState)
                {
                    // Device or communication errors abort the sequence. CommunicationActive is
                    // not cleared on this path.
                    case DRAVEVIO.DTM500.Library.Sequence.SeqError:
                    case DRAVEVIO.DTM500.Library.Sequence.SeqCommError:
                        // The abort is requested through DOAction on the same sequence. The busy
                        // flag is left set.
                        _objSetPVBias.DOAction(DRAVEVIO.DTM500.Library.Sequence.SeqAbort);
                        break;
                    // SeqOk only acts when SeqActive or SeqWaitingForResponse was seen first. A
                    // SeqOk reported for a sequence that never ran in this session is ignored, and
                    // the read is not started.
                    case DRAVEVIO.DTM500.Library.Sequence.SeqOk:
                        //Un-Register the instance if the sequence is Completed
                        //successfully.
                        if (_blnSetPVBias)
                        {
                            //Unregister the Sequence
                            _objSequenceManager.UnRegisterSequence(_objSetPVBias.Identifier);
                            // The flag is cleared before the follow-up read starts, so a repeated
                            // SeqOk for the same run cannot start the read twice.
                            _blnSetPVBias = false;

                            //Register the ReadBiasValue Sequence
                            //This sequence is started every time the 
                            //SetPVBias sequence is finished
                            _objReadBiasValue = _objSequenceManager.GetSequenceByIdentifier("Seq_Read_ParallelShift");

                            // If another path left Seq_Read_ParallelShift registered, that
                            // sequence is used as found and no handler is attached here.
                            if (_objReadBiasValue == null)
                            {
                                // Registered with ReadBiasValueSequenceStateChanged, which later
                                // applies the read through Adjust.
                                _objReadBiasValue = _objSequenceManager.RegisterSequence("Seq_Read_ParallelShift",
                                    (short)ComprehensionLevel.Default);
                                // The read handler, not this one, clears CommunicationActive once
                                // the read has been applied.
                                _objReadBiasValue.SequenceStateChanged += ReadBiasValueSequenceStateChanged;
                            }

                            //Start the ReadBiasValue Sequence
                            if (_objReadBiasValue.Start() != GeneralCodes.OK)
                            {
                                // A read that fails to start would otherwise leave the busy flag
                                // set, since its handler never reaches Adjust.
                                _objAlwaysView.CommunicationActive = false;
                            }
                        }
                        break;
                    case DRAVEVIO.DTM500.Library.Sequence.SeqActive:
                    case DRAVEVIO.DTM500.Library.Sequence.SeqWaitingForResponse:
                        // Marks that this run has really started, which is what lets the following
                        // SeqOk start the read.
                        _blnSetPVBias = true;
                        break;
                    // Any other state except NotStarted is treated as a failure and the sequence
                    // is aborted. NotStarted is left alone because there is nothing to abort.
                    default:
                        // Example: NotStarted does nothing. Any other unlisted state with the
                        // sequence present requests an abort.
                        if (e.SeqState != DRAVEVIO.DTM500.Library.Sequence.NotStarted
                            && _objSetPVBias != null)
                        {
                            _objSetPVBias.DOAction(DRAVEVIO.DTM500.Library.Sequence.SeqAbort);
                        }
                        break;
                }
            }
            catch (Exception)
            {
                // Any exception in the handler also ends in an abort, so a sequence is not left
                // running after an unexpected state.
                if (e.SeqState != DRAVEVIO.DTM500.Library.Sequence.NotStarted
                    && _objSetPVBias != null)
                {
                    _objSetPVBias.DOAction(DRAVEVIO.DTM500.Library.Sequence.SeqAbort);
                }
            }
        }
        #endregion
        #region ReadBiasValue_SequenceStateChanged

        /// <summary>
        /// used to adjust the read PV bias value
        /// once the ReadBiasValue is completed
        /// </summary>
        /// <param name="sender">The Source that has issued the event</param>
        /// <param name="e">The Event Argument</param>
        private void ReadBiasValueSequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                // The switch reads the state from the event, but every action uses the field
                // _objReadBiasValue.
                switch (e.SeqState)
                {
                    case DRAVEVIO.DTM500.Library.Sequence.SeqError:
                    case DRAVEVIO.DTM500.Library.Sequence.SeqCommError:
                        // An aborted read leaves CommunicationActive set, because only the SeqOk
                        // branch clears it.
                        _objReadBiasValue.DOAction(DRAVEVIO.DTM500.Library.Sequence.SeqAbort);
                        break;
                    // Same two-pass pattern as the range read: the first SeqOk after an active
                    // state applies the bias value through Adjust, and a later SeqOk unregisters
                    // the sequence.
                    case DRAVEVIO.DTM500.Library.Sequence.SeqOk:
                        //Un-Register the instance if the sequence is Completed
                        //successfully.
                        if (_blnReadBiasValue && !_blnAdjustActive)
                        {
                            // _blnAdjustComplete is set first, so a later SeqOk falls into the
                            // else branch and unregisters the read.
                            _blnAdjustComplete = true;
                            _blnReadBiasValue = false;
                            // If Adjust raises SeqOk on this handler while it runs, this flag
                            // blocks the first branch and the else branch unregisters the
                            // sequence.
                            _blnAdjustActive = true;
                            _objReadBiasValue.Adjust();
                            _blnAdjustActive = false;
                            // Clearing the busy flag here ends the whole bias set-then-read chain.
                            _objAlwaysView.CommunicationActive = false;
                        }
                        else if (_blnAdjustComplete)
                        {
                            // Cleared before unregistering, so a further SeqOk does nothing.
                            _blnAdjustComplete = false;
                            // After this, the next bias or range run must register
                            // Seq_Read_ParallelShift again, and that path's handler is attached.
                            _objSequenceManager.UnRegisterSequence(_objReadBiasValue.Identifier);
                        }
                        break;
                    case DRAVEVIO.DTM500.Library.Sequence.SeqActive:
                    case DRAVEVIO.DTM500.Library.Sequence.SeqWaitingForResponse:
                        // The read counts as started only after one of these states. A SeqOk
                        // without them is ignored.
                        _blnReadBiasValue = true;
                        break;
                    default:
                        // Same rule as the other handlers: NotStarted is left alone and any other
                        // unlisted state aborts.
                        if (e.SeqState != DRAVEVIO.DTM500.Library.Sequence.NotStarted
                            && _objReadBiasValue != null)
                        {
                            _objReadBiasValue.DOAction(DRAVEVIO.DTM500.Library.Sequence.SeqAbort);
                        }
                        break;
                }
            }
            catch (Exception)
            {
                // The abort runs only when the field is set, so a missing sequence leaves nothing
                // to do.
                if (e.SeqState != DRAVEVIO.DTM500.Library.Sequence.NotStarted
                    && _objReadBiasValue != null)
                {
                    _objReadBiasValue.DOAction(DRAVEVIO.DTM500.Library.Sequence.SeqAbort);
                }
            }
        }
        #endregion

        #region BtnExecute2_Click
        /// <summary>
        /// Starts the parallel shift
        /// </summary>
        private void BtnExecute2Click(object sender, EventArgs e)
        {
            //Execute Parallel Shift
            try
            {
                //Enable the switch for connection
                _objAlwaysView.CommunicationActive = true;

                // The percentage typed in txtDesiredValue is written before the sequence starts,
                // so the device uses the new value.
                txtDesiredValue.CommitParameterChange();

                // The shift handler unregisters this sequence after success, so normally this
                // lookup finds nothing and registers it again.
                _objParallelShift = _objSequenceManager.GetSequenceByIdentifier("Seq_Write_CMD_180");

                // A handler is attached only on this registration path.
                if (_objParallelShift == null)
                {
                    //Register the parallel shift Sequence
                    _objParallelShift = _objSequenceManager.RegisterSequence("Seq_Write_CMD_180",
                        (short)ComprehensionLevel.Default);
                    // The handler starts the range read after success, which refreshes the range
                    // fields on the page.
                    _objParallelShift.SequenceStateChanged += ParallelShiftSequenceStateChanged;
                }

                //Start the parallel shift Sequence
                if (_objParallelShift.Start() != GeneralCodes.OK)
                {
                    // Start, not Force, is used here. A non-OK result clears the busy flag at
                    // once.
                    _objAlwaysView.CommunicationActive = false;
                }
            }
            catch (NullReferenceException exntex)
            {
                // The log text names the button. Only null references are caught.
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(StrComponentName, "Exception Occured in btnExecute_2_Click :" + exntex.Message);
            }
        }
        #endregion
        #region ParallelShiftSequenceStateChanged

        /// <summary>
        /// used to read the new LRV and URV
        /// once the parallel shift is completed
        /// </summary>
        /// <param name="sender">The Source that has issued the event</param>
        /// <param name="e">The Event Argument</param>
        private void ParallelShiftSequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                // Aborts, registration and start all work through _objParallelShift and
                // _objReadLRVURV.
                switch (e.SeqState)
                {
                    case DRAVEVIO.DTM500.Library.Sequence.SeqError:
                    case DRAVEVIO.DTM500.Library.Sequence.SeqCommError:
                        // Error states abort the shift and leave CommunicationActive set.
                        _objParallelShift.DOAction(DRAVEVIO.DTM500.Library.Sequence.SeqAbort);
                        break;
                    case DRAVEVIO.DTM500.Library.Sequence.SeqOk:
                        //Un-Register the instance if the sequence is Completed
                        //successfully.
                        if (_blnParallelShift)
                        {
                            // Cleared before unregistering, so a repeated SeqOk cannot start the
                            // read twice.
                            _blnParallelShift = false;

                            //Un-register the parallel shift Sequence
                            _objSequenceManager.UnRegisterSequence(_objParallelShift.Identifier);

                            //Register the ReadLRVURV Sequence
                            //This sequence is started every time the 
                            //parallel shift sequence is finished
                            _objReadLRVURV = _objSequenceManager.GetSequenceByIdentifier("Seq_Read_ParallelShift");

                            // When the bias path registered Seq_Read_ParallelShift and it is still
                            // registered, that object and its handler are reused.
                            if (_objReadLRVURV == null)
                            {
                                _objReadLRVURV = _objSequenceManager.RegisterSequence("Seq_Read_ParallelShift",
                                    (short)ComprehensionLevel.Default);
                                // The range read handler applies the read values and clears the
                                // busy flag.
                                _objReadLRVURV.SequenceStateChanged += ReadLRVURVSequenceStateChanged;
                            }

                            //Start the ReadLRVURV Sequence
                            if (_objReadLRVURV.Start() != GeneralCodes.OK)
                            {
                                // Without this, a read that fails to start would leave
                                // CommunicationActive set.
                                _objAlwaysView.CommunicationActive = false;
                            }
                        }
                        break;
                    case DRAVEVIO.DTM500.Library.Sequence.SeqActive:
                    case DRAVEVIO.DTM500.Library.Sequence.SeqWaitingForResponse:
                        // A SeqOk seen without one of these states first does not start the read.
                        _blnParallelShift = true;
                        break;
                    // NotStarted is skipped and every other unlisted state aborts the shift.
                    default:
                        if (e.SeqState != DRAVEVIO.DTM500.Library.Sequence.NotStarted
                            && _objParallelShift != null)
                        {
                            _objParallelShift.DOAction(DRAVEVIO.DTM500.Library.Sequence.SeqAbort);
                        }
                        break;
                }
            }
            catch (Exception)
            {
                if (e.SeqState != DRAVEVIO.DTM500.Library.Sequence.NotStarted
                    && _objParallelShift != null)
                {
                    _objParallelShift.DOAction(DRAVEVIO.DTM500.Library.Sequence.SeqAbort);
                }
            }
        }
        #endregion


        #region RadioValueInput_CheckedChanged
        /// <summary>
        /// Hides/Shows the textboxes when the user selects/deselects the options
        /// and disables Set LRV and Set URV Buttons
        ///  also disables urv and lrv if primarymeasurementtype is not pressure
        /// </summary>
        /// <param name="sender">Event Source</param>
        /// <param name="e">The Event</param>
        private void RadioValueInputCheckedChanged(object sender, EventArgs e)
        {
            // Nothing is changed before the mapping item exists, which happens in
            // SetAppletItemManagRef.
            if (_objPrimaryValueMappingItem == null)
                return;

            // Both scaling radio buttons share this handler, so it runs once for the one cleared
            // and once for the one checked, and each call reads the current state.
            if (radioProcessPressureTransfer.Checked)
            {
                // Pressure transfer is used only when the mapping is 0. For other mappings the
                // method returns with the controls unchanged.
                if (Convert.ToInt32(_objSvItems.GetItemCurrentValue(_objPrimaryValueMappingItem.ItemName),
                    _objAlwaysView.CurrentFrameCulture) == 0)
                {
                    // Example: mapping 0 and pressure transfer give set buttons enabled and range
                    // boxes disabled, ignoring connection and lock.
                    btnSetLowerRangeValue.Enabled = true;
                    btnSetUpperRangeValue.Enabled = true;
                    txtLowerRangeValue.Enabled = false;
                    txtUpperRangeValue.Enabled = false;
                    // Ends early so the value input branch below is not applied.
                    return;
                }
            }
            else
            {
                // This branch ignores the mapping, so value input always disables the set buttons
                // here.
                btnSetLowerRangeValue.Enabled = false;
                btnSetUpperRangeValue.Enabled = false;

                // Value input enables typed range values and disables setting them from the
                // applied pressure.
                txtLowerRangeValue.Enabled = true;
                // The FDT lock and read-only mode are not checked here. Other rule methods may
                // change these controls again.
                txtUpperRangeValue.Enabled = true;
            }
        }
        #endregion
        #region BtnSetLowerRangeValue_Click
        /// <summary>
        /// BtnSetLowerRangeValue_Click
        /// </summary>
        /// <param name="sender">Source that fires the event.</param>
        /// <param name="e">The Event that is fired.</param>
        private void BtnSetLowerRangeValueClick(object sender, EventArgs e)
        {
            //Execute SetLRV
            try
            {
                //Enable the switch for connection
                _objAlwaysView.CommunicationActive = true;

                // The identifier SetLowerRangeValue_PDP names the lower-range sequence. Its
                // handler does not unregister it, so later clicks find it here with its handler
                // attached.
                _objSetLowerRangeValue = _objSequenceManager.GetSequenceByIdentifier("SetLowerRangeValue_PDP");

                // Only the first click registers and attaches the handler.
                if (_objSetLowerRangeValue == null)
                {
                    //Register the SetLRV Sequence
                    _objSetLowerRangeValue = _objSequenceManager.RegisterSequence("SetLowerRangeValue_PDP", (short)ComprehensionLevel.Default);
                    // The handler starts the range read when this sequence reports SeqOk after an
                    // active state.
                    _objSetLowerRangeValue.SequenceStateChanged += SetLowerRangeValueSequenceStateChanged;
                }

                //Start the IDSetLRV Sequence
                if (_objSetLowerRangeValue.Force() != GeneralCodes.OK)
                {
                    // Force is used here, as for the bias and upper-range sequences. A non-OK
                    // result clears the busy flag.
                    _objAlwaysView.CommunicationActive = false;
                }
            }
            catch (NullReferenceException exntex)
            {
                // The log names the button. The busy flag is not reset on this path.
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(StrComponentName, "Exception Occured in btnSetLowerRangeValue_Click :" + exntex.Message);
            }
        }
        #endregion
        #region SetLowerRangeValueSequenceStateChanged

        /// <summary>
        /// used to read the new LRV and URV
        /// once the SetLRV is completed
        /// </summary>
        /// <param name="sender">The Source that has issued the event</param>
        /// <param name="e">The Event Argument</param>
        private void SetLowerRangeValueSequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                // All actions use _objSetLowerRangeValue, not sender.
                switch (e.SeqState)
                {
                    case DRAVEVIO.DTM500.Library.Sequence.SeqError:
                    case DRAVEVIO.DTM500.Library.Sequence.SeqCommError:
                        // Errors abort the set sequence and no read is started.
                        _objSetLowerRangeValue.DOAction(DRAVEVIO.DTM500.Library.Sequence.SeqAbort);
                        break;
                    case DRAVEVIO.DTM500.Library.Sequence.SeqOk:
                        //Start the read sequence if the sequence is Completed
                        //successfully.
                        if (_blnSetLrv)
                        {
                            // Cleared first, so only the first SeqOk after an active state starts
                            // the read.
                            _blnSetLrv = false;

                            //Register the ReadLRVURV Sequence
                            //This sequence is started every time the 
                            //SetLowerRangevalue sequence is finished
                            _objReadLRVURV = _objSequenceManager.GetSequenceByIdentifier("Seq_Read_ParallelShift");

                            // An existing Seq_Read_ParallelShift is reused as found, with whatever
                            // handler it was registered with.
                            if (_objReadLRVURV == null)
                            {
                                _objReadLRVURV = _objSequenceManager.RegisterSequence("Seq_Read_ParallelShift",
                                    (short)ComprehensionLevel.Default);
                                _objReadLRVURV.SequenceStateChanged += ReadLRVURVSequenceStateChanged;
                            }

                            //Start the ReadLRVURV Sequence
                            if (_objReadLRVURV.Start() != GeneralCodes.OK)
                            {
                                // Clears the busy flag when the read cannot be started.
                                _objAlwaysView.CommunicationActive = false;
                            }
                        }
                        break;
                    case DRAVEVIO.DTM500.Library.Sequence.SeqActive:
                    case DRAVEVIO.DTM500.Library.Sequence.SeqWaitingForResponse:
                        // Marks the set sequence as running, which the SeqOk branch requires.
                        _blnSetLrv = true;
                        break;
                    // NotStarted is left alone and any other unlisted state aborts.
                    default:
                        if (e.SeqState != DRAVEVIO.DTM500.Library.Sequence.NotStarted
                            && _objSetLowerRangeValue != null)
                        {
                            _objSetLowerRangeValue.DOAction(DRAVEVIO.DTM500.Library.Sequence.SeqAbort);
                        }
                        break;
                }
            }
            catch (Exception)
            {
                // The exception path applies the same abort rule as the default branch.
                if (e.SeqState != DRAVEVIO.DTM500.Library.Sequence.NotStarted
                            && _objSetLowerRangeValue != null)
                {
                    _objSetLowerRangeValue.DOAction(DRAVEVIO.DTM500.Library.Sequence.SeqAbort);
                }
            }
        }
        #endregion
        #region ReadLRVURVSequenceStateChanged

        /// <summary>
        /// used to adjust the read LRV and URV
        /// once the ReadLRVURV is completed
        /// </summary>
        /// <param name="sender">The Source that has issued the event</param>
        /// <param name="e">The Event Argument</param>
        private void ReadLRVURVSequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                // Every range path (lower, upper and parallel shift) may start this read, and
                // their completion ends here when this handler is the one attached.
                switch (e.SeqState)
                {
                    case DRAVEVIO.DTM500.Library.Sequence.SeqError:
                    case DRAVEVIO.DTM500.Library.Sequence.SeqCommError:
                        // SeqOk can arrive twice for this sequence. The first, after the read has
                        // been seen running, applies the read values through Adjust. A later one,
                        // with _blnAdjustComplete set, unregisters the sequence.
                        _objReadLRVURV.DOAction(DRAVEVIO.DTM500.Library.Sequence.SeqAbort);
                        // An aborted read keeps CommunicationActive set.
                        break;
                    // _blnAdjustComplete is shared with ReadBiasValueSequenceStateChanged. Only
                    // one adjust chain should run at a time, or one handler may clear the flag the
                    // other is waiting on.
                    case DRAVEVIO.DTM500.Library.Sequence.SeqOk:
                        //Un-Register the instance if the sequence is Completed
                        //successfully.
                        if (_blnReadLRVURV && !_blnAdjustActive)
                        {
                            // The flags are set before Adjust runs, so any state event it raises
                            // already sees the read as consumed and the adjust as done.
                            _blnAdjustComplete = true;
                            // Cleared before Adjust runs, so a second SeqOk cannot apply the
                            // values twice.
                            _blnReadLRVURV = false;
                            _blnAdjustActive = true;
                            _objReadLRVURV.Adjust();
                            // CommunicationActive is cleared only after Adjust has returned, which
                            // ends the busy state for the whole set-then-read chain.
                            _blnAdjustActive = false;
                            _objAlwaysView.CommunicationActive = false;
                        }
                        else if (_blnAdjustComplete)
                        {
                            // The second SeqOk clears the flag and unregisters the read, so the
                            // next chain registers it again.
                            _blnAdjustComplete = false;
                            _objSequenceManager.UnRegisterSequence(_objReadLRVURV.Identifier);
                        }
                        break;
                    case DRAVEVIO.DTM500.Library.Sequence.SeqActive:
                    case DRAVEVIO.DTM500.Library.Sequence.SeqWaitingForResponse:
                        // The read counts as started only after one of these states.
                        _blnReadLRVURV = true;
                        break;
                    // NotStarted does nothing. Every other unlisted state aborts the read.
                    default:
                        if (e.SeqState != DRAVEVIO.DTM500.Library.Sequence.NotStarted
                            && _objReadLRVURV != null)
                        {
                            _objReadLRVURV.DOAction(DRAVEVIO.DTM500.Library.Sequence.SeqAbort);
                        }
                        break;
                }
            }
            catch (Exception)
            {
                // Any exception in the switch ends in the same abort, provided the read exists.
                if (e.SeqState != DRAVEVIO.DTM500.Library.Sequence.NotStarted
                    && _objReadLRVURV != null)
                {
                    _objReadLRVURV.DOAction(DRAVEVIO.DTM500.Library.Sequence.SeqAbort);
                }
            }
        }
        #endregion

        #region BtnSetUpperRangeValue_Click
        /// <summary>
        /// BtnSetUpperRangeValue_Click
        /// </summary>
        /// <param name="sender">Source that fires the event.</param>
        /// <param name="e">The Event that is fired.</param>
        private void BtnSetUpperRangeValueClick(object sender, EventArgs e)
        {
            //Execute SetURV
            try
            {
                //Enable the switch for connection
                _objAlwaysView.CommunicationActive = true;

                // The identifier SetUpperRangeValue_PDP names the upper-range sequence.
                _objSetUpperRangeValue = _objSequenceManager.GetSequenceByIdentifier("SetUpperRangeValue_PDP");

                // After a successful run the handler has unregistered it, so this branch runs
                // again and attaches the handler again.
                if (_objSetUpperRangeValue == null)
                {
                    //Register the SetURV Sequence
                    _objSetUpperRangeValue = _objSequenceManager.RegisterSequence("SetUpperRangeValue_PDP", (short)ComprehensionLevel.Default);
                    // The handler unregisters this sequence and starts the range read.
                    _objSetUpperRangeValue.SequenceStateChanged += SetUpperRangeValueSequenceStateChanged;
                }
                //Start the ID URV sequence
                if (_objSetUpperRangeValue.Force() != GeneralCodes.OK)
                {
                    // Force is used, as for the lower range. A failure clears the busy flag at
                    // once.
                    _objAlwaysView.CommunicationActive = false;
                }
            }
            catch (NullReferenceException exntex)
            {
                // Only null references are caught and logged.
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(StrComponentName, "Exception Occured in btnSetUpperRangeValue_Click :" + exntex.Message);
            }
        }
        #endregion
        #region SetUpperRangeValueSequenceStateChanged

        /// <summary>
        /// used to read the new LRV and URV
        /// once the SetURV is completed
        /// </summary>
        /// <param name="sender">The Source that has issued the event</param>
        /// <param name="e">The Event Argument</param>
        private void SetUpperRangeValueSequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                // The switch follows the same pattern as the lower-range handler, but this one
                // also unregisters the set sequence on success.
                switch (e.SeqState)
                {
                    case DRAVEVIO.DTM500.Library.Sequence.SeqError:
                    case DRAVEVIO.DTM500.Library.Sequence.SeqCommError:
                        _objSetUpperRangeValue.DOAction(DRAVEVIO.DTM500.Library.Sequence.SeqAbort);
                        break;
                    case DRAVEVIO.DTM500.Library.Sequence.SeqOk:
                        //Un-Register the instance if the sequence is Completed
                        //successfully.
                        if (_blnSetUrv)
                        {
                            // Cleared first, so a repeated SeqOk is ignored.
                            _blnSetUrv = false;

                            //Un-register the Set URV Sequence
                            _objSequenceManager.UnRegisterSequence(_objSetUpperRangeValue.Identifier);

                            //Register the ReadLRVURV Sequence
                            //This sequence is started every time the 
                            //SetUpperRangevalue sequence is finished
                            _objReadLRVURV = _objSequenceManager.GetSequenceByIdentifier("Seq_Read_ParallelShift");

                            // A read sequence still registered by another path is reused without
                            // attaching this view's range handler.
                            if (_objReadLRVURV == null)
                            {
                                _objReadLRVURV = _objSequenceManager.RegisterSequence("Seq_Read_ParallelShift",
                                    (short)ComprehensionLevel.Default);
                                _objReadLRVURV.SequenceStateChanged += ReadLRVURVSequenceStateChanged;
                            }

                            //Start the ReadLRVURV Sequence
                            if (_objReadLRVURV.Start() != GeneralCodes.OK)
                            {
                                // Clears the busy flag when the follow-up read does not start.
                                _objAlwaysView.CommunicationActive = false;
                            }
                        }
                        break;
                    case DRAVEVIO.DTM500.Library.Sequence.SeqActive:
                    case DRAVEVIO.DTM500.Library.Sequence.SeqWaitingForResponse:
                        // Marks the upper-range sequence as running, which the SeqOk branch
                        // requires.
                        _blnSetUrv = true;
                        break;
                    default:
                        if (e.SeqState != DRAVEVIO.DTM500.Library.Sequence.NotStarted
                            && _objSetUpperRangeValue != null)
                        {
                            _objSetUpperRangeValue.DOAction(DRAVEVIO.DTM500.Library.Sequence.SeqAbort);
                        }
                        break;
                }
            }
            catch (Exception)
            {
                if (e.SeqState != DRAVEVIO.DTM500.Library.Sequence.NotStarted
                    && _objSetUpperRangeValue != null)
                {
                    _objSetUpperRangeValue.DOAction(DRAVEVIO.DTM500.Library.Sequence.SeqAbort);
                }
            }
        }
        #endregion
        #region Get Object Value

        /// <summary>
        /// Method to get the object value.
        /// </summary>
        /// <param name="objectName">Name of the HART device variable object.</param>
        /// <param name="dataType">Data Type of the object.</param>
        /// <param name="blnShadow">Shadow Value.</param>
        /// <returns>object.</returns>
        private object GetObjectValue(string objectName, DataTypeId dataType, bool blnShadow)
        {
            //Variable to store the return value
            object objValue = new object();
            // The default result is a plain new object, returned when the name is empty, the items
            // are missing or a null reference is caught.
            try
            {
                // An empty or null name skips the lookup and returns the default object.
                if (!string.IsNullOrEmpty(objectName))
                {
                    //Register the applet item if not already registered
                    if (_objSvItems != null)
                    {
                        // Items are registered on demand and unregistered after use, so the
                        // temporary items stay out of the view's registrations.
                        if (_objSvItems.GetItemByName(objectName) == null)
                        {
                            //Register the Applet Item
                            _objSvItems.Register(dataType, objectName, blnShadow, DTGSVItemType.Standard);
                        }
                        //get the value from the item
                        objValue = _objSvItems.GetItemCurrentValue(objectName);

                        // The item is unregistered whether this call registered it or found it
                        // already registered.
                        _objSvItems.UnRegister(_objSvItems.GetItemByName(objectName));
                    }
                }
            }
            catch (NullReferenceException objException)
            {
                // The log component name differs from StrComponentName.
                DebugTrace.LogError("Parameterize - Display", objException.Message);
            }
            // Example: with no items yet, BtnExecute1Click receives the plain object and passes it
            // on as the unit value.
            return objValue;
        }
        #endregion
        #region Put Object Value

        /// <summary>
        /// Method to set the object value.
        /// </summary>
        /// <param name="objectName">Name of the HART device variable object.</param>
        /// <param name="value">value to set.</param>
        /// <param name="dataType">Data Type of the object.</param>
        /// <param name="blnShadow">Shadow Value.</param>
        private void PutObjectValue(string objectName, object value, DataTypeId dataType, bool blnShadow)
        {
            // Register, write and unregister run in that order, so the item exists only for the
            // duration of the write.
            try
            {
                // An empty name skips the write and the registration.
                if (!string.IsNullOrEmpty(objectName))
                {
                    //Register the applet item if not already registered
                    if (_objSvItems != null)
                    {
                        // The item is registered with the caller's data type and shadow flag only
                        // when it does not yet exist.
                        if (_objSvItems.GetItemByName(objectName) == null)
                        {
                            //Register the Applet Item
                            _objSvItems.Register(dataType, objectName, blnShadow, DTGSVItemType.Standard);
                        }
                        // The value is passed to the items as given, with no conversion here.
                        _objSvItems.PutItemValue(objectName, value);
                    }
                }
                // The unregister call runs even when the name was empty and nothing was written.
                if (_objSvItems != null)
                {
                    // The item is unregistered whether or not this call registered it.
                    _objSvItems.UnRegister(_objSvItems.GetItemByName(objectName));
                }
            }
            catch (NullReferenceException objException)
            {
                // Only null references are caught, and they are logged under the same component
                // name as GetObjectValue.
                DebugTrace.LogError("Parameterize - Display", objException.Message);
            }
        }
        #endregion

        #region ProcessVariable_VisibleChanged
        /// <summary>
        /// ProcessVariable_VisibleChanged
        /// </summary>
        /// <param name="sender">Source fires the event</param>
        /// <param name="e">The event</param>
        private void ProcessVariableVisibleChanged(object sender, EventArgs e)
        {
            // when component is visible we should set icon to cyclic
            // when component is invisible (or disposed) we should stop cyclic
            try
            {
                // Cyclic reads run only while the page is visible, to keep the bus free when it is
                // hidden.
                if (this.Visible)
                {
                    // RegisterCyclicObjects itself checks _blnRegistered, the view and Visible, so
                    // repeated show events do not register twice.
                    RegisterCyclicObjects();
                }
                else
                {
                    // Unregistering is unconditional, so hiding a page that never registered still
                    // switches icons and calls UnRegister on both controls.
                    UnRegisterCyclicObjects();
                }
            }
            catch (NullReferenceException objRefexpn)
            {
                // The trace goes to the debugger helper rather than to the dialog used elsewhere.
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(ProcessVariable.StrComponentName,
                                                                     Severity.CeFatalInformation,
                                                                     "Exception Occured in ProcessVariable_VisibleChanged :" + objRefexpn.Message);
            }
        }
        #endregion

        #region RegisterCyclicObjects

        /// <summary>
        /// To register the cyclic objects.
        /// </summary>
        private void RegisterCyclicObjects()
        {
            // This guard keeps cyclic controls from being registered twice and skips registration
            // before resources are set or while the page is hidden.
            if (_blnRegistered || _objAlwaysView == null || !Visible)
            {
                // Nothing is reset when this returns, so controls keep the bindings of the last
                // registration.
                return;
            }

            // The default bindings are set first. The read-only branch below then overrides them.
            txtPV.ObjectNameText = "pdpUnitValue";
            // The unit binding is the same in both modes. Only the value object differs.
            txtPV.ObjectNameUnit = "pdpScaleIn_unit";
            // The editable unit combo and range boxes are shown by default. The read-only branch
            // swaps them for the RO copies.
            cboUnit.Visible = true;
            cboUnitRO.Visible = false;

            // Each editable range box and its RO copy share a location in InitializeComponent, so
            // exactly one of each pair is shown.
            txtLowerRangeValue.Visible = true;
            txtLowerRangeRO.Visible = false;

            txtUpperRangeValue.Visible = true;

            txtUpperRangeRO.Visible = false;

            // In HART read-only mode, controls are registered only for the Primary mapping, which
            // also switches to the read-only range and unit fields. For any other mapping nothing
            // is registered and _blnRegistered stays false.
            if (_objAlwaysView.GetHARTReadOnlyMode == ReadOnlyMode.ReadOnly)
            {
                // Only the Primary mapping gets a read-only binding. Any other mapping leaves the
                // editable controls visible and nothing registered.
                if (_objAlwaysView.PrimaryHartMapping == HartMappingEnm.PvPDp)
                {
                    // In read-only mode the field shows primaryValue instead of pdpUnitValue.
                    txtPV.ObjectNameText = "primaryValue";
                    txtPV.ObjectNameUnit = "pdpScaleIn_unit";
                    cboUnit.Visible = false;
                    cboUnitRO.Visible = true;

                    txtLowerRangeValue.Visible = false;
                    txtLowerRangeRO.Visible = true;

                    txtUpperRangeValue.Visible = false;

                    txtUpperRangeRO.Visible = true;

                    // Registration happens after the bindings are switched, so the controls poll
                    // the read-only objects.
                    RegisterControls();
                }
            }
            else
                RegisterControls();
        }

        //Method to Register the controls
        private void RegisterControls()
        {
            //Get the Parameterize Object
            IResource objResource = ParamCommonObjects.ParameterizeObject;

            //Set Cyclic Time
            txtPV.CycleTimeText = (short)CycleTimeSetting.Cyc_10S;
            // Both the value and its unit are refreshed on the same 10 s cycle.
            txtPV.CycleTimeUnit = (short)CycleTimeSetting.Cyc_10S;
            // The cyclic icon is set before registering, so the page shows it as soon as polling
            // begins.
            txtPV.SetIcon = ParameterIcon.CyclicImage;
            // Both controls register with the item manager stored in SetAppletItemManagRef. If
            // that has not run yet, the manager is null.
            txtPV.Register(_objAppletItemManager, objResource);

            //Set Cyclic time
            txtOutput_Percent.CycleTimeText = (short)CycleTimeSetting.Cyc_10S;
            // Set icon to cyclic
            txtOutput_Percent.SetIcon = ParameterIcon.CyclicImage;
            // Only the value cycle time is set for the output percent. Its unit stays at the 0
            // from InitializeComponent.
            txtOutput_Percent.Register(_objAppletItemManager, objResource);

            // This flag is what stops RegisterCyclicObjects from registering again until
            // UnRegisterCyclicObjects clears it.
            _blnRegistered = true;
        }

        #endregion RegisterCyclicObjects

        #region UnRegisterCyclicObjects

        /// <summary>
        /// To un register the Cyclic objects
        /// </summary>
        private void UnRegisterCyclicObjects()
        {
            // Set the icon to acyclic
            txtOutput_Percent.SetIcon = ParameterIcon.AcyclicImage;
            // Icons switch to acyclic before unregistering, so the page never shows cyclic icons
            // for values that are no longer polled.
            txtPV.SetIcon = ParameterIcon.AcyclicImage;

            // Only these two controls are unregistered, matching what RegisterControls registered.
            txtPV.UnRegister();
            // Unregistering happens in the same order as registering.
            txtOutput_Percent.UnRegister();
            // Cleared unconditionally, so the next visible or read-only rule call can register
            // again.
            _blnRegistered = false;
        }
        #endregion UnRegisterCyclicObjects
        #endregion

        #region IView

        #region Destroy
        /// <summary>
        /// Method Destroy.
        /// </summary>
        /// <returns>viewResult.</returns>
        ViewResult IView.Destroy()
        {
            // Destroy does the same work as Cleanup, which returns at once on later calls.
            Cleanup();
            // Success is returned even if Cleanup reported an error through the dialog.
            return ViewResult.Success;
        }
        #endregion
        #region Hide
        /// <summary>
        /// Method Hide.
        /// </summary>
        /// <returns>viewResult.</returns>
        ViewResult IView.Hide()
        {
            // Hiding needs no work here. Cyclic registration follows VisibleChanged instead.
            return ViewResult.Success;
        }
        #endregion

        #region NotifyChanged
        /// <summary>
        /// Method NotifyChanged.
        /// </summary>
        /// <param name="lAppletItemHandle">Apple Item Handle</param>
        /// <param name="bShadowValue">Shadow Value</param>
        /// <param name="lStateInfo">State Parameter</param>
        /// <param name="lUserlong">User Long</param>
        /// <returns>ViewResult</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle,
                                    bool bShadowValue,
                                    int lStateInfo,
                                    int lUserlong)
        {
            // Any exception inside returns Failure after a fatal dialog message.
            try
            {
                // Notifications with an undefined cause are acknowledged without being processed.
                if (lStateInfo == (int)CallFlags.CallCauseUndefined)
                {
                    // The undefined cause is compared by value, before the bit test below.
                    return ViewResult.Success;
                }

                //do not process dde request if its our own notification
                if ((lStateInfo & 0x0010) != 0)
                {
                    // Bit 0x0010 of the state info marks the notification as the view's own, and
                    // such notifications are not processed again.
                    return ViewResult.Success;
                }

                // Notifications can arrive before SetAppletItemManagRef or after Cleanup. Without
                // items they are ignored.
                if (_objSvItems == null)
                {
                    // Without items there is nothing to look up the handle in.
                    return ViewResult.Success;
                }

                // Handles not known to this view's items return Success without action.
                DTGSVItem objItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
                if (objItem == null)
                {
                    return ViewResult.Success;
                }

                // The current value is read once and used for either branch.
                object value = _objSvItems.GetItemCurrentValue(objItem);
                switch (objItem.ItemName)
                {
                    // The private connect item is the one registered in SetAppletItemManagRef.
                    case "&&private&&Connect":
                        // The connect value goes through double before bool, so any nonzero value
                        // means connected.
                        value = Convert.ToDouble(value,_objAlwaysView.CurrentFrameCulture);
                        _blnConnected = Convert.ToBoolean(value, _objAlwaysView.CurrentFrameCulture);
                        // OnConnect changes controls, so it is queued on the UI thread when this
                        // call comes from another thread.
                        if (this.InvokeRequired)
                        {
                            // OnConnect is queued, so this returns before the controls change.
                            this.BeginInvoke(new MethodInvoker(OnConnect));
                        }
                        else
                        {
                            OnConnect();
                        }
                        // Connect values are not forwarded to subscribers.
                        break;
                    // Other item types are read but not forwarded.
                    default:
                        // Only Standard items forward the value to their subscribers, for example
                        // the mapping handler.
                        if (DTGSVItemType.Standard == objItem.ItemType)
                        {
                            //Raise the event
                            objItem.RaiseEvent(value, lStateInfo, bShadowValue);
                        }
                        // RaiseEvent passes the value, state info and shadow flag. The mapping
                        // handler then moves to the UI thread itself.
                        break;
                }
            }
            catch (Exception exntex)
            {
                // The dialog is fetched on demand if setup never stored it.
                if (_objDlg == null)
                {
                    _objDlg = Dlg.GetInstance;
                }

                // Reported as a fatal exit with message and stack trace.
                _objDlg.DTGErrorMsg(StrComponentName, SeverityLevel.FatalExit, exntex.Message + exntex.StackTrace);

                // Failure goes back to the caller of NotifyChanged.
                return ViewResult.Failure;
            }
            // Every handled and skipped path reaches this Success.
            return ViewResult.Success;
        }
        /// <summary>
        /// Does on connect activities
        /// </summary>
        private void OnConnect()
        {
            // In HART read-only mode the connect state does not change the controls.
            if (_objAlwaysView != null && _objAlwaysView.GetHARTReadOnlyMode == ReadOnlyMode.ReadOnly)
            {
                // Returning here also skips ExecuteHARTROModeRules below, so a connect change in
                // read-only mode does not re-run it.
                return;
            }

            // _blnConnected comes from the last connect notification, not from the shared view.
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
                //Check for the control
                bool blnisControlEnabled = !ParamCommonObjects.FDTLock;

                // Both groups follow only the lock once connected, as in ApplyRules.
                grpPVBias.Enabled = blnisControlEnabled;
                grpParallelShift.Enabled = blnisControlEnabled;

                // The set buttons follow the radio selection, the FDT lock and the user level.
                if (radioProcessPressureTransfer.Checked)
                {
                    // Example: lock clear, Operator user gives false. Lock clear and no view gives
                    // true. Lock set gives false.
                    var blnCanWrite = blnisControlEnabled && (_objAlwaysView == null || (_objAlwaysView.UserLevel != SV4USER.Operator && _objAlwaysView.UserLevel != SV4USER.Maintenance));
                    btnSetLowerRangeValue.Enabled = blnCanWrite;
                    btnSetUpperRangeValue.Enabled = blnCanWrite;
                }
                else
                {
                    btnSetLowerRangeValue.Enabled = false;
                    btnSetUpperRangeValue.Enabled = false;
                }

                // The value input radio button is not changed here.
                radioProcessPressureTransfer.Enabled = blnisControlEnabled;
            }
            // The read-only rules are applied again on each connect change, so group visibility
            // and cyclic registration match the new state.
            ExecuteHARTROModeRules();
        }
        #endregion
        #region SetAppletItemManagRef
        /// <summary>
        /// Method SetAppletItemManagRef.
        /// </summary>
        /// <param name="lViewHandle">Same as this.DataContext.</param>
        /// <param name="clsAppletItemManager">The Item Manager</param>
        /// <returns>View Result</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle,
                                         IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Starts as Failure, which is returned only when the FDT items fail to register.
                ViewResult views = ViewResult.Failure;
                // The items are bound to this view handle. Cleanup unregisters the view and
                // disposes them.
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                // Kept for RegisterControls, which registers the cyclic controls with it.
                _objAppletItemManager = clsAppletItemManager;
                // The view and the dialog instance are stored before any registration, so later
                // errors can be reported.
                _objAlwaysView = ParamCommonObjects.AlwaysView;
                _objDlg = Dlg.GetInstance;
                // If the FDT items cannot be registered, Failure is returned before the connect
                // item and the mapping item are set up.
                if (!_objSvItems.RegisterFDTItems())
                {
                    // Returning here leaves _objPrimaryValueMappingItem null, so the mapping rules
                    // stay inactive.
                    return views;
                }

                // A failed connect registration is only logged. The view still loads, but it gets
                // no connect notifications.
                if (_objSvItems.Register(DataTypeId.Enumeration, "&&private&&Connect", false, DTGSVItemType.Standard) == null)
                {
                    // The view continues without connect notifications.
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(ProcessVariable.StrComponentName, "Failed to Register private applet item connect");
                }
                // Value input is checked by default in InitializeComponent, so normally both set
                // buttons start disabled.
                if (radioValueInput.Checked)
                {
                    btnSetLowerRangeValue.Enabled = false;
                    btnSetUpperRangeValue.Enabled = false;
                }
                // The mapping item drives which scaling and parallel shift controls are available.
                // Its handler is attached once here.
                _objPrimaryValueMappingItem = _objSvItems.Register(DataTypeId.Enumeration,
                                                       "primaryValueMapping", false, DTGSVItemType.Standard);
                // Registration is assumed to return an item here, and a null result ends in the
                // catch below.
                _objPrimaryValueMappingItem.ValueChanged += PrimaryValueMappingItemValueChanged;
                // The initial state is taken from the current connection and lock before any
                // notification arrives.
                ApplyRules();
                // Reached only when the mapping item is registered and the rules are applied.
                return ViewResult.Success;
            }
            catch (NullReferenceException objexception)
            {
                if (_objDlg == null)
                {
                    _objDlg = Dlg.GetInstance;
                }
                _objDlg.DTGErrorMsg(StrComponentName, SeverityLevel.FatalExit, objexception.Message + objexception.StackTrace);
                // The error is shown before Failure is returned.
                return ViewResult.Failure;
            }
        }
        #endregion
        #region Show
        /// <summary>
        /// Method Show.
        /// </summary>
        /// <returns>Is Success</returns>
        ViewResult IView.Show()
        {
            // Showing needs no work here. Cyclic registration follows VisibleChanged instead.
            return ViewResult.Success;
        }
        #endregion
        #endregion

        #region IContextHelp
        /// <summary>
        /// Fixed help topic ID for this page.
        /// </summary>
        int IContextHelp.ContextHelpID
        { get { return 1054; } }
        #endregion IContextHelp

        #region Dispose
        /// <summary>
        /// Dispose method to cleanup Components and Disposable Objects
        /// </summary>
        /// <param name="disposing">Disposing State Info</param>
        protected override void Dispose(bool disposing)
        {
            //Dispose all components if are disposable
            if (disposing && (components != null))
            {
                // Items are disposed only on the disposing path, where components exists. Cleanup
                // may already have set them to null.
                components.Dispose();

                // Cleanup may already have disposed and cleared these items, so the null check
                // avoids a second dispose.
                if (_objSvItems != null)
                {
                    // Unlike Cleanup, this path does not unregister the view from the item manager
                    // first.
                    _objSvItems.Dispose();
                    _objSvItems = null;
                }
            }
            // The base call runs on both paths and disposes the child controls.
            base.Dispose(disposing);
        }
        #endregion

        #region Designer Variables
        /// <summary>
        /// toolTip1 is created with this container, and the container is disposed in Dispose(bool).
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox grpMeasuredValues;
        /// <summary>
        /// Rebound in RegisterCyclicObjects: pdpUnitValue by default, primaryValue in read-only
        /// mode with the Primary mapping, both polled every 10 s.
        /// </summary>
        private DTGLabelTextUnit txtPV;
        /// <summary>
        /// Hidden when the mapping is 1 and shown for any other mapping. It is polled cyclically
        /// with txtPV.
        /// </summary>
        private DTGLabelTextUnit txtOutput_Percent;
        private System.Windows.Forms.GroupBox grpScaling;
        /// <summary>
        /// Swapped with txtLowerRangeRO in read-only mode. It is disabled while pressure transfer
        /// sets the range.
        /// </summary>
        private DTGLabelTextUnit txtLowerRangeValue;
        /// <summary>
        /// The editable unit combo, hidden in favour of cboUnitRO in read-only mode with the
        /// Primary mapping.
        /// </summary>
        private DTGLblCmbUnit cboUnit;
        /// <summary>
        /// Shares its CheckedChanged handler with radioProcessPressureTransfer. It is checked by
        /// default.
        /// </summary>
        private System.Windows.Forms.RadioButton radioValueInput;
        /// <summary>
        /// Selecting it with mapping 0 hands range setting over to the two set buttons.
        /// </summary>
        private System.Windows.Forms.RadioButton radioProcessPressureTransfer;
        private DTGLabelTextUnit txtUpperRangeValue;
        private System.Windows.Forms.Button btnSetUpperRangeValue;
        private System.Windows.Forms.Button btnSetLowerRangeValue;
        /// <summary>
        /// Hidden in HART read-only mode. Otherwise enabled from connection and FDT lock.
        /// </summary>
        private System.Windows.Forms.GroupBox grpPVBias;
        /// <summary>
        /// Bound to setPdpValueToInputValue_value and shown only when the desired-value bias option
        /// is selected.
        /// </summary>
        private DTGLabelTextUnit txtNewPV;
        private System.Windows.Forms.RadioButton radioResetPVBias;
        private System.Windows.Forms.RadioButton radioSetPVDesValue;
        private System.Windows.Forms.RadioButton radioSetPVBiasZero;
        /// <summary>
        /// Bound to pdpBias_value. This class sets it up only in InitializeComponent.
        /// </summary>
        private DTGLabelTextUnit txtBiasValue;
        private System.Windows.Forms.Button btnExecute_1;
        /// <summary>
        /// Hidden in read-only mode, and disabled when the mapping is 1, disconnected or locked.
        /// </summary>
        private System.Windows.Forms.GroupBox grpParallelShift;
        /// <summary>
        /// Bound to primaryValuePercentageRerangingLow. It is committed before the parallel shift
        /// sequence starts.
        /// </summary>
        private DTGLabelTextUnit txtDesiredValue;
        private System.Windows.Forms.Button btnExecute_2;
        /// <summary>
        /// Its caption is a resource key, translated in ApplyResources.
        /// </summary>
        private System.Windows.Forms.GroupBox grpSettings;
        private System.Windows.Forms.GroupBox grpValue;
        private System.Windows.Forms.GroupBox grpValue2;
        private System.Windows.Forms.GroupBox grpSettings2;
        /// <summary>
        /// Receives its tooltip texts in ApplyResources. Some controls carry tooltip keys of their
        /// own.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// Read-only counterpart of txtLowerRangeValue, bound to the same object and shown only in
        /// read-only mode.
        /// </summary>
        private DTGLabelTextUnit txtLowerRangeRO;
        /// <summary>
        /// Read-only unit combo bound to pdpScaleIn_unit, shown only in read-only mode with the
        /// Primary mapping.
        /// </summary>
        private DTGLblCmbUnit cboUnitRO;
        /// <summary>
        /// Read-only counterpart of txtUpperRangeValue at the same location.
        /// </summary>
        private DTGLabelTextUnit txtUpperRangeRO;
        #endregion

        #region InitializeComponent
        /// <summary>
        /// InitializeComponent.
        /// Method for designer generated code, used to initilize and layout control.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            grpMeasuredValues = new System.Windows.Forms.GroupBox();
            txtOutput_Percent = new DTGLabelTextUnit();
            grpScaling = new System.Windows.Forms.GroupBox();
            grpValue = new System.Windows.Forms.GroupBox();
            txtLowerRangeRO = new DTGLabelTextUnit();
            btnSetUpperRangeValue = new System.Windows.Forms.Button();
            btnSetLowerRangeValue = new System.Windows.Forms.Button();
            grpSettings = new System.Windows.Forms.GroupBox();
            radioValueInput = new System.Windows.Forms.RadioButton();
            radioProcessPressureTransfer = new System.Windows.Forms.RadioButton();
            grpPVBias = new System.Windows.Forms.GroupBox();
            grpValue2 = new System.Windows.Forms.GroupBox();
            txtNewPV = new DTGLabelTextUnit();
            txtBiasValue = new DTGLabelTextUnit();
            grpSettings2 = new System.Windows.Forms.GroupBox();
            radioSetPVDesValue = new System.Windows.Forms.RadioButton();
            radioSetPVBiasZero = new System.Windows.Forms.RadioButton();
            radioResetPVBias = new System.Windows.Forms.RadioButton();
            btnExecute_1 = new System.Windows.Forms.Button();
            grpParallelShift = new System.Windows.Forms.GroupBox();
            btnExecute_2 = new System.Windows.Forms.Button();
            txtDesiredValue = new DTGLabelTextUnit();
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            txtPV = new DTGLabelTextUnit();
            cboUnit = new DTGLblCmbUnit();
            cboUnitRO = new DTGLblCmbUnit();
            txtLowerRangeValue = new DTGLabelTextUnit();
            txtUpperRangeValue = new DTGLabelTextUnit();
            txtUpperRangeRO = new DTGLabelTextUnit();
            grpMeasuredValues.SuspendLayout();
            grpScaling.SuspendLayout();
            grpValue.SuspendLayout();
            grpSettings.SuspendLayout();
            grpPVBias.SuspendLayout();
            grpValue2.SuspendLayout();
            grpSettings2.SuspendLayout();
            grpParallelShift.SuspendLayout();
            SuspendLayout();
            // 
            // grpMeasuredValues
            // 
            grpMeasuredValues.Controls.Add(this.txtOutput_Percent);
            grpMeasuredValues.Controls.Add(this.txtPV);
            grpMeasuredValues.Location = new System.Drawing.Point(17, 10);
            grpMeasuredValues.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            grpMeasuredValues.Name = "grpMeasuredValues";
            grpMeasuredValues.Padding = new System.Windows.Forms.Padding(0);
            grpMeasuredValues.Size = new System.Drawing.Size(602, 50);
            grpMeasuredValues.TabIndex = 0;
            grpMeasuredValues.TabStop = false;
            grpMeasuredValues.Text = "DTM_MEASUREDVALUES";
            // 
            // txtOutput_Percent
            // 
            this.txtOutput_Percent.AcceptsReturn = false;
            this.txtOutput_Percent.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOutput_Percent.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOutput_Percent.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtOutput_Percent.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtOutput_Percent.AutoSize = true;
            this.txtOutput_Percent.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtOutput_Percent.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtOutput_Percent.CaptionLabel = "DTM_OUTPUT";
            this.txtOutput_Percent.CaptionUnit = "%";
            txtOutput_Percent.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtOutput_Percent.CycleTimeText = ((short)(0));
            this.txtOutput_Percent.CycleTimeUnit = ((short)(0));
            this.txtOutput_Percent.HideSelection = true;
            this.txtOutput_Percent.LabelTextId = "DTM_OUTPUT";
            this.txtOutput_Percent.LeftLabel = 0;
            this.txtOutput_Percent.LeftText = 140;
            this.txtOutput_Percent.LeftUnit = 241;
            this.txtOutput_Percent.Lines = new string[] {
        " "};
            this.txtOutput_Percent.Location = new System.Drawing.Point(316, 16);
            this.txtOutput_Percent.MaxLength = 32767;
            this.txtOutput_Percent.MaxLimt = "";
            this.txtOutput_Percent.MinLimt = "";
            this.txtOutput_Percent.Multiline = false;
            this.txtOutput_Percent.Name = "txtOutput_Percent";
            this.txtOutput_Percent.ObjectNameDispVal = "";
            this.txtOutput_Percent.ObjectNameText = "communicationPercentOutputValue";
            this.txtOutput_Percent.ObjectNameUnit = "%";
            this.txtOutput_Percent.PasswordChar = '\0';
            this.txtOutput_Percent.ReadOnly = false;
            this.txtOutput_Percent.RegisterStatusText = false;
            this.txtOutput_Percent.RegisterStatusUnit = false;
            this.txtOutput_Percent.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtOutput_Percent.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtOutput_Percent.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.AcyclicImage;
            this.txtOutput_Percent.SetPrecision = 4;
            this.txtOutput_Percent.ShowIcon = true;
            this.txtOutput_Percent.Size = new System.Drawing.Size(272, 20);
            this.txtOutput_Percent.SuppressResize = true;
            this.txtOutput_Percent.TabIndex = 2;
            this.txtOutput_Percent.TabStop = false;
            this.txtOutput_Percent.Tag = "0";
            this.txtOutput_Percent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOutput_Percent.TextWidth = 95;
            this.txtOutput_Percent.ToolTipIcon = null;
            this.txtOutput_Percent.ToolTipText = "TOOLTIP_PARA_PDP_PV_OUTPUTPERCENT";
            this.txtOutput_Percent.UnitTextId = "";
            this.txtOutput_Percent.UseSystemPasswordChar = false;
            this.txtOutput_Percent.VisibleLabel = true;
            this.txtOutput_Percent.VisibleUnit = true;
            this.txtOutput_Percent.WidthLabel = 110;
            this.txtOutput_Percent.WidthUnit = 30;
            this.txtOutput_Percent.WordWrap = true;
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
            txtPV.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtPV.CycleTimeText = ((short)(0));
            this.txtPV.CycleTimeUnit = ((short)(0));
            this.txtPV.HideSelection = true;
            this.txtPV.LabelTextId = "DTM_PROCESSVARIABLE_NOBREAK";
            this.txtPV.LeftLabel = 0;
            this.txtPV.LeftText = 130;
            this.txtPV.LeftUnit = 236;
            this.txtPV.Lines = new string[0];
            this.txtPV.Location = new System.Drawing.Point(11, 16);
            this.txtPV.MaxLength = 32767;
            this.txtPV.MaxLimt = "";
            this.txtPV.MinLimt = "";
            this.txtPV.Multiline = false;
            this.txtPV.Name = "txtPV";
            this.txtPV.ObjectNameDispVal = "";
            this.txtPV.ObjectNameText = "pdpUnitValue";
            this.txtPV.ObjectNameUnit = "pdpScaleIn_unit";
            this.txtPV.PasswordChar = '\0';
            this.txtPV.ReadOnly = false;
            this.txtPV.RegisterStatusText = false;
            this.txtPV.RegisterStatusUnit = false;
            this.txtPV.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPV.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPV.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.AcyclicImage;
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
            // grpScaling
            // 
            grpScaling.Controls.Add(grpValue);
            grpScaling.Controls.Add(grpSettings);
            grpScaling.Location = new System.Drawing.Point(17, 65);
            grpScaling.Name = "grpScaling";
            grpScaling.Size = new System.Drawing.Size(602, 184);
            grpScaling.TabIndex = 1;
            grpScaling.TabStop = false;
            grpScaling.Text = "DTM_SP_PV_SCALING";
            // 
            // grpValue
            // 
            grpValue.Controls.Add(this.txtUpperRangeRO);
            grpValue.Controls.Add(this.cboUnitRO);
            grpValue.Controls.Add(this.txtLowerRangeRO);
            grpValue.Controls.Add(this.txtLowerRangeValue);
            grpValue.Controls.Add(this.btnSetUpperRangeValue);
            grpValue.Controls.Add(this.cboUnit);
            grpValue.Controls.Add(this.btnSetLowerRangeValue);
            grpValue.Controls.Add(this.txtUpperRangeValue);
            grpValue.Location = new System.Drawing.Point(222, 14);
            grpValue.Name = "grpValue";
            grpValue.Size = new System.Drawing.Size(374, 161);
            grpValue.TabIndex = 5;
            grpValue.TabStop = false;
            grpValue.Text = "PAR_VALUE";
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
            txtUpperRangeRO.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtUpperRangeRO.CycleTimeText = ((short)(0));
            this.txtUpperRangeRO.CycleTimeUnit = ((short)(0));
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
            this.txtUpperRangeRO.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.AcyclicImage;
            this.txtUpperRangeRO.SetPrecision = 4;
            this.txtUpperRangeRO.ShowIcon = true;
            this.txtUpperRangeRO.Size = new System.Drawing.Size(353, 20);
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
            this.cboUnitRO.DropDownWidth = 185;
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
            this.cboUnitRO.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.AcyclicImage;
            this.cboUnitRO.ShowIcon = true;
            this.cboUnitRO.Size = new System.Drawing.Size(325, 21);
            this.cboUnitRO.Sorted = false;
            this.cboUnitRO.SuppressResize = true;
            this.cboUnitRO.TabIndex = 12;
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
            txtLowerRangeRO.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtLowerRangeRO.CycleTimeText = ((short)(0));
            this.txtLowerRangeRO.CycleTimeUnit = ((short)(0));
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
            this.txtLowerRangeRO.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.AcyclicImage;
            this.txtLowerRangeRO.SetPrecision = 4;
            this.txtLowerRangeRO.ShowIcon = true;
            this.txtLowerRangeRO.Size = new System.Drawing.Size(353, 20);
            this.txtLowerRangeRO.SuppressResize = true;
            this.txtLowerRangeRO.TabIndex = 11;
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
            txtLowerRangeValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtLowerRangeValue.CycleTimeText = ((short)(0));
            this.txtLowerRangeValue.CycleTimeUnit = ((short)(0));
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
            this.txtLowerRangeValue.ObjectNameText = "pdpScaleIn_loLim";
            this.txtLowerRangeValue.ObjectNameUnit = "pdpScaleIn_unit";
            this.txtLowerRangeValue.PasswordChar = '\0';
            this.txtLowerRangeValue.ReadOnly = false;
            this.txtLowerRangeValue.RegisterStatusText = false;
            this.txtLowerRangeValue.RegisterStatusUnit = false;
            this.txtLowerRangeValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtLowerRangeValue.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.AcyclicImage;
            this.txtLowerRangeValue.SetPrecision = 4;
            this.txtLowerRangeValue.ShowIcon = true;
            this.txtLowerRangeValue.Size = new System.Drawing.Size(353, 20);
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
            this.btnSetUpperRangeValue.Location = new System.Drawing.Point(146, 131);
            this.btnSetUpperRangeValue.Name = "btnSetUpperRangeValue";
            this.btnSetUpperRangeValue.Size = new System.Drawing.Size(168, 23);
            this.btnSetUpperRangeValue.TabIndex = 10;
            this.btnSetUpperRangeValue.Text = "DTM_SETUPPERRANGEVALUE";
            this.btnSetUpperRangeValue.UseVisualStyleBackColor = true;
            this.btnSetUpperRangeValue.Click += new System.EventHandler(BtnSetUpperRangeValueClick);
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
            this.cboUnit.DropDownWidth = 185;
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
            this.cboUnit.ObjectNameCombo = "pdpScaleIn_unit";
            this.cboUnit.ObjectNameUnit = "";
            this.cboUnit.RegisterStatusCombo = false;
            this.cboUnit.RegisterStatusUnit = false;
            this.cboUnit.SelectedIndex = -1;
            this.cboUnit.SelectedItem = null;
            this.cboUnit.SelectedValue = null;
            this.cboUnit.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.AcyclicImage;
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
            this.btnSetLowerRangeValue.Size = new System.Drawing.Size(168, 23);
            this.btnSetLowerRangeValue.TabIndex = 9;
            this.btnSetLowerRangeValue.Text = "DTM_SETLOWERRANGEVALUE";
            this.btnSetLowerRangeValue.UseVisualStyleBackColor = true;
            this.btnSetLowerRangeValue.Click += new System.EventHandler(BtnSetLowerRangeValueClick);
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
            txtUpperRangeValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtUpperRangeValue.CycleTimeText = ((short)(0));
            this.txtUpperRangeValue.CycleTimeUnit = ((short)(0));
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
            this.txtUpperRangeValue.ObjectNameText = "pdpScaleIn_hiLim";
            this.txtUpperRangeValue.ObjectNameUnit = "pdpScaleIn_unit";
            this.txtUpperRangeValue.PasswordChar = '\0';
            this.txtUpperRangeValue.ReadOnly = false;
            this.txtUpperRangeValue.RegisterStatusText = false;
            this.txtUpperRangeValue.RegisterStatusUnit = false;
            this.txtUpperRangeValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtUpperRangeValue.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.AcyclicImage;
            this.txtUpperRangeValue.SetPrecision = 4;
            this.txtUpperRangeValue.ShowIcon = true;
            this.txtUpperRangeValue.Size = new System.Drawing.Size(353, 20);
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
            grpSettings.Controls.Add(radioValueInput);
            grpSettings.Controls.Add(radioProcessPressureTransfer);
            grpSettings.Location = new System.Drawing.Point(6, 14);
            grpSettings.Name = "grpSettings";
            grpSettings.Size = new System.Drawing.Size(210, 161);
            grpSettings.TabIndex = 2;
            grpSettings.TabStop = false;
            grpSettings.Text = "PAR_SETTINGS";
            // 
            // radioValueInput
            // 
            radioValueInput.AutoSize = true;
            radioValueInput.Checked = true;
            radioValueInput.Location = new System.Drawing.Point(6, 20);
            radioValueInput.Name = "radioValueInput";
            radioValueInput.Size = new System.Drawing.Size(123, 17);
            radioValueInput.TabIndex = 3;
            radioValueInput.TabStop = true;
            radioValueInput.Text = "DTM_VALUEINPUT";
            radioValueInput.UseVisualStyleBackColor = true;
            radioValueInput.CheckedChanged += new System.EventHandler(RadioValueInputCheckedChanged);
            // 
            // radioProcessPressureTransfer
            // 
            radioProcessPressureTransfer.AutoSize = true;
            radioProcessPressureTransfer.Location = new System.Drawing.Point(6, 49);
            radioProcessPressureTransfer.Name = "radioProcessPressureTransfer";
            radioProcessPressureTransfer.Size = new System.Drawing.Size(223, 17);
            radioProcessPressureTransfer.TabIndex = 4;
            radioProcessPressureTransfer.TabStop = true;
            radioProcessPressureTransfer.Text = "DTM_PROCESSPRESSURETRANSFER";
            radioProcessPressureTransfer.UseVisualStyleBackColor = true;
            radioProcessPressureTransfer.CheckedChanged += new System.EventHandler(RadioValueInputCheckedChanged);
            // 
            // grpPVBias
            // 
            grpPVBias.Controls.Add(grpValue2);
            grpPVBias.Controls.Add(grpSettings2);
            grpPVBias.Controls.Add(btnExecute_1);
            grpPVBias.Location = new System.Drawing.Point(17, 254);
            grpPVBias.Name = "grpPVBias";
            grpPVBias.Size = new System.Drawing.Size(602, 122);
            grpPVBias.TabIndex = 11;
            grpPVBias.TabStop = false;
            grpPVBias.Text = "PAR_PV_BIAS";
            // 
            // grpValue2
            // 
            grpValue2.Controls.Add(txtNewPV);
            grpValue2.Controls.Add(txtBiasValue);
            grpValue2.Location = new System.Drawing.Point(222, 12);
            grpValue2.Name = "grpValue2";
            grpValue2.Size = new System.Drawing.Size(376, 76);
            grpValue2.TabIndex = 16;
            grpValue2.TabStop = false;
            grpValue2.Text = "PAR_VALUE";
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
            txtNewPV.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtNewPV.CycleTimeText = ((short)(0));
            this.txtNewPV.CycleTimeUnit = ((short)(0));
            this.txtNewPV.HideSelection = true;
            this.txtNewPV.LabelTextId = "PAR_NEW_PV";
            this.txtNewPV.LeftLabel = 0;
            this.txtNewPV.LeftText = 140;
            this.txtNewPV.LeftUnit = 241;
            this.txtNewPV.Lines = new string[] {
        " "};
            this.txtNewPV.Location = new System.Drawing.Point(9, 19);
            this.txtNewPV.MaxLength = 32767;
            this.txtNewPV.MaxLimt = "";
            this.txtNewPV.MinLimt = "";
            this.txtNewPV.Multiline = false;
            this.txtNewPV.Name = "txtNewPV";
            this.txtNewPV.ObjectNameDispVal = "";
            this.txtNewPV.ObjectNameText = "setPdpValueToInputValue_value";
            this.txtNewPV.ObjectNameUnit = "pdpScaleIn_unit";
            this.txtNewPV.PasswordChar = '\0';
            this.txtNewPV.ReadOnly = false;
            this.txtNewPV.RegisterStatusText = false;
            this.txtNewPV.RegisterStatusUnit = false;
            this.txtNewPV.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtNewPV.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.AcyclicImage;
            this.txtNewPV.SetPrecision = 4;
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
            txtBiasValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtBiasValue.CycleTimeText = ((short)(-1));
            this.txtBiasValue.CycleTimeUnit = ((short)(-1));
            this.txtBiasValue.HideSelection = true;
            this.txtBiasValue.LabelTextId = "PAR_BIAS_VALUE";
            this.txtBiasValue.LeftLabel = 0;
            this.txtBiasValue.LeftText = 140;
            this.txtBiasValue.LeftUnit = 241;
            this.txtBiasValue.Lines = new string[] {
        " "};
            this.txtBiasValue.Location = new System.Drawing.Point(9, 48);
            this.txtBiasValue.MaxLength = 32767;
            this.txtBiasValue.MaxLimt = "";
            this.txtBiasValue.MinLimt = "";
            this.txtBiasValue.Multiline = false;
            this.txtBiasValue.Name = "txtBiasValue";
            this.txtBiasValue.ObjectNameDispVal = "";
            this.txtBiasValue.ObjectNameText = "pdpBias_value";
            this.txtBiasValue.ObjectNameUnit = "pdpScaleIn_unit";
            this.txtBiasValue.PasswordChar = '\0';
            this.txtBiasValue.ReadOnly = false;
            this.txtBiasValue.RegisterStatusText = false;
            this.txtBiasValue.RegisterStatusUnit = false;
            this.txtBiasValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtBiasValue.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.AcyclicImage;
            this.txtBiasValue.SetPrecision = 4;
            this.txtBiasValue.ShowIcon = true;
            this.txtBiasValue.Size = new System.Drawing.Size(353, 20);
            this.txtBiasValue.SuppressResize = true;
            this.txtBiasValue.TabIndex = 2;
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
            grpSettings2.Controls.Add(radioSetPVDesValue);
            grpSettings2.Controls.Add(radioSetPVBiasZero);
            grpSettings2.Controls.Add(radioResetPVBias);
            grpSettings2.Location = new System.Drawing.Point(6, 12);
            grpSettings2.Name = "grpSettings2";
            grpSettings2.Size = new System.Drawing.Size(210, 100);
            grpSettings2.TabIndex = 12;
            grpSettings2.TabStop = false;
            grpSettings2.Text = "PAR_SETTINGS";
            // 
            // radioSetPVDesValue
            // 
            radioSetPVDesValue.AutoSize = true;
            radioSetPVDesValue.Checked = true;
            radioSetPVDesValue.Location = new System.Drawing.Point(6, 19);
            radioSetPVDesValue.Name = "radioSetPVDesValue";
            radioSetPVDesValue.Size = new System.Drawing.Size(163, 17);
            radioSetPVDesValue.TabIndex = 13;
            radioSetPVDesValue.TabStop = true;
            radioSetPVDesValue.Text = "PAR_SET_PV_DES_VALUE";
            radioSetPVDesValue.UseVisualStyleBackColor = true;
            radioSetPVDesValue.CheckedChanged += new System.EventHandler(RadioSetPVBiasCheckedChanged);
            // 
            // radioSetPVBiasZero
            // 
            radioSetPVBiasZero.AutoSize = true;
            radioSetPVBiasZero.Location = new System.Drawing.Point(6, 43);
            radioSetPVBiasZero.Name = "radioSetPVBiasZero";
            radioSetPVBiasZero.Size = new System.Drawing.Size(130, 17);
            radioSetPVBiasZero.TabIndex = 14;
            radioSetPVBiasZero.TabStop = true;
            radioSetPVBiasZero.Text = "PAR_SET_PV_ZERO";
            radioSetPVBiasZero.UseVisualStyleBackColor = true;
            radioSetPVBiasZero.CheckedChanged += new System.EventHandler(RadioSetPVBiasCheckedChanged);
            // 
            // radioResetPVBias
            // 
            radioResetPVBias.AutoSize = true;
            radioResetPVBias.Location = new System.Drawing.Point(5, 69);
            radioResetPVBias.Name = "radioResetPVBias";
            radioResetPVBias.Size = new System.Drawing.Size(139, 17);
            radioResetPVBias.TabIndex = 15;
            radioResetPVBias.TabStop = true;
            radioResetPVBias.Text = "PAR_RESET_PV_BIAS";
            radioResetPVBias.UseVisualStyleBackColor = true;
            radioResetPVBias.CheckedChanged += new System.EventHandler(RadioSetPVBiasCheckedChanged);
            // 
            // btnExecute_1
            // 
            btnExecute_1.Location = new System.Drawing.Point(511, 93);
            btnExecute_1.Name = "btnExecute_1";
            btnExecute_1.Size = new System.Drawing.Size(75, 23);
            btnExecute_1.TabIndex = 18;
            btnExecute_1.Text = "DTM_Execute";
            btnExecute_1.UseVisualStyleBackColor = true;
            btnExecute_1.Click += new System.EventHandler(BtnExecute1Click);
            // 
            // grpParallelShift
            // 
            grpParallelShift.Controls.Add(btnExecute_2);
            grpParallelShift.Controls.Add(txtDesiredValue);
            grpParallelShift.Location = new System.Drawing.Point(17, 383);
            grpParallelShift.Name = "grpParallelShift";
            grpParallelShift.Size = new System.Drawing.Size(602, 46);
            grpParallelShift.TabIndex = 19;
            grpParallelShift.TabStop = false;
            grpParallelShift.Text = "DTM_PARALLELSHIFT";
            // 
            // btnExecute_2
            // 
            btnExecute_2.Location = new System.Drawing.Point(511, 17);
            btnExecute_2.Name = "btnExecute_2";
            btnExecute_2.Size = new System.Drawing.Size(75, 23);
            btnExecute_2.TabIndex = 21;
            btnExecute_2.Text = "DTM_Execute";
            btnExecute_2.UseVisualStyleBackColor = true;
            btnExecute_2.Click += new System.EventHandler(BtnExecute2Click);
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
            txtDesiredValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtDesiredValue.CycleTimeText = ((short)(0));
            this.txtDesiredValue.CycleTimeUnit = ((short)(0));
            this.txtDesiredValue.HideSelection = true;
            this.txtDesiredValue.LabelTextId = "PAR_CUR_MES_VALUE";
            this.txtDesiredValue.LeftLabel = 0;
            this.txtDesiredValue.LeftText = 235;
            this.txtDesiredValue.LeftUnit = 336;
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
            this.txtDesiredValue.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.AcyclicImage;
            this.txtDesiredValue.SetPrecision = 0;
            this.txtDesiredValue.ShowIcon = true;
            this.txtDesiredValue.Size = new System.Drawing.Size(367, 20);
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
            this.txtDesiredValue.WidthLabel = 205;
            this.txtDesiredValue.WidthUnit = 30;
            this.txtDesiredValue.WordWrap = true;
            // 
            // ProcessVariable
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoScroll = true;
            BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            Controls.Add(grpParallelShift);
            Controls.Add(grpPVBias);
            Controls.Add(grpScaling);
            Controls.Add(grpMeasuredValues);
            Name = "ProcessVariable";
            Size = new System.Drawing.Size(745, 466);
            VisibleChanged += new System.EventHandler(ProcessVariableVisibleChanged);
            grpMeasuredValues.ResumeLayout(false);
            grpMeasuredValues.PerformLayout();
            grpScaling.ResumeLayout(false);
            grpValue.ResumeLayout(false);
            grpValue.PerformLayout();
            grpSettings.ResumeLayout(false);
            grpSettings.PerformLayout();
            grpPVBias.ResumeLayout(false);
            grpValue2.ResumeLayout(false);
            grpValue2.PerformLayout();
            grpSettings2.ResumeLayout(false);
            grpSettings2.PerformLayout();
            grpParallelShift.ResumeLayout(false);
            grpParallelShift.PerformLayout();
            ResumeLayout(false);
        }
        #endregion
    }
}

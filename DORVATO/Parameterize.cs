/*
 * Hosts the detailed-setup view of the DTM. A navigation tree on the left picks which one of the
 * child setup panels in pnlControls fills the right-hand area, while the header bar and the OK,
 * Cancel and Apply buttons drive saving, download and upload. Init fetches the IAlwaysView and
 * applet item manager from the host and relies on IView.SetAppletItemManagRef having built
 * _objSvItems and the sequence manager before it reaches AssignParamCommObjects; it then loads
 * strings, builds the tree, registers the panels and applies user access, in that order. Parameter
 * changes come back through IView.NotifyChanged, and every close path ends in Cleanup, which runs
 * once because of _blnDisposed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using Telerik.WinControls.UI;
using TELBEZO;
using System.Collections.Generic;
using System.Linq;
using System.Resources;


namespace DORVATO
{
    public sealed partial class Parameterize : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
    {
        /// <summary>
        /// Source name passed to most DebugTrace and error-dialog calls in this class, so log lines
        /// can be matched to this view.
        /// </summary>
        private const string StrComponentName = "Parameterize";

        /// <summary>
        /// Handles filled by fncRegisterViewAtAppletItem in AboutToolStripMenuItemClick and then
        /// used with fncPutStringValue; they stay -1 until a registration succeeds.
        /// </summary>
        private int _intFDTInvokeIdHdl = -1;
        private int _intFDTOperationHdl = -1;

        private int _intFDTActiveXViewNameHdl = -1;
		/// <summary>
		/// Joins the parts of the window caption built in ShowControl and NotifyChanged.
		/// </summary>
		private const string StrSpace = " ";
		/// <summary>
		/// Help dialog created in the constructor and used by HelpDTMToolStripMenuItemClick.
		/// </summary>
		private IDlgHelp objHelp;
        /// <summary>
        /// Item wrapper for this view over the applet item manager. It is created in
        /// SetAppletItemManagRef and disposed and set to null by Cleanup or Dispose, which is why
        /// the cancel, get and put paths check it for null first.
        /// </summary>
        private DTGSVItems _objSvItems;
        /// <summary>
        /// Host callback taken from the IDtm passed to Init; used to request sequences and forward
        /// audit-trail events. Cleanup sets it to null, so calls through it after cleanup fail.
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef;
        /// <summary>
        /// View services fetched from the host in Init: resource strings, frame culture, connection
        /// state, user level, read-only mode and sequence control.
        /// </summary>
        private IAlwaysView _objAlwaysView;
        private IDlg _objDlg;
        /// <summary>
        /// Invoke ID from Init; every CloseActivex call passes it so the host closes this view, and
        /// About writes it into the FDT invoke-id item.
        /// </summary>
        private string _strInvokeID;
        /// <summary>
        /// Set once at the end of Cleanup; any later Cleanup call returns at once.
        /// </summary>
        private bool _blnDisposed;
        /// <summary>
        /// Data source read from "&amp;&amp;private&amp;&amp;CurrentSource". The code treats 1 as
        /// the database and 2 as the device; SaveChanges, ConditionalClose and the header buttons
        /// branch on these two values.
        /// </summary>
        private double _dblDataSet;
        /// <summary>
        /// Caption suffix, " - " plus the online or offline text, set when the current-source item
        /// changes; until then it is null and adds nothing to the caption.
        /// </summary>
        private string _strConnectState;
        /// <summary>
        /// Localized name of the panel last shown; NotifyChanged rebuilds the caption from it only
        /// when it is not empty.
        /// </summary>
        private string _strControlName;
        private IAppletItemManager _objAppletItemManager;
        private IView _objIView;
        /// <summary>
        /// Sequence manager built over _objSvItems; it is handed to three panels in RegisterViews
        /// and resolves Ruleset items in NotifyChanged.
        /// </summary>
        private DTGSequenceManager _objSequenceManager;
        /// <summary>
        /// Chooses between the PDP and the static-pressure variants of the Output and Process
        /// Variable panels in ShowControl. The tree click and overview handlers reset it to false
        /// before each selection and set it only for a static-pressure target.
        /// </summary>
        private bool _blnIsStaticPressureOutput;
        /// <summary>
        /// Middle part of the caption naming the branch (PDP or static pressure) of the panel
        /// shown; ShowControl clears it first, so panels outside a branch get no path.
        /// </summary>
        private string _strControlPath;
        /// <summary>
        /// Context help ID reported through IContextHelp; ShowControl changes it per panel, and the
        /// current-output panel keeps whatever value the previous panel left.
        /// </summary>
        private int _intHelpIndex = 1091;
        /// <summary>
        /// Business-rule arguments are kept in this field and in _blnShowControl because the
        /// MethodInvoker queued by OnBusinessRuleExecution takes no parameters.
        /// </summary>
        private string _strControl = string.Empty;
        /// <summary>
        /// Node made bold by SetNodeFont; clicking the root node selects it again instead of
        /// changing the panel.
        /// </summary>
        private RadTreeNode _objLastSelectedNode;
        /// <summary>
        /// When true, PrepareToRelease skips the save prompt. Cancel and the closing branches of
        /// SaveChanges and ConditionalClose set it; OK and Apply clear it before saving.
        /// </summary>
        private bool _blnDontSave;
        /// <summary>
        /// Sensor temperature unit item kept registered for the life of the view so its
        /// ValueChanged event can keep the ST unit code in step; the int below holds the last value
        /// seen.
        /// </summary>
        private DTGSVItem _objSensorTemperatureUnitItem;
        private int _intOldSensorTempUnitValue;
        private bool _blnShowControl;
        /// <summary>
        /// Mirror of "&amp;&amp;private_Fdt&amp;&amp;Locked"; while true, saving and To Device are
        /// blocked and SaveChanges does nothing.
        /// </summary>
        private bool _blnFdtLocked;
        private ConnectState _connectState;

        /// <summary>
        /// Localized texts loaded by LoadResourceStrings. They serve as caption parts, as
        /// ShowControl selectors and as keys for finding tree nodes, so they must be loaded before
        /// the tree is searched.
        /// </summary>
        private string _strSeparator;
        private string _strParameterize;
        private string _strParaOverview;
        private string _strParaGeneral;
        private string _strParaSensorSetup;
        private string _strParaOutput;
        private string _strParaTransferFunction;
        private string _strParaCurrentOutput;
        private string _strParaProcessVariables;
        private string _strParaSensorMaterial;
        private string _strParaHartMapping;
        private string _strParaRemoteSeal;
        private string _strParaCurrent;
        private string _strParaDisplay;
        private string _strParaConfigure;
        private string _strStaticPressure;
        private string _strPDP;
        /// <summary>
        /// View handle given in SetAppletItemManagRef, needed to register this view at private
        /// applet items in About.
        /// </summary>
        private int _intViewHandle;

        /// <summary>
        /// Tells SaveChanges, ConditionalClose and DownloadToDevice which action started the save:
        /// Apply stays open, OK closes after the sync prompt, CloseGUI comes from PrepareToRelease,
        /// and ToDevice forces the download sequence.
        /// </summary>
        private enum EnumCaller
        {
            Apply = 1,
            OK,
            CloseGUI,
            ToDevice
        }

        /// <summary>
        /// Constructor of Parameterize class.
        /// </summary>
        public Parameterize()
        {
            // Must run first, since every line below reaches header bar items that
            // InitializeComponent creates.
            InitializeComponent();

            // The View menu items and the header buttons are kept in step by pairs of handlers, so
            // both start checked to match the initial header state.
            dtgHeaderBar1.IdentficationToolStripMenuItem.Click += IdentficationToolStripMenuItemClick;
            dtgHeaderBar1.NavigationToolStripMenuItem.Click += NavigationToolStripMenuItemClick;
            dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.ToolBarToolStripMenuItem.Click += ToolBarToolStripMenuItemClick;
            dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += HelpDTMToolStripMenuItemClick;
            dtgHeaderBar1.HelpButtonClick += HelpDTMToolStripMenuItemClick;
            // The tree pane starts collapsed; LoadTreeNodes opens it only when the tree has at
            // least one node.
            this.splitContainer.Panel1Collapsed = true;
            // File and settings menu entries this view does not offer are hidden.
            dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsToolStripMenuItem.Visible = false;
            objHelp = new DlgHelp();
            // F1 help requests use the same handler as the Help menu item and button.
            HelpRequested += HelpDTMToolStripMenuItemClick;
            dtgHeaderBar1.ViewSettingToolStripMenuItem.Visible = false;
            dtgHeaderBar1.CloseToolStripMenuItem.Click += CloseToolStripMenuItemClick;
            dtgHeaderBar1.AboutToolStripMenuItem.Click += AboutToolStripMenuItemClick;
            dtgHeaderBar1.PrintToolStripMenuItem.Click += PrintToolStripMenuItemClick;
            dtgHeaderBar1.PrintButtonClick += PrintToolStripMenuItemClick;
        }

        /// <summary>
        /// Function to show/hide header bar.
        /// </summary>
        private void ShowHeaderBar()
        {
            // Applies one header layout from the Toolbar and Identification check states: both
            // checked clears ShowMenuAndIdent, Toolbar only sets ShowMenuAndTool, neither sets
            // ShowOnlyMenuBar, Identification only sets ShowMenuAndIdent. Each branch sets one
            // property and leaves the others as they were.
            if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked)
            {
                if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
                {
                    dtgHeaderBar1.ShowMenuAndIdent = false;
                }
                else
                {
                    dtgHeaderBar1.ShowMenuAndTool = true;
                }
            }
            else
            {
                if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
                {
                    dtgHeaderBar1.ShowOnlyMenuBar = true;
                }
                else
                {
                    dtgHeaderBar1.ShowMenuAndIdent = true;
                }
            }
        }

        #region Load Resource Strings

        /// <summary>
        /// Loads strings from resource.
        /// </summary>
        private void LoadResourceStrings()
        {
            // With no IAlwaysView all texts stay null, so ShowControl matches no panel and node
            // lookups by these keys find nothing.
            if (_objAlwaysView != null)
            {
                // The label holds a resource key from the designer at first and is replaced here
                // with its localized text.
                dtglblWindowName.Text = _objAlwaysView.LoadResString(dtglblWindowName.Text);
                _strSeparator       = _objAlwaysView.LoadResString("DTM_SEPERATOR");
                _strParameterize    = _objAlwaysView.LoadResString("DTM_DETAILEDSETUP");
                _strParaOverview    = _objAlwaysView.LoadResString("DTM_OVERVIEW");
                _strParaGeneral     = _objAlwaysView.LoadResString("DTM_PARA_GENERAL");
                _strParaSensorSetup = _objAlwaysView.LoadResString("DTM_PARA_SENSORSETUP");
                _strParaOutput      = _objAlwaysView.LoadResString("DTM_OUTPUT");
                // The transfer-function text is used both as a ShowControl selector and, in
                // SetNodeFont, as the marker for a node that appears under a branch.
                _strParaTransferFunction = _objAlwaysView.LoadResString
                                                    ("DTM_PARAMETERIZE_DIFFPRESSURE_TRANSFERFUNCTION");
                _strParaCurrentOutput = _objAlwaysView.LoadResString("DTM_CURR_OUTPUT");
                _strParaProcessVariables = _objAlwaysView.LoadResString("DTM_PROCESSVARIABLE_NOBREAK");
                _strParaHartMapping = _objAlwaysView.LoadResString("DTM_HART_MAPPING_NOBREAK");
                _strParaSensorMaterial = _objAlwaysView.LoadResString("DTM_SENSOR_MATERIAL");
                _strParaRemoteSeal  = _objAlwaysView.LoadResString("DTM_REMOTESEAL");
                _strStaticPressure  = _objAlwaysView.LoadResString("DTM_STATICPRESSURE");
                _strPDP             = _objAlwaysView.LoadResString("DTM_PDP");
                _strParaCurrent     = _objAlwaysView.LoadResString("DTM_PARA_CURRENT");
                _strParaDisplay     = _objAlwaysView.LoadResString("DTM_DISPLAY");
                _strParaConfigure   = _objAlwaysView.LoadResString("DTM_CONFIGURE");
            }
        }

        #endregion

        #region User Access control

        /// <summary>
        /// Function for apply user access.
        /// </summary>
        private void ApplyUserAccess()
        {
            // Reads the lock flag from its item, parsed with the frame culture's number format, so
            // the user-access state below always uses the current value.
            _blnFdtLocked = Convert.ToBoolean(_objSvItems.GetItemCurrentValue("&&private_Fdt&&Locked"),
                                                                         _objAlwaysView.CurrentFrameCulture.NumberFormat);
            ReadOnlyMode mode = _objAlwaysView.GetHARTReadOnlyMode;
            bool blnReadOnly = (mode == ReadOnlyMode.ReadOnly);

            // First pass sets enablement from connection, lock and read-only mode alone; the
            // user-level switch below then narrows or widens it.
            dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = true;
            dtgHeaderBar1.PrintToolStripMenuItem.Enabled = true;
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = !_blnFdtLocked && _objAlwaysView.IsConnected && !blnReadOnly;
            dtgHeaderBar1.EnableButtonDevice = _objAlwaysView.IsConnected && !blnReadOnly;
            dtgHeaderBar1.EnableToDeviceButton = !_blnFdtLocked && _objAlwaysView.IsConnected && !blnReadOnly;
            dtgHeaderBar1.EnableFromDeviceButton = _objAlwaysView.IsConnected && !blnReadOnly;

            // Button1 is OK, Button2 Cancel and Button3 Apply as wired in the designer; a locked
            // DTM or read-only mode leaves only Button2, renamed Close.
            if (_blnFdtLocked || mode == ReadOnlyMode.ReadOnly)
            {
                this.dtgButtonControl1.ShowButton1 = false;
                this.dtgButtonControl1.ShowButton2 = true;
                this.dtgButtonControl1.ShowButton3 = false;
                this.dtgButtonControl1.ShowButton4 = false;
                dtgButtonControl1.Button2Text = _objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
            }
            else
            {
                this.dtgButtonControl1.ShowButton1 = true;
                this.dtgButtonControl1.ShowButton2 = true;
                this.dtgButtonControl1.ShowButton3 = true;
                this.dtgButtonControl1.ShowButton4 = false;
                dtgButtonControl1.Button2Text = _objAlwaysView.LoadResString("DTGBUTTONCONTROL_CANCEL");
            }

            // SV4_NONE allows nothing but Close: print, save and all device buttons are off.
            // SV4_MAINTENANCE may select the device and read from it, but may not write or save.
            // Any other level keeps the first-pass values and, when connected and not read-only,
            // turns the device buttons on (To Device only while the DTM is not locked).
            switch (_objAlwaysView.UserLevel)
            {
                case SV4USER.SV4_NONE:
                    dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = false;
                    dtgHeaderBar1.PrintToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.EnableButtonDevice = false;
                    dtgHeaderBar1.EnableToDeviceButton = false;
                    dtgHeaderBar1.EnableFromDeviceButton = false;
                    this.dtgButtonControl1.ShowButton1 = false;
                    this.dtgButtonControl1.ShowButton2 = true;
                    this.dtgButtonControl1.ShowButton3 = false;
                    this.dtgButtonControl1.ShowButton4 = false;
                    dtgButtonControl1.Button2Text = _objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
                    break;
                case SV4USER.SV4_MAINTENANCE:
                    dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.EnableButtonDevice = true;
                    dtgHeaderBar1.EnableToDeviceButton = false;
                    dtgHeaderBar1.EnableFromDeviceButton = true;
                    this.dtgButtonControl1.ShowButton1 = false;
                    this.dtgButtonControl1.ShowButton2 = true;
                    this.dtgButtonControl1.ShowButton3 = false;
                    this.dtgButtonControl1.ShowButton4 = false;
                    dtgButtonControl1.Button2Text = _objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
                    break;
                default:
                    if (!blnReadOnly && _objAlwaysView.IsConnected)
                    {
                        dtgHeaderBar1.EnableButtonDevice = true;
                        dtgHeaderBar1.EnableToDeviceButton = !_blnFdtLocked;
                        dtgHeaderBar1.EnableFromDeviceButton = true;
                    }
                    break;
            }
            // Panels with their own read-only handling get the mode directly, after the header and
            // buttons are set.
            processVariable.ApplyUserAcess(mode);
            staticPressure_ProcessVariable.ApplyUserAcess(mode);
            transferFunction.ApplyUserAccess(mode);
        }

        #endregion

        /// <summary>
        /// Called when cleaning up the applet
        /// </summary>
        private void Cleanup()
        {
            // Teardown order: unregister the item handler, unregister all views and dispose the
            // item wrapper, detach host events, then drop references and mark as disposed.
            try
            {
                // Cleanup is reached from Cancel, Destroy and PrepareToRelease, so repeat calls
                // must be no-ops.
                if (_blnDisposed)
                {
                    return;
                }                

                if (dtgCtrlItemHandler1 != null)
                {
                    dtgCtrlItemHandler1.UnRegister();
                }

                if (_objSvItems != null)
                {
                    UnRegisterViews();
                    _objSvItems.Dispose();
                    _objSvItems = null;
                }

                _objFDTManagerRef = null;

                if (_objAlwaysView != null)
                {
                    _objAlwaysView.CultureChanged -= ObjAlwaysViewCultureChanged;
                    _objAlwaysView.OnUploadCompleted -= objAlwaysView_OnUploadCompleted;
                    _objAlwaysView.OnAbortSequence -= objAlwaysView_OnAbortSequence;
                    _objAlwaysView.OnHARTReadOnlyModeChanged -= objAlwaysView_OnHARTReadOnlyModeChanged;
                }

                dtgCtrlItemHandler1 = null;

                _blnDisposed = true;
                _objAppletItemManager = null;
                _objSequenceManager = null;
            }
            catch (NullReferenceException ex)
            {
                // Only a NullReferenceException is logged here; other exceptions propagate after
                // the finally block runs.
                DebugTrace.LogError(StrComponentName, ex.Message);
            }
            finally
            {
                // Covers the case where the try block threw before the wrapper was disposed, so
                // the views are still unregistered and the wrapper released.
                if (_objSvItems != null)
                {
                    UnRegisterViews();
                    _objSvItems.Dispose();
                    _objSvItems = null;
                }
            }
        }

        #region Helper Functions

        /// <summary>
        /// Assigns the objects shared with the parameterize controls.
        /// </summary>
        private void AssignParamCommObjects()
        {
            // Publishes this view, the IAlwaysView and the lock state through ParamCommonObjects
            // for the child panels; _objSvItems must already exist, so this runs only after
            // SetAppletItemManagRef.
            ParamCommonObjects.ParameterizeObject = this;
            ParamCommonObjects.AlwaysView = _objAlwaysView;
            ParamCommonObjects.FDTLock = Convert.ToBoolean(_objSvItems.GetItemCurrentValue("&&private_Fdt&&Locked"),
                                                                         _objAlwaysView.CurrentFrameCulture.NumberFormat);
        }

        #endregion

        #region Sequence Call Functions

        /// <summary>
        /// Starts sequence for Download.
        /// </summary>
        private GeneralCodes DownloadToDevice(EnumCaller caller)
        {
            // Writes the device-variable unit codes first so the download sequence sends current
            // units.
            GeneralCodes lRet;
            AssignUnitsBeforeDownload();
            // Gauge-pressure modules use the "_PStat" variant of the download sequence; every
            // other module type uses the plain one.
            string strSequnceName = _objAlwaysView.ModuleType == ModuleSensorType.GaugePressure ?
                "Parameterize_Download_NoWrite_PStat" : "Parameterize_Download_NoWrite";
            // The sequence name is published before starting so other code can tell which sequence
            // is running; it is cleared again on failure.
            TELBEZO.Helper.CurrentSequenceName = strSequnceName;
            // To Device forces the sequence, while Apply only starts it.
            if (caller == EnumCaller.ToDevice)
            {
                lRet = _objAlwaysView.ForceSequence(strSequnceName);
            }
            else
            {
                lRet = _objAlwaysView.StartSequence(strSequnceName);
            }

            if (lRet != GeneralCodes.DTM_OK)
            {
                // A sequence that has nothing to send counts as success and keeps the published
                // sequence name.
                if (lRet == GeneralCodes.NoNeedToSendSequence)
                {
                    DebugTrace.LogError(StrComponentName, " Sequence not needed");
                    return GeneralCodes.DTM_OK;
                }
                // For any other failure the sequence name is cleared and communication marked
                // inactive before returning DTM_ERR_FAIL.
                TELBEZO.Helper.CurrentSequenceName = string.Empty;
                _objAlwaysView.CommunicationActive = false;
                if (lRet == GeneralCodes.StartSequenceFailure)
                {
                    DebugTrace.LogError(StrComponentName, " Error in Starting Sequence");
                }
                return GeneralCodes.DTM_ERR_FAIL;
            }
            return GeneralCodes.DTM_OK;
        }

        /// <summary>
        /// Starts sequence for upload.
        /// </summary>
        private void UploadFromDevice()
        {
            // Only a failed start is handled here, by restoring the cursor; success is handled
            // later by the upload-completed events.
            var lRet = _objAlwaysView.StartSequence("Parameterize_Upload");
            if (lRet != GeneralCodes.DTM_OK)
            {
                this.Cursor = Cursors.Default;
                DebugTrace.LogError(StrComponentName, " Error in Starting Sequence");
            }
        }

        #endregion

        /// <summary>
        /// Called when when there is an error occurred.
        /// </summary>
        private void CloseOnError(Exception ex)
        {
            // Shows a fatal-error dialog when the view services exist, then takes the Cancel path,
            // which discards edits, closes the view and runs Cleanup.
            if (_objAlwaysView != null)
            {
                _objDlg.DTGErrorMsg(StrComponentName, SeverityLevel.Error,_objAlwaysView.LoadResString("DTM_FATAL_ERROR"));
            }
            DTGButtonControl1CancelButtonClick(new object(), new EventArgs());
            DebugTrace.LogError(StrComponentName, "Exception:" + ex.Message);
            DebugTrace.LogError(StrComponentName, "Stack Trace :" + ex.StackTrace);
        }

        /// <summary>
        /// Show the control.
        /// </summary>
        private void ShowControl(string controlName)
        {
            // Every child of pnlControls is cast to UserControl and hidden, so only the panel
            // picked below stays visible.
            foreach (var control in  pnlControls.Controls)
            {
                ((UserControl) control).Visible = false;
            }

            _strControlName = controlName;
            _strControlPath = string.Empty;

            // Branches compare case-insensitively with the invariant culture and the first match
            // wins; a name that matches none leaves all panels hidden but still updates the
            // caption.
            if (controlName.Equals(_strParaOverview, StringComparison.InvariantCultureIgnoreCase))
            {
                _intHelpIndex = 1091;
                this.overview.Visible = true;
                overview.ApplyRules();
                // The overview handler detaches itself after each click, so it is attached again
                // every time the overview is shown.
                overview.OnOverviewButtonClicked += overview_gPaP1_OnOverviewButtonClicked;
                overview.Dock = DockStyle.Fill;
            }
            else if (controlName.Equals(_strParaGeneral, StringComparison.InvariantCultureIgnoreCase))
            {
                _intHelpIndex = 1092;
                this.general.Visible = true;
                general.Dock = DockStyle.Fill;
            }
            else if (controlName.Equals(_strParaSensorSetup, StringComparison.InvariantCultureIgnoreCase))
            {
                _intHelpIndex = 1093;
                this.sensorSetup.Visible = true;
                sensorSetup.ApplyRules();
                sensorSetup.Dock = DockStyle.Fill;
            }
            else if (controlName.Equals(_strParaOutput, StringComparison.InvariantCultureIgnoreCase) && !_blnIsStaticPressureOutput)
            {
                _intHelpIndex = 1125;
                this.output.Visible = true;
                output.Dock = DockStyle.Fill;
                output.ApplyRules();
                // PDP-branch panels get a path of separator, space, PDP text and space in the
                // caption.
                _strControlPath = _strSeparator + StrSpace + _strPDP + StrSpace;
            }
            else if (controlName.Equals(_strParaOutput, StringComparison.InvariantCultureIgnoreCase) && _blnIsStaticPressureOutput)
            {
                _intHelpIndex = 1131;
                this.staticPressure_Output.Visible = true;
                staticPressure_Output.ApplyRules();
                staticPressure_Output.Dock = DockStyle.Fill;
                // The static-pressure path is the separator followed directly by the
                // static-pressure text.
                _strControlPath = _strSeparator + _strStaticPressure;
            }
            else if (controlName.Equals(_strParaTransferFunction, StringComparison.InvariantCultureIgnoreCase))
            {
                // The transfer function has no ApplyRules call here; its read-only handling comes
                // through ApplyUserAccess.
                _intHelpIndex = 1116;
                this.transferFunction.Visible = true;
                transferFunction.Dock = DockStyle.Fill;
                _strControlPath = _strSeparator + StrSpace + _strPDP + StrSpace;
            }
            else if (controlName.Equals(_strParaHartMapping, StringComparison.InvariantCultureIgnoreCase))
            {
                _intHelpIndex = 1127;
                this.hartMapping.Visible = true;
                hartMapping.ApplyRules();
                hartMapping.Dock = DockStyle.Fill;
            }
            else if (controlName.Equals(_strParaProcessVariables, StringComparison.InvariantCultureIgnoreCase) && !_blnIsStaticPressureOutput)
            {
                _intHelpIndex = 1108;
                this.processVariable.Visible = true;
                processVariable.Dock = DockStyle.Fill;
                _strControlPath = _strSeparator + StrSpace + _strPDP + StrSpace;
            }
            else if (controlName.Equals(_strParaProcessVariables, StringComparison.InvariantCultureIgnoreCase) && _blnIsStaticPressureOutput)
            {
                _intHelpIndex = 1123;
                this.staticPressure_ProcessVariable.Visible = true;
                staticPressure_ProcessVariable.Dock = DockStyle.Fill;
                _strControlPath = _strSeparator + _strStaticPressure;
            }
            else if (controlName.Equals(_strParaSensorMaterial, StringComparison.InvariantCultureIgnoreCase))
            {
                _intHelpIndex = 1099;
                this.sensorMaterial.Visible = true;
                sensorMaterial.ApplyRules();
                sensorMaterial.Dock = DockStyle.Fill;
            }
            else if (controlName.Equals(_strParaRemoteSeal, StringComparison.InvariantCultureIgnoreCase))
            {
                _intHelpIndex = 1104;
                this.remoteSeals.Visible = true;
                remoteSeals.ApplyRules();
                remoteSeals.Dock = DockStyle.Fill;
            }
            else if (controlName.Equals(_strParaCurrentOutput, StringComparison.InvariantCultureIgnoreCase)
                     || controlName.Equals(_strParaCurrent, StringComparison.InvariantCultureIgnoreCase))
            {
                // Both the current-output and the current texts open the same panel, and
                // _intHelpIndex is left unchanged.
                this.current_Output.Visible = true;
                current_Output.ApplyRules();
                current_Output.Dock = DockStyle.Fill;
            }
            else if (controlName.Equals(_strParaDisplay, StringComparison.InvariantCultureIgnoreCase))
            {
                _intHelpIndex = 1129;
                this.display.Visible = true;
                display.ApplyRules();
                display.Dock = DockStyle.Fill;
            }            

            // Caption pattern: detailed-setup text, branch path, space, separator, space, panel
            // name and online/offline suffix.
            dtglblWindowName.Text = _strParameterize + _strControlPath + StrSpace + _strSeparator + StrSpace + controlName + _strConnectState;
            SetNodeFont(controlName);

        }

        /// <summary>
        /// Set the font of the tree nodes according to the selection.
        /// </summary>
        /// <param name="nodeName">Node's Name</param>
        private void SetNodeFont(string nodeName)
        {
            // Finds every node, at any depth, whose key matches the panel name; a name can occur
            // under more than one branch.
            RadTreeNode[] objNodes = parameterizeTree.Nodes.Find(nodeName, true);
            // Resets to regular the nodes up to three levels below the root before bolding the
            // selection.
            foreach (RadTreeNode node in parameterizeTree.Nodes[0].Nodes)
            {
                node.Font = new Font(this.Font, FontStyle.Regular);
                foreach (RadTreeNode childNode in node.Nodes)
                {
                    childNode.Font = new Font(this.Font, FontStyle.Regular);
                    foreach (RadTreeNode grandChildNode in childNode.Nodes)
                    {
                        grandChildNode.Font = new Font(this.Font, FontStyle.Regular);
                    }
                }
            }
            // More than one match, or the transfer-function node, means the node lives under a
            // branch, so the branch parent is bolded too. The PDP variant takes the first match;
            // the static-pressure variant takes the second when there is one.
            if (objNodes.Length > 1 || objNodes[0].Text.Equals(_strParaTransferFunction, StringComparison.InvariantCultureIgnoreCase))
            {
                if (!_blnIsStaticPressureOutput)
                {
                    objNodes[0].Font = new Font(this.Font, FontStyle.Bold);
                    _objLastSelectedNode = objNodes[0];
                    objNodes[0].GetParentByDepth(objNodes[0].Level - 1).Font = new Font(this.Font, FontStyle.Bold);
                }
                else if (objNodes.Length >= 2)
                {
                    objNodes[1].Font = new Font(this.Font, FontStyle.Bold);
                    _objLastSelectedNode = objNodes[1];
                    objNodes[1].GetParentByDepth(objNodes[0].Level - 1).Font = new Font(this.Font, FontStyle.Bold);
                }
            }
            else if (objNodes.Length > 0)
            {
                // A node with a single match outside a branch is bolded alone.
                objNodes[0].Font = new Font(this.Font, FontStyle.Bold);
                _objLastSelectedNode = objNodes[0];
            }
            if (parameterizeTree.Nodes.Count > 0)
            {
                // The root stays bold whatever is selected.
                parameterizeTree.Nodes[0].Font = new Font(this.Font, FontStyle.Bold);
            }
            parameterizeTree.InvalidateLayout();
        }

        #region Tree Handling

        /// <summary>
        /// Make the tree at start
        /// </summary>
        private void LoadTreeNodes()
        {
            // TreeHelper fills parameterizeTree from the "DTM_DETAILEDSETUP" definition;
            // Navigation stays disabled until nodes exist.
            TreeHelper.MakeTree(ref parameterizeTree, StrComponentName, "DTM_DETAILEDSETUP");
            dtgHeaderBar1.EnableNavigationButton = false;
            // With no nodes the tree pane stays collapsed and the control stays hidden with the
            // wait cursor set in Init.
            if (parameterizeTree.Nodes.Count == 0)
            {
                return;
            }

            parameterizeTree.Nodes[0].Font = new Font(this.Font, FontStyle.Bold);

            dtgHeaderBar1.EnableNavigationButton = true;
            splitContainer.Panel1Collapsed = false;

            // Only the root and the PDP branch start expanded; all other first-level nodes are
            // collapsed.
            foreach (RadTreeNode node in parameterizeTree.Nodes[0].Nodes)
            {
                node.Collapse();
            }

            parameterizeTree.Nodes[0].Expand();
            // The PDP branch is looked up by its localized text, so LoadResourceStrings must have
            // run first.
            parameterizeTree.Nodes[0].Nodes[_strPDP].Expand();
            ExecuteTreeNodeRules();
            // Init hid the control and set the wait cursor; the view becomes visible only here,
            // once the tree exists.
            Visible = true;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Rules Decide for showing hiding of the tree nodes.
        /// </summary>
        private void ExecuteTreeNodeRules()
        {
            // Reads the remote seal number through a temporary item and converts it with the frame
            // culture.
            int lRemoteSealType = Convert.ToInt32(GetObjectValue("remoteSealNumber", DataTypeId.Integer, false),
                                                                                            _objAlwaysView.CurrentFrameCulture);
            // Values 2, 3 and 4 show the remote seal node; 0 and 250 to 253 hide it; any other
            // value leaves its visibility unchanged. Example: 3 shows the node, 7 keeps its
            // previous state.
            if (lRemoteSealType == 2 || lRemoteSealType == 3 || lRemoteSealType == 4)
            {
                ShowHideTreeNode(_strParaRemoteSeal, true);
            }
            else if (lRemoteSealType == 251 || lRemoteSealType == 0 || lRemoteSealType == 250
                || lRemoteSealType == 252 || lRemoteSealType == 253)
            {
                ShowHideTreeNode(_strParaRemoteSeal, false);
            }
            // HART read-only rules run after the remote seal rule and may hide further nodes.
            ExecuteHARTROModeRules();
            parameterizeTree.InvalidateLayout();
        }

        /// <summary>
        /// Execute Rules in HART Read Only Mode.
        /// </summary>
        private void ExecuteHARTROModeRules()
        {
            // Without the view services the read-only mode cannot be read, so the tree is left as
            // it is.
            if (_objAlwaysView == null)
                return;

            // Show/Hide nodes
            ShowHideTreeNode(_strParaDisplay, true);
            // Each tree node and the matching overview button are switched together so the
            // overview never links to a hidden node.
            overview.EnableDisableDisplayButton = true;

            // Everything is made visible first and then hidden again for read-only mode, so
            // switching back from read-only restores the full tree.
            ShowHideConfigTreeNode(_strParaProcessVariables, _strPDP, true);
            ShowHideConfigTreeNode(_strParaTransferFunction, _strPDP, true);
            ShowHideConfigTreeNode(_strParaOutput, _strPDP, true);
            ShowHideTreeNode(_strPDP, true);
            overview.EnableDisablePdpButtons = true;

            ShowHideTreeNode(_strParaGeneral, true);
            overview.EnableDisableGeneralButton = true;

            // In read-only mode the Display and General nodes and their overview buttons are
            // hidden.
            if (_objAlwaysView.GetHARTReadOnlyMode == ReadOnlyMode.ReadOnly)
            {
                ShowHideTreeNode(_strParaDisplay, false);
                overview.EnableDisableDisplayButton = false;

                ShowHideTreeNode(_strParaGeneral, false);
                overview.EnableDisableGeneralButton = false;
                // With the PV mapped to PDP, read-only mode also hides the static pressure branch and
                // its config nodes.
                if (_objAlwaysView.PrimaryHartMapping == HartMappingEnm.PvPDp)
                {
                    // Show / Hide Config node of Parameterize
                    ShowHideConfigTreeNode(_strParaProcessVariables, _strStaticPressure, false);
                    ShowHideConfigTreeNode(_strParaOutput, _strStaticPressure, false);
                    ShowHideTreeNode(_strStaticPressure, false);
                }
            }

            parameterizeTree.InvalidateLayout();

            // Each panel then applies its own read-only rules; calls from a worker thread are
            // queued onto the UI thread with BeginInvoke.
            if (processVariable != null)
            {
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(processVariable.ExecuteHARTROModeRules));
                }
                else
                {
                    processVariable.ExecuteHARTROModeRules();
                }
            }

            if (staticPressure_ProcessVariable != null)
            {
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(staticPressure_ProcessVariable.ExecuteHARTROModeRules));
                }
                else
                {
                    staticPressure_ProcessVariable.ExecuteHARTROModeRules();
                }
            }

            if (staticPressure_Output != null)
            {
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(staticPressure_Output.ExecuteHARTROModeRules));
                }
                else
                {
                    staticPressure_Output.ExecuteHARTROModeRules();
                }
            }

            if (output != null)
            {
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(output.ExecuteHARTROModeRules));
                }
                else
                {
                    output.ExecuteHARTROModeRules();
                }
            }
            
            if (sensorSetup != null)
            {
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(sensorSetup.ExecuteHARTROModeRules));
                }
                else
                {
                    sensorSetup.ExecuteHARTROModeRules();
                }
            }

            if (current_Output != null)
            {
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(current_Output.ExecuteHARTROModeRules));
                }
                else
                {
                    current_Output.ExecuteHARTROModeRules();
                }
            }
        }

        /// <summary>
        /// Enable / Disable a tree node.
        /// </summary>
        /// <param name="key">node to be edited (enable / disable).</param>
        /// <param name="enable">action.</param>
        private void EnableDisableTreeNode(string key, bool enable)
        {
            // Acts only on a direct child of the root: the node's immediate children are switched
            // first, then the node itself; no match does nothing.
            if (parameterizeTree.Nodes.Count > 0)
            {
                RadTreeNode[] objNodes = parameterizeTree.Nodes[0].Nodes.Find(key, false);
                if (objNodes.Length > 0)
                {
                    foreach (RadTreeNode child in objNodes[0].Nodes)
                    {
                        child.Enabled = enable;
                    }
                    objNodes[0].Enabled = enable;
                }
            }
        }

        private void EnableDisableConfigTreeNode(string key, string configNode, bool enable)
        {
            if (parameterizeTree.Nodes.Count > 0)
            {
                // Path used here: root, then the Configure node, then configNode, then the key
                // searched among its direct children.
                RadTreeNode[] objNodes = parameterizeTree.Nodes[0].Nodes[_strParaConfigure].Nodes[configNode].Nodes.Find(key, false);
                if (objNodes.Length > 0)
                {
                    foreach (RadTreeNode child in objNodes[0].Nodes)
                    {
                        child.Enabled = enable;
                    }
                    objNodes[0].Enabled = enable;
                }
            }
        }

        /// <summary>
        /// With a configNode, returns the Enabled state of the first child of the matched node, or
        /// false when it has no children or no match; with an empty configNode, returns the matched
        /// top-level node's own state.
        /// </summary>
        private bool IsNodeEnabled(string key, string configNode)
        {
            if (parameterizeTree.Nodes.Count > 0)
            {
                if (configNode.Length>0)
                {
                    RadTreeNode[] objNodes = parameterizeTree.Nodes[0].Nodes[_strParaConfigure].Nodes[configNode].Nodes.Find(key, false);
                    if (objNodes.Length > 0)
                    {
                        foreach (RadTreeNode child in objNodes[0].Nodes)
                        {
                            return child.Enabled;
                        }
                    }
                }
                else
                {
                    RadTreeNode[] objNodes = parameterizeTree.Nodes[0].Nodes.Find(key, false);
                    if (objNodes.Length > 0)
                    {
                        return objNodes[0].Enabled;
                    }
                }
                
            }
            return false;
        }                
        

        /// <summary>
        /// Hide / Show a tree node.
        /// </summary>
        /// <param name="key">node to be edited (show / hide).</param>
        /// <param name="show">action.</param>
        private void ShowHideTreeNode(string key, bool show)
        {
            // Searches only the root's direct children and changes the first match; nested nodes
            // go through ShowHideChildTreeNode or ShowHideConfigTreeNode.
            if (parameterizeTree == null)
                return;
            if (parameterizeTree.Nodes.Count > 0)
            {
                RadTreeNode[] objNodes = parameterizeTree.Nodes[0].Nodes.Find(key, false);
                if (objNodes.Length > 0)
                {
                    objNodes[0].Visible = show;
                }
            }
        }

        /// <summary>
        /// Hide / Show a tree child node.
        /// </summary>
        /// <param name="key">node to be edited (show / hide).</param>
        /// <param name="show">action.</param>
        private void ShowHideChildTreeNode(string key, bool show)
        {
            // Searches the nodes two and three levels below the root by Name, changes the first
            // match, redraws the tree and stops.
            if (parameterizeTree == null)
                return;
            foreach (RadTreeNode node in parameterizeTree.Nodes[0].Nodes)
            {
                foreach (RadTreeNode childNode in node.Nodes)
                {
                    if (childNode.Name == key)
                    {
                        childNode.Visible =  show;
                        parameterizeTree.InvalidateLayout();
                        return;
                    }
                    foreach (RadTreeNode grandChildNode in childNode.Nodes)
                    {
                        if (grandChildNode.Name == key)
                        {
                            grandChildNode.Visible = show;
                            parameterizeTree.InvalidateLayout();
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Hide / Show a tree Config Node.
        /// </summary>
        /// <param name="key">node to be edited (show / hide).</param>
        /// <param name="show">action.</param>
        private void ShowHideConfigTreeNode(string key, string configNode, bool show)
        {
            // Path used here is root, then configNode, then key; ExecuteHARTROModeRules calls it
            // with the PDP and static-pressure branch texts.
            if (parameterizeTree == null)
                return;
            if (parameterizeTree.Nodes.Count > 0)
            {
                if (parameterizeTree.Nodes[0].Nodes[configNode].Nodes.Find(key, false).Length > 0)
                {
                    RadTreeNode[] objNodes = parameterizeTree.Nodes[0].Nodes[configNode].Nodes.Find(key, false);
                    if (objNodes.Length > 0)
                    {
                        objNodes[0].Visible = show;
                    }
                }
            }
        }

        /// <summary>
        /// Function to save the changes done.
        /// </summary>
        private void SaveChanges(EnumCaller caller, string sequenceName)
        {
            // While the DTM is locked or read-only nothing is saved or closed, and _blnDontSave
            // stays as it was.
            if (!_blnFdtLocked && (_objAlwaysView == null ||
                                     _objAlwaysView.GetHARTReadOnlyMode != ReadOnlyMode.ReadOnly))
            {
                var status = dtgCtrlItemHandler1.ControlDataModifiedStatus();
                switch (status)
                {
                    // Invalid edits: Yes discards them and closes the view without saving; No
                    // keeps the view open with the edits.
                    case DataState.ModifiedInvalid:
                        {
                            if (_objAlwaysView != null && _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_MBOX_INVALIDDATA")
                                                                                , MessageBoxButtons.YesNo, MessageBoxIcon.Question
                                                                                , MessageBoxDefaultButton.Button1, 0
                                                                                , _objAlwaysView.LoadResString("DTM_INVALID_DATA")
                                                                                , "", 0) == DialogResult.Yes)
                            {
                                dtgCtrlItemHandler1.DiscardDataChanges();
                                _blnDontSave = true;
                                _objSvItems.CloseActivex(_strInvokeID);
                                break;
                            }
                            break;
                        }
                        case DataState.ModifiedValid:
                        {
                            // Valid edits clear the published sequence name before any new save or
                            // download begins.
                            TELBEZO.Helper.CurrentSequenceName = string.Empty;
                            switch (caller)
                            {
                                case EnumCaller.CloseGUI:
                                    {
                                        // On close, the save question is asked only when the view
                                        // is unlocked and the user is not at maintenance level;
                                        // Yes goes to ConditionalClose, No discards the edits.
                                        if (_objAlwaysView != null && !_blnFdtLocked &&
                                                _objAlwaysView.UserLevel != SV4USER.SV4_MAINTENANCE)
                                        {
                                            DialogResult result = _objDlg.DTGMessageBox(
                                                    _objAlwaysView.LoadResString("DTM_SAVE_CHANGES"),
                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                    MessageBoxDefaultButton.Button1, 0,
                                                    _objAlwaysView.LoadResString("DTM_CHANGED_DATA"), "", 0);
                                            if (result == DialogResult.Yes)
                                            {
                                                ConditionalClose(caller, sequenceName);
                                            }
                                            else
                                            {
                                                dtgCtrlItemHandler1.DiscardDataChanges();
                                            }
                                        }
                                        break;
                                    }
                                case EnumCaller.Apply:
                                    {
                                    // Apply commits the edits and stays open. With the database as
                                    // source the datasets are compared; with the device as source
                                    // and a live connection the download sequence starts.
                                    dtgCtrlItemHandler1.CommitDataChanges();
                                    if (_dblDataSet == 1d)
                                    {
                                        _objSvItems.CompareDeviceAndInstanceDataset();
                                    }
                                    if (_objAlwaysView != null && _objAlwaysView.IsConnected && _dblDataSet == 2d)
                                    {
                                            var lRet = DownloadToDevice(caller);
                                            if (lRet != GeneralCodes.DTM_OK)
                                            {
                                                DebugTrace.LogError(StrComponentName, 
                                                    " Error starting Sequence " + sequenceName + "\nReason: " + lRet);
                                            }
                                            else
                                            {
                                                DebugTrace.LogError(StrComponentName,
                                                        "Started Sequence " + sequenceName + " succesfully");
                                            }
                                        }
                                        break;
                                    }
                                // OK hands over to ConditionalClose, which commits, offers to sync
                                // and closes.
                                case EnumCaller.OK:
                                    ConditionalClose(caller, sequenceName);
                                    break;
                            }
                            break;
                        }
                    case DataState.DiagnosticInvalid:
                        {
                            // This state and any other one not listed mark the view as not to save
                            // and close it, except for Apply, which keeps the view open.
                            _blnDontSave = true;
                            if (caller != EnumCaller.Apply)
                            {
                                _objSvItems.CloseActivex(_strInvokeID);
                            }
                            break;
                        }
                    default:
                        {
                            _blnDontSave = true;
                            if (caller != EnumCaller.Apply)
                            {
                                _objSvItems.CloseActivex(_strInvokeID);
                            }
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Function to close.
        /// </summary>
        private void ConditionalClose(EnumCaller caller, string sequenceName)
        {
            // Commits the edits, then syncs the device depending on connection, data source and
            // the user's answer, and closes the view for OK unless the answer is Cancel.
            DialogResult res = DialogResult.None;
            dtgCtrlItemHandler1.CommitDataChanges();
            
            if (_dblDataSet == 1d)
            {
                _objSvItems.CompareDeviceAndInstanceDataset();
            }
            // Connected: OK asks Yes/No/Cancel and CloseGUI asks Yes/No; any other caller leaves
            // the answer None.
            if (_objAlwaysView.IsConnected)
            {
                if (caller == EnumCaller.OK)
                {
                    res = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"), MessageBoxButtons.YesNoCancel,
                                                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0,
                                                            _objAlwaysView.LoadResString("DTM_SYNC"), "", 0);
                }
                else if (caller == EnumCaller.CloseGUI)
                {
                    res = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"), MessageBoxButtons.YesNo,
                                                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0,
                                                            _objAlwaysView.LoadResString("DTM_SYNC"), "", 0);
                }
                if (res == DialogResult.Yes)
                {
                    // Yes with the database as source asks the host to run the sequence under a
                    // new GUID.
                    if (_dblDataSet == 1d)
                    {
                        bool lRet = _objFDTManagerRef.NormalSequenceRequest(Guid.NewGuid().ToString(), sequenceName);
                        if (!lRet)
                        {
                            DebugTrace.LogError(StrComponentName, " Error starting Sequence " + sequenceName);
                        }
                        else
                        {
                            DebugTrace.LogError(StrComponentName, "Started Sequence "
                                                                    + sequenceName + " succesfully");
                        }
                    }
                    else if (_dblDataSet == 2d)
                    {
                        // Yes with the device as source saves to the database first and then
                        // starts the sequence; only the sequence result is logged.
                        var lRet1 = _objSvItems.SaveToDatabase("");
                        lRet1 = _objAlwaysView.StartSequence(sequenceName);
                        if (lRet1 != GeneralCodes.DTM_OK)
                        {
                            DebugTrace.LogError(StrComponentName,
                                                    " Error starting Sequence " + sequenceName + "\nReason: " + lRet1);
                        }
                        else
                        {
                            DebugTrace.LogError(StrComponentName,
                                            "Started Sequence " + sequenceName + " succesfully");
                        }
                    }
                }
                else if (_dblDataSet == 2d)
                {
                    
                    // Any answer other than Yes, including Cancel and None, still asks the host to
                    // run the sequence when the device is the source.
                    bool lRet = _objFDTManagerRef.NormalSequenceRequest(Guid.NewGuid().ToString(), sequenceName);
                    if (!lRet)
                    {
                        DebugTrace.LogError(StrComponentName, " Error starting Sequence " + sequenceName);
                    }
                    else
                    {
                        DebugTrace.LogError(StrComponentName, "Started Sequence " + sequenceName + " succesfully");
                    }
                }
            }
            else
            {
                res = DialogResult.None;
                // Offline, the sync question is asked only when communication is configured, and
                // only Yes requests the sequence.
                if (_objAlwaysView.IsCommunicationSet())
                {
                    if (caller == EnumCaller.OK)
                    {
                        res = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"), MessageBoxButtons.YesNoCancel,
                                                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0,
                                                            _objAlwaysView.LoadResString("DTM_SYNC"), "", 0);
                    }
                    else if (caller == EnumCaller.CloseGUI)
                    {
                        res = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"), MessageBoxButtons.YesNo,
                                                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0,
                                                            _objAlwaysView.LoadResString("DTM_SYNC"), "", 0);
                    }
                    if (res == DialogResult.Yes)
                    {
                        bool lRet = _objFDTManagerRef.NormalSequenceRequest(Guid.NewGuid().ToString(), sequenceName);
                        if (!lRet)
                        {
                            DebugTrace.LogError(StrComponentName, " Error starting Sequence " + sequenceName);
                        }
                        else
                        {
                            DebugTrace.LogError(StrComponentName, "Started Sequence " + sequenceName + " succesfully");
                        }
                    }
                }
            }
            // Only OK closes here, and only when the answer was not Cancel; CloseGUI and Apply
            // leave the view open.
            if (caller == EnumCaller.OK && res != DialogResult.Cancel)
            {
                _blnDontSave = true;
                _objSvItems.CloseActivex(_strInvokeID);
            }
        }

        #endregion

        #region FDT Related Process & Events

        /// <summary>
        ///Registers the views for `fdt functionality.
        /// </summary>
        private void RegisterViews()
        {
            // Registers every panel with the applet item manager, attaches the business-rule
            // handler to the panels that raise it and gives panels the IAlwaysView for resources.
            // The three panels that need the sequence manager receive it before they are
            // registered.
            _objSvItems.AppletItemManager.fncRegisterView(overview);
            sensorSetup.OnBusinessRuleExecution += OnBusinessRuleExecution;
            _objSvItems.AppletItemManager.fncRegisterView(sensorSetup);
            sensorMaterial.OnBusinessRuleExecution += OnBusinessRuleExecution;
            _objSvItems.AppletItemManager.fncRegisterView(sensorMaterial);
            _objSvItems.AppletItemManager.fncRegisterView(general);
            general.ApplyResources(_objAlwaysView);
            _objSvItems.AppletItemManager.fncRegisterView(remoteSeals);
            remoteSeals.OnBusinessRuleExecution += OnBusinessRuleExecution;
            remoteSeals.ApplyResources(_objAlwaysView);
            _objSvItems.AppletItemManager.fncRegisterView(hartMapping);
            hartMapping.ApplyResources(_objAlwaysView);
            display.OnBusinessRuleExecution += OnBusinessRuleExecution;
            _objSvItems.AppletItemManager.fncRegisterView(display);

            _objSvItems.AppletItemManager.fncRegisterView(output);
            output.ApplyResources(_objAlwaysView);

            processVariable.SetSequenceManager = _objSequenceManager;
            _objSvItems.AppletItemManager.fncRegisterView(processVariable);
            processVariable.OnBusinessRuleExecution += OnBusinessRuleExecution;
            processVariable.ApplyResources(_objAlwaysView);

            staticPressure_ProcessVariable.SetSequenceManager = _objSequenceManager;
            _objSvItems.AppletItemManager.fncRegisterView(staticPressure_ProcessVariable);
            staticPressure_ProcessVariable.OnBusinessRuleExecution += OnBusinessRuleExecution;
            staticPressure_ProcessVariable.ApplyResources(_objAlwaysView);

            _objSvItems.AppletItemManager.fncRegisterView(staticPressure_Output);
            staticPressure_Output.ApplyResources(_objAlwaysView);

            _objSvItems.AppletItemManager.fncRegisterView(current_Output);
            current_Output.OnBusinessRuleExecution += OnBusinessRuleExecution;

            transferFunction.SetSequenceManager = _objSequenceManager;
            _objSvItems.AppletItemManager.fncRegisterView(transferFunction);
            transferFunction.ApplyResources(_objAlwaysView);
            
            // Host events are attached only after all panels are registered.
            RegisterEvent();
            // Commits the item handler's state once loading is done, so SaveChanges measures later
            // edits from here.
            dtgCtrlItemHandler1.CommitDataChanges();
        }

        /// <summary>
        /// Method for handling the business rules in the control
        /// </summary>
        private void OnBusinessRuleExecution(object sender, BusinessRuleEventArgs e)
        {
            // Stores the event values and runs the tree update on the UI thread, directly or
            // through BeginInvoke.
            _strControl = e.ControlName;
            _blnShowControl = e.Show;
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(HandleBusinessRuleExecution));
            }
            else
            {
                HandleBusinessRuleExecution();
            }
        }

        /// <summary>
        /// Show/Hide a tree node.
        /// </summary>
        private void HandleBusinessRuleExecution()
        {
            // Business rules name nodes two or three levels down, so the child search is used
            // rather than the top-level one.
            ShowHideChildTreeNode(_strControl, _blnShowControl);
        }

        #endregion

        #region Event handling
        /// <summary>
        /// Registers which events needed to be notified.
        /// </summary>
        private void RegisterEvent()
        {
            try
            {
                // A missing IAlwaysView raises a NullReferenceException that is logged and
                // swallowed, leaving the view without host events.
                _objAlwaysView.CultureChanged += ObjAlwaysViewCultureChanged;
                _objAlwaysView.OnUploadCompleted += objAlwaysView_OnUploadCompleted;
                _objAlwaysView.OnAbortSequence += objAlwaysView_OnAbortSequence;
                _objAlwaysView.OnParameterizeReadSequenceComplete += objAlwaysView_OnParameterizeReadSequenceComplete;
                _objAlwaysView.OnHARTReadOnlyModeChanged += objAlwaysView_OnHARTReadOnlyModeChanged;
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(StrComponentName, "Exception in RegisterEvent");
                DebugTrace.LogError(StrComponentName, "Exception:" + ex.Message);
                DebugTrace.LogError(StrComponentName, "Stack Trace :" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Event handler for HART Read Only mode event.
        /// </summary>
        private void objAlwaysView_OnHARTReadOnlyModeChanged(object sender, EventArgs e)
        {
            // User access is applied before the tree rules; on a worker thread both are queued to
            // the UI thread in that order.
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(ApplyUserAccess));
            }
            else
            {
                ApplyUserAccess();
            }

            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(ExecuteHARTROModeRules));
            }
            else
            {
                ExecuteHARTROModeRules();
            }
        }

        /// <summary>
        /// Called when the parameterize read sequence is complete.
        /// </summary>
        /// <param name="sender">View object</param>
        /// <param name="e">the <see cref="CustomEventArgs"/> instance containing the event data.</param>
        private void objAlwaysView_OnParameterizeReadSequenceComplete(object sender, CustomEventArgs e)
        {
            // A finished parameterize read sequence is handled exactly like a finished upload.
            objAlwaysView_OnUploadCompleted(sender, e);
        }

        /// <summary>
        /// Unregisters the views.
        /// </summary>
        private void UnRegisterViews()
        {
            // Unregisters this view and every panel registered in RegisterViews.
            _objSvItems.AppletItemManager.fncUnRegisterView(this);
            _objSvItems.AppletItemManager.fncUnRegisterView(overview);
            _objSvItems.AppletItemManager.fncUnRegisterView(sensorSetup);
            _objSvItems.AppletItemManager.fncUnRegisterView(sensorMaterial);
            _objSvItems.AppletItemManager.fncUnRegisterView(general);
            _objSvItems.AppletItemManager.fncUnRegisterView(remoteSeals);
            _objSvItems.AppletItemManager.fncUnRegisterView(hartMapping);
            _objSvItems.AppletItemManager.fncUnRegisterView(display);
            _objSvItems.AppletItemManager.fncUnRegisterView(output);
            _objSvItems.AppletItemManager.fncUnRegisterView(processVariable);
            _objSvItems.AppletItemManager.fncUnRegisterView(staticPressure_ProcessVariable);
            _objSvItems.AppletItemManager.fncUnRegisterView(staticPressure_Output);
            _objSvItems.AppletItemManager.fncUnRegisterView(current_Output);
            _objSvItems.AppletItemManager.fncUnRegisterView(transferFunction);
        }

        /// <summary>
        /// Called when culture changed.
        /// </summary>
        private void ObjAlwaysViewCultureChanged(object sender, CustomEventArgs e)
        {
            // Only the strings are reloaded; the caption and tree keep their current texts until
            // the next ShowControl.
            LoadResourceStrings();
        }

        /// <summary>
        /// Called when item in parameterize tree is clicked.
        /// </summary>
        private void ParameterizeTreeNodeMouseUp(object sender, RadTreeViewMouseEventArgs e)
        {
            try
            {
				// Clicking the root node changes nothing and selects the last shown node again.
				if (e.Node.Text.Equals(_objAlwaysView.LoadResString("DTM_DETAILEDSETUP"),
					StringComparison.InvariantCultureIgnoreCase))
                {
                    _objLastSelectedNode.Selected = true;
                    return;
                }
                _blnIsStaticPressureOutput = false;
                // Nodes without a tag open no panel.
                if (e.Node.Tag == null)  return;

                // The tag holds the resource key of the node, so the switch works regardless of
                // the display language.
                switch (e.Node.Tag.ToString()) 
                {
                    case "DTM_PARA_GENERAL":
                        ShowControl(_strParaGeneral);
                        break;
                    case "DTM_PARA_SENSORSETUP":
                        ShowControl(_strParaSensorSetup);
                        break;
                    case "DTM_PARAMETERIZE_DIFFPRESSURE_TRANSFERFUNCTION":
                        ShowControl(_strParaTransferFunction);
                        break;
                    case "DTM_PROCESSVARIABLE_NOBREAK":
                    case "DTM_PARAMETERIZE_DIFFPRESSURE_OUTPUT":
                        var str = e.Node.Tag.ToString();
                        // The PDP variant is chosen when the ancestor at depth Level-1 or Level-2
                        // has the PDP text; any other location, such as the static-pressure
                        // branch, opens the static-pressure variant.
                        if (e.Node.GetParentByDepth(e.Node.Level - 1) != null &&
                                string.Equals(e.Node.GetParentByDepth(e.Node.Level - 1).Text, _strPDP)
                            || (e.Node.GetParentByDepth(e.Node.Level - 2) != null 
                                && string.Equals(e.Node.GetParentByDepth(e.Node.Level - 2).Text, _strPDP)))
                        {
                            _blnIsStaticPressureOutput = false;
                        }
                        else
                        {
                            _blnIsStaticPressureOutput = true;
                        }

                        if (str.Equals("DTM_PROCESSVARIABLE_NOBREAK", StringComparison.InvariantCultureIgnoreCase))
                        {
                            ShowControl(_strParaProcessVariables);
                        }
                        else
                        {
                            ShowControl(_strParaOutput);
                        }
                        break;
                    case "DTM_DISPLAY":
                        ShowControl(_strParaDisplay);
                        break;
                    case "DTM_CURR_OUTPUT":
                        ShowControl(_strParaCurrentOutput);
                        break;
                    case "DTM_PARA_CURRENT":
                        ShowControl(_strParaCurrent);
                        break;
                    case "DTM_OVERVIEW":
                        ShowControl(_strParaOverview);
                        break;
                    case "DTM_REMOTESEAL":
                        ShowControl(_strParaRemoteSeal);
                        break;
                    case "DTM_SENSOR_MATERIAL":
                        ShowControl(_strParaSensorMaterial);
                        break;
                    case "DTM_HART_MAPPING_NOBREAK":
                        ShowControl(_strParaHartMapping);
                        break;
                }
            }
            catch (NullReferenceException ex)
            {
                // A null reference while switching panels closes the view through CloseOnError.
                CloseOnError(ex);
            }
        }

        private void AssignUnitsBeforeDownload()
        {
            // Writes generic codes 0, 1 and 2 for PDP, SP and ST, each with its unit code: PDP and
            // SP take the scale-in units, ST takes the sensor temperature unit.
            PutObjectValue("deviceVariableGenericCode_PDP", 0, DataTypeId.Integer, false);
            object obj =  GetObjectValue("pdpScaleIn_unit", DataTypeId.Integer, false);
            PutObjectValue("deviceVariableUnitsCode_PDP", obj, DataTypeId.Integer, false);

            PutObjectValue("deviceVariableGenericCode_SP", 1, DataTypeId.Integer, false);
            obj = GetObjectValue("staticPressureScaleIn_unit", DataTypeId.Integer, false);
            PutObjectValue("deviceVariableUnitsCode_SP", obj, DataTypeId.Integer, false);


            PutObjectValue("deviceVariableGenericCode_ST", 2, DataTypeId.Integer, false);
            // ST reads from the item kept registered since SetAppletItemManagRef rather than from
            // a temporary one.
            obj = _objSvItems.GetItemCurrentValue(_objSensorTemperatureUnitItem.ItemName);
            PutObjectValue("deviceVariableUnitsCode_ST", obj, DataTypeId.Integer, false);
        }
        #endregion

        #region IView Interface Implementations

        /// <summary>
        /// Called when deleting the view
        /// </summary>
        /// <returns>Returns ViewResult</returns>
        ViewResult IView.Destroy()
        {
             // Destroy only runs Cleanup; it always reports success.
             Cleanup();
             
            return ViewResult.Success;
        }

        /// <summary>
        /// Called when hiding the view
        /// </summary>
        /// <returns>Returns ViewResult</returns>
        ViewResult IView.Hide()
        {
            return ViewResult.Success;
        }

        /// <summary>
        /// Called when any new changes are available for user applet items
        /// </summary>
        /// <param name="lAppletItemHandle">Returns applet item handle</param>
        /// <param name="bShadowValue">Returns boolean value</param>
        /// <param name="lStateInfo">Returns the state information</param>
        /// <param name="lUserlong">Returns user long</param>
        /// <returns>Returns the view status</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Notifications with state 0 are ignored.
                if (lStateInfo == 0)
                {
                    return ViewResult.Success;
                }

                // An unknown handle returns Fail; every other path, including an exception,
                // returns Success.
                DTGSVItem objSvItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
                if (objSvItem == null)
                {
                    return ViewResult.Fail;
                }
                object objCur = _objSvItems.GetItemCurrentValue(objSvItem);
                // A connection change updates _connectState and runs OnConnect on the UI thread.
                // The item then falls through to the default branch below like any other applet
                // item.
                if (objSvItem.ItemName == "&&private&&Connect")
                {
                    _connectState = ConnectState.Disconnected;
                    _connectState = (ConnectState)Convert.ToInt16(_objSvItems.GetItemCurrentValue("&&private&&Connect"), _objAlwaysView.CurrentFrameCulture);
                    if (InvokeRequired)
                    {
                        BeginInvoke(new MethodInvoker(OnConnect));
                    }
                    else
                    {
                        OnConnect();
                    }
                }

                switch (objSvItem.ItemName)
                {
                    case "&&private_Fdt&&Locked":
                        // Lock changes are shared with the panels through ParamCommonObjects and
                        // applied to header and buttons at once.
                        _blnFdtLocked = Convert.ToBoolean(_objSvItems.GetItemCurrentValue("&&private_Fdt&&Locked"),
                                                                         _objAlwaysView.CurrentFrameCulture.NumberFormat);
                        ParamCommonObjects.FDTLock = _blnFdtLocked;
                        ApplyUserAccess();
                        break;
                    case "&&private&&CurrentSource":
                    // A value of 2 marks the device as source and the caption as online; any other
                    // value marks the database and offline. The caption is rebuilt only after a
                    // panel has been shown.
                    _dblDataSet = Convert.ToDouble(objCur, _objAlwaysView.CurrentFrameCulture);
                    if (_dblDataSet == 2d)
                    {
                        dtgHeaderBar1.CheckDevice = true;
                        dtgHeaderBar1.CheckDataBase = false;
                        _strConnectState = " - " + _objAlwaysView.LoadResString("DTM_ONLINE");
                    }
                    else
                    {
                        dtgHeaderBar1.CheckDevice = false;
                        dtgHeaderBar1.CheckDataBase = true;
                        _strConnectState = " - " + _objAlwaysView.LoadResString("DTM_OFFLINE");
                    }
                    if (_strControlName.Length > 0)
                    {
                            dtglblWindowName.Text = _strParameterize + _strControlPath + StrSpace + _strSeparator
                                                    + StrSpace + _strControlName + _strConnectState;
                    }
                    break;
                    case "&&private&&PreparetoRelease":
                    case "&&private&&PreparetoReleaseComm":
                    {
                        // When the host sets either release item to true, the view asks to be
                        // closed.
                        var blnCheck = Convert.ToBoolean(objCur, _objAlwaysView.CurrentFrameCulture);
                        if (blnCheck)
                        {
                            _objSvItems.CloseActivex(_strInvokeID);
                        }
                        break;
                    }
                    default:
                        // Ruleset items go to their sequence by identifier; applet items raise
                        // their own event; other item types are ignored.
                        switch (objSvItem.ItemType)
                        {
                            case DTGSVItemType.Ruleset:
                                DTGSequence objSeq = _objSequenceManager.GetSequenceByIdentifier(objSvItem.ItemName);
                                if (objSeq != null)
                                {
                                    objSeq.RaiseEvent(objSvItem.ItemName, objCur, lStateInfo, bShadowValue);
                                }
                                break;
                            case DTGSVItemType.AppletItem:
                                objSvItem.RaiseEvent(objCur, lStateInfo, bShadowValue);
                                break;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and reported as success to the host.
                DebugTrace.LogError(StrComponentName, ex.Message);
                return ViewResult.Success;
            }
            return ViewResult.Success;
        }

        /// <summary>
        /// Called when the connection state changes.
        /// </summary>
        private void OnConnect()
        {
            // On connect, user access is applied again and the overview is reshown when it is the
            // current panel; on disconnect, all three device buttons are disabled.
            if (_connectState == ConnectState.Connected)
            {
                ApplyUserAccess();
                if (_strControlName == _strParaOverview)
                    ShowControl(_strParaOverview);
            }
            else
            {
                dtgHeaderBar1.EnableToDeviceButton = false;
                dtgHeaderBar1.EnableFromDeviceButton = false;
                dtgHeaderBar1.EnableButtonDevice = false;
            }
        }

        /// <summary>
        /// Calling when return the control and the function that is used to call
        /// </summary>
        /// <param name="lViewHandle">Returns the view handle</param>
        /// <param name="clsAppletItemManager">Returns the applet item manager</param>
        /// <returns>Returns the view result</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Builds the item wrapper and sequence manager for this view handle; failure to
            // register the FDT items returns Fail before anything else is set up.
            ViewResult objViewResult = ViewResult.Fail;
            _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            _objSequenceManager = new DTGSequenceManager(_objSvItems);
            _intViewHandle = lViewHandle;
            _objDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;
            if (!_objSvItems.RegisterFDTItems())
            {
                return objViewResult;
            }
            // Failures to register the private items are only logged; setup continues without
            // them.
            if (_objSvItems.Register(DataTypeId.Boolean, "&&private_Fdt&&Locked", false, DTGSVItemType.AppletItem) == null)
            {
                DebugTrace.LogError(StrComponentName, "Failed to Register the Private Applet Item FDT LOCKED");
            }

            if (_objSvItems.Register(DataTypeId.Integer, "&&private&&Connect", false, DTGSVItemType.AppletItem) == null)
            {
                DebugTrace.LogError(StrComponentName, "Failed to Register private applet item connect");
            }
            if (_objSvItems.Register(DataTypeId.Integer, "&&private&&CurrentSource", false, DTGSVItemType.AppletItem) == null)
            {
                DebugTrace.LogError(StrComponentName, "Failed to Register private applet item current source");
            }
            if (_objSvItems.Register(DataTypeId.Boolean, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.AppletItem) == null)
            {
                DebugTrace.LogError(StrComponentName, "Failed to Register private applet item prepare to release comm");
            }
            if (_objSvItems.Register(DataTypeId.Boolean, "&&private&&PreparetoRelease", false, DTGSVItemType.AppletItem) == null)
            {
                DebugTrace.LogError(StrComponentName, "Failed to Register private applet item prepare to release");
            }

            // The sensor temperature unit item stays registered, and its start value becomes the
            // baseline for SensorTemperatureUnitItemValueChanged; reading it needs the frame
            // culture, so _objAlwaysView must already be set.
            _objSensorTemperatureUnitItem = _objSvItems.Register(DataTypeId.Integer, "sensorTemperatureUnit",
                                                   false, DTGSVItemType.AppletItem);
            _objSensorTemperatureUnitItem.ValueChanged += SensorTemperatureUnitItemValueChanged;
            _intOldSensorTempUnitValue = Convert.ToInt32(_objSvItems.GetItemCurrentValue(_objSensorTemperatureUnitItem.ItemName),
                                                                                   _objAlwaysView.CurrentFrameCulture);
            _objAppletItemManager = clsAppletItemManager;
            return ViewResult.Success;
        }
        /// <summary>
        /// Called when showing this view
        /// </summary>
        /// <returns>Returns view result</returns>
        ViewResult IView.Show()
        {
            return ViewResult.Success;
        }

        #endregion

        #region IResource Interface Implentations

        /// <summary>
        /// Gets the text from the resource
        /// </summary>
        /// <param name="resourceId">Returns the string from resource</param>
        /// <returns>Returns String</returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            // Without the view services the resource ID is returned unchanged and icons and images
            // are null.
            return _objAlwaysView == null ? resourceId : ((IResource)_objAlwaysView).GetTextFromResource(resourceId);
        }

        /// <summary>
        /// Gets the icon from the resource
        /// </summary>
        /// <param name="resourceId">Contains a string with Resource ID</param>
        /// <returns></returns>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            return _objAlwaysView == null ? null : ((IResource)_objAlwaysView).GetIconFromResource(resourceId);
        }

        /// <summary>
        /// Gets the image from the resource
        /// </summary>
        /// <param name="resourceId">Contains a string with Resource ID</param>
        /// <returns></returns>
        Image IResource.GetImageFromResource(string resourceId)
        {
            return _objAlwaysView == null ? null : ((IResource)_objAlwaysView).GetImageFromResource(resourceId);
        }

        /// <summary>
        /// This Method gets Called whenever Easy based Next button is Clicked
        /// </summary>
        /// <param name="nextControlIndex">Returns int</param>
        /// <param name="isLastControl">Returns is last control boolean value</param>
        /// <param name="isError">Returns error</param>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
        }

        /// <summary>
        /// Sets the is launched mdi to true if the control is attached with MDI container
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                // Embedding in an MDI container clears the menu, hides the status bar and shows
                // only the toolbar without help and print; setting false changes nothing.
                if (value)
                {
                    dtgHeaderBar1.HeaderBarMenuStrip.Items.Clear();
                    dtgHeaderBar1.EnableIdentificationButton = false;
                    dtgStatusBar1.Visible = false;
                    dtgHeaderBar1.ShowOnlyToolBar = true;
                    dtgHeaderBar1.NavigationToolStripMenuItem.Checked = false;
                    dtgHeaderBar1.HeaderBarToolStripSeparator4.Visible = false;
                    dtgHeaderBar1.HeaderBarToolStripHelpButton.Visible = false;
                    dtgHeaderBar1.HeaderBarToolStripPrintButton.Visible = false;
                }
            }
        }

        /// <summary>
        /// Called when an parameter is recorded in AuditTrail
        /// </summary>
        /// <param name="parameterName"> Returns name of the parameter</param>
        /// <param name="changedFrom">Returns old value of the parameter</param>
        /// <param name="changedTo">Returns new value of the parameter</param>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Forwards the audit-trail entry to the host.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// Handler for the parameter status update in  the statusbar.
        /// </summary>
        /// <param name="objectName">Name of the Object in statusbar</param>
        /// <param name="parameterState">State of the Parameter either DataState or DignosticState</param>
        void IResource.UpdateParameterDataState(string objectName,DataState parameterState)
        {
        }
        
        /// <summary>
        /// Called when the control is launch from Easy Setup
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        #endregion

        #region IDtmActiveXControl Interface Implementations

        /// <summary>
        /// Initializes the user control
        /// </summary>
        /// <param name="invokeId">Contains the invokeId</param>
        /// <param name="functionCall">Contains the call function</param>
        /// <param name="dtm">Contains the chunk information</param>
        /// <returns>Returns boolean value</returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                // The control stays hidden with a wait cursor until LoadTreeNodes shows it.
                this.Cursor = Cursors.WaitCursor;
                this.Visible = false;
                // A dtm that is not an IFDTManagerCallback leaves blnReg false, so Init returns
                // false.
                _objFDTManagerRef = dtm as IFDTManagerCallback;
                bool blnReg = false;
                if (_objFDTManagerRef != null)
                {
                    IDTMStartAlwaysCallback callback = _objFDTManagerRef.FetchStartAlwaysView();
                    _objAlwaysView = (IAlwaysView) callback;
                }
                
                _objIView = this;

                if (_objFDTManagerRef != null) blnReg = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                if (!blnReg)
                {
                    DebugTrace.LogError(StrComponentName, "Returning since not registered.");
                    return false;
                }
                // After registration the applet item manager is fetched and the form started; a
                // non-OK result returns false.
                _objAppletItemManager = _objFDTManagerRef.FetchAppletItemmanager();
                var lret = _objAppletItemManager.fncStartFormbyRef(ref _objIView, "DORVATO.Parameterize");
                if (lret != GeneralCodes.DTM_OK)
                {
                    return false;
                }
                _strInvokeID = invokeId;

                // TreeHelper gets the view services and items before LoadTreeNodes builds the
                // tree.
                TreeHelper.ObjAlwaysView = _objAlwaysView;
                TreeHelper.ObjSvItems = _objSvItems;

                AssignParamCommObjects();
                
                // Strings must be loaded before the tree is built and ShowControl runs, since both
                // look nodes and panels up by these texts.
                LoadResourceStrings();
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(LoadTreeNodes));
                }
                else
                {
                    LoadTreeNodes();
                }

                // The item handler is registered before the panels, since RegisterViews ends by
                // committing its state.
                dtgCtrlItemHandler1.Register(_objAppletItemManager, this);
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(RegisterViews));
                }
                else
                {
                    RegisterViews();
                }
                // The overview is the first panel shown.
                ShowControl(_strParaOverview);

                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(ApplyUserAccess));
                }
                else
                {
                    ApplyUserAccess();
                }

                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(ExecuteHARTROModeRules));
                }
                else
                {
                    ExecuteHARTROModeRules();
                }

                // The size is reset only when already on the UI thread.
                if (!InvokeRequired)
                {
                    Size = new Size(758, 644);
                }

                return true;
            }
            catch (Exception ex)
            {
                throw ex.InnerException;
            }
        }
        
        /// <summary>
        /// Called by client to prepare DTM for release
        /// </summary>
        /// <returns>Returns boolean value</returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // Unless a close path already decided not to save, the unit codes are written and the
            // CloseGUI save prompt runs; Cleanup follows in every case and the method always
            // returns true.
            if (!_blnDontSave)
            {
                string strSequnceName = _objAlwaysView.ModuleType == ModuleSensorType.GaugePressure ? 
                    "Parameterize_Download_NoWrite_PStat" : "Parameterize_Download_NoWrite";
                AssignUnitsBeforeDownload();
                SaveChanges(EnumCaller.CloseGUI, strSequnceName);
            }
            Cleanup();
            return true;
        }

        #endregion

        #region IContextHelp Interface Implentations
        /// <summary>
        /// Returns the context ID for the selected control.
        /// </summary>
        /// <returns>Returns int value</returns>
        int IContextHelp.ContextHelpID
        {
            get { return _intHelpIndex; }
        }
        #endregion

        /// <summary>
        /// Function called when sensor temp unit value is changed.
        /// </summary>
        private void SensorTemperatureUnitItemValueChanged(object sender, ValueChangedEventArgs e)
        {
            // Writes only when the unit really changed. Example: stored 32 and event value 33
            // write the ST generic code and the new unit and store 33; a repeated 33 writes
            // nothing.
            if (_intOldSensorTempUnitValue != Convert.ToInt32(e.Value, _objAlwaysView.CurrentFrameCulture))
            {
                PutObjectValue("deviceVariableGenericCode_ST", 2,
                    DataTypeId.Integer,
                    false);
                PutObjectValue("deviceVariableUnitsCode_ST",
                    _objSvItems.GetItemCurrentValue(_objSensorTemperatureUnitItem.ItemName),
                    DataTypeId.Integer,
                    false);
                _intOldSensorTempUnitValue = Convert.ToInt32(e.Value, _objAlwaysView.CurrentFrameCulture);
            }
        }

        private void overview_gPaP1_OnOverviewButtonClicked(object sender, OverviewEventArgs e)
        {
            try
            {
                // The sender converted to text is the name of the panel to show.
                var strGreetInfo = Convert.ToString(sender, _objAlwaysView.CurrentFrameCulture);
                _blnIsStaticPressureOutput = false;
                // An empty control name or "PV" opens the PDP variant, "StaticPres" the
                // static-pressure variant; any other name shows nothing.
                if (string.IsNullOrEmpty(e.ControlName))
                {
                    ShowControl(strGreetInfo);
                }
                else if (e.ControlName.Equals("PV", StringComparison.InvariantCultureIgnoreCase))
                {
                    ShowControl(strGreetInfo);
                }
                else if (e.ControlName.Equals("StaticPres", StringComparison.InvariantCultureIgnoreCase))
                {
                    _blnIsStaticPressureOutput = true;
                    ShowControl(strGreetInfo);
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(StrComponentName, ex.Message);
                _objDlg.DTGErrorMsg(StrComponentName, SeverityLevel.Error, ex.Message);
            }
            finally
            {
                // The handler detaches itself after every click; ShowControl attaches it again
                // when the overview is shown.
                overview.OnOverviewButtonClicked -= overview_gPaP1_OnOverviewButtonClicked;
            }
        }


        #region Handler functions of the Header Bar start here.


        private void PrintToolStripMenuItemClick(object sender, EventArgs e)
        {
            // A new print view is created each time and shown only when its registration succeeds.
            GeneralCodes lRet = GeneralCodes.DTM_OK;
            IView objPrintView = new DTMPrintView();
            lRet = _objAppletItemManager.fncRegisterView(objPrintView);
            if (lRet == GeneralCodes.DTM_OK)
            {
                objPrintView.Show();
            }
        }

        private void AboutToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Each of the three private FDT items is registered only to obtain its handle and then
            // unregistered; the handles are then used to write the invoke ID, the About control
            // name and the open-control operation. A failed step is reported and the remaining
            // steps still run.
            GeneralCodes lRet = _objAppletItemManager.fncRegisterViewAtAppletItem
                                                                  ("&&private_FDT&&FDT_InvokeId", 
                                                                  false,_intViewHandle,
                                                                  ref _intFDTInvokeIdHdl, 0, 0);
            if (lRet != GeneralCodes.DTM_OK)
            {
                _objDlg.DTGErrorMsg(StrComponentName, SeverityLevel.Debug,
                                    "Registering appletitems inside ActiveX &&private_FDT&&FDT_InvokeId FAILED");
            }
            else
            {
                _objAppletItemManager.fncUnRegisterViewAtAppletItem(_intViewHandle,_intFDTInvokeIdHdl,false);
            }

            lRet = _objAppletItemManager.fncRegisterViewAtAppletItem
                            ("&&private_FDT&&ActiveX_Viewname", false, 
                            _intViewHandle, ref _intFDTActiveXViewNameHdl, 0, 0);
            if (lRet != GeneralCodes.DTM_OK)
            {
                _objDlg.DTGErrorMsg(StrComponentName, SeverityLevel.Debug,
                                    "Registering appletitems inside ActiveX &&private_FDT&&ActiveX_Viewname FAILED");
            }
            else
            {
                _objAppletItemManager.fncUnRegisterViewAtAppletItem(_intViewHandle, _intFDTActiveXViewNameHdl, false);
            }

            lRet = _objAppletItemManager.fncRegisterViewAtAppletItem
                            ("&&private_FDT&&FDT_Operation", false, 
                            _intViewHandle, ref _intFDTOperationHdl, 0, 0);
            if (lRet != GeneralCodes.DTM_OK)
            {
                _objDlg.DTGErrorMsg(StrComponentName, SeverityLevel.Debug,
                                    "Registering appletitems inside ActiveX &&private_FDT&&FDT_Operation FAILED");
            }
            else
            {
                _objAppletItemManager.fncUnRegisterViewAtAppletItem(_intViewHandle, _intFDTOperationHdl, false);
            }

            lRet = _objAppletItemManager.fncPutStringValue(_intFDTInvokeIdHdl, _strInvokeID);
            if (lRet != GeneralCodes.DTM_OK)
            {
                _objDlg.DTGErrorMsg(Name, SeverityLevel.Warning, _objAlwaysView.LoadResString("FDTInvokeIdHdl_FAILED"));
            }

            lRet = _objAppletItemManager.fncPutStringValue(_intFDTActiveXViewNameHdl,
                                                                   "DRAVEVIO.DTM500.Library.DTGAbout");
            if (lRet != GeneralCodes.DTM_OK)
            {
                _objDlg.DTGErrorMsg(Name, SeverityLevel.Warning, _objAlwaysView.LoadResString("FDTActiveXViewNameHdl_FAILED"));
            }

            lRet = _objAppletItemManager.fncPutStringValue(_intFDTOperationHdl, "IFdtActiveX::OpenActiveXControlRequest");
            if (lRet != GeneralCodes.DTM_OK)
            {
                _objDlg.DTGErrorMsg(Name, SeverityLevel.Warning, _objAlwaysView.LoadResString("FDTOperationHdl_FAILED"));
            }
        }


        private void CloseToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Discards the edits and asks the host to close; _blnDontSave keeps its value.
            dtgCtrlItemHandler1.DiscardDataChanges();
            _objSvItems.CloseActivex(_strInvokeID);
        }

        /// <summary>
        /// Event handler for upload sequence completion.
        /// </summary>
        private void objAlwaysView_OnUploadCompleted(object sender, CustomEventArgs e)
        {
            // Moves the work to the UI thread, so HandleUploadComplete normally runs without
            // further marshalling.
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(HandleUploadComplete));
                return;
            }
            HandleUploadComplete();
        }

        /// <summary>
        /// Executes rules after upload is complete.
        /// </summary>
        private void HandleUploadComplete()
        {
            // Tree rules run first, then the overview rules, then the read-only rules again.
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(ExecuteTreeNodeRules));
            }
            else
            {
                ExecuteTreeNodeRules();
            }

            if (overview != null)
            {
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(overview.ApplyRules));
                }
                else
                {
                    overview.ApplyRules();
                }
            }

            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(ExecuteHARTROModeRules));
            }
            else
            {
                ExecuteHARTROModeRules();
            }
        }

        /// <summary>
        /// Event handler for Abort Sequence.
        /// </summary>
        private void objAlwaysView_OnAbortSequence(object sender,AbortSeqEventArgs e)
        {
            // A cancelled sequence clears the communication flag and restores the cursor and the
            // enabled state.
            if (_objAlwaysView != null)
            {
                _objAlwaysView.CommunicationActive = false;
            }
            Cursor = Cursors.Default;
            Enabled = true;
        }

        /// <summary>
        /// It changes the data source to file from active X control.
        /// </summary>
        private void OnDBClicked(object sender, EventArgs e)
        {
            // Nothing happens when the database is already the source; on success the header check
            // marks follow the new source.
            if (_dblDataSet == 1d) return;
            GeneralCodes lRet = _objSvItems.PutItemValue("&&private&&CurrentSource", 1d);
            if (lRet == GeneralCodes.DTM_OK)
            {
                _objDlg.DTGErrorMsg(Name, SeverityLevel.DebugInfo, 
                                            "Sucess in changing data-source to DB");
                dtgHeaderBar1.CheckDevice = false;
                dtgHeaderBar1.CheckDataBase = true;
            }
            else
            {
                _objDlg.DTGErrorMsg(Name, SeverityLevel.Warning, 
                                        "Failure in changing data-source to DB");
            }
        }

        /// <summary>
        /// It changes the data source to device from active X control.
        /// </summary>
        private void OnDVCClicked(object sender, EventArgs e)
        {
            // Nothing happens when the device is already the source; the upload starts whatever
            // the write returned.
            if (_dblDataSet == 2d) return;
            GeneralCodes lRet = _objSvItems.PutItemValue("&&private&&CurrentSource", 2d);
            _objAlwaysView.UploadFromDevice();
            if (lRet == GeneralCodes.DTM_OK)
            {
                _objDlg.DTGErrorMsg(Name, SeverityLevel.DebugInfo, "Success in changing data-source to Device");
                dtgHeaderBar1.CheckDevice = true;
                dtgHeaderBar1.CheckDataBase = false;
            }
            else
            {
                _objDlg.DTGErrorMsg(Name, SeverityLevel.Warning, 
                                            "Failure in changing data-source to Device");
            }
        }

        /// <summary>
        /// Called when Toolbar is clicked from 'view' menu.
        /// </summary>
        private void ToolBarToolStripMenuItemClick(object sender, EventArgs e)
        {
            // The toolbar check state is read inside ShowHeaderBar.
            ShowHeaderBar();
        }

        /// <summary>
        /// Called when Identification is clicked from 'view' menu.
        /// </summary>
        private void IdentficationToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Keeps the Identification button in step with its menu item before relaying out the
            // header.
            if (dtgHeaderBar1.IdentficationToolStripMenuItem.Checked)
            {
                dtgHeaderBar1.CheckIdentificationButton = true;
            }
            else
            {
                dtgHeaderBar1.CheckIdentificationButton = false;
            }
            ShowHeaderBar();
        }

        /// <summary>
        /// Called when Header is clicked.
        /// </summary>
        private void DTGHeaderBar1HeaderClick(object sender, EventArgs e)
        {
            // The reverse direction: the header button state updates the menu item.
            if (dtgHeaderBar1.CheckIdentificationButton)
            {
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Checked;
            }
            else
            {
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Unchecked;
            }
            ShowHeaderBar();
        }

        /// <summary>
        /// Called when Navigation is clicked from 'view' menu
        /// </summary>
        private void NavigationToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Navigation toggles the tree pane and keeps the header button in step with the menu
            // item.
            if (dtgHeaderBar1.NavigationToolStripMenuItem.Checked)
            {
                dtgHeaderBar1.CheckNavigationButton = true;
                splitContainer.Panel1Collapsed = false;
            }
            else
            {
                dtgHeaderBar1.CheckNavigationButton = false;
                splitContainer.Panel1Collapsed = true;
            }
        }

        /// <summary>
        /// Called when Help is clicked in DTM.
        /// </summary>
        private void HelpDTMToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Without a help file name only a log entry is written; otherwise help opens for the
            // host's country code, converted to an int with the frame culture.
            string strHelpFilePath = _objSvItems.FetchHelpFileName();
            if (strHelpFilePath.Length == 0)
            {
                DebugTrace.LogError(StrComponentName, "No Help file specified");
            }
            else
            {
                objHelp.ShowHelp(this,
                    Convert.ToInt32(_objAlwaysView.GetCountryCode, _objAlwaysView.CurrentFrameCulture), strHelpFilePath);
            }
        }

        #endregion

        #region Handler function of the Active X View buttons start here.

        /// <summary>
        /// Handler function of the Cancel button of the Active X view of the DTM.
        /// </summary>
        private void DTGButtonControl1CancelButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Null checks let Cancel run after cleanup or from CloseOnError; the view is
                // closed without saving and then cleaned up.
                if (dtgCtrlItemHandler1 != null)
                {
                    dtgCtrlItemHandler1.DiscardDataChanges();
                }
                _blnDontSave = true;
                if (_objSvItems != null)
                {
                    _objSvItems.CloseActivex(_strInvokeID);
                }
                Cleanup();
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex);
            }
        }

        /// <summary>
        /// Handler function of the OK button of the Active X view of the DTM.
        /// </summary>
        private void DTGButtonControl1OkButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Clears the no-save flag, writes unit codes and lets SaveChanges decide whether
                // to sync and close.
                _blnDontSave = false;
                string strSequnceName = _objAlwaysView.ModuleType == ModuleSensorType.GaugePressure ?
                    "Parameterize_Download_NoWrite_PStat" : "Parameterize_Download_NoWrite";
                AssignUnitsBeforeDownload();
                SaveChanges(EnumCaller.OK, strSequnceName);
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex);
            }
        }

        /// <summary>
        /// Handler function of the Apply button of the Active X view of the DTM.
        /// </summary>
        private void DTGButtonControl1ApplyButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Same preparation as OK, but SaveChanges keeps the view open for Apply.
                _blnDontSave = false;
                string strSequnceName = _objAlwaysView.ModuleType == ModuleSensorType.GaugePressure ? 
                    "Parameterize_Download_NoWrite_PStat" : "Parameterize_Download_NoWrite";
                AssignUnitsBeforeDownload();
                SaveChanges(EnumCaller.Apply, strSequnceName);
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex);
            }
        }

        /// <summary>
        /// Called when Navigation is clicked in DTM
        /// </summary>
        private void DTGHeaderBar1NavigationClick(object sender, EventArgs e)
        {
            // The header Navigation button drives the menu check and the tree pane.
            if (dtgHeaderBar1.CheckNavigationButton)
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Checked;
                splitContainer.Panel1Collapsed = false;
            }
            else
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Unchecked;
                splitContainer.Panel1Collapsed = true;
            }
        }

        /// <summary>
        /// Handler function of the To Device button of the Active X view of the DTM.
        /// </summary>
        private void DTGHeaderBar1ToDeviceButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Only runs while connected; the download is forced and a failure restores the
                // cursor.
                if (_objAlwaysView.IsConnected)
                {
                    var lret = DownloadToDevice(EnumCaller.ToDevice);
                    if (lret != GeneralCodes.DTM_OK)
                    {
                        this.Cursor = Cursors.Default;
                        DebugTrace.LogError(StrComponentName, "Error in starting the sequence-" + lret);
                    }
                }
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex);
            }
        }

        /// <summary>
        /// Handler function of the From Device button of the Active X view of the DTM.
        /// </summary>
        private void DTGHeaderBar1FromDeviceClick(object sender, EventArgs e)
        {
            // Only uploads while connected.
            if (_objAlwaysView.IsConnected)
            {
                UploadFromDevice();
            }
        }


        #endregion

        #region Function to assign the values from the Active X view to the Device.

        /// <summary>
        ///Get item current value.
        /// </summary>
        /// <param name="objectName">object name</param>
        /// <param name="dataType">data type</param>
        /// <param name="blnShadow">blnShadow value</param>
        /// <returns>return contents of object</returns>
        private object GetObjectValue(string objectName, DataTypeId dataType, bool blnShadow)
        {
            // Returns a plain object when the name is empty or the wrapper is gone. The item is
            // registered if needed, read and then unregistered by name, even if it was registered
            // before the call.
            object objReturn = new object();
            try
            {
                if (!String.IsNullOrEmpty(objectName) &&_objSvItems != null)
                {
                    if (_objSvItems.GetItemByName(objectName) == null)
                    {
                        _objSvItems.Register(dataType, objectName, blnShadow, DTGSVItemType.AppletItem);
                    }
                    objReturn = _objSvItems.GetItemCurrentValue(objectName);
                    _objSvItems.UnRegister(_objSvItems.GetItemByName(objectName));
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError("Parameterize - Display", ex.Message);
            }
            return objReturn;
        }

        /// <summary>
        /// Puts a value to a particular object in DTGSVItems
        /// </summary>
        /// <param name="objectName">object name.</param>
        /// <param name="value">value.</param>
        /// <param name="dataType">dataType.</param>
        /// <param name="blnShadow">blnShadow.</param>
        private void PutObjectValue(string objectName, object value, DataTypeId dataType, bool blnShadow)
        {
            // Registers the item if needed and writes it; the unregister step runs whenever the
            // wrapper exists, even for an empty name.
            try
            {
                if (!String.IsNullOrEmpty(objectName) && _objSvItems != null)
                {
                    if (_objSvItems.GetItemByName(objectName) == null)
                    {
                        _objSvItems.Register(dataType, objectName, blnShadow, DTGSVItemType.AppletItem);
                    }
                    _objSvItems.PutItemValue(objectName, value);
                }
                if (_objSvItems != null)
                {
                    _objSvItems.UnRegister(_objSvItems.GetItemByName(objectName));
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError("Parameterize - Display", ex.Message);
            }
        }

        #endregion
    }
}

/*
 * Hosts an OEM "Extras" view inside an FDT frame: Init gets the frame callbacks, registers this
 * control as a view, asks for an OEM login and, on OK, builds a navigation tree whose nodes switch
 * between a sensor material page and a historic info page. The frame feeds applet item changes
 * through IView.NotifyChanged, which reacts to the lock, connect and release items and passes
 * values on to items and sequences. Data moves through sequences: an upload when connected at
 * start, and a write from OK or Apply, each with a handler that unregisters the sequence on finish
 * or cancels it. Init uses _objDlg and _objSvItems, which are assigned only in
 * SetAppletItemManagRef, so that call must come before Init reaches them; Cleanup releases
 * everything once.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using TELBEZO;
using Jigfdt.Fdt100;
using Telerik.WinControls.UI;

namespace DORVATO
{
    /// <summary>
    /// Plays several roles for the frame at once: an ActiveX entry point (Init, PrepareToRelease),
    /// a view that receives applet item changes, a resource provider that forwards to the frame's
    /// always-view, and a source of context help ids.
    /// </summary>
    public sealed class Oem : UserControl, IDtmActiveXControl, IResource, IView, IContextHelp
    {
        /// <summary>
        /// Source tag passed with log entries and error dialogs from this control.
        /// </summary>
        private const string strComponentName = "Extras";
        #region Member Variables
        /// <summary>
        /// Item wrapper created in SetAppletItemManagRef and set to null by Cleanup and Dispose;
        /// handlers that use it after release end up in their NullReferenceException catch blocks.
        /// </summary>
        private DTGSVItems _objSvItems;
        private IFDTManagerCallback _objFDTManagerRef;
        private IAlwaysView _objAlwaysView;
        private IDlg _objDlg;
        /// <summary>
        /// Invoke id received in Init; CloseActivex uses it to close this control, and About writes
        /// it to the invoke-id applet item.
        /// </summary>
        private string _strInvokeID;
        /// <summary>
        /// Set at the end of Cleanup so the release steps in its body run only once.
        /// </summary>
        private bool _blnDisposed;
        /// <summary>
        /// Most recently registered write sequence; each OK or Apply click replaces it with a newly
        /// registered one.
        /// </summary>
        private DTGSequence _objSeqDownload;
        private IAppletItemManager _objAppletItemManager;
        private IView _objIView;
        /// <summary>
        /// Loaded from resources and placed between "OEM" and the page name in the title label.
        /// </summary>
        private string _strSeperator;
        private DTGSequenceManager _objSequenceMgr;
        /// <summary>
        /// Localized page name; ShowControl compares against it, and it is reloaded on every
        /// culture change.
        /// </summary>
        private string _strSensorMaterial;
        private string _strHistory;
        /// <summary>
        /// Tree node currently drawn bold; SetNodeFont returns it to regular on the next selection,
        /// and clicking the root node selects it again.
        /// </summary>
        private RadTreeNode _objLastSelectedNode;
        /// <summary>
        /// Handles filled by RegisterObjects and used by About; each one stays -1 if its
        /// registration fails.
        /// </summary>
        private int _intFDTInvokeIdHdl = -1;
        private int _intFDTOperationHdl = -1;
        private int _intFDTActiveXViewNameHdl = -1;
        private DTGSequence _objSeqOemUpload;
        /// <summary>
        /// Set on SEQUENCE_STARTED of the upload so that the finish work runs only for an upload
        /// that was seen starting.
        /// </summary>
        private bool _blnReading;
        /// <summary>
        /// Set on SEQUENCE_RUNNING of the write, so that SEQUENCE_FINISHED unregisters only a write
        /// that was seen running.
        /// </summary>
        private bool _blnWriteActive;
        /// <summary>
        /// ShowControl sets this flag and the next one for the page now shown; SetNodeFont uses
        /// them to choose between nodes that share a name.
        /// </summary>
        private bool _blnIsHistorySelected;
        private bool _blnIsSensorMaterial;
        /// <summary>
        /// Returned through IContextHelp; ShowControl sets 1164 for the sensor material page and
        /// 1168 for the history page.
        /// </summary>
        private int _intHelpContextID = 1164;
        private IDlgHelp objHelp;
        /// <summary>
        /// Lock state read from the "&amp;&amp;private_Fdt&amp;&amp;Locked" item; when true,
        /// ApplyUserAccess leaves only the close button.
        /// </summary>
        private bool _blnFdtLocked;
        #endregion

        #region Designer Variables
        private IContainer components;
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private DTGHeaderBar dtgHeaderBar1;
        private DTGStatusBar dtgStatusBar1;
        private SplitContainer splitContainer1;
        private Panel panel1;
        private Panel pnlControls;
        private Panel panel2;
        private DTGButtonControl dtgButtonControl1;
        private Label lblWindowName;
        private SensorMaterialExtras objSensor_Material1;
        private HistoricInfoExtras objHistoric_Info_Extras1;
        private RadTreeView objOEMTree;
        #endregion

        #region Constructor
        /// <summary>
        /// Wires header bar menu items and buttons to their handlers and hides the menu items this
        /// view does not use. The tree panel starts collapsed even though the Navigation item is
        /// checked; LoadTreeNodes opens it once the tree has child pages.
        /// </summary>
        public Oem ()
        {
            InitializeComponent();
            dtgHeaderBar1.IdentficationToolStripMenuItem.Click += IdentficationToolStripMenuItemClick;
            dtgHeaderBar1.NavigationToolStripMenuItem.Click += NavigationToolStripMenuItemClick;
            dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.ToolBarToolStripMenuItem.Click += ToolBarToolStripMenuItemClick;
            // The help button, the help menu item and F1 (HelpRequested) all share one handler.
            dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += HelpDTMToolStripMenuItemClick;
            dtgHeaderBar1.HelpButtonClick += HelpDTMToolStripMenuItemClick;
            splitContainer1.Panel1Collapsed = true;

            dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ViewSettingToolStripMenuItem.Visible = false;

            dtgHeaderBar1.EnableButtonOptions = false;
            dtgHeaderBar1.VisibleButtonOptions = false;

            dtgHeaderBar1.AboutToolStripMenuItem.Click += AboutToolStripMenuItemClick;
            dtgHeaderBar1.CloseToolStripMenuItem.Click += CloseToolStripMenuItemClick;
            // Help dialog instance used by the help handler.
            objHelp = new DlgHelp();
            this.HelpRequested += HelpDTMToolStripMenuItemClick;
            dtgHeaderBar1.PrintToolStripMenuItem.Click += PrintToolStripMenuItemClick;
            dtgHeaderBar1.PrintButtonClick += PrintToolStripMenuItemClick;

        }
        #endregion

        #region Private Methods for Upload on start of View
        /// <summary>
        /// Reuses a "Seq_OEM_Upload" sequence if the manager already holds one; otherwise it
        /// registers the sequence and subscribes the state handler. The handler is attached only on
        /// registration, so a reused sequence never gets a second subscription. The run is then
        /// requested from the FDT manager by sequence name, with a fresh GUID as the request id.
        /// The handler unregisters the sequence on finish, so the next call registers it again.
        /// </summary>
        private void OEMUpload ()
        {
            _objSeqOemUpload = _objSequenceMgr.GetSequenceByIdentifier("Seq_OEM_Upload");

            if (_objSeqOemUpload == null)
            {
                _objSeqOemUpload = _objSequenceMgr.RegisterSequence("Seq_OEM_Upload", 0);
                _objSeqOemUpload.SequenceStateChanged += SeqOEMUploadSequenceStateChanged;
            }

            _objFDTManagerRef.NormalSequenceRequest(Guid.NewGuid().ToString(), "Seq_OEM_Upload");

        }

        /// <summary>
        /// Tracks the upload's life cycle through _blnReading; the sequence is cancelled on any
        /// other state and on any exception.
        /// </summary>
        private void SeqOEMUploadSequenceStateChanged (object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.SEQUENCE_FINISHED:
                        // Finish work is skipped if SEQUENCE_STARTED was never seen, which also
                        // keeps a repeated finish event from unregistering twice.
                        if (_blnReading)
                        {
                            _blnReading = false;
                            // Adjust runs first, then the frame is told the item list changed, and
                            // only after that is the sequence unregistered, so the notification
                            // goes out while the sequence is still registered.
                            _objSeqOemUpload.Adjust();
                            _objAlwaysView.CallFDTItemListChanged();
                            _objSequenceMgr.UnRegisterSequence(_objSeqOemUpload.Identifier);
                        }
                        break;

                    case Sequence.SEQUENCE_STARTED:
                        _blnReading = true;
                        break;

                    default:
                        // Every state other than STARTED and FINISHED, except SEQUENCE_CLEARED,
                        // leads to a cancel request.
                        if (e.SeqState != Sequence.SEQUENCE_CLEARED
                            && _objSeqOemUpload != null)
                        {
                            _objSeqOemUpload.DOAction(Sequence.SEQUENCE_CANCEL);
                        }
                        break;
                }
            }
            catch (Exception)
            {
                // Same cancel rule as the default case, applied when any step above throws.
                if (e.SeqState != Sequence.SEQUENCE_CLEARED && _objSeqOemUpload != null)
                {
                    _objSeqOemUpload.DOAction(Sequence.SEQUENCE_CANCEL);
                }
            }
        }

        /// <summary>
        /// A business rule on the sensor material page asks to show or hide the tree node named by
        /// ControlName.
        /// </summary>
        private void objSensor_Material1_OnBusinessRuleExecution (object sender, BusinessRuleEventArgs e)
        {
            ShowHideChildTreeNode(e.ControlName, e.Show);
        }

        #endregion

        #region Private Methods Apply Resource/User Acess

        /// <summary>
        /// Reloads the two page names and the title separator, then passes the resources on to both
        /// pages. Does nothing while _objAlwaysView is null, that is before Init sets it or after
        /// Cleanup clears it.
        /// </summary>
        internal void ApplyResources ()
        {
            if (_objAlwaysView != null)
            {
                _strSensorMaterial = _objAlwaysView.LoadResString("EXTRA_SNSR_MTRL");
                _strHistory = _objAlwaysView.LoadResString("DIAG_HIST_INFO");
                _strSeperator = _objAlwaysView.LoadResString("DTM_SEPERATOR");

                objHistoric_Info_Extras1.ApplyResources(_objAlwaysView);
                objSensor_Material1.ApplyResources(_objAlwaysView);
            }
        }

        /// <summary>
        /// Sets the buttons from the lock state and the user level; per the designer texts, Button1
        /// is OK, Button2 is Cancel or Close, and Button3 is Apply. When locked, only Button2
        /// shows, labeled Close; when unlocked, OK, Cancel and Apply show. The operator and
        /// maintenance user levels then force the same close-only layout whatever the lock state,
        /// so an unlocked operator also sees only Close.
        /// </summary>
        private void ApplyUserAccess ()
        {
            _blnFdtLocked = Convert.ToBoolean(_objSvItems.GetItemCurrentValue("&&private_Fdt&&Locked"), _objAlwaysView.CurrentFrameCulture.NumberFormat);

            if(_blnFdtLocked)
            {
                dtgButtonControl1.ShowButton1 = false;
                dtgButtonControl1.ShowButton2 = true;
                dtgButtonControl1.ShowButton3 = false;
                dtgButtonControl1.ShowButton4 = false;
                dtgButtonControl1.Button2Text = _objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
            }
            else
            {
                dtgButtonControl1.ShowButton1 = true;
                dtgButtonControl1.ShowButton2 = true;
                dtgButtonControl1.ShowButton3 = true;
                dtgButtonControl1.ShowButton4 = false;
                dtgButtonControl1.Button2Text = _objAlwaysView.LoadResString("DTGBUTTONCONTROL_CANCEL");
            }

            if ((_objAlwaysView.UserLevel == SV4USER.SV4USER_OPERATOR) || (_objAlwaysView.UserLevel == SV4USER.SV4USER_MAINTENANCE))
            {
                dtgButtonControl1.ShowButton1 = false;
                dtgButtonControl1.ShowButton2 = true;
                dtgButtonControl1.ShowButton3 = false;
                dtgButtonControl1.ShowButton4 = false;
                dtgButtonControl1.Button2Text = _objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
            }

            // The history page receives the lock flag and applies its own restrictions.
            objHistoric_Info_Extras1.ApplyUserAccess(_blnFdtLocked);
        }
        #endregion

        #region Private Action Methods

        /// <summary>
        /// Registers a new print view with the applet item manager and shows it only if
        /// registration returns GENCOD_SUCCESS.
        /// </summary>
        private void PrintToolStripMenuItemClick (object sender, EventArgs e)
        {
            IView objPrint = new DTMPrintView();
            if (_objAppletItemManager.fncRegisterView(objPrint) == GeneralCodes.GENCOD_SUCCESS)
            {
                objPrint.Show();
            }
        }

        private void ToolBarToolStripMenuItemClick (object sender, EventArgs e)
        {
            ShowHeaderBar();
        }

        /// <summary>
        /// Discards pending edits before closing, like the Cancel button, but without its
        /// NullReferenceException catch.
        /// </summary>
        private void CloseToolStripMenuItemClick (object sender, EventArgs e)
        {
            dtgCtrlItemHandler1.DiscardDataChanges();
            _objSvItems.CloseActivex(_strInvokeID);
        }

        /// <summary>
        /// Opens the About view by writing three applet items through the handles from
        /// RegisterObjects: the invoke id, the view class name and the operation string. Each
        /// failed write shows its own error, and the remaining writes are still attempted.
        /// </summary>
        private void AboutToolStripMenuItemClick (object sender, EventArgs e)
        {
            if (_objAppletItemManager.fncPutStringValue(_intFDTInvokeIdHdl, _strInvokeID) != GeneralCodes.GENCOD_SUCCESS)
            {
                _objDlg.DTGErrorMsg(Name, SeverityLevel.ERR_FAIL, _objAlwaysView.LoadResString("FDTInvokeIdHdl_FAILED"));
            }

            if (_objAppletItemManager.fncPutStringValue(_intFDTActiveXViewNameHdl, "DRAVEVIO.DTM500.Library.DTGAbout") != GeneralCodes.GENCOD_SUCCESS)
            {
                _objDlg.DTGErrorMsg(Name, SeverityLevel.ERR_FAIL, _objAlwaysView.LoadResString("FDTActiveXViewNameHdl_FAILED"));
            }

            if (_objAppletItemManager.fncPutStringValue(_intFDTOperationHdl, "IFdtActiveX::OpenActiveXControlRequest") != GeneralCodes.GENCOD_SUCCESS)
            {
                _objDlg.DTGErrorMsg(Name, SeverityLevel.ERR_FAIL, _objAlwaysView.LoadResString("FDTOperationHdl_FAILED"));
            }

        }

        /// <summary>
        /// Copies the menu item's check state to the header's identification button, then
        /// recomputes the header layout.
        /// </summary>
        private void IdentficationToolStripMenuItemClick (object sender, EventArgs e)
        {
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
        /// Maps the Toolbar and Identification check states to one header layout: both checked sets
        /// ShowMenuAndIdent to false; toolbar only sets ShowMenuAndTool; neither sets
        /// ShowOnlyMenuBar; identification only sets ShowMenuAndIdent to true.
        /// </summary>
        private void ShowHeaderBar ()
        {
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

        /// <summary>
        /// Handles the header's hide-identification button (wired in InitializeComponent) by
        /// mirroring its state back to the menu item.
        /// </summary>
        private void DTGHeaderBar1HeaderClick (object sender, EventArgs e)
        {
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
        /// Handles the header's hide-navigation button: checked checks the menu item and shows the
        /// tree panel, unchecked unchecks it and collapses the panel.
        /// </summary>
        private void DTGHeaderBar1NavigationClick (object sender, EventArgs e)
        {
            if (dtgHeaderBar1.CheckNavigationButton)
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Checked;
                splitContainer1.Panel1Collapsed = false;
            }
            else
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Unchecked;
                splitContainer1.Panel1Collapsed = true;
            }
        }

        /// <summary>
        /// Menu-side counterpart: checked sets the header's navigation button and collapses the
        /// tree panel; unchecked clears the button and shows the panel.
        /// </summary>
        private void NavigationToolStripMenuItemClick (object sender, EventArgs e)
        {
            if (dtgHeaderBar1.NavigationToolStripMenuItem.Checked)
            {
                dtgHeaderBar1.CheckNavigationButton = true;
                splitContainer1.Panel1Collapsed = true;
            }
            else
            {
                dtgHeaderBar1.CheckNavigationButton = false;
                splitContainer1.Panel1Collapsed = false;
            }
        }

        /// <summary>
        /// Gets the help file name from the item wrapper; an empty name is logged and no help is
        /// shown. Otherwise help opens with the frame's country code.
        /// </summary>
        private void HelpDTMToolStripMenuItemClick (object sender, EventArgs e)
        {
            string strHelpFileName = _objSvItems.FetchHelpFileName();

            if (strHelpFileName.Length == 0)
            {
                DebugTrace.LogError(strComponentName, "No Help file specified");
                return;
            }

            objHelp.ShowHelp(this, (_objAlwaysView.GetCountryCode), strHelpFileName);
        }

        /// <summary>
        /// Called from IView.Destroy, PrepareToRelease and the failing paths of Init. It
        /// unregisters the control item handler, unregisters the history page and this view,
        /// disposes the item wrapper and drops the frame references. A NullReferenceException is
        /// logged rather than passed on.
        /// </summary>
        private void Cleanup ()
        {
            try
            {
                // A return here still runs the finally block, so every call unregisters this view
                // from _objAppletItemManager, even after the first call.
                if (_blnDisposed) { return; }

                if (dtgCtrlItemHandler1 != null)
                {
                    dtgCtrlItemHandler1.UnRegister();
                }

                if (_objSvItems != null)
                {
                    _objSvItems.AppletItemManager.fncUnRegisterView(objHistoric_Info_Extras1);
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                }

                _objFDTManagerRef = null;
                _objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                // Set last, so a NullReferenceException earlier in the body leaves the flag clear
                // and a later call runs the body again.
                _blnDisposed = true;

            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, ex.Message);
            }
            finally
            {
                _objAppletItemManager.fncUnRegisterView(this);
            }
        }

        /// <summary>
        /// Shows a fatal error, closes through the cancel path, and then logs the message and stack
        /// trace. The dialog text needs _objAlwaysView, so this must run while that reference is
        /// still set.
        /// </summary>
        private void CloseOnError (NullReferenceException ex)
        {
            _objDlg.DTGErrorMsg(strComponentName, SeverityLevel.ERR_FATAL, _objAlwaysView.LoadResString("DTM_FATAL_ERROR"));
            DTGButtonControl1CancelButtonClick(new object(), new EventArgs());

            DebugTrace.LogError(strComponentName, "Exception:" + ex.Message);
            DebugTrace.LogError(strComponentName, "Stack Trace :" + ex.StackTrace);

        }

        /// <summary>
        /// Drops uncommitted edits and closes. A NullReferenceException, such as one after Cleanup
        /// has cleared the fields, is only logged.
        /// </summary>
        private void DTGButtonControl1CancelButtonClick (object sender, EventArgs e)
        {
            try
            {
                dtgCtrlItemHandler1.DiscardDataChanges();
                _objSvItems.CloseActivex(_strInvokeID);
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, "Exception:" + ex.Message);
                DebugTrace.LogError(strComponentName, "Stack Trace :" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Commits edits, starts the write sequence and closes. The close is requested right after
        /// Start returns; this method does not wait for the sequence to finish.
        /// </summary>
        private void DTGButtonControl1OkButtonClick (object sender, EventArgs e)
        {
            try
            {
                dtgCtrlItemHandler1.CommitDataChanges();
                DownloadToDevice("Seq_Write_OEM");
                _objSvItems.CloseActivex(_strInvokeID);
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex);
            }
        }

        /// <summary>
        /// Same as OK but leaves the view open. Each click registers another write sequence and
        /// replaces _objSeqDownload.
        /// </summary>
        private void DTGButtonControl1ApplyButtonClick (object sender, EventArgs e)
        {
            try
            {
                dtgCtrlItemHandler1.CommitDataChanges();
                DownloadToDevice("Seq_Write_OEM");
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex);
            }
        }

        /// <summary>
        /// A null or empty name does nothing. A new sequence is registered on every call, and if
        /// registration returns null the method returns without logging. The handler is subscribed
        /// before Start so that state changes raised during Start reach it. A failed start is only
        /// logged.
        /// </summary>
        private void DownloadToDevice (string sequence)
        {
            if (!String.IsNullOrEmpty(sequence))
            {
                _objSeqDownload = _objSequenceMgr.RegisterSequence(sequence, 0);
                if (_objSeqDownload == null)
                {
                    return;
                }

                _objSeqDownload.SequenceStateChanged += ObjDownloadSequenceStateChanged;

                GeneralCodes genResult = _objSeqDownload.Start();

                if (genResult != GeneralCodes.GENCOD_SUCCESS)
                {
                    DebugTrace.LogError(Name, "Unable to start sequence:" + sequence);
                }
            }
        }

        /// <summary>
        /// Uses _objSeqDownload, the latest registered write, rather than the sender. After a
        /// finish clears it to null, later non-cleared states find nothing to cancel.
        /// </summary>
        private void ObjDownloadSequenceStateChanged (object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.SEQUENCE_RUNNING:
                        _blnWriteActive = true;
                        break;

                    case Sequence.SEQUENCE_FINISHED:

                        // Unregisters only a write that was seen running, then resets the field
                        // and the flag for the next write.
                        if (_blnWriteActive)
                        {
                            _objSequenceMgr.UnRegisterSequence(_objSeqDownload.Identifier);
                            _objSeqDownload = null;
                            _blnWriteActive = false;
                        }
                        break;

                    default:

                        // Any state other than RUNNING and FINISHED, except SEQUENCE_CLEARED,
                        // cancels the write.
                        if (e.SeqState != Sequence.SEQUENCE_CLEARED
                            && _objSeqDownload != null)
                        {
                            _objSeqDownload.DOAction(Sequence.SEQUENCE_CANCEL);
                        }
                        break;
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.SEQUENCE_CLEARED && _objSeqDownload != null)
                {
                    _objSeqDownload.DOAction(Sequence.SEQUENCE_CANCEL);
                }
            }
        }

        #endregion

        #region Private ShowControl
        /// <summary>
        /// Resets both page flags, hides every control in pnlControls (both pages are
        /// UserControls), then shows the page whose localized name matches. A name matching neither
        /// page leaves both hidden but still updates the title and the bold node. Example: passing
        /// the history name shows the history page, sets help id 1168, and sets the title to "OEM",
        /// the separator, and that name.
        /// </summary>
        private void ShowControl (string controlName)
        {
            _blnIsHistorySelected = false;
            _blnIsSensorMaterial = false;

            foreach (UserControl control in pnlControls.Controls)
            {
                control.Visible = false;
            }

            if (controlName.Equals(_strSensorMaterial))
            {
                objSensor_Material1.Visible = true;
                // Resources are applied each time a page is shown, so the page picks up a language
                // change made while it was hidden.
                objSensor_Material1.ApplyResources(_objAlwaysView);
                objSensor_Material1.Dock = DockStyle.Fill;
                _blnIsSensorMaterial = true;
                _intHelpContextID = 1164;
            }
            else if (controlName.Equals(_strHistory))
            {
                objHistoric_Info_Extras1.Visible = true;
                objHistoric_Info_Extras1.ApplyResources(_objAlwaysView);
                objHistoric_Info_Extras1.Dock = DockStyle.Fill;
                _blnIsHistorySelected = true;
                _intHelpContextID = 1168;
            }

            lblWindowName.Text = "OEM" + _strSeperator + controlName;
            SetNodeFont(controlName);
        }
        #endregion

        #region Private methods

        #region Register objects
        /// <summary>
        /// For each of the three private FDT items, registers the view to obtain its handle in the
        /// matching field, then unregisters the view from that item right away; the handle stays
        /// stored for About's writes. A failed registration shows a warning, leaves the handle at
        /// -1, and does not stop the next registration.
        /// </summary>
        private void RegisterObjects (int viewHandle)
        {

            if (_objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_InvokeId",
                                        false, viewHandle, ref _intFDTInvokeIdHdl, 0, 0) != GeneralCodes.GENCOD_SUCCESS)
            {
                _objDlg.DTGErrorMsg(strComponentName, SeverityLevel.ERR_WARNING,
                                    "Registering appletitems inside ActiveX &&private_FDT&&FDT_InvokeId FAILED");
            }
            else
            {
                _objAppletItemManager.fncUnRegisterViewAtAppletItem(viewHandle, _intFDTInvokeIdHdl, false);
            }

            if (_objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&ActiveX_Viewname",
                                      false, viewHandle, ref _intFDTActiveXViewNameHdl, 0, 0) != GeneralCodes.GENCOD_SUCCESS)
            {
                _objDlg.DTGErrorMsg(strComponentName, SeverityLevel.ERR_WARNING,
                                      "Registering appletitems inside ActiveX &&private_FDT&&ActiveX_Viewname FAILED");
            }
            else
            {
                _objAppletItemManager.fncUnRegisterViewAtAppletItem(viewHandle, _intFDTActiveXViewNameHdl, false);
            }

            if (_objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_Operation",
                                      false, viewHandle, ref _intFDTOperationHdl, 0, 0) != GeneralCodes.GENCOD_SUCCESS)
            {
                _objDlg.DTGErrorMsg(strComponentName, SeverityLevel.ERR_WARNING,
                                      "Registering appletitems inside ActiveX &&private_FDT&&FDT_Operation FAILED");
            }
            else
            {
                _objAppletItemManager.fncUnRegisterViewAtAppletItem(viewHandle, _intFDTOperationHdl, false);
            }
        }
        #endregion

        /// <summary>
        /// Nodes are found by name across the whole tree. When more than one node matches, index 0
        /// is used for sensor material and index 1 for history, which relies on the order in which
        /// MakeTree builds the nodes. If no node matches, no node is made bold.
        /// </summary>
        private void SetNodeFont (string nodeName)
        {
            RadTreeNode[] radTreeNodes = objOEMTree.Nodes.Find(nodeName, true);

            // The previous bold node returns to regular before the new one is chosen, so at most
            // one page node is bold besides the root.
            if (_objLastSelectedNode != null)
            {
                _objLastSelectedNode.Font = new Font(Font, FontStyle.Regular);
            }

            if (radTreeNodes.Length > 1)
            {
                if (_blnIsSensorMaterial)
                {
                    radTreeNodes[0].Font = new Font(Font, FontStyle.Bold);
                    _objLastSelectedNode = radTreeNodes[0];
                }
                else if (_blnIsHistorySelected)
                {
                    radTreeNodes[1].Font = new Font(Font, FontStyle.Bold);
                    _objLastSelectedNode = radTreeNodes[1];
                }
            }
            else if (radTreeNodes.Length == 1)
            {
                radTreeNodes[0].Font = new Font(Font, FontStyle.Bold);
                _objLastSelectedNode = radTreeNodes[0];
            }

            // The root is made bold again at the end, so it stays bold even if the reset above
            // applied to it.
            if (objOEMTree.Nodes.Count > 0)
            {
                objOEMTree.Nodes[0].Font = new Font(Font, FontStyle.Bold);
            }

            // Redraws the tree so the font changes show.
            objOEMTree.InvalidateLayout();
        }

        /// <summary>
        /// Subscribes to the frame's culture change. If _objAlwaysView is null, the exception is
        /// logged and the view will not follow language changes.
        /// </summary>
        private void RegisterEvent ()
        {
            try
            {
                _objAlwaysView.CultureChanged += ObjAlwaysViewCultureChanged;
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, "Exception in RegisterEvent");
                DebugTrace.LogError(strComponentName, "Exception:" + ex.Message);
                DebugTrace.LogError(strComponentName, "Stack Trace :" + ex.StackTrace);
            }
        }

        /// <summary>
        /// MakeTree fills the tree from the "DTM_OEM_MENU" resource under the root "OEM", using
        /// TreeHelper's static references, which Init sets beforehand. An empty tree returns before
        /// any page is shown. If the root has children, the first child is selected, the navigation
        /// button is enabled, the tree panel is shown and all nodes are expanded. The sensor
        /// material page is shown in every non-empty case.
        /// </summary>
        private void LoadTreeNodes ()
        {
            TreeHelper.MakeTree(ref objOEMTree, "DTM_OEM_MENU", "OEM");

            if (objOEMTree.Nodes.Count == 0)
            {
                return;
            }
            objOEMTree.Nodes[0].Font = new Font(Font, FontStyle.Bold);
            if (objOEMTree.Nodes[0].Nodes.Count > 0)
            {
                objOEMTree.Nodes[0].Nodes[0].Selected = true;
                dtgHeaderBar1.EnableNavigationButton = true;
                splitContainer1.Panel1Collapsed = false;
                objOEMTree.ExpandAll();
            }

            ShowControl(_strSensorMaterial);
        }
        #endregion

        #region Event methods of the UserControl
        /// <summary>
        /// ApplyResources runs first so that the page names hold the new language before
        /// LoadTreeNodes calls ShowControl with them.
        /// </summary>
        private void ObjAlwaysViewCultureChanged (object sender, CustomEventArgs e)
        {
            ApplyResources();
            // The node names are the page names of the old language, so the tree is built again.
            objOEMTree.Nodes.Clear();
            LoadTreeNodes();
            // The rebuilt nodes start with default visibility, so the rules run again to apply
            // their show and hide results to the new nodes.
            objSensor_Material1.ApplyRules();
        }

        /// <summary>
        /// Clicking the root, matched by text against the localized "OEM" ignoring case, selects
        /// the last page node again, so the root never stays selected. Any NullReferenceException
        /// here goes to CloseOnError, which reports a fatal error and closes the view.
        /// </summary>
        private void OEMTreeNodeMouseUp (object sender, RadTreeViewMouseEventArgs e)
        {
            try
            {
                if (e.Node.Text.Equals(_objAlwaysView.LoadResString("OEM"), StringComparison.InvariantCultureIgnoreCase))
                {
                    _objLastSelectedNode.Selected = true;
                    return;
                }

                if (e.Node.Tag == null)
                {
                    return;
                }

                // Each node's Tag holds the resource key of its page; nodes with any other tag are
                // ignored.
                switch (e.Node.Tag.ToString())
                {
                    case "DIAG_HIST_INFO":
                        ShowControl(_strHistory);
                        break;

                    case "EXTRA_SNSR_MTRL":
                        ShowControl(_strSensorMaterial);
                        break;
                }
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex);
            }
        }
        #endregion
        #region Perform GUI Operations
        /// <summary>
        /// The order matters. The culture event is wired first, resources load before the tree
        /// because LoadTreeNodes calls ShowControl with the page names, and user access needs the
        /// item wrapper and the always-view. The business rule handler is attached after the tree
        /// is built and before ApplyRules, so the rule results find nodes to show or hide.
        /// </summary>
        private void PerformGUIOperations ()
        {
            
                //registering events
                RegisterEvent();

                //applying resources
                ApplyResources();

                //Applying User Access
                ApplyUserAccess();

                //binding the tree
                LoadTreeNodes();

                objSensor_Material1.OnBusinessRuleExecution +=
                    new EventHandler<BusinessRuleEventArgs>(objSensor_Material1_OnBusinessRuleExecution);

                objSensor_Material1.ApplyRules();
            
        }

        #endregion
        /// <summary>
        /// Searches only the nodes two and three levels below the root, comparing by Name; the
        /// root's direct children are not checked. The first match is toggled and the search stops,
        /// so later nodes with the same name are left as they are.
        /// </summary>
        private void ShowHideChildTreeNode (string key, bool show)
        {
            if (objOEMTree == null)
            {
                return;
            }

            foreach (RadTreeNode node in objOEMTree.Nodes[0].Nodes)
            {
                foreach (RadTreeNode childnode in node.Nodes)
                {
                    if (childnode.Name == key)
                    {
                        childnode.Visible = show;
                        objOEMTree.InvalidateLayout();
                        return;

                    }

                    foreach (RadTreeNode childnode1 in childnode.Nodes)
                    {
                        if (childnode1.Name == key)
                        {
                            childnode1.Visible = show;
                            objOEMTree.InvalidateLayout();
                            return;
                        }
                    }
                }
            }
        }

        #region IView

        /// <summary>
        /// Releases through Cleanup and always reports success to the frame.
        /// </summary>
        ViewResult IView.Destroy ()
        {
            Cleanup();
            return ViewResult.VIEWRES_SUCCESS;
        }

        ViewResult IView.Hide ()
        {
            return ViewResult.VIEWRES_SUCCESS;
        }

        /// <summary>
        /// Called by the frame for each applet item change; lStateInfo is a bit set. If the
        /// MO-change bit or the calibration-info bit is present, the method returns success without
        /// reading the item. An unknown handle returns VIEWRES_FAIL. Known items are handled first
        /// by name and then routed by type. Any exception is traced and still reported as success.
        /// </summary>
        ViewResult IView.NotifyChanged (int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                if ((lStateInfo & (int)ViewResult.VIEWRES_CHANGE_MO) != 0)
                {
                    return ViewResult.VIEWRES_SUCCESS;
                }

                if ((lStateInfo & (int)ViewResult.VIEWRES_CHANGE_CALIB_INFO) != 0)
                {
                    return ViewResult.VIEWRES_SUCCESS;
                }


                DTGSVItem clsSvItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
                if (clsSvItem == null)
                {
                    return ViewResult.VIEWRES_FAIL;
                }

                object varValue = _objSvItems.GetItemCurrentValue(clsSvItem);

                switch (clsSvItem.ItemName)
                {
                    case "&&private_Fdt&&Locked":
                        // The lock value is read again here, and ApplyUserAccess reads it once
                        // more before rebuilding the buttons.
                        _blnFdtLocked = Convert.ToBoolean(_objSvItems.GetItemCurrentValue("&&private_Fdt&&Locked"), _objAlwaysView.CurrentFrameCulture.NumberFormat);
                        ApplyUserAccess();
                        break;

                    case "&&private&&Connect":
                        // The value is converted to a short and compared with ConnectState.TRUE;
                        // any other value disables the whole control.
                        if ((ConnectState)Convert.ToInt16(varValue, _objAlwaysView.CurrentFrameCulture) == ConnectState.TRUE)
                        {
                            Enabled = true;
                        }
                        else
                        {
                            Enabled = false;
                        }
                        break;

                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        // Either release item with a true value closes this control right away.
                        if (Convert.ToBoolean(varValue, _objAlwaysView.CurrentFrameCulture))
                        {
                            _objSvItems.CloseActivex(_strInvokeID);
                        }
                        break;
                }

                switch (clsSvItem.ItemType)
                {
                    // Label items forward the value to their own subscribers.
                    case DTGSVItemType.LBL_AI:
                        clsSvItem.RaiseEvent(varValue, lStateInfo, bShadowValue);
                        break;

                    case DTGSVItemType.SEQUENCE:
                        {
                            // Sequence items are passed to the registered sequence of the same
                            // name, if any.
                            DTGSequence objSequence = _objSequenceMgr.GetSequenceByIdentifier(clsSvItem.ItemName);

                            if (objSequence != null)
                            {
                                objSequence.RaiseEvent(clsSvItem.ItemName, varValue, lStateInfo, bShadowValue);
                            }
                            break;
                        }
                }

                return ViewResult.VIEWRES_SUCCESS;
            }
            catch (Exception ex)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.ERROR, ex.Message);
                return ViewResult.VIEWRES_SUCCESS;
            }
        }

        /// <summary>
        /// Builds the item wrapper and sequence manager for this view handle and gets the dialog
        /// singleton. A RegisterFDTItems failure returns VIEWRES_FAIL before anything else is
        /// registered. _objAppletItemManager is assigned before RegisterObjects, which uses it.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef (int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            ViewResult viewResult = ViewResult.VIEWRES_FAIL;
            _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            _objSequenceMgr = new DTGSequenceManager(_objSvItems);
            _objDlg = Dlg.GetInstance;
            _objAppletItemManager = clsAppletItemManager;
            if (!_objSvItems.RegisterFDTItems())
            {
                return viewResult;
            }

            RegisterObjects(lViewHandle);

            // The history page gets the shared sequence manager and is registered as a view of its
            // own; Cleanup unregisters it.
            objHistoric_Info_Extras1.SetSequenceManager = _objSequenceMgr;
            clsAppletItemManager.fncRegisterView(objHistoric_Info_Extras1);

            // Only a failed Connect registration fails the whole call; the three registrations
            // below are logged and skipped.
            if (_objSvItems.Register(DataTypeId.BOOLEAN, "&&private&&Connect",
                                     false, DTGSVItemType.LBL_AI) == null)
            {
                return viewResult;
            }

            if (_objSvItems.Register(DataTypeId.FLOAT, "&&private&&PreparetoReleaseComm",
                                  false, DTGSVItemType.LBL_AI) == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to Register private applet item prepare to release comm");
            }

            if (_objSvItems.Register(DataTypeId.FLOAT, "&&private&&PreparetoRelease",
                                  false, DTGSVItemType.LBL_AI) == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to Register private applet item prepare to release");
            }

            if (_objSvItems.Register(DataTypeId.FLOAT, "&&private_Fdt&&Locked",
                                  false, DTGSVItemType.LBL_AI) == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to Register the Private Applet Item FDT LOCKED");
            }

            return ViewResult.VIEWRES_SUCCESS;
        }

        ViewResult IView.Show ()
        {
            return ViewResult.VIEWRES_SUCCESS;
        }

        #endregion

        #region IResource
        Icon IResource.GetIconFromResource (string resourceId)
        {
            // Resource requests are forwarded to the frame's always-view; before Init and after
            // Cleanup they return null.
            return _objAlwaysView != null ? ((IResource)_objAlwaysView).GetIconFromResource(resourceId) : null;
        }

        Image IResource.GetImageFromResource (string resourceId)
        {
            return _objAlwaysView != null ? ((IResource)_objAlwaysView).GetImageFromResource(resourceId) : null;
        }

        string IResource.GetTextFromResource (string resourceId)
        {
            return _objAlwaysView != null ? ((IResource)_objAlwaysView).GetTextFromResource(resourceId) : null;
        }

        void IResource.NextClickedinEasySetup (ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
            //Not Implementated. This is for the Next clicked option from the ESW
        }

        /// <summary>
        /// Setting false is ignored. Setting true strips the header down to a bare toolbar: it
        /// clears the menus, hides the status bar and the help and print buttons, and disables the
        /// identification and data-source buttons.
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                if (!value)
                {
                    return;
                }
                //hide all buttons, menus, info hint label, progress bar
                dtgHeaderBar1.HeaderBarMenuStrip.Items.Clear();
                dtgHeaderBar1.EnableIdentificationButton = false;

                dtgStatusBar1.Visible = false;

                dtgHeaderBar1.ShowOnlyToolBar = true;

                dtgHeaderBar1.NavigationToolStripMenuItem.Checked = false;

                dtgHeaderBar1.EnableFromDeviceButton = false;
                dtgHeaderBar1.EnableToDeviceButton = false;
                dtgHeaderBar1.EnableButtonDataBase = false;
                dtgHeaderBar1.EnableButtonDevice = false;

                dtgHeaderBar1.HeaderBarToolStripSeparator4.Visible = false;
                dtgHeaderBar1.HeaderBarToolStripHelpButton.Visible = false;
                dtgHeaderBar1.HeaderBarToolStripPrintButton.Visible = false;
            }
        }

        /// <summary>
        /// Audit trail events are forwarded to the FDT manager.
        /// </summary>
        void IResource.PerformAuditTrailVariableEvent (string parameterName, string changedFrom, string changedTo)
        {
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        void IResource.UpdateParameterDataState (string objectName, DataState parameterState)
        {

        }

        void IResource.IsLaunchedFromEasySetUp ()
        {

        }

        #endregion

        /// <summary>
        /// A dtm that is not an IFDTManagerCallback leaves invokeResult false, so Init returns
        /// false without calling Cleanup. After view registration it fetches the applet item
        /// manager, starts the form by class name, shares the frame references with TreeHelper and
        /// registers the control item handler. The OEM login dialog then decides the outcome: OK
        /// builds the GUI and returns true; Cancel, or any other result after an invalid-login
        /// message, runs Cleanup and returns false.
        /// </summary>
        bool IDtmActiveXControl.Init (string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                _objFDTManagerRef = dtm as IFDTManagerCallback;
                var invokeResult = false;
                if (_objFDTManagerRef != null)
                {
                    var asvStartAlwaysView = _objFDTManagerRef.FetchStartAlwaysView(); ;
                    _objAlwaysView = (IAlwaysView)asvStartAlwaysView;
                }
                _objIView = this;
                if (_objFDTManagerRef != null)
                {
                    invokeResult = _objFDTManagerRef.InvokeSVAppletRegisterView
                        (ref _objIView, invokeId, functionCall);
                }
                if (!invokeResult)
                {
                    DebugTrace.LogError(strComponentName, "Returning since not registered.");
                    return false;
                }
                _objAppletItemManager = _objFDTManagerRef.FetchAppletItemmanager();
                if (_objAppletItemManager.fncStartFormbyRef(ref _objIView, "DORVATO.Oem")
                    != GeneralCodes.GENCOD_SUCCESS)
                {
                    return false;
                }
                _strInvokeID = invokeId;
                TreeHelper.ObjAlwaysView = _objAlwaysView;
                TreeHelper.ObjSvItems = _objSvItems;
                dtgCtrlItemHandler1.Register(_objAppletItemManager, this);
                switch (_objDlg.DTGInputDlgForOEM())
                {
                    case DialogResult.OK:
                        // Off the UI thread, the GUI setup is queued with BeginInvoke and runs
                        // later, possibly after the upload below has started and Init has
                        // returned.
                        if (InvokeRequired)
                        {
                            BeginInvoke(new MethodInvoker(PerformGUIOperations));
                        }
                        else
                        {
                            PerformGUIOperations();
                        }

                        if (!InvokeRequired)
                        {
                            // Set only on the UI thread; 673 - 29 = 644, the same height the
                            // designer gives this control.
                            Size = new Size(758, 673 - 29);
                        }
                        // The upload runs only if the device is connected when the view opens.
                        if (_objAlwaysView.IsConnected)
                        {
                            OEMUpload();
                        }
                        return true;

                    case DialogResult.Cancel:
                        break;

                    default:
                        _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("OEM_INVALID_LOGIN"), MessageBoxButtons.OK,
                        MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                        0, _objAlwaysView.LoadResString("DTM_OEM_MENU"), "", 0);
                        break;
                }
                Cleanup();
                return false;
            }
            catch (NullReferenceException ex)
            {
                // Reports a fatal error and closes, and the frame still receives false.
                CloseOnError(ex);

                return false;
            }
        }

        /// <summary>
        /// The frame's release request runs Cleanup and always reports readiness.
        /// </summary>
        bool IDtmActiveXControl.PrepareToRelease ()
        {
            Cleanup();
            return true;
        }

        #region IContextHelp
        /// <summary>
        /// Reports the help id of the page now shown, which ShowControl sets.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get
            {
                return _intHelpContextID;
            }
        }
        #endregion

        #region Dispose events
        /// <summary>
        /// The item wrapper is disposed here only when disposing and components is non-null. After
        /// Cleanup it is already null, so it is not disposed twice.
        /// </summary>
        protected override void Dispose (bool disposing)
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
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Designer layout. Besides placing the controls, it wires the header's hide buttons, the
        /// tree's NodeMouseUp event and the three button clicks. The button texts are resource
        /// keys, and ApplyUserAccess replaces Button2Text with a loaded string.
        /// </summary>
        private void InitializeComponent ()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Oem));
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.dtgHeaderBar1 = new DRAVEVIO.DTM500.Library.DTGHeaderBar();
            this.dtgStatusBar1 = new DRAVEVIO.DTM500.Library.DTGStatusBar();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.objOEMTree = new Telerik.WinControls.UI.RadTreeView();
            this.dtgButtonControl1 = new DRAVEVIO.DTM500.Library.DTGButtonControl();
            this.pnlControls = new System.Windows.Forms.Panel();
            this.objSensor_Material1 = new SensorMaterialExtras();
            this.objHistoric_Info_Extras1 = new HistoricInfoExtras();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.objOEMTree)).BeginInit();
            this.pnlControls.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.BackColor = System.Drawing.Color.Azure;
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(49, 552);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(60, 20);
            this.dtgCtrlItemHandler1.TabIndex = 3;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // dtgHeaderBar1
            // 
            this.dtgHeaderBar1.BackColor = System.Drawing.Color.White;
            this.dtgHeaderBar1.CheckDataBase = false;
            this.dtgHeaderBar1.CheckDevice = false;
            this.dtgHeaderBar1.CheckFromDevice = false;
            this.dtgHeaderBar1.CheckIdentificationButton = true;
            this.dtgHeaderBar1.CheckNavigationButton = true;
            this.dtgHeaderBar1.CheckToDevice = false;
            this.dtgHeaderBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dtgHeaderBar1.EnableButtonAdjustSetValue = false;
            this.dtgHeaderBar1.EnableButtonCalibration = false;
            this.dtgHeaderBar1.EnableButtonDataBase = false;
            this.dtgHeaderBar1.EnableButtonDevice = false;
            this.dtgHeaderBar1.EnableButtonDevReset = false;
            this.dtgHeaderBar1.EnableButtonDiagnosis = false;
            this.dtgHeaderBar1.EnableButtonLoadFromDatabase = false;
            this.dtgHeaderBar1.EnableButtonNew = true;
            this.dtgHeaderBar1.EnableButtonObserve = false;
            this.dtgHeaderBar1.EnableButtonOptions = true;
            this.dtgHeaderBar1.EnableButtonSaveToDatabase = false;
            this.dtgHeaderBar1.EnableButtonSimulation = false;
            this.dtgHeaderBar1.EnableButtonTrend = false;
            this.dtgHeaderBar1.EnableEditMenus = true;
            this.dtgHeaderBar1.EnableFromDeviceButton = true;
            this.dtgHeaderBar1.EnableIdentificationButton = true;
            this.dtgHeaderBar1.EnableNavigationButton = true;
            this.dtgHeaderBar1.EnableSepratorFirst = true;
            this.dtgHeaderBar1.EnableSepratorSecond = true;
            this.dtgHeaderBar1.EnableToDeviceButton = true;
            this.dtgHeaderBar1.Location = new System.Drawing.Point(0, 0);
            this.dtgHeaderBar1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.dtgHeaderBar1.Name = "dtgHeaderBar1";
            this.dtgHeaderBar1.ShowMenuAndIdent = false;
            this.dtgHeaderBar1.ShowMenuAndTool = false;
            this.dtgHeaderBar1.ShowOnlyMenuBar = false;
            this.dtgHeaderBar1.ShowOnlyToolBar = false;
            this.dtgHeaderBar1.Size = new System.Drawing.Size(758, 117);
            this.dtgHeaderBar1.TabIndex = 4;
            this.dtgHeaderBar1.ToolTipFromDevice = "DTM_Tooltip_FromDevice";
            this.dtgHeaderBar1.ToolTipHelpButton = "DTM_Tooltip_Help";
            this.dtgHeaderBar1.ToolTipHideIdentification = "DTM_Tooltip_Show_Hide_Identification";
            this.dtgHeaderBar1.ToolTipHideNavigation = "DTM_Tooltip_Show_Hide_Navigation";
            this.dtgHeaderBar1.ToolTipLoadFromDatabase = "DTM_Tooltip_LoadFromDatabase";
            this.dtgHeaderBar1.ToolTipNew = "DTM_Tooltip_New";
            this.dtgHeaderBar1.ToolTipPrintButton = "DTM_Tooltip_Print";
            this.dtgHeaderBar1.ToolTipSaveToDatabase = "DTM_Tooltip_SaveToDatabase";
            this.dtgHeaderBar1.ToolTipTextAdjustSetVal = "DTM_Tooltip_AdjustSet";
            this.dtgHeaderBar1.ToolTipTextCalibration = "DTM_Tooltip_Calibration";
            this.dtgHeaderBar1.ToolTipTextDataBase = "DTM_Tooltip_DataSource_Database";
            this.dtgHeaderBar1.ToolTipTextDesc = "DTM_Tooltip_Desc";
            this.dtgHeaderBar1.ToolTipTextDescValue = "DTM_Tooltip_DescVal";
            this.dtgHeaderBar1.ToolTipTextDevice = "DTM_Tooltip_Device";
            this.dtgHeaderBar1.ToolTipTextDeviceDataSet = "DTM_Tooltip_DataSource_Device";
            this.dtgHeaderBar1.ToolTipTextDeviceReset = "DTM_Tooltip_DevReset";
            this.dtgHeaderBar1.ToolTipTextDeviceValue = "DTM_Tooltip_DeviceVal";
            this.dtgHeaderBar1.ToolTipTextDiagnosis = "DTM_Tooltip_Diagnosis";
            this.dtgHeaderBar1.ToolTipTextObserve = "DTM_Tooltip_Observe";
            this.dtgHeaderBar1.ToolTipTextOptionButton = "DTM_Tooltip_EasySetup";
            this.dtgHeaderBar1.ToolTipTextSimulation = "DTM_Tooltip_Simulation";
            this.dtgHeaderBar1.ToolTipTextTag = "DTM_Tooltip_Tag";
            this.dtgHeaderBar1.ToolTipTextTagValue = "DTM_Tooltip_TagValue";
            this.dtgHeaderBar1.ToolTipTextTrend = "DTM_Tooltip_Trend";
            this.dtgHeaderBar1.ToolTipToDevice = "DTM_Tooltip_ToDevice";
            this.dtgHeaderBar1.VisibleButtonAdjustSetValue = false;
            this.dtgHeaderBar1.VisibleButtonCalibration = false;
            this.dtgHeaderBar1.VisibleButtonDataBase = false;
            this.dtgHeaderBar1.VisibleButtonDevice = false;
            this.dtgHeaderBar1.VisibleButtonDevReset = false;
            this.dtgHeaderBar1.VisibleButtonDiagnosis = false;
            this.dtgHeaderBar1.VisibleButtonFromDevice = false;
            this.dtgHeaderBar1.VisibleButtonLoadFromDatabase = false;
            this.dtgHeaderBar1.VisibleButtonNew = false;
            this.dtgHeaderBar1.VisibleButtonObserve = false;
            this.dtgHeaderBar1.VisibleButtonOptions = false;
            this.dtgHeaderBar1.VisibleButtonSaveToDatabase = false;
            this.dtgHeaderBar1.VisibleButtonSimulation = false;
            this.dtgHeaderBar1.VisibleButtonToDevice = false;
            this.dtgHeaderBar1.VisibleButtonTrend = false;
            this.dtgHeaderBar1.VisibleSepratorFirst = false;
            this.dtgHeaderBar1.VisibleSepratorSecond = false;
            // The header's hide buttons are wired here; the constructor wires the menu items.
            this.dtgHeaderBar1.HideNavClick += new System.EventHandler(this.DTGHeaderBar1NavigationClick);
            this.dtgHeaderBar1.HideIdentificationClick += new System.EventHandler(this.DTGHeaderBar1HeaderClick);
            // 
            // dtgStatusBar1
            // 
            this.dtgStatusBar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dtgStatusBar1.BackgroundImage")));
            this.dtgStatusBar1.ChangeDirectOnDevice = false;
            this.dtgStatusBar1.CommunicationActive = false;
            this.dtgStatusBar1.CommunicationInProgress = false;
            this.dtgStatusBar1.ConnectionState = DRAVEVIO.DTM500.Library.ConnectionState.Disconnected;
            this.dtgStatusBar1.CustomSequenceRegiser = false;
            this.dtgStatusBar1.DataSetSource = DRAVEVIO.DTM500.Library.DataSource.Device;
            this.dtgStatusBar1.DeviceDiagnosisStatus = DRAVEVIO.DTM500.Library.DeviceDiagnosisStatus.None;
            this.dtgStatusBar1.DirectMode = false;
            this.dtgStatusBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dtgStatusBar1.InstanceDataSet = DRAVEVIO.DTM500.Library.InstanceDataSet.None;
            this.dtgStatusBar1.IsCommunicationSet = false;
            this.dtgStatusBar1.Location = new System.Drawing.Point(0, 622);
            this.dtgStatusBar1.Margin = new System.Windows.Forms.Padding(0);
            this.dtgStatusBar1.Name = "dtgStatusBar1";
            this.dtgStatusBar1.ProgressBarMaximum = 100;
            this.dtgStatusBar1.ProgressBarMinimum = 0;
            this.dtgStatusBar1.ProgressBarValue = 0;
            this.dtgStatusBar1.SequenceObjects = new string[0];
            this.dtgStatusBar1.Size = new System.Drawing.Size(758, 22);
            this.dtgStatusBar1.TabIndex = 5;
            this.dtgStatusBar1.UserRole = "";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 117);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dtgButtonControl1);
            this.splitContainer1.Panel2.Controls.Add(this.pnlControls);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Size = new System.Drawing.Size(758, 505);
            this.splitContainer1.SplitterDistance = 161;
            this.splitContainer1.TabIndex = 7;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.objOEMTree);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(161, 501);
            this.panel1.TabIndex = 0;
            // 
            // objOEMTree
            // 
            this.objOEMTree.AccessibleName = "RadTreeView";
            this.objOEMTree.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.objOEMTree.AllowDefaultContextMenu = false;
            this.objOEMTree.BackColor = System.Drawing.Color.Transparent;
            this.objOEMTree.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("objOEMTree.BackgroundImage")));
            this.objOEMTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objOEMTree.EnableKeyMap = true;
            this.objOEMTree.Font = new System.Drawing.Font("Tahoma", 8.6F);
            this.objOEMTree.Location = new System.Drawing.Point(0, 0);
            this.objOEMTree.Margin = new System.Windows.Forms.Padding(0);
            this.objOEMTree.Name = "objOEMTree";
            this.objOEMTree.Padding = new System.Windows.Forms.Padding(4);
            this.objOEMTree.ShowLines = true;
            this.objOEMTree.Size = new System.Drawing.Size(159, 499);
            this.objOEMTree.TabIndex = 0;
            this.objOEMTree.Text = "radTreeView1";
            this.objOEMTree.ThemeName = "ApplicationDefault";
            this.objOEMTree.NodeMouseUp += new Telerik.WinControls.UI.RadTreeView.TreeViewMouseEventHandler(this.OEMTreeNodeMouseUp);
            // 
            // dtgButtonControl1
            // 
            this.dtgButtonControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgButtonControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dtgButtonControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtgButtonControl1.Button1Enabled = true;
            this.dtgButtonControl1.Button1Text = "DTGBUTTONCONTROL_OK";
            this.dtgButtonControl1.Button2Enabled = true;
            this.dtgButtonControl1.Button2Text = "DTGBUTTONCONTROL_CANCEL";
            this.dtgButtonControl1.Button3Enabled = true;
            this.dtgButtonControl1.Button3Text = "DTGBUTTONCONTROL_APPLY";
            this.dtgButtonControl1.Button4Enabled = false;
            this.dtgButtonControl1.Button4Text = "Apply";
            this.dtgButtonControl1.Location = new System.Drawing.Point(0, 467);
            this.dtgButtonControl1.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.dtgButtonControl1.Name = "dtgButtonControl1";
            this.dtgButtonControl1.ShowButton1 = true;
            this.dtgButtonControl1.ShowButton2 = true;
            this.dtgButtonControl1.ShowButton3 = true;
            this.dtgButtonControl1.ShowButton4 = false;
            this.dtgButtonControl1.Size = new System.Drawing.Size(593, 33);
            this.dtgButtonControl1.TabIndex = 2;
            // Button1 commits, writes and closes; Button2 discards and closes; Button3 commits and
            // writes. ApplyUserAccess decides which ones are visible.
            this.dtgButtonControl1.Button1Click += new System.EventHandler(this.DTGButtonControl1OkButtonClick);
            this.dtgButtonControl1.Button2Click += new System.EventHandler(this.DTGButtonControl1CancelButtonClick);
            this.dtgButtonControl1.Button3Click += new System.EventHandler(this.DTGButtonControl1ApplyButtonClick);
            // 
            // pnlControls
            // 
            this.pnlControls.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlControls.AutoScroll = true;
            this.pnlControls.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnlControls.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // Both pages live in pnlControls, whose children ShowControl hides before showing the
            // selected page.
            this.pnlControls.Controls.Add(this.objHistoric_Info_Extras1);
            this.pnlControls.Controls.Add(this.objSensor_Material1);
            this.pnlControls.Location = new System.Drawing.Point(0, 29);
            this.pnlControls.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.pnlControls.Name = "pnlControls";
            this.pnlControls.Size = new System.Drawing.Size(593, 434);
            this.pnlControls.TabIndex = 2;
            // 
            // objHistoric_Info_Extras1
            // 
            this.objHistoric_Info_Extras1.AutoScroll = true;
            this.objHistoric_Info_Extras1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.objHistoric_Info_Extras1.Location = new System.Drawing.Point(3, 3);
            this.objHistoric_Info_Extras1.Name = "objHistoric_Info_Extras1";
            this.objHistoric_Info_Extras1.Size = new System.Drawing.Size(548, 409);
            this.objHistoric_Info_Extras1.TabIndex = 1;
            this.objHistoric_Info_Extras1.Visible = false;
            // 
            // objSensor_Material1
            // 
            this.objSensor_Material1.AutoScroll = true;
            this.objSensor_Material1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.objSensor_Material1.Location = new System.Drawing.Point(3, 3);
            this.objSensor_Material1.Name = "objSensor_Material1";
            this.objSensor_Material1.Size = new System.Drawing.Size(646, 244);
            this.objSensor_Material1.TabIndex = 0;
            this.objSensor_Material1.Visible = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblWindowName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 4, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(593, 25);
            this.panel2.TabIndex = 1;
            // 
            // lblWindowName
            // 
            this.lblWindowName.AutoSize = true;
            this.lblWindowName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWindowName.Location = new System.Drawing.Point(18, 3);
            this.lblWindowName.Name = "lblWindowName";
            this.lblWindowName.Size = new System.Drawing.Size(41, 16);
            this.lblWindowName.TabIndex = 0;
            this.lblWindowName.Text = "OEM";
            // 
            // Oem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            // WinForms docks controls from the end of the collection first, so the header (Top)
            // and status bar (Bottom) take their space before the Fill split container, which is
            // added first.
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.dtgStatusBar1);
            this.Controls.Add(this.dtgHeaderBar1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Name = "Oem";
            this.Size = new System.Drawing.Size(758, 644);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.objOEMTree)).EndInit();
            this.pnlControls.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }

}

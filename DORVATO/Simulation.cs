using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using TELBEZO;
using System.Drawing;
using Telerik.WinControls.UI;
using System.ComponentModel;

namespace DORVATO
{
    public sealed partial class Simulation : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
    {
        #region Local variables
        /// <summary>
        /// Used as the source tag for every DebugTrace and DTGErrorMsg call, and as the tree key
        /// passed to TreeHelper.MakeTree.
        /// </summary>
        private const string StrComponentName = "Simulation";
        /// <summary>
        /// Created in SetAppletItemManagRef and disposed and set to null in Cleanup. Most methods
        /// dereference it without a check, so they only work between those two points;
        /// NotifyChanged and PutObjectValue are the exceptions that test for null.
        /// </summary>
        private DTGSVItems objSvItems = null;
        private IFDTManagerCallback objFDTManagerRef;
        /// <summary>
        /// Shared DTM-wide view that supplies culture, connection state, user level, calibration
        /// flags, resource strings and sequence start. Init fetches it; Cleanup unhooks its events
        /// and sets it to null.
        /// </summary>
        private IAlwaysView objAlwaysView;
        /// <summary>
        /// Dialog helper taken from Dlg.GetInstance in SetAppletItemManagRef. It must be set before
        /// RegisterUnregisterObjects runs, because that method reports registration failures
        /// through it.
        /// </summary>
        private IDlg objDlg;
        /// <summary>
        /// Invoke id received in Init. It is passed to CloseActivex to close this view and is
        /// written to the FDT invoke-id item by the About handler.
        /// </summary>
        private string strInvokeID = null;
        /// <summary>
        /// Name of the last sequence requested through DownloadToDevice. AbortSequenceForRecord
        /// aborts this sequence; while it is empty there is nothing to abort.
        /// </summary>
        private string _strCurrentSequence = string.Empty;
        /// <summary>
        /// Copy of the frame culture taken in ApplyResources, used to parse the text boxes and to
        /// convert item values. It stays null until ApplyResources has run.
        /// </summary>
        internal CultureInfo ObjCurrentFrameCulture;
        /// <summary>
        /// Holds the four HART_CMD_79_W_SLOT records registered in SetAppletItemManagRef;
        /// UnRegisterRecordEvents walks its registered records during Cleanup.
        /// </summary>
        private DTGRecordManager objRecordMgr = null;
        /// <summary>
        /// Response-code reader taken from the always-view and handed to Helper.HandleResponseHART
        /// to turn HART response codes into messages.
        /// </summary>
        private ResponseCodesReader objResCodeReader = null;
        /// <summary>
        /// Prefix that is concatenated with an item name to address that item's limit. For example,
        /// MINLIMIT + "fixedOutputValue" gives
        /// "&amp;&amp;CurrentLimitMin&amp;&amp;fixedOutputValue".
        /// </summary>
        private const string MINLIMIT = "&&CurrentLimitMin&&";
        /// <summary>
        /// Counterpart of MINLIMIT; MAXLIMIT + "fixedOutputValue" gives
        /// "&amp;&amp;CurrentLimitMax&amp;&amp;fixedOutputValue".
        /// </summary>
        private const string MAXLIMIT = "&&CurrentLimitMax&&";

        /// <summary>
        /// True while IsCalibrationActive has turned simulation off because calibration is active.
        /// It stops the turn-off from repeating and allows exactly one follow-up call once
        /// calibration ends.
        /// </summary>
        bool blnStatus;
        /// <summary>
        /// Set when the user ends simulation through OK, Cancel or CloseSimulation, and cleared by
        /// SaveOldValues. When it is set, PrepareToRelease skips its own end-of-simulation step.
        /// The abort handlers show the write-protect warning only when it is set.
        /// </summary>
        bool blnOKCancelClicked = false;
        /// <summary>
        /// Mirror of the "&amp;&amp;private_Fdt&amp;&amp;Locked" item. When it is true,
        /// ApplyUserAccess shows only a Close button and PrepareToRelease does not end simulation.
        /// </summary>
        bool blnFdtLocked;
        /// <summary>
        /// Holds the closure that marshals a connect notification to the UI thread. Each
        /// notification arriving off the UI thread replaces it before BeginInvoke.
        /// </summary>
        private MethodInvoker _onConnectDelegate;
        /// <summary>
        /// The four *OldValue fields hold simulation values read by SaveOldValues from the items'
        /// old values. ResetOldValuesOnAbort writes them back for the slot whose write failed.
        /// </summary>
        double pdpPressureOldValue = 0;
        double staticPressureOldValue = 0;
        double sensorTempOldValue = 0;
        double scaledOutValueOldValue = 0;
        /// <summary>
        /// The four *ModeChecked fields hold the old enable states, where 1 means enabled.
        /// AllSimulationEnable is restored as true only when all four are 1.
        /// staticPressureModeChecked is refreshed only while static pressure is shown, so otherwise
        /// it keeps its last value (0 from the start).
        /// </summary>
        int pdpPressureModeChecked = 0;
        int staticPressureModeChecked = 0;
        int sensorTempModeChecked = 0;
        int scaledOutValueModeChecked = 0;
        /// <summary>
        /// Old value of SimulationModeEnable saved by SaveOldValues. Both abort paths write it back
        /// after a failed write.
        /// </summary>
        int mainSimulationMode = 0;
        /// <summary>
        /// Returned as-is through IContextHelp.ContextHelpID.
        /// </summary>
        private int intHelpIndex = 1146;
        private IDlgHelp objHelp;
        /// <summary>
        /// Localized "DTM_SIMULATION" text set in ApplyResources. LoadTreeNodes uses it as the key
        /// of the tree node to show.
        /// </summary>
        private string strSimulateFlowCalc;

        /// <summary>        
        /// FDT ACE object Id for Invoke ID        
        /// </summary>
        private int _intFDTInvokeIdHdl = -1;

        /// <summary>        
        /// FDT ACE object Id for Operation        
        /// </summary>
        private int _intFDTOperationHdl = -1;

        /// <summary>        
        /// FDT ACE object Id for Active X View name        
        /// </summary>
        private int _intFDTActiveXViewNameHdl = -1;

        /// <summary>
        /// Set at the end of a successful Cleanup. A second Cleanup still clears
        /// CommunicationActive and still runs its finally block, but skips the unregistering
        /// between.
        /// </summary>
        private bool blnDisposed;

        /// <summary>
        /// Assigned first in SetAppletItemManagRef and again in Init from FetchAppletItemmanager.
        /// It is used for view registration, the FDT handle writes and re-registering the cyclic
        /// controls.
        /// </summary>
        IAppletItemManager objAppletItemManager;

        /// <summary>
        /// This control as an IView, kept in a field because InvokeSVAppletRegisterView and
        /// fncStartFormbyRef take it by ref.
        /// </summary>
        IView objIView;

        /// <summary>
        /// Built over objSvItems. NotifyChanged forwards sequence-item notifications through it,
        /// and AbortSequenceForRecord looks the running sequence up by name.
        /// </summary>
        DTGSequenceManager objSequenceManager;
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="Simulation"/> class.
        /// </summary>
        public Simulation()
        {
            // Must run first, because every following line hooks or changes header-bar menu items
            // that InitializeComponent creates.
            this.InitializeComponent();

            // The identification menu item gets its handler here rather than in the designer; it
            // re-lays out the header bar through m_ShowHeaderBar.
            this.dtgHeaderBar1.IdentficationToolStripMenuItem.Click += new EventHandler(this.IdentficationToolStripMenuItemClick);

            this.dtgHeaderBar1.NavigationToolStripMenuItem.Click += new EventHandler(this.NavigationToolStripMenuItemClick);
            // Both menu items start checked, matching the designer's CheckNavigationButton and
            // CheckIdentificationButton, so the toggle handlers begin in step.
            this.dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
            this.dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;
            this.dtgHeaderBar1.ToolBarToolStripMenuItem.Click += new EventHandler(this.ToolBarToolStripMenuItemClick);
            this.dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += new EventHandler(this.HelpDTMToolStripMenuItemClick);
            // The header help button and the help menu share one handler; the F1 HelpRequested
            // event is routed to it as well at construction end.
            this.dtgHeaderBar1.HelpButtonClick += new EventHandler(this.HelpDTMToolStripMenuItemClick);
            // The navigation tree panel starts hidden. LoadTreeNodes shows it only when the tree
            // root has more than one child.
            this.splitContainer1.Panel1Collapsed = true;
           
            // File, database and settings entries are hidden because this view gives them no
            // handlers.
            this.dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.UsToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.ViewSettingToolStripMenuItem.Visible = false;

            this.dtgHeaderBar1.AboutToolStripMenuItem.Click += new EventHandler(this.AboutToolStripMenuItemClick);
            this.dtgHeaderBar1.CloseToolStripMenuItem.Click += new EventHandler(this.CloseToolStripMenuItemClick);
            this.dtgHeaderBar1.PrintButtonClick += new EventHandler(this.DTGHeaderBar1PrintButtonClick);
            // The print button and the print menu both open the print view through the same
            // handler.
            this.dtgHeaderBar1.PrintToolStripMenuItem.Click += new EventHandler(this.DTGHeaderBar1PrintButtonClick);
           
            // The help object is created here so that help works even before Init has run.
            this.objHelp = new DlgHelp();
            this.HelpRequested += new HelpEventHandler(this.HelpDTMToolStripMenuItemClick);
        }
         #endregion

        #region IView Members       
        /// <summary>
        ///  Destry method to cleanup object
        ///  Close the simulation window
        /// </summary>
        /// <returns>Returns ViewResult opearation status</returns>
        ViewResult IView.Destroy()
        {
            // Runs the same Cleanup as PrepareToRelease. The blnDisposed guard makes a second call
            // skip most of the work.
            Cleanup();
            return ViewResult.viewresultOK;
        }
        /// <summary>
        ///  Hide View
        ///  Not used, Just return ok
        /// </summary>
        /// <returns>Returns ViewResult opearation status</returns>
        ViewResult IView.Hide()
        {
            // Nothing is hidden; the view only reports success.
            return ViewResult.viewresultOK;
        }

        /// <summary>
        ///   Notification from DTM
        /// </summary>
        /// <param name="lAppletItemHandle"></param>
        /// <param name="bShadowValue"></param>
        /// <param name="lStateInfo"></param>
        /// <param name="lUserlong"></param>
        /// <returns></returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue,
                                               int lStateInfo, int lUserlong)
        {
            // Any exception is logged and still reported as OK, so a failing update never fails
            // the host's notification call.
            try
            {
                // Application item state is not changed, so return OK
                if (lStateInfo == 0)
                {
                    // A state of 0 means the item did not change, so nothing is done, not even the
                    // null check below.
                    return ViewResult.viewresultOK;
                }

                // Before SetAppletItemManagRef or after Cleanup there is no item collection, so
                // the host is told to retry.
                if (objSvItems == null)
                    return ViewResult.viewresultFailsTemporary;

                // Cyclic request not to be updated 
                if ((lStateInfo & 8) != 0)
                    return ViewResult.viewresultOK;

                // Update only if it is a result of FDT client request 
                if ((lStateInfo & 16) != 0)
                    return ViewResult.viewresultOK;

                // get object name from Handle 
                DTGSVItem objSvItem = objSvItems.GetItemByHandle(lAppletItemHandle);
                // A handle that this view did not register is reported as a temporary failure.
                if (objSvItem == null)
                    return ViewResult.viewresultFailsTemporary;

                // get value for this variable 
                object notifyValue = objSvItems.GetItemCurrentValue(objSvItem);

                // The named private items below drive UI state directly; any other item is
                // forwarded by type to its sequence or record.
                switch (objSvItem.ItemName)
                {
                    case "&&private_Fdt&&Locked":
                        // The flag is re-read from the item with the frame culture's number format
                        // rather than taken from notifyValue; ApplyUserAccess reads it once more.
                        blnFdtLocked = Convert.ToBoolean(objSvItems.GetItemCurrentValue("&&private_Fdt&&Locked"), objAlwaysView.CurrentFrameCulture.NumberFormat);
                        // Control changes must run on the control's thread. A notification
                        // arriving on another thread is queued with BeginInvoke; the same pattern
                        // repeats below.
                        if (InvokeRequired)
                        {
                            this.BeginInvoke(new MethodInvoker(this.ApplyUserAccess));
                        }
                        else
                        {
                            this.ApplyUserAccess();
                        }
                        break;
                    case "&&private&&Connect":
                        // The value goes through Int16 to the ConnectState enum. The anonymous
                        // delegate captures this local, so each queued call uses its own state.
                        ConnectState connectState = (ConnectState)Convert.ToInt16(notifyValue, ObjCurrentFrameCulture);
                        if (InvokeRequired)
                        {

                            this._onConnectDelegate =  delegate { OnConnect(connectState); } ;
                            this.BeginInvoke(_onConnectDelegate);
                        }
                        else
                        {
                            this.OnConnect(connectState);
                        }
                        break;
                    // Both release items close the view through CloseActivex when true; a false
                    // value is ignored.
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":                        
                        // close activex 
                        bool preparetorelease = Convert.ToBoolean(notifyValue, ObjCurrentFrameCulture);
                        if (preparetorelease)
                        {
                            objSvItems.CloseActivex(strInvokeID);
                        }
                        break;
                    // The notified value is not used. IsCalibrationActive re-reads
                    // Simulate_Calibrate itself, and false means it never shows a message from
                    // here.
                    case ("Simulate_Calibrate"):
                        if (InvokeRequired)
                        {
                            MethodInvoker invoker = delegate { IsCalibrationActive(false); };
                            this.BeginInvoke(invoker);
                        }
                        else
                        {
                            this.IsCalibrationActive(false);
                        }
                        break;
                    case ("CommitSimulation"):
                        // When the value is true, pending control edits are committed and the flag
                        // is put back to false; a false value takes no action in this branch.
                        if (Convert.ToBoolean(notifyValue, objAlwaysView.CurrentFrameCulture))
                        {
                            dtgCtrlItemHandler1.CommitDataChanges();
                            objSvItems.PutItemValue("CommitSimulation", false);
                        }
                        break;
                    case ("SimulationModeEnable"):
                        // Only 0 is acted on, by disabling the simulation group. Non-zero values
                        // leave the UI unchanged, because enabling happens through the check box
                        // and the read-complete path.
                        int bitValue = Convert.ToInt32(notifyValue, objAlwaysView.CurrentFrameCulture);

                        if (bitValue == 0)
                        {
                            if (InvokeRequired)
                            {
                                this.BeginInvoke(new MethodInvoker(this.DisableSimulation));
                            }
                            else
                            {
                                this.DisableSimulation();
                            }
                        }
                        break;
                    default:
                        switch (objSvItem.ItemType)
                        {
                            // A sequence item is forwarded with its raw state bits and shadow flag
                            // to the sequence of the same name; an unknown sequence is ignored.
                            case DTGSVItemType.Sequence:
                                DTGSequence sequence = objSequenceManager.GetSequenceByIdentifier(objSvItem.ItemName);

                                if (sequence == null)
                                    break;

                                sequence.RaiseEvent(objSvItem.ItemName, notifyValue, lStateInfo, bShadowValue);

                                break;

                            // A record item is forwarded to the record of the same identifier, if
                            // the record manager knows it.
                            case DTGSVItemType.Record:

                                DRAVEVIO.DTM500.Library.DTGRecord recordObj = objRecordMgr.GetRecordByIdentifier(objSvItem.ItemName);

                                if (recordObj != null)
                                {
                                    recordObj.RaiseEvent(objSvItem.ItemName, notifyValue, lStateInfo, bShadowValue);
                                }
                                break;

                            default:
                                break;
                        }
                        break;

                }
                return ViewResult.viewresultOK;
            }
            catch (Exception ex)
            {
                // The error is only logged; the OK result below keeps the host running.
                DebugTrace.LogError(StrComponentName, ex.Message);
                return ViewResult.viewresultOK;
            }
        }

        /// <summary>
        /// Only the group box is disabled. The on/off check box and the items keep their values.
        /// </summary>
        private void DisableSimulation()
        {
            this.grpDataSimulation.Enabled = false;
        }

        /// <summary>
        /// Connected enables the whole control and the three device buttons. Any other state turns
        /// the buttons off and then disables the control last.
        /// </summary>
        private void OnConnect(ConnectState connectState)
        {
            if (connectState == ConnectState.Connected)
            {
                this.Enabled = true;
                this.dtgHeaderBar1.EnableButtonDevice = true;
                this.dtgHeaderBar1.EnableFromDeviceButton = true;
                this.dtgHeaderBar1.EnableToDeviceButton = true;
            }
            else
            {
                this.dtgHeaderBar1.EnableToDeviceButton = false;
                this.dtgHeaderBar1.EnableFromDeviceButton = false;
                this.dtgHeaderBar1.EnableButtonDevice = false;
                this.Enabled = false;
            }
        }

        /// <summary>        
        ///  Set Pointer to Application item controller        
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // declare return value 
            ViewResult result = ViewResult.viewresultFailsTemporary;

            //  Set Pointer to applet item managr 
            objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            // The item collection must exist first, because both the sequence manager here and the
            // record manager below wrap it.
            this.objSequenceManager = new DTGSequenceManager(this.objSvItems);
            #region Aquire IDlg reference
            // Taken before RegisterUnregisterObjects, which reports failures through objDlg.
            this.objDlg = Dlg.GetInstance;
            #endregion

            #region get applet item manager reference
            // Stored before RegisterUnregisterObjects, which uses this field rather than the
            // parameter.
            this.objAppletItemManager = clsAppletItemManager;
            #endregion
            //  get handle of Record Manager 
            objRecordMgr = new DTGRecordManager(objSvItems);
            // Slot records are 0 to 3. HandleResponseHART and the abort handler map them to the
            // inputs: 0 pressure, 1 static pressure, 2 sensor temperature, 3 scaled output. The
            // same numbering appears in the simulationUnitSlot items of SetItemValues.
            foreach (string recordName in new[] { "HART_CMD_79_W_SLOT_0", "HART_CMD_79_W_SLOT_1", "HART_CMD_79_W_SLOT_2", "HART_CMD_79_W_SLOT_3" })
                objRecordMgr.RegisterRecord(recordName).RecordStateChanged += new EventHandler<RecordStateEventArgs>(record_OnRecordStateChanged);
            // Fills the three FDT handle fields used by the About handler; it needs
            // objAppletItemManager and objDlg already set.
            RegisterUnregisterObjects(lViewHandle);

            // Needs objAlwaysView, which Init fetches before it starts the form.
            objResCodeReader = objAlwaysView.ResCodeReader;
            

            // register configured applet items 
            if (!objSvItems.RegisterFDTItems())
                return result;

            // now register objects required to perofrm logic in this view
            RegisterNotifyObjects();
            

            // Registered after the FDT items and notify objects. A failure is only logged and the
            // method still returns OK, whereas a RegisterFDTItems failure returns the
            // temporary-failure code with objSvItems already created.
            if (null == objSvItems.Register(DataTypeId.Boolean, "&&private_Fdt&&Locked", false, DTGSVItemType.Local))
                DebugTrace.LogError(StrComponentName, "Failed to Register the Private Applet Item FDT LOCKED");
               


            // Success also means the notify items above were attempted; individual registration
            // failures appear only in the log.
            return ViewResult.viewresultOK;
        }

        /// <summary>       
        ///  Show View
        ///  Not used, Just return ok
        /// </summary>
        /// <returns>Returns ViewResult opearation status</returns>
        ViewResult IView.Show()
        {
            // Showing is handled by the host; the view only reports success.
            return ViewResult.viewresultOK;
        }
        #endregion

        #region IContextHelp Members
        int IContextHelp.ContextHelpID
        {
            get
            {
                // Host help lookups get this fixed index.
                return this.intHelpIndex;
            }
        }

        #endregion

        #region  IDtmActiveXControl Members
        /// <summary>
        /// Returns false when the DTM does not provide an FDT manager, when view registration fails
        /// or when the form does not start. Only a NullReferenceException is caught; anything else
        /// reaches the caller.
        /// </summary>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            // Stays false when the DTM is not an IFDTManagerCallback, which makes the method
            // return below.
            bool bRegistered = false;
            try
            {
                #region Get DTM Always starting view
                // The always-view is only fetched through this callback interface; without it
                // objAlwaysView stays null.
                this.objFDTManagerRef = dtm as IFDTManagerCallback;
                if (objFDTManagerRef != null)
                {
                    IDTMStartAlwaysCallback objStartAlwaysViewRef = objFDTManagerRef.FetchStartAlwaysView();
                    this.objAlwaysView = (IAlwaysView)objStartAlwaysViewRef;
                }
                #endregion

                #region Register current view with FDT Manager
                this.objIView = this;
                if (this.objFDTManagerRef != null)
                {
                    // Registers this view under the invoke id and function call; objIView is
                    // passed by ref as the FDT API requires.
                    bRegistered = this.objFDTManagerRef.InvokeSVAppletRegisterView(ref objIView,
                                                                                  invokeId, functionCall);
                }
                // Also reached when objFDTManagerRef is null, so the code below can dereference it
                // safely.
                if (!bRegistered)
                {
                    DebugTrace.LogError(StrComponentName, "Returning since not registered.");
                    return false;
                }
                #endregion

                // initialize calcommonobjects classs static fields (*.Fetch*) with this view's data
                CalCommonObjects.FetchAlwaysView = objAlwaysView;

                #region Get Applet item manager object reference
                // Replaces any manager reference stored by SetAppletItemManagRef with the one the
                // FDT manager returns.
                objAppletItemManager = objFDTManagerRef.FetchAppletItemmanager();
                #endregion
                
                // Registers the handler for the designer-bound controls with the applet item
                // manager and this view as its IResource.
                this.dtgCtrlItemHandler1.Register(objAppletItemManager, (IResource)this);

                #region Initialize Applet item manager for this view
                // Starts the form under this type's full name. A failure returns false without
                // running Cleanup.
                GeneralCodes result = objAppletItemManager.fncStartFormbyRef(ref this.objIView, this.GetType().ToString());

                if (result != GeneralCodes.fncretOk)
                {
                    return false;
                }
                #endregion
                // The invoke id is kept only once the form has started; the close and About paths
                // need it.
                strInvokeID = invokeId;
                // Marks simulation as open in the shared view; PrepareToRelease clears it again.
                objAlwaysView.IsSimulationActive = true;

                // These are static helper fields, so the last view to initialise decides what
                // TreeHelper uses.
                TreeHelper.ObjAlwaysView = objAlwaysView;
                TreeHelper.ObjSvItems = objSvItems;

                // GUI setup and the read request are both queued in this order.
                // PerformGUIOperations therefore resets the items and hooks the read-complete
                // event before the read sequence is requested.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke((System.Windows.Forms.MethodInvoker)(PerformGUIOperations));
                }
                else
                {
                    this.PerformGUIOperations();
                }
                if (this.InvokeRequired)
                {
                    // Button1Click requests Seq_Read_Simulation when connected. Its completion
                    // comes back through OnSimulationReadSequenceComplete, which RegisterEvent
                    // hooks inside PerformGUIOperations.
                    MethodInvoker fillInvoker = delegate { Button1Click(this, new EventArgs()); };
                    this.BeginInvoke(fillInvoker);
                }
                else
                {
                    this.Button1Click(this, new EventArgs());
                }
                if (!(this.InvokeRequired))
                {
                    // Restores the designer size, but only when running on the UI thread.
                    this.Size = new System.Drawing.Size(758, 644);
                }
                return true;
            }
            catch (NullReferenceException ex)
            {
                // Shows a fatal-error dialog and then runs the Cancel path, which may prompt the
                // user.
                CloseOnError(ex);
                return false;
            }
        }



        /// <summary>
        /// PrepareToRelease methord to cleanup all object of this class       
        /// </summary>
        /// <returns>return true after cleanup</returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // When offline, the flag is cleared and cleanup runs. Nothing is written to the device.
            if (!objAlwaysView.IsConnected)
            {
                // Offline: simulation is only marked closed and the view is cleaned up.
                objAlwaysView.IsSimulationActive = false;
                this.Cleanup();
                return true;
            }
            else
            {
                // Online: simulation is ended only when the user has not already done so through
                // OK or Cancel, the FDT is not locked, the user is not oem and the on/off box is
                // checked.
                objAlwaysView.IsSimulationActive = false;
                if (!blnOKCancelClicked)
                {
                    if (!blnFdtLocked && objAlwaysView.UserLevel != SV4USER.oem)
                    {
                        if (this.chkSimulationModeOnOff.Checked == true)
                        {
                            // Informs the user before CloseSimulation resets the items and writes
                            // Seq_Write_All.
                            objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_ACT_TRM_SIMULATION"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, 0, objAlwaysView.LoadResString("DTM_SIMULATION"), string.Empty, 0);
                            CloseSimulation();
                        }
                    }
                }
                // Marked as ended so that later code sees the user's choice as made; the commit
                // then pushes pending control edits before Cleanup unregisters everything.
                blnOKCancelClicked = true;
                this.dtgCtrlItemHandler1.CommitDataChanges();
                this.Cleanup();
                return true;
            }
        }
         #endregion

        #region Button Click -Close

        /// <summary>
        /// Handles Print Button Click
        /// </summary>
        /// <param name="sender">Object Reference</param>
        /// <param name="e">Event Parameter</param>        
        private void DTGHeaderBar1PrintButtonClick(object sender, EventArgs e)
        {
            // Starts as the invalid-reference code and is replaced by the result of registering
            // the print view.
            GeneralCodes genralCode = GeneralCodes.fncretInvalidReference;
            IView objIView = new DTMPrintView();
            // A new print view is registered on each click.
            genralCode = this.objAppletItemManager.fncRegisterView(objIView);

            // The view is shown only when registration returns code 0.
            if (0 == genralCode)
            {
                objIView.Show();
            }
        }

        #endregion

        #region Helper Functions
        /// <summary>
        /// Helper function to Put value to Object
        /// </summary>
        /// <param name="objectName">Object Name</param>
        /// <param name="value">Value</param>
        /// <returns>General Code</returns>
        private GeneralCodes PutObjectValue(string objectName, object value, DataTypeId dataType, bool blnShadow)
        {
            // Null or empty names, or a missing item collection, leave the result at E_FAIL.
            GeneralCodes fncState = GeneralCodes.E_FAIL;
            try
            {
                // The item is registered on demand as a local item with the given type and shadow
                // flag, then written.
                if (!String.IsNullOrEmpty(objectName) && this.objSvItems != null)
                {
                    if (this.objSvItems.GetItemByName(objectName) == null)
                    {
                        this.objSvItems.Register(dataType, objectName, blnShadow, DTGSVItemType.Local);
                    }
                    // For example, PutObjectValue("pdpSimulationEnable", 1, DataTypeId.Int16,
                    // false) registers the Int16 item if needed and writes 1, returning the
                    // write's code.
                    fncState = this.objSvItems.PutItemValue(objectName, value);

                }

                // Afterwards the item found by that name is unregistered, so each call leaves no
                // registration of its own behind.
                if (this.objSvItems != null)
                {
                    this.objSvItems.UnRegister(this.objSvItems.GetItemByName(objectName));
                }
            }
            catch (System.NullReferenceException nEx)
            {
                DebugTrace.LogError(StrComponentName, nEx.Message);
            }
            // Null references are logged and give E_FAIL unless the write had already returned a
            // code.
            return fncState;
        }

        /// <summary>
        /// Helper function to retrieve Object Value
        /// </summary>
        /// <param name="objectName">Object Name</param>
        /// <param name="dataType">Data Type of object</param>
        /// <param name="blnShadow">Shadow or PV</param>
        /// <param name="blnGetOldValue">Old Value or New Values</param>
        /// <returns>Value of the Object</returns>
        private object GetObjectValue(string objectName, DataTypeId dataType, bool blnShadow, bool blnGetOldValue)
        {
            object objectValue = new object();
            try
            {
                if (!String.IsNullOrEmpty(objectName) && this.objSvItems != null)
                {
                    // Same register-read-unregister pattern as PutObjectValue.
                    if (this.objSvItems.GetItemByName(objectName) == null)
                    {
                        this.objSvItems.Register(dataType, objectName, blnShadow, DTGSVItemType.Local);
                    }

                    // True reads the value from before the last change; SaveOldValues uses this to
                    // capture what to restore.
                    if (blnGetOldValue)
                    {
                        objectValue = this.objSvItems.GetItemOldValue(objectName);
                    }
                    else
                    {
                        objectValue = this.objSvItems.GetItemCurrentValue(objectName);
                    }

                    // The lookup item is unregistered after reading, whether or not this call
                    // registered it.
                    this.objSvItems.UnRegister(this.objSvItems.GetItemByName(objectName));
                }
            }
            catch (System.NullReferenceException nEx)
            {
                DebugTrace.LogError(StrComponentName, nEx.Message);
            }
            return objectValue;
        }

        /// <summary>
        /// A two-state switch. Simulate_Calibrate = 1 with calibration active and blnStatus false
        /// turns simulation off and sets blnStatus. Calibration becoming inactive while blnStatus
        /// is true calls EnableSimulation(true) and clears blnStatus. EnableSimulation turns
        /// simulation off in both cases; the flag only controls whether a message may appear.
        /// </summary>
        void IsCalibrationActive(bool showmessage)
        {
             // All three conditions are needed; with blnStatus already true the first branch is
             // skipped, so the turn-off is not repeated.
             if (Convert.ToInt32(this.objSvItems.GetItemCurrentValue("Simulate_Calibrate"), objAlwaysView.CurrentFrameCulture) == 1 && objAlwaysView.IsCalibrationActive && !blnStatus)
             {
                //Calibration is active, so disable simulation
                EnableSimulation(false, showmessage);                
                // Remembers the turn-off so the else branch can run once when calibration stops.
                blnStatus = true;
             }
            else if (!objAlwaysView.IsCalibrationActive && blnStatus)
             {
                 //Calibration is inactive, so enable simulation
                EnableSimulation(true, showmessage);
                // Cleared so the next calibration start is handled again.
                blnStatus = false;
             }
        }

        /// <summary>
        /// Registers the required DTM items used in this screen/view.
        /// </summary>
        private void RegisterNotifyObjects()
        {

            // Items registered here reach NotifyChanged. A registration failure is only logged and
            // leaves that item unhandled.
            if ((objSvItems.Register(DataTypeId.Int16, "SimulationModeEnable", false, DTGSVItemType.Local)) == null)
            {
                DebugTrace.LogError(StrComponentName, "Failed to Register SimulationModeEnable");
            }

            // Notifications of this item make NotifyChanged re-run the calibration check.
            if ((objSvItems.Register(DataTypeId.Int16, "Simulate_Calibrate", false, DTGSVItemType.Local)) == null)
            {
                DebugTrace.LogError(StrComponentName, "Failed to Register Simulate_Calibrate");
            }

            // Feeds OnConnect through NotifyChanged.
            if ((objSvItems.Register(DataTypeId.Int16, "&&private&&Connect", false, DTGSVItemType.Local)) == null)
                DebugTrace.LogError(StrComponentName, "Failed to Register &&private&&Connect");


            // Both release items make NotifyChanged close the view when they turn true.
            if ((objSvItems.Register(DataTypeId.Boolean, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.Local)) == null)
                DebugTrace.LogError(StrComponentName, "Failed to Register &&private&&PreparetoReleaseComm");

            if ((objSvItems.Register(DataTypeId.Boolean, "&&private&&PreparetoRelease", false, DTGSVItemType.Local)) == null)
                DebugTrace.LogError(StrComponentName, "Failed to Register &&private&&PreparetoRelease");

            // When it turns true, NotifyChanged commits control edits and resets it.
            if ((objSvItems.Register(DataTypeId.Boolean, "CommitSimulation", false, DTGSVItemType.Local)) == null)
                DebugTrace.LogError(StrComponentName, "Failed to Register CommitSimulation");
            // The pressure status item is registered with the shadow flag true; the other three
            // status items use false.
            if ((objSvItems.Register(DataTypeId.Int16, "pdpUnitValueStatus", true, DTGSVItemType.Local)) == null)
                DebugTrace.LogError(StrComponentName, "Failed to Register pdpUnitValueStatus");

            if ((objSvItems.Register(DataTypeId.Int16, "sensorTemperatureUnitValueStatus", false, DTGSVItemType.Local)) == null)
                DebugTrace.LogError(StrComponentName, "Failed to Register sensorTemperatureUnitValueStatus");

            if ((objSvItems.Register(DataTypeId.Int16, "staticPressureUnitValueStatus", false, DTGSVItemType.Local)) == null)
                DebugTrace.LogError(StrComponentName, "Failed to Register staticPressureUnitValueStatus");

            if ((objSvItems.Register(DataTypeId.Int16, "communicationScaleOutValueStatus", false, DTGSVItemType.Local)) == null)
                DebugTrace.LogError(StrComponentName, "Failed to Register communicationScaleOutValueStatus");
        }

        /// <summary>
        /// Unregisters the objects.
        /// </summary>
        /// <param name="viewHandle">The view handle.</param>
        private void RegisterUnregisterObjects(int viewHandle)
        {
            // Register for FDT Close to get the information 
            GeneralCodes result;

            // Each FDT item is registered only to obtain its handle through the ref argument and
            // is then unregistered at once. The handle field keeps the value for the About
            // handler; on failure it stays -1.
            result = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_InvokeId", false,
                                                                           viewHandle, ref this._intFDTInvokeIdHdl, 0, 0);

            if (result != GeneralCodes.fncretOk)
            {
                objDlg.DTGErrorMsg(StrComponentName, SeverityLevel.Warning, "Registering appletitems inside ActiveX &&private_FDT&&FDT_InvokeId FAILED");
            }
            else
            {
                // Immediately UnRegister
                objAppletItemManager.fncUnRegisterViewAtAppletItem(viewHandle, this._intFDTInvokeIdHdl, false);
            }

            // Handle for the view name written by the About handler.
            result = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&ActiveX_Viewname", false,
                                                                           viewHandle, ref this._intFDTActiveXViewNameHdl, 0, 0);

            if (result != GeneralCodes.fncretOk)
            {
                objDlg.DTGErrorMsg(StrComponentName, SeverityLevel.Warning, "Registering appletitems inside ActiveX &&private_FDT&&ActiveX_Viewname FAILED");
            }
            else
            {
                // Immediately UnRegister
                objAppletItemManager.fncUnRegisterViewAtAppletItem(viewHandle, this._intFDTActiveXViewNameHdl, false);
            }

            // Handle for the operation string that the About handler writes last.
            result = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_Operation", false,
                                                                           viewHandle, ref this._intFDTOperationHdl, 0, 0);

            if (result != GeneralCodes.fncretOk)
            {
                objDlg.DTGErrorMsg(StrComponentName, SeverityLevel.Warning, "Registering appletitems inside ActiveX &&private_FDT&&FDT_Operation FAILED");
            }
            else
            {
                // Immediately UnRegister
                objAppletItemManager.fncUnRegisterViewAtAppletItem(viewHandle, this._intFDTOperationHdl, false);
            }
        }

        /// <summary>
        /// Applies the user access.
        /// </summary>
        private void ApplyUserAccess()
        {
            // Re-reads the lock flag so that the button layout below matches the item.
            blnFdtLocked = Convert.ToBoolean(objSvItems.GetItemCurrentValue("&&private_Fdt&&Locked"), objAlwaysView.CurrentFrameCulture.NumberFormat);
            // Printing is enabled by default; the OBSERVER case below turns it off.
            this.dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = true;
            this.dtgHeaderBar1.PrintToolStripMenuItem.Enabled = true;
            // The scaled-output check box is always enabled here; EnableDisableTextBox and the
            // click handler manage its text box.
            this.chkScaledOutValue.Enabled = true;
            // Locked shows only button 2, labelled Close; unlocked shows OK, Cancel and Apply.
            if (blnFdtLocked)
            {
                this.dtgButtonControl1.ShowButton1 = false;
                this.dtgButtonControl1.ShowButton2 = true;
                this.dtgButtonControl1.ShowButton3 = false;
                this.dtgButtonControl1.ShowButton4 = false;
                this.dtgButtonControl1.Button2Text = objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
            }
            else
            {
                this.dtgButtonControl1.ShowButton1 = true;
                this.dtgButtonControl1.ShowButton2 = true;
                this.dtgButtonControl1.ShowButton3 = true;
                this.dtgButtonControl1.ShowButton4 = false;
                this.dtgButtonControl1.Button2Text = objAlwaysView.LoadResString("DTGBUTTONCONTROL_CANCEL");
            }
            // The user-level switch runs after the lock check, so oem and OBSERVER override the
            // lock layout. Other levels keep the layout chosen above.
            switch (objAlwaysView.UserLevel)
            {
                // oem gets only Close, no save to database and no write to device.
                case SV4USER.oem:
                    this.dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                    this.dtgHeaderBar1.EnableButtonDevice = true;
                    this.dtgHeaderBar1.EnableToDeviceButton = false;
                    this.dtgButtonControl1.ShowButton1 = false;
                    this.dtgButtonControl1.ShowButton2 = true;
                    this.dtgButtonControl1.ShowButton3 = false;
                    this.dtgButtonControl1.ShowButton4 = false;
                    this.dtgButtonControl1.Button2Text = objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
                    break;
                // OBSERVER gets only Close and loses printing.
                case SV4USER.OBSERVER:
                    this.dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = false;
                    this.dtgHeaderBar1.PrintToolStripMenuItem.Enabled = false;
                    this.dtgButtonControl1.ShowButton1 = false;
                    this.dtgButtonControl1.ShowButton2 = true;
                    this.dtgButtonControl1.ShowButton3 = false;
                    this.dtgButtonControl1.ShowButton4 = false;
                    this.dtgButtonControl1.Button2Text = objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
                    break;
            }
        }

        /// <summary>
        /// Reads the simulation.
        /// </summary>
        private void SimulationRead()
        {
            // Offline nothing is read, so the read-complete handler never runs and the view stays
            // in the state PerformGUIOperations set.
            if (objAlwaysView.IsConnected)
            {
                // The read is queued; its result arrives through OnSimulationReadSequenceComplete.
                objAlwaysView.StartSequenceUsingQueue("Seq_Read_Simulation");
            }
        }

        /// <summary>
        /// Calibrations the simulation active or not.
        /// </summary>
        void HandleCalibrationSimulationActive(bool showmessage)
        {
            // The device simulation state is applied first, and then the calibration check, which
            // may turn simulation off again.
            IsSimulationActive();
            IsCalibrationActive(showmessage);
        }

        /// <summary>
        /// Determines whether the Simulation active or not.
        /// </summary>
        void IsSimulationActive()
        {
            // Reads the shadow diagnosis bit array and lets Helper.GetDiagnosisBit classify which
            // simulation is active.
            SimulationType simulationType = Helper.GetDiagnosisBit((int[])GetObjectValue("diagnosisDeviceStatus", DataTypeId.Bit, true, false));

            // SimulationType.BOTH returns early, before any of the per-input enable states are
            // applied to the text boxes.
            if (simulationType == SimulationType.BOTH)  
            {
                return;
            }
            else if (simulationType == SimulationType.NONE || simulationType == SimulationType.INPUT_SIMULATION_ACTIVE)
            {
                // NONE or INPUT_SIMULATION_ACTIVE turns simulation mode and the all-inputs flag on
                // and enables the group.
                this.objSvItems.PutItemValue("SimulationModeEnable", true);
                this.PutObjectValue("AllSimulationEnable", true, DataTypeId.Int16, false);
                this.grpDataSimulation.Enabled = true;
            }
            else
            {
                // Any other type except BOTH turns both flags off and disables the group.
                this.objSvItems.PutItemValue("SimulationModeEnable", false);
                this.PutObjectValue("AllSimulationEnable", false, DataTypeId.Int16, false);
                this.grpDataSimulation.Enabled = false;
            }

            // Each input's text box is enabled only when its enable item's shadow value is exactly
            // 1; for example, 0 or 2 disable it.
            if (Convert.ToInt32(GetObjectValue("pdpSimulationEnable", DataTypeId.Int16, true, false), ObjCurrentFrameCulture) == 1)
            {
                this.txtPressureValue.Enabled = true;
            }
            else
            {
                this.txtPressureValue.Enabled = false;
            }
            if (Convert.ToInt32(GetObjectValue("sensorTemperatureSimulationEnable", DataTypeId.Int16, true, false), ObjCurrentFrameCulture) == 1)
            {
                this.txtSnsrTemperature.Enabled = true;
            }
            else
            {
                this.txtSnsrTemperature.Enabled = false;
            }
            if (Convert.ToInt32(GetObjectValue("staticPressureSimulationEnable", DataTypeId.Int16, true, false), ObjCurrentFrameCulture) == 1)
            {
                this.txtStaticPressure.Enabled = true;
            }
            else
            {
                this.txtStaticPressure.Enabled = false;
            }

            if (Convert.ToInt32(GetObjectValue("communicationScaleOutValueEnable", DataTypeId.Int16, true, false), ObjCurrentFrameCulture) == 1)
            {
                this.txtScaledOutValue.Enabled = true;
            }
            else
            {
                this.txtScaledOutValue.Enabled = false;
            }

            // Commits the item changes made above to the bound controls.
            this.dtgCtrlItemHandler1.CommitDataChanges();
        }
        #endregion

        #region Button Click event
        /// <summary>
        /// Dtgs the button1 cancel button click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void DTGButtonControl1CancelButtonClick(object sender, EventArgs e)
        {
            // A null reference anywhere in this handler is logged and the view stays open.
            try
            {
                //User selected OK or Cancel from the application
                blnOKCancelClicked = true;

                //If check box unselected then simple close the window
                if (!this.chkSimulationModeOnOff.Checked)
                {
                    // With simulation off, edits are dropped and the view closes at once.
                    dtgCtrlItemHandler1.DiscardDataChanges();
                    objSvItems.CloseActivex(strInvokeID);
                }
                else
                {
                    //Ask the user, if simulation mode on, to planned change values back to standard operation
                    DialogResult simulate = objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_TRM_SIMULATION"), MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, 0, objAlwaysView.LoadResString("DTM_MBOX_SIMULATION"), "", 0);

                    //Either user has selected NO or Cancelled then just return                    
                    if (simulate == DialogResult.No || simulate == DialogResult.Cancel)
                        return;

                    //user wants to close the dtm, so reset the old values and set back to standard
                    dtgCtrlItemHandler1.DiscardDataChanges();
                    // CloseSimulation resets the items and writes Seq_Write_All before the view is
                    // closed.
                    CloseSimulation();
                    // Closes the view once the reset write has been requested.
                    objSvItems.CloseActivex(strInvokeID);
                }
            }
            catch (System.NullReferenceException nEx)
            {
                DebugTrace.LogError(StrComponentName, "Exception:" + nEx.Message);
                DebugTrace.LogError(StrComponentName, "Stack Trace :" + nEx.StackTrace);
                // Only NullReferenceException is handled here; the flag set above keeps its value.
                return;
            }
        }

        /// <summary>
        /// Dtgs the button1 ok button click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void DTGButtonControl1OkButtonClick(object sender, EventArgs e)
        {
            //If check box unselected then simple close the window
            if (!this.chkSimulationModeOnOff.Checked)
            {
                // With simulation off the view closes without setting blnOKCancelClicked.
                objSvItems.CloseActivex(strInvokeID);
                return;
            }

            //User selected OK or Cancel from the application
            blnOKCancelClicked = true;
            // CloseGUI may still leave the view open if the user answers No.
            this.CloseGUI();
        }

        /// <summary>
        /// Closes the GUI.
        /// </summary>
        private void CloseGUI()
        {
            // Offline the view closes directly. Online it closes only when simulation is on and
            // the user confirms ending it.
            if (objAlwaysView.IsConnected)
            {
                if (this.chkSimulationModeOnOff.Checked)
                {
                    // Starts as No and is replaced by the user's answer.
                    DialogResult yesNo = DialogResult.No;
                    // Asks whether to return to standard operation; any answer other than OK or
                    // Yes leaves the view open.
                    yesNo = objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_TRM_SIMULATION"), MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, 0, objAlwaysView.LoadResString("DTM_SIMULATION"), "", 0);

                    // Yes unchecks the box first, so the commit below writes simulation mode off.
                    if (yesNo == DialogResult.OK || yesNo == DialogResult.Yes)
                    {
                        // Unchecked before the commit so the bound item follows the box.
                        this.chkSimulationModeOnOff.CheckState = CheckState.Unchecked;
                        // commit data, close window only if if we resume the simulation back to normal
                        dtgCtrlItemHandler1.CommitDataChanges();

                        // CloseSimulation needs both references, because it writes items and
                        // checks the connection.
                        if (objSvItems != null && objAlwaysView != null)
                        {
                            CloseSimulation();
                        }
                        // Closes the view after the reset write has been requested.
                        if (objSvItems != null)
                        {
                            // Both the reset request and the close use the same invoke id.
                            objSvItems.CloseActivex(strInvokeID);
                        }
                    }

                }
            }
            else
            {
                // Offline there is nothing to reset on the device.
                objSvItems.CloseActivex(strInvokeID);
            }
        }

        /// <summary>
        /// Dtgs the button1 apply button click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void DTGButtonControl1ApplyButtonClick(object sender, EventArgs e)
        {
            // Only NullReferenceException is caught here. Text that does not parse in the frame
            // culture throws a FormatException from SetItemValues that this handler does not
            // catch.
            try
            {
                // Apply does nothing while simulation is off.
                if (this.chkSimulationModeOnOff.Checked)
                {
                    if (objAlwaysView.IsConnected)
                    {
                        // Old values must be saved before SetItemValues overwrites the items, so
                        // that a failed slot can be restored.
                        SaveOldValues();

                        // Copies the check boxes and text into the value, status and unit items.
                        SetItemValues();

                        // One sequence writes all slots; the result of each slot is reported per
                        // record.
                        GeneralCodes returncode = DownloadToDevice("Seq_Write_All");
                        // A refused request also clears CommunicationActive here, in addition to
                        // DownloadToDevice's own clearing.
                        if (returncode != GeneralCodes.fncretOk)
                        {
                            // The log line carries the code returned by DownloadToDevice.
                            DebugTrace.LogError(StrComponentName, " Error in Starting Sequence Seq_Write_All  return Code " + returncode);
                            // Cleared so the status bar no longer shows communication in progress.
                            objAlwaysView.CommunicationActive = false;
                        }
                    }
                    // Runs offline too, so the text boxes always follow their check boxes after
                    // Apply.
                    EnableDisableTextBox();
                }
            }
            catch (System.NullReferenceException nEx)
            {
                // A null reference shows the fatal-error dialog and runs the Cancel path.
                CloseOnError(nEx);
                return;
            }
        }

        /// <summary>
        /// Saves the old values for the selection.
        /// </summary>

        private void SaveOldValues()
        {
            
            //Before applying the selected values, save the current value in a structure, so that if apply has disrupted, the old values are kept intact
            pdpPressureOldValue = Convert.ToDouble(GetObjectValue("pdpSimulation_value", DataTypeId.Real, false, true), objAlwaysView.CurrentFrameCulture);
            // Value items are read without the shadow flag and enable items with it; all reads
            // take the old value.
            sensorTempOldValue = Convert.ToDouble(GetObjectValue("sensorTemperatureSimulation_value", DataTypeId.Real, false, true), objAlwaysView.CurrentFrameCulture);
            scaledOutValueOldValue = Convert.ToDouble(GetObjectValue("communicationScaleOut_Value", DataTypeId.Real, false, true), objAlwaysView.CurrentFrameCulture);

            // Enable states are converted to int; the restore logic compares them with 1.
            pdpPressureModeChecked = Convert.ToInt32(GetObjectValue("pdpSimulationEnable", DataTypeId.Int16, true, true), objAlwaysView.CurrentFrameCulture);
            sensorTempModeChecked = Convert.ToInt32(GetObjectValue("sensorTemperatureSimulationEnable", DataTypeId.Int16, true, true), objAlwaysView.CurrentFrameCulture);
            scaledOutValueModeChecked = Convert.ToInt32(GetObjectValue("communicationScaleOutValueEnable", DataTypeId.Int16, true, true), objAlwaysView.CurrentFrameCulture);
            // SimulationModeEnable is registered permanently, so its old value is read directly
            // rather than through GetObjectValue.
            mainSimulationMode = Convert.ToInt32(objSvItems.GetItemOldValue("SimulationModeEnable"), objAlwaysView.CurrentFrameCulture);
            // Static pressure is saved only when its controls are shown.
            if (blnStaticPressureStatus)
            {
                // Only filled for modules that show static pressure; otherwise the old value stays
                // as it was.
                staticPressureOldValue = Convert.ToDouble(GetObjectValue("staticPressureSimulation_value", DataTypeId.Real, false, true), objAlwaysView.CurrentFrameCulture);
                staticPressureModeChecked = Convert.ToInt32(GetObjectValue("staticPressureSimulationEnable", DataTypeId.Int16, true, true), objAlwaysView.CurrentFrameCulture);
            }

            // Cleared because a new write cycle starts.
            blnOKCancelClicked = false;
            // Commits control edits so the items match before the write.
            dtgCtrlItemHandler1.CommitDataChanges();
        }

        /// <summary>
        /// Enables the disable text box based on the checkbox selection
        /// </summary>
        private void EnableDisableTextBox()
        {
            try
            {
                // Each text box follows its check box. Static pressure is only touched while it is
                // shown.
                this.txtPressureValue.Enabled = this.chkPressureValue.Checked;
                this.txtSnsrTemperature.Enabled = this.chkSnsrTemperature.Checked;
                this.txtScaledOutValue.Enabled = this.chkScaledOutValue.Checked;
                if (blnStaticPressureStatus)
                    this.txtStaticPressure.Enabled = this.chkStaticPressure.Checked;
            }
            catch (System.NullReferenceException nEx)
            {
                // A null control only produces a log entry.
                DebugTrace.LogError(StrComponentName, nEx.Message);
            }
        }

        /// <summary>
        /// Handles the navigation.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void DTGHeaderBar1NavigationClick(object sender, EventArgs e)

        {
            // Keeps the navigation menu check and the tree panel in step with the header's
            // navigation button.
            if (this.dtgHeaderBar1.CheckNavigationButton == true)
            {
                // The menu check mirrors the button so both controls show the same state.
                this.dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Checked;

                // Shows the tree panel.
                this.splitContainer1.Panel1Collapsed = false;
            }
            else
            {
                // The hidden case unchecks the menu item as well.
                this.dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Unchecked;

                // Hides the tree panel.
                this.splitContainer1.Panel1Collapsed = true;
            }
        }

        /// <summary>
        /// Handles the OnRecordStateChanged event of the record control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DRAVEVIO.DTM500.Library.RecordStateEventArgs"/> instance containing the event data.</param>
        private void record_OnRecordStateChanged(object sender, RecordStateEventArgs e)
        {
            // Events from senders that are not records are ignored.
            DRAVEVIO.DTM500.Library.DTGRecord record = sender as DRAVEVIO.DTM500.Library.DTGRecord;
            // A non-record sender ends the handler here.
            if (record == null)
                return;

            //need to check whether DTM is signed On in offline mode or not.
            if (objAlwaysView.IsConnected == false)
            {
                // Offline state changes are ignored, so no messages or restores happen without a
                // device.
                return;
            }

            // The record's current state is fetched and handed on for response handling.
            HandleResponseHART(record, record.FetchRecordState());
            
        }

        /// <summary>
        /// Each flag writes back the saved value and enable state for one input. It then calls that
        /// input's click handler with null arguments to re-sync its text box and the all-inputs
        /// box.
        /// </summary>
        private void ResetOldValuesOnAbort(bool bPressure, bool bStaticPress, bool bSnsrTemp, bool bScaledOutValue)
        {
            if (bPressure)
            {
                // Uses the values saved by SaveOldValues before the write.
                PutObjectValue("pdpSimulation_value", pdpPressureOldValue, DataTypeId.Real, false);
                PutObjectValue("pdpSimulationEnable", pdpPressureModeChecked, DataTypeId.Int16, false);
                // The click handler reads the check box, not the item, to set the text box.
                ChkPressureValueClick(this, null);
            }
            if (bStaticPress)
            {
                // Writes the saved static pressure value and enable state back.
                PutObjectValue("staticPressureSimulation_value", staticPressureOldValue, DataTypeId.Real, false);
                PutObjectValue("staticPressureSimulationEnable", staticPressureModeChecked, DataTypeId.Int16, false);
                ChkStaticPressureClick(this, null);
            }
            if (bScaledOutValue)
            {
                // Writes the saved scaled-output value and enable state back.
                PutObjectValue("communicationScaleOut_Value", scaledOutValueOldValue, DataTypeId.Real, false);
                PutObjectValue("communicationScaleOutValueEnable", scaledOutValueModeChecked, DataTypeId.Int16, false);
                ChkCommunicationScaledOutValueClick(this, null);
            }
            if (bSnsrTemp)
            {
                // Writes the saved sensor temperature value and enable state back.
                PutObjectValue("sensorTemperatureSimulation_value", sensorTempOldValue, DataTypeId.Real, false);
                PutObjectValue("sensorTemperatureSimulationEnable", sensorTempModeChecked, DataTypeId.Int16, false);
                ChkSnsrTemperatureClick(this, null);
            }
        }

        private void HandleResponseHART(DRAVEVIO.DTM500.Library.DTGRecord currentRecord, RecordState state)
        {
            // Filled by Helper.HandleResponseHART through ref: retVal is true when the response
            // was handled, recState is the action to take and respCode is the HART response code.
            bool retVal = false;
            int respCode = 0;
            RecordState recState = RecordState.RecordDone;
            string errMsgStr = string.Empty;
            // The returned text is the message to show; it is empty when there is nothing to
            // report.
            errMsgStr = Helper.HandleResponseHART(currentRecord, state, ref retVal, this.objResCodeReader, ref recState, ref respCode);
            
            // Not handled means the record is finished with the action the helper chose; response
            // 255 also aborts the running sequence first.
            if (retVal == false)
            {
                // user cancelled, so abort the sequence.
                if (respCode != 255) //255 for Busy Oraganizing Error - response code how to abort
                {
                    // Applies the helper's chosen action to the record.
                    currentRecord.DoAction(recState);
                }
                else
                {
                    // Aborts the sequence last started through DownloadToDevice, then aborts the
                    // record itself.
                    AbortSequenceForRecord();
                    // The record is aborted after the sequence.
                    currentRecord.DoAction(RecordState.RecordAbort);
                }
            }
            else
            {
                // Only an abort that comes with a message restores values. For example, response 7
                // on slot 2 restores all four inputs, while another code on slot 2 restores only
                // sensor temperature.
                if (!String.IsNullOrEmpty(errMsgStr) && recState == RecordState.RecordAbort)
                {
                    // The message is shown before values are restored.
                    objDlg.DTGMessageBox(errMsgStr, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, 0, objAlwaysView.LoadResString("DTM_SIMULATION"), "", 0);

                    // restore old values that were not changed
                    if (respCode == 7) //CR7 - Write Protected
                    {
                        // Write protection undoes every input, not just the failing slot.
                        ResetOldValuesOnAbort(true, true, true, true);
                    }
                    else if (currentRecord.Identifier == "HART_CMD_79_W_SLOT_0")
                    {
                        // Slot 0 restores pressure only.
                        ResetOldValuesOnAbort(true, false, false, false);
                    }
                    else if (currentRecord.Identifier == "HART_CMD_79_W_SLOT_1")
                    {
                        // Slot 1 restores static pressure only.
                        ResetOldValuesOnAbort(false, true, false, false);
                    }
                    else if (currentRecord.Identifier == "HART_CMD_79_W_SLOT_2")
                    {
                        // Slot 2 restores sensor temperature only.
                        ResetOldValuesOnAbort(false, false, true, false);
                    }
                    else if (currentRecord.Identifier == "HART_CMD_79_W_SLOT_3")
                    {
                        // Slot 3 restores the scaled output only.
                        ResetOldValuesOnAbort(false, false, false, true);
                    }
                                       
                    //reset to previous main simulation mode value
                    objSvItems.PutItemValue("SimulationModeEnable", mainSimulationMode);

                    //since value cannot be written, do not enable the check boxes set AllSimulation enable to false i.e unchecked
                    //otherwise all the check boxes will remain checked, which won't represent any real picture.
                    //set back AllSimulationEnable only if all the others are enabled.
                    if (pdpPressureModeChecked == 1 && staticPressureModeChecked == 1 && sensorTempModeChecked == 1 && scaledOutValueModeChecked==1)
                        PutObjectValue("AllSimulationEnable", true, DataTypeId.Int16, false);
                    else
                        PutObjectValue("AllSimulationEnable", false, DataTypeId.Int16, false);

                    // The group follows the on/off box after the restore.
                    if (this.chkSimulationModeOnOff.CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        this.grpDataSimulation.Enabled = true;
                    }
                    else
                    {
                        this.grpDataSimulation.Enabled = false;
                    }

                    // Pushes the restored items to the bound controls.
                    this.dtgCtrlItemHandler1.CommitDataChanges();

                    // The follow-up warning appears only for write protection after the user has
                    // ended the session through OK or Cancel.
                    if (respCode == 7 && blnOKCancelClicked)
                    {
                        objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_SIMCAL_MESSAGE"), MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0, objAlwaysView.LoadResString("DTM_SIMULATION"), "", 0);
                    }
                }
                else
                {
                    // Any other handled response just applies the helper's action.
                    currentRecord.DoAction(recState);
                }    
            }
        }

        /// <summary>
        /// Does nothing until DownloadToDevice has stored a sequence name.
        /// </summary>
        private void AbortSequenceForRecord()
        {
            if (string.IsNullOrEmpty(_strCurrentSequence))
            {
                return;
            }

            // An unknown name leaves the sequence untouched.
            DTGSequence sequenceObj = objSequenceManager.GetSequenceByIdentifier(_strCurrentSequence);
            
            if (sequenceObj != null)
            {
                // A failed abort is only logged; the caller still aborts the record.
                GeneralCodes genCode = sequenceObj.DOAction(Sequence.SequeceAbort);

                if (genCode != GeneralCodes.fncretOk)
                {
                    // The log text says unregister, but the call above is an abort.
                    DebugTrace.LogError(StrComponentName, "Unable to unregister " + sequenceObj.Identifier + " Ret val " + genCode);
                }
            }
        }
     
        /// <summary>
        /// CommunicationActive is cleared first for any aborted sequence. Values are restored only
        /// for Seq_Write_All, keyed by e.RecordName and e.ResponseCode in the same way as
        /// HandleResponseHART.
        /// </summary>
        void objAlwaysView_OnAbortSequence(object sender, AbortSeqEventArgs e)
        {
            // Cleared before the name checks, so aborts of other sequences also reset it.
            if (objAlwaysView != null && objAlwaysView.CommunicationActive)
                objAlwaysView.CommunicationActive = false;

            // Events without both names change nothing more.
            if (e.SequenceName == null || e.RecordName == null)
                return;

            // The name comparison ignores case.
            if (e.SequenceName.Equals("Seq_Write_All", StringComparison.InvariantCultureIgnoreCase))
            {
                    // restore old values that were not changed
                    if (e.ResponseCode == 7) //CR7 - Write Protected
                    {
                        // Write protection restores all four inputs.
                        ResetOldValuesOnAbort(true, true, true, true);
                    }
                    else if (e.RecordName == "HART_CMD_79_W_SLOT_0")
                    {
                        // Slot 0 restores pressure only.
                        ResetOldValuesOnAbort(true, false, false, false);
                    }
                    else if (e.RecordName == "HART_CMD_79_W_SLOT_1")
                    {
                        // Slot 1 restores static pressure only.
                        ResetOldValuesOnAbort(false, true, false, false);
                    }
                    else if (e.RecordName == "HART_CMD_79_W_SLOT_2")
                    {
                        // Slot 2 restores sensor temperature only.
                        ResetOldValuesOnAbort(false, false, true, false);
                    }
                    else if (e.RecordName == "HART_CMD_79_W_SLOT_3")
                    {
                        // Slot 3 restores the scaled output only.
                        ResetOldValuesOnAbort(false, false, false, true);
                    }


                    //reset to previous main simulation mode value
                    objSvItems.PutItemValue("SimulationModeEnable", mainSimulationMode);

                    //since value cannot be written, do not enable the check boxes set AllSimulation enable to false i.e unchecked
                    //otherwise all the check boxes will remain checked, which won't represent any real picture.
                    //set back AllSimulationEnable only if all the others are enabled.
                    if (pdpPressureModeChecked == 1 && staticPressureModeChecked == 1 && sensorTempModeChecked == 1 && scaledOutValueModeChecked == 1)
                        PutObjectValue("AllSimulationEnable", true, DataTypeId.Int16, false);
                    else
                        PutObjectValue("AllSimulationEnable", false, DataTypeId.Int16, false);

                    // The group follows the on/off box after the restore.
                    if (this.chkSimulationModeOnOff.CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        this.grpDataSimulation.Enabled = true;
                    }
                    else
                    {
                        this.grpDataSimulation.Enabled = false;
                    }

                    // Pushes the restored values to the bound controls.
                    this.dtgCtrlItemHandler1.CommitDataChanges();

                    // Also requires objAlwaysView, because it is read for the resource strings.
                    if (e.ResponseCode == 7 && blnOKCancelClicked && objAlwaysView != null)
                    {
                        objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_SIMCAL_MESSAGE"), MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0, objAlwaysView.LoadResString("DTM_SIMULATION"), "", 0);
                    }

            }

        }

        /// <summary>
        /// Runs when the read sequence ends. It sets the limit items, then applies the simulation
        /// and calibration state, then notifies the FDT item list and re-registers the cyclic
        /// fields.
        /// </summary>
        void objAlwaysView_OnSimulationReadSequenceComplete(object sender, CustomEventArgs e)
        {
            // After Cleanup there is no always-view, so the event is ignored.
            if (objAlwaysView == null)
            {
                return;
            }
            else
            {
                // Limit items are written on the raising thread; the example in MINLIMIT shows the
                // resulting item name.
                PutObjectValue(MINLIMIT + "fixedOutputValue", 3.5, DataTypeId.Real, false);
                PutObjectValue(MAXLIMIT + "fixedOutputValue", 23.6, DataTypeId.Real, false);
            }

            if (this.InvokeRequired)
            {
                // The state check touches controls, so it is queued to the UI thread with messages
                // allowed.
                MethodInvoker invoker = delegate { this.HandleCalibrationSimulationActive(true); };
                this.BeginInvoke(invoker);
            }
            else
            {
                this.HandleCalibrationSimulationActive(true);
            }

            // Runs on the raising thread, possibly before the queued state check has run.
            objAlwaysView.CallFDTItemListChanged();

            if (this.InvokeRequired)
            {
                // Re-registration touches controls, so it is marshalled as well.
                this.BeginInvoke((System.Windows.Forms.MethodInvoker)(this.RegisterCyclicControls));
            }
            else
            {
                this.RegisterCyclicControls();
            }  
      
        }

        /// <summary>
        /// Each read-only device field is unregistered, given cycle times of 5 for text and unit,
        /// and registered again with this view as its resource. This starts cyclic updates once the
        /// read has completed.
        /// </summary>
        void RegisterCyclicControls()
        {
                // Unregistered first so that the new cycle times apply at registration.
                this.txtPressureDevValue.UnRegister();
                this.txtPressureDevValue.CycleTimeText = 5;
                this.txtPressureDevValue.CycleTimeUnit = 5;
                this.txtPressureDevValue.Register(objAppletItemManager, this);
                // Same re-registration for sensor temperature.
                this.txtSnsrTemperatureDevValue.UnRegister();
                this.txtSnsrTemperatureDevValue.CycleTimeText = 5;
                this.txtSnsrTemperatureDevValue.CycleTimeUnit = 5;
                this.txtSnsrTemperatureDevValue.Register(objAppletItemManager, this);
                // Re-registered even when static pressure is hidden.
                this.txtStaticPressureDevValue.UnRegister();
                this.txtStaticPressureDevValue.CycleTimeText = 5;
                this.txtStaticPressureDevValue.CycleTimeUnit = 5;
                this.txtStaticPressureDevValue.Register(objAppletItemManager, this);

                // Same re-registration for the scaled output.
                this.txtScaledOutValueDevValue.UnRegister();
                this.txtScaledOutValueDevValue.CycleTimeText = 5;
                this.txtScaledOutValueDevValue.CycleTimeUnit = 5;
                this.txtScaledOutValueDevValue.Register(objAppletItemManager, this);

        }

        /// <summary>
        /// Reapplies the localized texts on the UI thread when the culture changes.
        /// </summary>
        void ObjAlwaysViewCultureChanged(object sender, CustomEventArgs e)
        {
            if (InvokeRequired)
                this.BeginInvoke((System.Windows.Forms.MethodInvoker)(this.ApplyResources));
            else
                this.ApplyResources();
        }

        /// <summary>
        /// The three handlers hooked here are unhooked in Cleanup. A null always-view is logged and
        /// leaves them unhooked.
        /// </summary>
        private void RegisterEvent()
        {
            try
            {
                // Culture changes reapply the localized texts.
                objAlwaysView.CultureChanged += new System.EventHandler<CustomEventArgs>(this.ObjAlwaysViewCultureChanged);
                // Abort events drive value restoration.
                objAlwaysView.OnAbortSequence += new System.EventHandler<AbortSeqEventArgs>(this.objAlwaysView_OnAbortSequence);
                // Read completion drives the state check and cyclic registration.
                objAlwaysView.OnSimulationReadSequenceComplete += new System.EventHandler<CustomEventArgs>(this.objAlwaysView_OnSimulationReadSequenceComplete);
            }
            catch (NullReferenceException nEx)
            {
                // Only the null case is logged; the view keeps running without these events.
                DebugTrace.LogError(StrComponentName, "NullReferenceException in RegisterEvent");
                DebugTrace.LogError(StrComponentName, "NullReferenceException:" + nEx.Message);
                DebugTrace.LogError(StrComponentName, "Stack Trace :" + nEx.StackTrace);
            }
        }

        private void LoadTreeNodes()
        {

            // Builds the navigation tree; the navigation button is then disabled unless the root
            // has more than one child.
            TreeHelper.MakeTree(ref this.simulationTree, StrComponentName, "DTM_SIMULATION");

            this.dtgHeaderBar1.EnableNavigationButton = false;

            // An empty tree returns early and leaves the control's visibility unchanged.
            if (this.simulationTree.Nodes.Count == 0)
            {
                return;
            }

            // With two or more children the root turns bold, navigation is enabled and the panel
            // is shown expanded.
            if (this.simulationTree.Nodes[0].Nodes.Count > 1)
            {
                this.simulationTree.Nodes[0].Font = new Font(this.Font, FontStyle.Bold);
                this.dtgHeaderBar1.EnableNavigationButton = true;
                this.splitContainer1.Panel1Collapsed = false;
                this.simulationTree.ExpandAll();
            }

            // Searches the root's direct children for the localized simulation text and shows the
            // first match.
            ShowHideTreeNode(strSimulateFlowCalc, true);
            ShowHideTreeNode(strSimulateFlowCalc, true);

            // Made visible only after the tree has been built.
            this.Visible = true;
        }

        /// <summary>
        /// Shows the or hide Tree node
        /// </summary>
        /// <param name="key">Node to be show or hide</param>
        /// <param name="show">boolean to show or hide</param>
        private void ShowHideTreeNode(string key, bool show)
        {
            // Looks only at the direct children of the first root node (second argument false) and
            // changes only the first match; no match does nothing.
            RadTreeNode[] treeNode = this.simulationTree.Nodes[0].Nodes.Find(key, false);
            if (treeNode.Length > 0)
            {
                treeNode[0].Visible = show;
            }
        }

        /// <summary>
        /// Performs various GUI Operations
        /// </summary>
        private void PerformGUIOperations()
        {
            // The order matters. ApplyResources sets ObjCurrentFrameCulture and
            // blnStaticPressureStatus, which the later steps and SetInputSimValues rely on.
            RegisterEvent();
            this.ApplyResources();
            // Applies the lock and user-level button layout.
            this.ApplyUserAccess();

            // Builds the tree after the localized text is known.
            this.LoadTreeNodes();

            // The view always starts with simulation off: the group is disabled, all enables are
            // 0, both boxes are unchecked and both mode items are false.
            this.grpDataSimulation.Enabled = false;
            // Writes 0 to every enable item and disables their text boxes.
            SetInputSimValues(false);
            this.chkSimulationModeOnOff.Checked = false;
            this.chkSetAllInputSimulationOn.Checked = false;
            // Writes the on/off box's bound item, SimulationModeEnable, directly.
            objSvItems.PutItemValue(this.chkSimulationModeOnOff.ObjectNameCheck, false);

            PutObjectValue("AllSimulationEnable", false, DataTypeId.Int16, false);
            // Commits so the bound controls match the reset items.
            this.dtgCtrlItemHandler1.CommitDataChanges();
        }

        private void UnRegisterRecordEvents()
        {
            // Removes this view's handler from every registered record; a new delegate for the
            // same method and target removes the existing subscription.
            List<DRAVEVIO.DTM500.Library.DTGRecord> records = this.objRecordMgr.FetchAllRegisteredRecords();
            if (records == null)
            {
                // A missing list is only logged.
                DebugTrace.LogError("RecordManager", "No Record is Registered");
                return;
            }

            foreach (DRAVEVIO.DTM500.Library.DTGRecord record in records)
            {
                // Removes the handler added in SetAppletItemManagRef.
                record.RecordStateChanged -= new EventHandler<RecordStateEventArgs>(record_OnRecordStateChanged);
            }
        }

        /// <summary>
        /// Closes the tool strip menu item.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void CloseToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Edits are discarded first, so CloseGUI's commit sees only its own reset; the view is
            // then closed.
            dtgCtrlItemHandler1.DiscardDataChanges();
            CloseGUI();
            // Closes the view with the stored invoke id.
            objSvItems.CloseActivex(strInvokeID);
        }

        /// <summary>
        /// Abouts the tool strip menu item click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void AboutToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Writes the invoke id, then the About view class name, and last the open-request
            // operation into the three FDT handles from RegisterUnregisterObjects. Each failure
            // shows a critical error but the next write still runs.
            GeneralCodes tmpResult;
            tmpResult = objAppletItemManager.fncPutStringValue(this._intFDTInvokeIdHdl, strInvokeID);

            if (tmpResult != GeneralCodes.fncretOk)
            {
                objDlg.DTGErrorMsg(this.Name, SeverityLevel.Critical, objAlwaysView.LoadResString("FDTInvokeIdHdl_FAILED"));
            }

            // Names the view class to open.
            tmpResult = objAppletItemManager.fncPutStringValue(this._intFDTActiveXViewNameHdl,
                                                               "DRAVEVIO.DTM500.Library.DTGAbout");

            if (tmpResult != GeneralCodes.fncretOk)
            {
                objDlg.DTGErrorMsg(this.Name, SeverityLevel.Critical, objAlwaysView.LoadResString("FDTActiveXViewNameHdl_FAILED"));
            }

            // Activation of OpenActiveXControlRequest 
            tmpResult = objAppletItemManager.fncPutStringValue(this._intFDTOperationHdl,
                                                               "IFdtActiveX::OpenActiveXControlRequest");
            // The operation string is written last, after the id and the view name are in place.
            if (tmpResult != GeneralCodes.fncretOk)
            {
                objDlg.DTGErrorMsg(this.Name, SeverityLevel.Critical, objAlwaysView.LoadResString("FDTOperationHdl_FAILED"));
            }

        }
        /// <summary>
        /// True when the static pressure controls are shown. It gates every static pressure read
        /// and write in SaveOldValues, SetItemValues, ResetItemValues, SetInputSimValues and
        /// EnableDisableTextBox.
        /// </summary>
        bool blnStaticPressureStatus;
        /// <summary>
        /// Sets the flag together with the visibility of the three static pressure controls.
        /// </summary>
        void ShowStaticPressure(bool blnShow)
        {
            // The flag is set before the visibility, so both always agree.
            blnStaticPressureStatus = blnShow;
            chkStaticPressure.Visible = blnShow;
            txtStaticPressure.Visible = blnShow;
            txtStaticPressureDevValue.Visible = blnShow;
        }

        /// <summary>
        /// Does nothing without an always-view, so before Init, or after Cleanup, texts and the
        /// culture copy stay unset.
        /// </summary>
        private void ApplyResources()
        {

            if (objAlwaysView != null)
            {
                //For MultiSensor CM, show all controls, for the rest hide the controls
                if (objAlwaysView.ModuleType == ModuleSensorType.DifferentialLenno)
                    ShowStaticPressure(true);
                else
                    ShowStaticPressure(false);

                // The same resource string labels the window title, the group box and the tree
                // node key.
                this.lblWindowName.Text = objAlwaysView.LoadResString("DTM_SIMULATION");
                // Later parsing and conversions use this copy of the culture.
                this.ObjCurrentFrameCulture = objAlwaysView.CurrentFrameCulture;
                this.grpDataSimulation.Text = objAlwaysView.LoadResString("DTM_SIMULATION");
                strSimulateFlowCalc = objAlwaysView.LoadResString("DTM_SIMULATION");

                // The four device-value fields are forced back to the read-only icon each time
                // resources are applied.
                this.txtPressureDevValue.SetIcon = ParameterIcon.ReadOnly;
                this.txtSnsrTemperatureDevValue.SetIcon = ParameterIcon.ReadOnly;
                this.txtStaticPressureDevValue.SetIcon = ParameterIcon.ReadOnly;
                this.txtScaledOutValueDevValue.SetIcon = ParameterIcon.ReadOnly;
            }
        }

        /// <summary>
        /// Toolbars the tool strip menu item click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ToolBarToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Re-lays out the header after the toolbar menu item is toggled.
            this.m_ShowHeaderBar();
        }

        /// <summary>
        /// Identifications the tool strip menu item click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void IdentficationToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Copies the menu check to the header's identification button before re-laying out the
            // header.
            if (this.dtgHeaderBar1.IdentficationToolStripMenuItem.Checked == true)
            {
                this.dtgHeaderBar1.CheckIdentificationButton = true;
            }
            else
            {
                this.dtgHeaderBar1.CheckIdentificationButton = false;
            }

            // Applies the resulting header layout.
            this.m_ShowHeaderBar();
        }

        /// <summary>
        /// Method to Show the Headers
        /// </summary>
        private void m_ShowHeaderBar()
        {
            // Maps the two menu checks to a header mode. Toolbar and identification both on clears
            // ShowMenuAndIdent; toolbar on without identification sets ShowMenuAndTool; toolbar
            // off without identification sets ShowOnlyMenuBar; toolbar off with identification
            // sets ShowMenuAndIdent.
            if (this.dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == System.Windows.Forms.CheckState.Checked)
            {
                if (this.dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    this.dtgHeaderBar1.ShowMenuAndIdent = false;
                }
                else
                {
                    this.dtgHeaderBar1.ShowMenuAndTool = true;
                }
            }
            else
            {
                if (this.dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == System.Windows.Forms.CheckState.Unchecked)
                {
                    this.dtgHeaderBar1.ShowOnlyMenuBar = true;
                }
                else
                {
                    this.dtgHeaderBar1.ShowMenuAndIdent = true;
                }
            }
        }

        /// <summary>
        /// Dtgs the header bar1 header click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void DTGHeaderBar1HeaderClick(object sender, EventArgs e)
        {
            // Mirrors the header's identification button into the menu check, then re-lays out the
            // header.
            if (this.dtgHeaderBar1.CheckIdentificationButton == true)
            {
                // Mirrors the button state into the menu.
                this.dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Checked;
            }
            else
            {
                this.dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Unchecked;
            }

            // Applies the header layout.
            this.m_ShowHeaderBar();
        }

        /// <summary>
        /// Navigations the tool strip menu item click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void NavigationToolStripMenuItemClick(object sender, EventArgs e)
        {
            // The menu check drives the header button and the tree panel together.
            if (this.dtgHeaderBar1.NavigationToolStripMenuItem.Checked)
            {
                this.dtgHeaderBar1.CheckNavigationButton = true;
                // Shows the tree panel.
                this.splitContainer1.Panel1Collapsed = false;
            }
            else
            {
                this.dtgHeaderBar1.CheckNavigationButton = false;
                // Hides the tree panel.
                this.splitContainer1.Panel1Collapsed = true;
            }
        }

        /// <summary>
        /// HelpDTMs the tool strip menu item click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void HelpDTMToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Needs objSvItems, so help fails after Cleanup. An empty file name only logs.
            string strHelpFile = this.objSvItems.FetchHelpFileName();

            if (strHelpFile.Length == 0)
            {
                DebugTrace.LogError(StrComponentName, "No Help file specified");
                return;
            }
            // The country code is converted to an int with the frame culture before it is passed
            // to the help viewer.
            this.objHelp.ShowHelp((Control)this, Convert.ToInt32(this.objAlwaysView.GetCountryCode, objAlwaysView.CurrentFrameCulture), strHelpFile);
        }

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        private void Cleanup()
        {
            // Only a NullReferenceException is caught. The finally block always unregisters the
            // view from objAppletItemManager, even on a repeated call.
            try
            {
                // Cleared before the disposed guard, so every call resets communication.
                if (objAlwaysView.CommunicationActive == true)
                    objAlwaysView.CommunicationActive = false;

                if (this.blnDisposed)
                    return;

                // Unregisters the bound controls first.
                if (null != dtgCtrlItemHandler1)
                {
                    dtgCtrlItemHandler1.UnRegister();
                }

                if (this.objSvItems != null)
                {
                    // Record handlers are removed before the item collection is disposed.
                    this.UnRegisterRecordEvents();

                    //Unregister only AppItemManager is using item
                    this.objSvItems.AppletItemManager.fncUnRegisterView(this);
                    //Dispose the DTGSVItems to remove the references to registered elements
                    this.objSvItems.Dispose();
                    // Set to null so NotifyChanged returns a temporary failure afterwards.
                    this.objSvItems = null;
                }
                //Dispose AlwaysView 
                if (objAlwaysView != null)
                {
                    // The three handlers from RegisterEvent are removed before the reference is
                    // dropped.
                    objAlwaysView.CultureChanged -= new System.EventHandler<TELBEZO.CustomEventArgs>(this.ObjAlwaysViewCultureChanged);
                    objAlwaysView.OnAbortSequence -= new EventHandler<AbortSeqEventArgs>(objAlwaysView_OnAbortSequence);
                    objAlwaysView.OnSimulationReadSequenceComplete -= new EventHandler<CustomEventArgs>(this.objAlwaysView_OnSimulationReadSequenceComplete);
                    objAlwaysView = null;
                }

                //Dispose FDTManagerRef
                this.objFDTManagerRef = null;

                // Nulled so the designer Dispose and later calls do not reach it.
                dtgCtrlItemHandler1 = null;

                // Marks the cleanup as done for the guard above.
                blnDisposed = true;
            }
            catch (NullReferenceException nEx)
            {
                DebugTrace.LogError(StrComponentName, nEx.Message);
            }
            finally
            {
                // Runs whether or not the try block succeeded.
                objAppletItemManager.fncUnRegisterView(this);
            }
        }

        /// <summary>
        /// Closes the on error.
        /// </summary>
        /// <param name="ex">The <see cref="System.NullReferenceException"/> instance containing the event data.</param>
        private void CloseOnError(NullReferenceException ex)
        {
            // Needs objAlwaysView for the resource text, then closes through the Cancel path,
            // which may ask to end simulation.
            objDlg.DTGErrorMsg(StrComponentName, SeverityLevel.Error, objAlwaysView.LoadResString("DTM_FATAL_ERROR"));

            //Close the form as though the user pressed cancel
            DTGButtonControl1CancelButtonClick(new object(), new System.EventArgs());

            // The exception is logged after the dialog and the close attempt.
            DebugTrace.LogError(StrComponentName, "NullReferenceException:" + ex.Message);
            DebugTrace.LogError(StrComponentName, "Stack Trace :" + ex.StackTrace);
        }

        /// <summary>
        /// Handles the Click event of the chkSimulationModeOn control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ChkSimulationModeOn1Click(object sender, EventArgs e)
        {
            // While calibration is active simulation cannot start. A checked box is reverted and
            // the change committed.
            if (objAlwaysView.IsCalibrationActive)
            {
                // Tells the user that simulation cannot start during calibration.
                objDlg.DTGMessageBox(objAlwaysView.LoadResString("CAL_ACTIVE_SIM_FAIL"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, 0, objAlwaysView.LoadResString("DTM_SIMULATION"), "", 0);
                // Only a checked box needs reverting.
                if (this.chkSimulationModeOnOff.Checked)
                {
                    //Reset the simulation mode to unselect
                    this.chkSimulationModeOnOff.CheckState = CheckState.Unchecked;
                    this.objSvItems.PutItemValue("SimulationModeEnable", false);
                    this.chkSimulationModeOnOff.CommitParameterChange();
                }
                return;
            }
            // The box's state decides whether the user is starting or ending simulation.
            if (this.chkSimulationModeOnOff.CheckState == System.Windows.Forms.CheckState.Checked)
            {
                // The start question defaults to No.
                if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_START_SIMULATION"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, 0, objAlwaysView.LoadResString("DTM_SIMULATION"),
                                     string.Empty, 0) == DialogResult.Yes)
                {
                    // Yes enables the group with every input's enable item and the all-inputs flag
                    // at 0, so the user picks inputs one by one.
                    this.grpDataSimulation.Enabled = true;

                    SetInputSimValues(false);

                    PutObjectValue("AllSimulationEnable", false, DataTypeId.Int16, false);
                }
                else
                {
                    // No reverts the box and the mode item.
                    this.chkSimulationModeOnOff.Checked = false;
                    this.objSvItems.PutItemValue("SimulationModeEnable", false);
                    return;
                }
            }
            else
            {
                // The explicit unchecked test makes any other state, such as indeterminate, do
                // nothing.
                if ((int)this.chkSimulationModeOnOff.CheckState == (int)System.Windows.Forms.CheckState.Unchecked)
                {
                    // Yes saves old values, resets every status, enable and value item, then
                    // CloseSimulation requests Seq_Write_All when connected.
                    if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_TRM_SIMULATION"), MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, 0, objAlwaysView.LoadResString("DTM_MBOX_SIMULATION"), "", 0) == DialogResult.Yes)
                    {
                        SaveOldValues();

                        this.grpDataSimulation.Enabled = false;

                        SetInputSimValues(false);

                        this.chkSimulationModeOnOff.Checked = false;
                        this.objSvItems.PutItemValue("SimulationModeEnable", false);

                        PutObjectValue("pdpUnitValueStatus", 0, DataTypeId.Int16, false);
                        PutObjectValue("staticPressureUnitValueStatus", 0, DataTypeId.Int16, false);
                        PutObjectValue("communicationScaleOutValueStatus", 0, DataTypeId.Int16, false);
                        PutObjectValue("sensorTemperatureUnitValueStatus", 0, DataTypeId.Int16, false);
                        PutObjectValue("AllSimulationEnable", false, DataTypeId.Int16, false);
                        // Writes 0 into each simulation value before the reset write.
                        ResetItemValues();

                        // Requests the reset write when connected.
                        CloseSimulation();

                        // Pushes the reset items to the bound controls.
                        dtgCtrlItemHandler1.CommitDataChanges();
                    }
                    else
                    {
                        // No keeps simulation on and re-enables the group.
                        this.chkSimulationModeOnOff.Checked = true;
                        this.objSvItems.PutItemValue("SimulationModeEnable", true);
                        this.grpDataSimulation.Enabled = true;
                    }
                }
            }
        }

        private void ResetItemValues()
        {
            // Each value is written as 0. Static pressure is written only while shown, and each
            // failure is logged with its code.
            GeneralCodes fncState = this.PutObjectValue("pdpSimulation_value", 0, DataTypeId.Real, false);
            if (fncState != GeneralCodes.fncretOk)
            {
                DebugTrace.LogError(StrComponentName, "Error in putting Pres val " + fncState);
            }
            // The sensor temperature value is reset to 0.
            fncState = this.PutObjectValue("sensorTemperatureSimulation_value", 0, DataTypeId.Real, false);
            if (fncState != GeneralCodes.fncretOk)
            {
                DebugTrace.LogError(StrComponentName, "Error in putting Sens Temp " + fncState);
            }
            // Static pressure is reset only while its controls are shown.
            if (blnStaticPressureStatus)
            {
                fncState = this.PutObjectValue("staticPressureSimulation_value", 0, DataTypeId.Real, false);
                if (fncState != GeneralCodes.fncretOk)
                {
                    DebugTrace.LogError(StrComponentName, "Error in putting Static Pres val " + fncState);
                }
            }
            // The scaled output value is reset to 0.
            fncState = this.PutObjectValue("communicationScaleOut_Value", 0, DataTypeId.Real, false);
            if (fncState != GeneralCodes.fncretOk)
            {
                DebugTrace.LogError(StrComponentName, "Error in putting Scaled Out val " + fncState);
            }

        }

        private void SetItemValues()
        {

            // Each checked input writes its parsed text and status 0xb0 (shadow); unchecked writes
            // 0 and status 0x00. For example, a culture with a comma decimal separator parses
            // "12,5" as 12.5.
            if (this.chkPressureValue.Checked)
            {
                // Parse failures throw FormatException to the caller.
                this.PutObjectValue("pdpSimulation_value", Double.Parse(this.txtPressureValue.Text, ObjCurrentFrameCulture), DataTypeId.Real, false);
                this.PutObjectValue("pdpUnitValueStatus", 0xb0, DataTypeId.Int16, true);
            }
            else
            {
                // Unchecked resets the value and clears its status.
                this.PutObjectValue("pdpSimulation_value", 0, DataTypeId.Real, false);
                this.PutObjectValue("pdpUnitValueStatus", 0x00, DataTypeId.Int16, true);
            }

            // The unit code is read as an Int16, converted to double and written as an Int16 into
            // slot 0's unit item.
            double tempUnitValue = Convert.ToDouble(GetObjectValue("deviceVariableUnitsCode_PDP", DataTypeId.Int16, false, false), ObjCurrentFrameCulture);

            // Slot 0 carries the pressure unit.
            this.PutObjectValue("simulationUnitSlot_0", tempUnitValue, DataTypeId.Int16, false);
            tempUnitValue = 0; //set default 0

            if (blnStaticPressureStatus) //Write value only for MultiSensor CM, for others do not write anything
            {
                // Static pressure is written only when shown and the module type is
                // DifferentialLenno or DifferentialMinden; otherwise it is reset to 0.
                if (this.chkStaticPressure.Checked && (objAlwaysView.ModuleType == ModuleSensorType.DifferentialLenno || objAlwaysView.ModuleType == ModuleSensorType.DifferentialMinden))
                {
                    this.PutObjectValue("staticPressureSimulation_value", Double.Parse(this.txtStaticPressure.Text, ObjCurrentFrameCulture), DataTypeId.Real, false);
                    this.PutObjectValue("staticPressureUnitValueStatus", 0xb0, DataTypeId.Int16, true);
                }
                else
                {
                    // Writes 0 and clears the status.
                    this.PutObjectValue("staticPressureSimulation_value", 0, DataTypeId.Real, false);
                    this.PutObjectValue("staticPressureUnitValueStatus", 0x00, DataTypeId.Int16, true);
                }

                // Slot 1 carries the static pressure unit.
                tempUnitValue = Convert.ToDouble(GetObjectValue("deviceVariableUnitsCode_SP", DataTypeId.Int16, false, false), ObjCurrentFrameCulture);
                this.PutObjectValue("simulationUnitSlot_1", tempUnitValue, DataTypeId.Int16, false);
                tempUnitValue = 0; //set default 0
            }

            //write value regardless of the Present Sensor value
            if (this.chkScaledOutValue.Checked)
            {
                // The scaled output is written under the same checked/unchecked rule.
                this.PutObjectValue("communicationScaleOut_Value", Double.Parse(this.txtScaledOutValue.Text, ObjCurrentFrameCulture), DataTypeId.Real, false);
                this.PutObjectValue("communicationScaleOutValueStatus", 0xb0, DataTypeId.Int16, true);
            }
            else
            {
                // Writes 0 and clears the status.
                this.PutObjectValue("communicationScaleOut_Value", 0, DataTypeId.Real, false);
                this.PutObjectValue("communicationScaleOutValueStatus", 0x00, DataTypeId.Int16, true);
            }

            // Slot 3 takes the scaled output unit, before slot 2 is written below.
            tempUnitValue = Convert.ToDouble(GetObjectValue("deviceVariableUnitsCode_SO", DataTypeId.Int16, false, false), ObjCurrentFrameCulture);

            this.PutObjectValue("simulationUnitSlot_3", tempUnitValue, DataTypeId.Int16, false);
            tempUnitValue = 0; //set default 0

            //write value regardless of the Present Sensor value
            if (this.chkSnsrTemperature.Checked)
            {
                // This value is written directly through objSvItems, so the item must already be
                // registered; there is no on-demand registration here.
                this.objSvItems.PutItemValue("sensorTemperatureSimulation_value", Double.Parse(this.txtSnsrTemperature.Text, ObjCurrentFrameCulture));
                this.PutObjectValue("sensorTemperatureUnitValueStatus", 0xb0, DataTypeId.Int16, true);
            }
            else
            {
                // Writes 0 and clears the status.
                this.PutObjectValue("sensorTemperatureSimulation_value", 0, DataTypeId.Real, false);
                this.PutObjectValue("sensorTemperatureUnitValueStatus", 0x00, DataTypeId.Int16, true);
            }

            // Slot 2 carries the sensor temperature unit.
            tempUnitValue = Convert.ToDouble(GetObjectValue("deviceVariableUnitsCode_ST", DataTypeId.Int16, false, false), ObjCurrentFrameCulture);

            this.PutObjectValue("simulationUnitSlot_2", tempUnitValue, DataTypeId.Int16, false);
            tempUnitValue = 0; //set default 0
        }

        void CloseSimulation()
        {
            // A null reference is logged and leaves blnOKCancelClicked unchanged.
            try
            {
                // Stays E_FAIL when offline, because no write is requested then.
                GeneralCodes fncState = GeneralCodes.E_FAIL;

                //if user selected cancel or close then reset all the simulation values and disable simulation
                PutObjectValue("AllSimulationEnable", false, DataTypeId.Int16, false);
                PutObjectValue("pdpUnitValueStatus", 0, DataTypeId.Int16, false);
                PutObjectValue("staticPressureUnitValueStatus", 0, DataTypeId.Int16, false);
                PutObjectValue("communicationScaleOutValueStatus", 0, DataTypeId.Int16, false);
                PutObjectValue("sensorTemperatureUnitValueStatus", 0, DataTypeId.Int16, false);

                // Writes simulation mode off through the on/off box's bound item name.
                this.objSvItems.PutItemValue(this.chkSimulationModeOnOff.ObjectNameCheck, false);
                this.grpDataSimulation.Enabled = false;

                // Zeroes every enable item and disables their text boxes.
                SetInputSimValues(false);

                // Zeroes every value so the write below sends the reset.
                ResetItemValues();

                // Only when connected is the reset written and SimMode inverted; offline only the
                // items are reset.
                if (this.objAlwaysView.IsConnected)
                {
                    // Writes the reset to the device with the same all-slots sequence as Apply.
                    fncState = DownloadToDevice("Seq_Write_All");

                    if (fncState != GeneralCodes.fncretOk)
                    {
                        DebugTrace.LogError(StrComponentName, " Error in Starting Sequence Seq_Write_All  return Code " + fncState);
                        // A refused request clears CommunicationActive.
                        objAlwaysView.CommunicationActive = false;
                    }

                    // SimMode is inverted, not set to a fixed value.
                    objAlwaysView.SimMode = !objAlwaysView.SimMode;
                }
                // Marks the session as ended by the user.
                blnOKCancelClicked = true;
            }
            catch (System.NullReferenceException nEx)
            {
                DebugTrace.LogError(StrComponentName, "Error in CloseSimulation()   " + nEx.Message);
            }
        }

        /// <summary>
        /// Both values turn simulation off. The message appears only for false while connected and
        /// showmessage is true.
        /// </summary>
        void EnableSimulation(bool value, bool showmessage)
        {
            try
            {
                // Only a turn-off while connected may show the message.
                if (value == false && this.objAlwaysView.IsConnected )
                {
                    if (showmessage)
                    {
                        // Tells the user that calibration blocks simulation.
                        objDlg.DTGMessageBox(objAlwaysView.LoadResString("CAL_ACTIVE_SIM_FAIL"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, 0, objAlwaysView.LoadResString("DTM_SIMULATION"), "", 0);
                    }
                }


                // Clears the all-inputs flag.
                PutObjectValue("AllSimulationEnable", false, DataTypeId.Int16, false);

                // Writes simulation mode off through the bound item.
                this.objSvItems.PutItemValue(this.chkSimulationModeOnOff.ObjectNameCheck, false);
                this.grpDataSimulation.Enabled = false;

                // Zeroes every enable item and disables their text boxes.
                SetInputSimValues(false);

                // Unchecks the on/off box to match the item.
                this.chkSimulationModeOnOff.Checked = false;

                // Zeroes every simulation value.
                ResetItemValues();

                // Commits locally; no device write is requested here.
                dtgCtrlItemHandler1.CommitDataChanges();
            }
            catch (System.NullReferenceException nEx)
            {
                DebugTrace.LogError(StrComponentName, "Error in CloseSimulation()   " + nEx.Message);
            }
        }

        /// <summary>
        /// Sets the all-inputs box and writes the matching enable state to every input.
        /// </summary>
        void UncheckAllCheckBox(bool status)
        {
            this.chkSetAllInputSimulationOn.Checked = status;
            // A false status also disables every input text box.
            SetInputSimValues(status);
        }

        /// <summary>
        /// The result is fncretOk only when the request is accepted. A refused request gives
        /// fncretSequenceInProgress while the DTM communicates, fncretBusy when it is idle, and
        /// fncretInvalidReference when offline; a null or empty name gives fncretInvalidReference.
        /// </summary>
        private GeneralCodes DownloadToDevice(string sequence)
        {
            // Stays invalid-reference for an empty name or while offline.
            GeneralCodes fncState = GeneralCodes.fncretInvalidReference;
            if (!string.IsNullOrEmpty(sequence))
            {
                // Stored before the request so AbortSequenceForRecord can find this sequence.
                _strCurrentSequence = sequence;
                // Each request gets a new GUID string as its id.
                bool bufferBool = objFDTManagerRef.NormalSequenceRequest(System.Guid.NewGuid().ToString(), sequence);
                if (bufferBool == false)
                {
                    // On refusal CommunicationActive is always cleared afterwards. Busy shows an
                    // information message, in-progress a wait message, and offline an error
                    // dialog.
                    if (objAlwaysView.IsConnected)
                        fncState = objAlwaysView.CommunicationActive ? GeneralCodes.fncretSequenceInProgress : GeneralCodes.fncretBusy;
                    // Cleared for every kind of refusal.
                    objAlwaysView.CommunicationActive = false;
                    if (fncState == GeneralCodes.fncretBusy)
                    {
                        objDlg.DTGErrorMsg(StrComponentName, SeverityLevel.Information, "There is no change in the values, Sequence is no needed!");
                    }
                    else if (fncState == GeneralCodes.fncretSequenceInProgress)
                    {
                        objDlg.DTGErrorMsg(StrComponentName, SeverityLevel.Information, "Sequence is running in background, Please Wait!");
                    }
                    else
                    {
                        objDlg.DTGErrorMsg(StrComponentName, SeverityLevel.Error, "Error in Starting Sequence");
                    }
                }
                else
                {
                    // Only an accepted request gives fncretOk.
                    fncState = GeneralCodes.fncretOk;
                }
            }
            return fncState;
        }

        private void ChkSetAllInputSimulationOnClick(object sender, EventArgs e)
        {
            // Checked writes 1 to every enable item and enables their text boxes; static pressure
            // is included only while shown. Unchecked routes to UncheckAllCheckBox(false).
            bool status = this.chkSetAllInputSimulationOn.Checked;
            if (status)
            {
                // Writes 1 to each enable item.
                PutObjectValue("pdpSimulationEnable", 1, DataTypeId.Int16, false);
                PutObjectValue("sensorTemperatureSimulationEnable", 1, DataTypeId.Int16, false);
                PutObjectValue("communicationScaleOutValueEnable", 1, DataTypeId.Int16, false);

                // Enables each input's text box.
                this.txtPressureValue.Enabled = true;
                this.txtSnsrTemperature.Enabled = true;
                this.txtScaledOutValue.Enabled = true;

                if (blnStaticPressureStatus)
                {
                    // Static pressure is included only when shown.
                    PutObjectValue("staticPressureSimulationEnable", 1, DataTypeId.Int16, false);
                    this.txtStaticPressure.Enabled = true;
                }
                // Ends here so the unchecked path below does not run.
                return;
            }
            // Unchecks the all-inputs box and disables every input.
            UncheckAllCheckBox(false);
        }

        private void SetInputSimValues(bool state)
        {
            // Converts the flag to the Int16 value 1 or 0 that the enable items hold.
            int simState = 0;
            if (state)
                simState = 1;

            // Writes the state to each enable item.
            PutObjectValue("pdpSimulationEnable", simState, DataTypeId.Int16, false);
            PutObjectValue("sensorTemperatureSimulationEnable", simState, DataTypeId.Int16, false);
            PutObjectValue("communicationScaleOutValueEnable", simState, DataTypeId.Int16, false);

            if (blnStaticPressureStatus)
            {
                // Static pressure only while shown.
                PutObjectValue("staticPressureSimulationEnable", simState, DataTypeId.Int16, false);
            }

            // Only false disables the text boxes; true leaves their enabled state as it was.
            if (state == false)
            {
                // Disables every input text box.
                this.txtPressureValue.Enabled = false;
                this.txtSnsrTemperature.Enabled = false;
                this.txtScaledOutValue.Enabled = false;

                if (blnStaticPressureStatus) 
                    this.txtStaticPressure.Enabled = false;           
            }
        }

        private void ChkPressureValueClick(object sender, EventArgs e)
        {
            // The text box follows its check box. When all four input boxes are unchecked, the
            // all-inputs box is cleared; the static pressure box counts even while hidden.
            this.txtPressureValue.Enabled = this.chkPressureValue.Checked;
            if (!this.chkPressureValue.Checked && !this.chkStaticPressure.Checked && !this.chkSnsrTemperature.Checked && !this.chkScaledOutValue.Checked)
            {
                // Clears the all-inputs box only when no input is left.
                this.chkSetAllInputSimulationOn.Checked = false;
            }
        }
        private void ChkSnsrTemperatureClick(object sender, EventArgs e)
        {
            // Same rule as the pressure box, applied to sensor temperature.
            this.txtSnsrTemperature.Enabled = this.chkSnsrTemperature.Checked;
            if (!this.chkPressureValue.Checked && !this.chkStaticPressure.Checked && !this.chkSnsrTemperature.Checked && !this.chkScaledOutValue.Checked)
            {
                // Clears the all-inputs box when no input is left.
                this.chkSetAllInputSimulationOn.Checked = false;
            }
        }

        /// <summary>
        /// Handles the Click event of the ChkStaticPressure control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ChkStaticPressureClick(object sender, EventArgs e)
        {
            // Same rule, applied to static pressure.
            this.txtStaticPressure.Enabled = this.chkStaticPressure.Checked;
            if (!this.chkPressureValue.Checked && !this.chkStaticPressure.Checked && !this.chkSnsrTemperature.Checked && !this.chkScaledOutValue.Checked)
            {
                // Clears the all-inputs box when no input is left.
                this.chkSetAllInputSimulationOn.Checked = false;
            }
        }

        private void ChkCommunicationScaledOutValueClick(object sender, EventArgs e)
        {
            // Same rule, applied to the scaled output.
            this.txtScaledOutValue.Enabled = this.chkScaledOutValue.Checked;
            if (!this.chkPressureValue.Checked && !this.chkStaticPressure.Checked && !this.chkSnsrTemperature.Checked && !this.chkScaledOutValue.Checked)
            {
                // Clears the all-inputs box when no input is left.
                this.chkSetAllInputSimulationOn.Checked = false;
            }
        }


        private void ChkPressureValueMouseHover(object sender, EventArgs e)
        {
            // Each hover sets the tooltip from the given resource id through the shared tooltip.
            CalCommonObjects.SetTooltips(sender, "SIM_PRES_TLP", this.toolTip1);
        }
        private void ChkSnsrTemperatureMouseHover(object sender, EventArgs e)
        {
            // Sets the sensor temperature tooltip.
            CalCommonObjects.SetTooltips(sender, "SIM_SNSR_TEMP_TLP", this.toolTip1);
        }

        private void ChkStaticPressureMouseHover(object sender, EventArgs e)
        {
            // Sets the static pressure tooltip.
            CalCommonObjects.SetTooltips(sender, "SIM_STAT_PRES_TLP", this.toolTip1);
        }

        #endregion

        #region "IResource Implementation"
        /// <summary>
        /// Gets the text from resource.
        /// </summary>
        /// <param name="resourceId">The resource id.</param>
        /// <returns></returns>
        string DRAVEVIO.DTM500.Library.IResource.GetTextFromResource(string resourceId)
        {
            // Without an always-view, after Cleanup or before Init, the resource id itself is
            // returned as the text.
            if (objAlwaysView == null)
            {                
                return resourceId;
            }
            // Otherwise the lookup goes to the always-view.
            return ((IResource)objAlwaysView).GetTextFromResource(resourceId);
        }

        /// <summary>
        /// Gets the icon from resource.
        /// </summary>
        /// <param name="resourceId">The resource id.</param>
        /// <returns></returns>
        Icon DRAVEVIO.DTM500.Library.IResource.GetIconFromResource(string resourceId)
        {
            // Returns null without an always-view.
            if (objAlwaysView == null)
                return null;
            // Otherwise the always-view supplies the icon.
            return ((IResource)objAlwaysView).GetIconFromResource(resourceId);
        }

        /// <summary>
        /// Gets the image from resource.
        /// </summary>
        /// <param name="resourceId">The resource id.</param>
        /// <returns></returns>
        System.Drawing.Image DRAVEVIO.DTM500.Library.IResource.GetImageFromResource(string resourceId)
        {
            // Returns null without an always-view.
            if (objAlwaysView == null)
                return null;
            // Otherwise the always-view supplies the image.
            return ((IResource)objAlwaysView).GetImageFromResource(resourceId);
        }

        /// <summary>
        /// Nexts the clicked in easy setup.
        /// </summary>
        /// <param name="nextControlIndex">Index of the next control.</param>
        /// <param name="isLastControl">if set to <c>true</c> [is last control].</param>
        /// <param name="isError">if set to <c>true</c> [is error].</param>
        void DRAVEVIO.DTM500.Library.IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        { }

        /// <summary>
        /// Sets a value indicating whether [is launchedfrom MDI].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [is launchedfrom MDI]; otherwise, <c>false</c>.
        /// </value>
        bool DRAVEVIO.DTM500.Library.IResource.IsLaunchedfromMDI
        {
            // Only true changes anything: it clears the menu, hides the status bar and the print
            // and help buttons, and shows only the toolbar. False is ignored.
            set
            {
                // There is no branch to undo these changes.
                if (value == true)
                {
                    this.dtgHeaderBar1.HeaderBarMenuStrip.Items.Clear();
                    this.dtgHeaderBar1.EnableIdentificationButton = false;
                    this.dtgStatusBar1.Visible = false;
                    this.dtgHeaderBar1.ShowOnlyToolBar = true;
                    this.dtgHeaderBar1.NavigationToolStripMenuItem.Checked = false;
                    this.dtgHeaderBar1.HeaderBarToolStripSeparator4.Visible = false;
                    this.dtgHeaderBar1.HeaderBarToolStripHelpButton.Visible = false;
                    this.dtgHeaderBar1.HeaderBarToolStripPrintButton.Visible = false;

                }
            }
        }

        /// <summary>
        /// Performs the audit trail variable event.
        /// </summary>
        /// <param name="parameterName">Name of the parameter.</param>
        /// <param name="changedFrom">The changed from.</param>
        /// <param name="changedTo">The changed to.</param>
        void DRAVEVIO.DTM500.Library.IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Forwards the audit entry unchanged to the FDT manager, which must still be set;
            // Cleanup sets it to null.
            this.objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// Updates the status of the parameter data.
        /// </summary>
        /// <param name="objectName">Name of the object.</param>
        /// <param name="parameterState">State of the parameter.</param>
        void DRAVEVIO.DTM500.Library.IResource.UpdateParameterDataState(string objectName, DRAVEVIO.DTM500.Library.DataState parameterState)
        {

        }

        /// <summary>
        /// DTMs the flow calculator is launchedfrom easy setup.
        /// </summary>
        void DRAVEVIO.DTM500.Library.IResource.IsLaunchedFromEasySetUp() { }
        #endregion

        /// <summary>
        /// Handler of the hidden designer button. Init also calls it directly to trigger the first
        /// read.
        /// </summary>
        private void Button1Click(object sender, EventArgs e)
        {
            try
            {
                // The read is always started from the UI thread.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke((System.Windows.Forms.MethodInvoker)(this.SimulationRead));
                }
                else
                {
                    this.SimulationRead();
                } 
            }
            catch (Exception ex)
            {
                // Any exception is logged and not rethrown.
                DebugTrace.LogError(StrComponentName, ex.Message);
            }
        }

    }
}

/*
 * Implements a wireless diagnosis view that turns applet item change notifications into label
 * texts, signal bars, enabled neighbour group boxes and visible detail buttons.
 * SetAppletItemManagRef has to run first: it stores the item manager, builds the item cache
 * ObjSvItems, registers the private lifecycle items and burst items, and applies localized texts.
 * Notifications come in through NotifyChanged, which moves them onto the UI thread, and
 * NotifyChange reads each value and dispatches it by item name. A Wireless_Mode value of 4
 * registers NeighbourCount, and each neighbour count then decides how many of the five
 * Signal_Strength items are registered and shown. CleanUp reverses the registrations and disposes
 * the cache.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DORVATO
{
    /// <summary>
    /// Implementation of IView - wireless diagnosis view
    /// </summary>
    public partial class DWirelessHARTConn : UserControl, DRAVEVIO.DTM500.Library.IView, DRAVEVIO.DTM500.Library.IResource, DRAVEVIO.DTM500.Library.IContextHelp
    {
        #region VARIABLES
        protected const string StrComponentName = "DRAVEVIO 266 HART WL Diagnosis-Wireless";         //To be used in all messages to be sent to debugger
        /// <summary>
        /// The five signal registrations pass IntWidth plus the neighbour index minus one, so
        /// Signal_Strength1 gets 100 and Signal_Strength5 gets 104.
        /// </summary>
        protected const int IntWidth = 100;                 //To be used in Regitration of Cyclic Objects
        /// <summary>
        /// Item cache created in SetAppletItemManagRef. Every register, unregister and
        /// current-value lookup in this class goes through it, and CleanUp disposes it and sets it
        /// back to null.
        /// </summary>
        protected DRAVEVIO.DTM500.Library.DTGSVItems ObjSvItems = null;                          //To be used as an object for Ctrlcache
        /// <summary>
        /// Target of PerformAuditTrailVariableEvent. CleanUp sets it to null, so audit events can
        /// only be forwarded before cleanup.
        /// </summary>
        protected DRAVEVIO.DTM500.Library.IFDTManagerCallback ObjFDTManagerRef = null;           //Interface reference between the DTM and the FDT Client
        protected TELBEZO.IAlwaysView ObjAlwaysView = null;                      //Object of AlwaysView
        protected DRAVEVIO.DTM500.Library.IView ObjIView = null;                                 //IView object
        /// <summary>
        /// Filled from the Dlg singleton in SetAppletItemManagRef; ShowDetail uses it to open the
        /// service code message box.
        /// </summary>
        protected DRAVEVIO.DTM500.Library.IDlg ObjDlg = null;                                    //To be used as an object for message display
        /// <summary>
        /// Passed to CloseActivex when a prepare-to-release item notifies true.
        /// </summary>
        protected string StrInvokeID;                                           //To be used in Visual History
        /// <summary>
        /// Set by the first full CleanUp. A later call returns early and skips unregistering the
        /// control handler a second time.
        /// </summary>
        protected bool BlnDisposed;                                              //Used to detect redundant calls to dispose
        internal DRAVEVIO.DTM500.Library.DTGDebuggerHelper ObjDTGDebuggerHelper = DRAVEVIO.DTM500.Library.DTGDebuggerHelper.GetInstance; // Debugger Object
        /// <summary>
        /// Set only by IResource.IsLaunchedFromEasySetUp.
        /// </summary>
        protected bool BlnIsLaunchedfromEasySetup;               //To check whether the activex is launched from the easy setup
        protected string StrDisplay = null;                                     //The Display in string format
        /// <summary>
        /// Rebuilt from the host country code each time ApplyResources runs with a resource source
        /// present.
        /// </summary>
        protected System.Globalization.CultureInfo ObjCurrentCulture;          //The current culture info
        /// <summary>
        /// Set first in SetAppletItemManagRef and cleared in CleanUp. While it is null,
        /// NotifyChange returns Error without reading any item.
        /// </summary>
        protected DRAVEVIO.DTM500.Library.IAppletItemManager ObjAppManager = null;             //Application manager object  
        /// <summary>
        /// This field and the two final-message fields below are filled from resources by
        /// ApplyResources.
        /// </summary>
        public string StrNotJoined = string.Empty;
        /// <summary>
        /// Shared by all five Signal_Strength cases in UpdateValues, so it holds only the raw value
        /// of the most recent signal notification, whichever neighbour it came from.
        /// </summary>
        private int _intSignalStrengthValue;
        public string StrAttemptToJoinFinalMsg = string.Empty;
        public string DoNotJoinFinalMsg = string.Empty;
        protected int IntJoinStatusStringDummy = -1;
        protected int IntJoinStatusImageDummy = -1;
        protected bool IsConnected;
        /// <summary>
        /// Last NeighbourCount value received; values 1 to 5 select how many neighbour items
        /// RunNeighborSequence registers.
        /// </summary>
        private int _intNeighborCount;
        protected int IntConnectStatus = -1;    // To know the conncection state of DTM
        protected DRAVEVIO.DTM500.Library.DTGSequence ObjSeqDownload = null;
        /// <summary>
        /// Built in SetAppletItemManagRef and passed as the format provider when UpdateValues
        /// converts raw values to int.
        /// </summary>
        internal System.Globalization.CultureInfo ObjCurrentCultureInfo;
        protected string StrConnectState;
        /// <summary>
        /// Last Wireless_Mode value. RegisterCyclicObjects re-registers NeighbourCount only while
        /// it equals 4.
        /// </summary>
        private int _intWirelessStatus;
        /// <summary>
        /// Keeps repeated Wireless_Mode notifications of 4 from registering NeighbourCount more
        /// than once. It is set only after a successful registration and cleared by
        /// UnRegisterNeighborCount.
        /// </summary>
        private bool _blnNeighborCountRegistered;
        #endregion

        /// <summary>
        /// Public resonsible for applet creation
        /// </summary>
        public DWirelessHARTConn()
        {
            //  This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        #region IView Members

        /// <summary>
        /// Returns Ok without doing any work; the item registrations are released by CleanUp, not
        /// here.
        /// </summary>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Destroy()
        {
            return DRAVEVIO.DTM500.Library.ViewResult.Ok;
        }

        /// <summary>
        /// Returns Ok without doing any work; the view keeps its registrations while hidden.
        /// </summary>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Hide()
        {
            return DRAVEVIO.DTM500.Library.ViewResult.Ok;
        }

        /// <summary>
        /// Entry point for item change notifications, which may arrive on a thread other than the
        /// one that owns the control. Off that thread, the work is queued with BeginInvoke and Ok
        /// is returned at once. The returned value therefore never carries NotifyChange's own
        /// result, and an exception thrown later inside the queued call does not reach the catch
        /// below.
        /// </summary>
        public virtual DRAVEVIO.DTM500.Library.ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            MethodInvoker method = null;
            try
            {
                if (this.InvokeRequired)
                {
                    if (method == null)
                    {
                        // The anonymous method captures the four arguments, so the queued call
                        // sees the same handle, shadow flag, state and user value that were passed
                        // in.
                        method = delegate {
                            NotifyChange(lAppletItemHandle, bShadowValue, lStateInfo, lUserlong);
                       };
                    }
                    // BeginInvoke does not wait, so several notifications can queue up and run
                    // later in the order they were posted.
                    this.BeginInvoke(method);
                }
                else
                {
                    NotifyChange(lAppletItemHandle, bShadowValue, lStateInfo, lUserlong);
                 }

                return DRAVEVIO.DTM500.Library.ViewResult.Ok;
            }
            catch (System.Exception ex)
            {
                // An exception here, for example from BeginInvoke, is traced and still reported to
                // the caller as Ok.
                ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, DRAVEVIO.DTM500.Library.Severity.Exception, "Exception:" + ex.Message);
                return DRAVEVIO.DTM500.Library.ViewResult.Ok;
            }
        }

        /// <summary>
        /// Resolves the handle to an item name and handles the private lifecycle items directly.
        /// For every other item it reads the value as an unsigned integer and passes name and value
        /// to UpdateValuesOnNotify. Any exception is swallowed, and the method returns Ok.
        /// </summary>
        public virtual DRAVEVIO.DTM500.Library.ViewResult NotifyChange(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int iUserlong)
        {
            string strItemName;
            bool blnTempLocked;
            uint itemValue;

            try
            {
                // Before SetAppletItemManagRef has run, or after CleanUp, no manager is present to
                // resolve handles, so the notification is refused with Error.
                if (ObjAppManager == null)
                {
                    
                    ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, DRAVEVIO.DTM500.Library.Severity.Exception, "Failed to retrieve any items using DTGSVItems ");
                    return DRAVEVIO.DTM500.Library.ViewResult.Error;
                }

                ObjAppManager.GetItemName(lAppletItemHandle, out strItemName);
                switch (strItemName)
                {                 
                    // Both prepare-to-release items carry a boolean. Only a true value closes the
                    // view through the cache, and either way the method returns before the generic
                    // unsigned read below.
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        {
                            blnTempLocked = false;
                            ObjAppManager.fncGetBooleanValue(lAppletItemHandle, ref blnTempLocked);

                            // Close activeX if DTM is locked
                            if (blnTempLocked == true)
                            {
                                // Uses ObjSvItems, which CleanUp sets to null. A notification that
                                // arrives after cleanup ends in the catch below and still returns
                                // Ok.
                                ObjSvItems.CloseActivex(StrInvokeID);
                            }

                            return DRAVEVIO.DTM500.Library.ViewResult.Ok;
                        }
                    // These items are registered but need no display, so they return early and
                    // their values are never read.
                    case "&&private_Fdt&&Locked":
                    case "&&private&&CurrentSource":
                    return DRAVEVIO.DTM500.Library.ViewResult.Ok;
                }

                 // Reset for each call; GetUIntEx fills it by reference. Names with no case in
                 // UpdateValuesOnNotify, such as &&private&&Connect or the service code items, are
                 // still read here and then change nothing.
                 itemValue = 0;
                ObjAppManager.GetUIntEx(lAppletItemHandle, ref itemValue, true);
                UpdateValuesOnNotify(strItemName, itemValue);
               
                return DRAVEVIO.DTM500.Library.ViewResult.Ok;
            }
            catch (System.Exception)
            {
                // Every failure, including a failed name or value lookup, is reported to the
                // caller as Ok without a trace.
                return DRAVEVIO.DTM500.Library.ViewResult.Ok;
            }
        }

        /// <summary>
        /// This method will take the data from NotifyChange method and display it in corresponding controls
        /// </summary>
        /// <param name="itemName">the item name</param>
        /// <param name="objValue">the value of the item</param>
        private void UpdateValuesOnNotify(string itemName, uint objValue)
        {
            try
            {
                switch (itemName)
                {
                    case "Signal_Strength1":
                        {
                            // Each of the five signal strengths and the neighbour count go to
                            // UpdateValues under the same name, where the label, the bar and the
                            // neighbour boxes are updated.
                            UpdateValues("Signal_Strength1", objValue);
                            break;
                        }
                    case "Signal_Strength2":
                        {
                            UpdateValues("Signal_Strength2", objValue);
                            break;
                        }
                    case "Signal_Strength3":
                        {
                            UpdateValues("Signal_Strength3", objValue);
                            break;
                        }
                    case "Signal_Strength4":
                        {
                            UpdateValues("Signal_Strength4", objValue);
                            break;
                        }
                    case "Signal_Strength5":
                        {
                            UpdateValues("Signal_Strength5", objValue);
                            break;
                        }
                    case "NeighbourCount":
                        {
                            UpdateValues("NeighbourCount", objValue);
                            break;
                        }
                    case "Network_Robustness":
                        {
                            UpdateValues("Network_Robustness", objValue);
                            break;
                        }
                    case "Namur_Status":
                        {
                            UpdateValues("Namur_Status", objValue);
                            break;
                        }
                    case "Instrument_Comm_Quality":
                        {
                            UpdateValues("Instrument_Comm_Quality", objValue);
                            break;
                        }
                    case "Voltage_Info":
                        {
                            UpdateValues("Voltage_Info", objValue);
                            break;
                        }

                    case "Wireless_Mode":
                        {
                            // Convert.ToInt32 throws OverflowException for values above
                            // int.MaxValue. The catch at the end of this method traces it, and the
                            // stored status is left unchanged.
                            _intWirelessStatus = Convert.ToInt32(objValue);
                            // The flag blocks a duplicate registration when the mode is reported
                            // as 4 again. Once UnRegisterNeighborCount clears it, the next report
                            // of 4 registers NeighbourCount again.
                            if (_intWirelessStatus == 4 && !_blnNeighborCountRegistered)
                            {
                                RegisterNeighborCount();
                            }
                            UpdateValues("Wireless_Mode", objValue);
                            break;
                        }

                    case "Burst_Service_Status_1_UpdatePeriodStatus":
                        {
                            // The detail button is shown only when the status equals 4. Any other
                            // value hides it, for example 3, so each notification sets visibility
                            // afresh.
                            int statusCode = Convert.ToInt32(objValue);
                            btnUpdPrdStatus1.Visible = (statusCode == 4);
                            break;
                        }
                    case "Burst_Service_Status_2_UpdatePeriodStatus":
                        {
                            // Same rule as burst 1: the button shows only while the status equals
                            // 4.
                            int statusCode = Convert.ToInt32(objValue);
                            btnUpdPrdStatus2.Visible = (statusCode == 4);
                            break;
                        }
                    case "Burst_Service_Status_3_UpdatePeriodStatus":
                        {
                            // Same rule for burst 3's update period button.
                            int statusCode = Convert.ToInt32(objValue);
                            btnUpdPrdStatus3.Visible = (statusCode == 4);
                            break;
                        }
                    case "Burst_Service_Status_1_MaxUpdatePeriodStatus":
                        {
                            // The max update period buttons follow the same rule: visible only for
                            // a status of 4.
                            int statusCode = Convert.ToInt32(objValue);
                            btnMaxUpdtPrd1.Visible = (statusCode == 4);
                            break;
                        }
                    case "Burst_Service_Status_2_MaxUpdatePeriodStatus":
                        {
                            // Burst 2 max update period button: visible only for a status of 4.
                            int statusCode = Convert.ToInt32(objValue);
                            btnMaxUpdtPrd2.Visible = (statusCode == 4);
                            break;
                        }
                    case "Burst_Service_Status_3_MaxUpdatePeriodStatus":
                        {
                            // Burst 3 max update period button: visible only for a status of 4.
                            int statusCode = Convert.ToInt32(objValue);
                            btnMaxUpdtPrd3.Visible = (statusCode == 4);
                            break;
                        }
                }
            }
            catch (System.Exception exception)
            {
                // One failing item is traced with its message and stack trace and does not stop
                // the notifications that follow.
                ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, DRAVEVIO.DTM500.Library.Severity.Exception, "Exception Occured in UpdateValuesOnNotify :" + exception.Message);
                ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, DRAVEVIO.DTM500.Library.Severity.Exception, "Stack Trace :" + exception.StackTrace);
            }
        }

        /// <summary>
        /// This method will instantiate the objects using clsAppletItemManager
        /// </summary>
        /// <param name="lViewHandle">ViewHandle</param>
        /// <param name="clsAppletItemManager">ApplicationManager Object</param>
        /// <returns>ViewResult</returns>
        public virtual DRAVEVIO.DTM500.Library.ViewResult SetAppletItemManagRef(int lViewHandle, DRAVEVIO.DTM500.Library.IAppletItemManager clsAppletItemManager)
        {
           // The steps run in a fixed order: store the manager, build the culture, create the
           // cache, hook up the control handler, register items, then apply texts. A registration
           // failure returns Error and leaves the later steps undone.
           try
            {
                DRAVEVIO.DTM500.Library.ViewResult objViewResult;
                // Preset to Error so that each early return below for a failed registration
                // reports the failure without setting a value again.
                objViewResult = DRAVEVIO.DTM500.Library.ViewResult.Error;
                ObjAppManager = clsAppletItemManager;
                // Needs ObjAlwaysView to be set. If it is null, the NullReferenceException goes to
                // the catch below and Error is returned before the cache is created, while
                // ObjAppManager is already stored.
                ObjCurrentCultureInfo = new System.Globalization.CultureInfo(ObjAlwaysView.GetCountryCode);
                
                // The item cache must exist before the control handler and item
                // registrations below, because all of them go through it.
                ObjSvItems = new DRAVEVIO.DTM500.Library.DTGSVItems(clsAppletItemManager, lViewHandle);
                if (ObjSvItems == null)
                {
                    ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, DRAVEVIO.DTM500.Library.Severity.Exception, "Failed to retrieve any items using DTGdtgItems ");
                    return DRAVEVIO.DTM500.Library.ViewResult.Error;
                }

                // Hands the manager and this view to the hidden control item handler placed on the
                // form by the designer.
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

                // Fetched before any item can notify, because ShowDetail depends on it.
                ObjDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;

                //Common to all views
                if (!ObjSvItems.RegisterFDTItems())
                {
                    // If the common FDT items cannot be registered, the view stops here with Error
                    // and RegisterComponent is never reached.
                    return objViewResult;
                }

                //Common to all views
                if (ObjSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Short, "&&private&&CountryCode", false, DRAVEVIO.DTM500.Library.DTGSVItemType.ApplicationException) == null)
                {
                    // Country code registration failure also aborts setup with Error.
                    return objViewResult;
                }

                // CurrentSource is registered here so that its notifications reach NotifyChange,
                // which ignores them.
                if (ObjSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Short, "&&private&&CurrentSource", false, DRAVEVIO.DTM500.Library.DTGSVItemType.ApplicationException) == null)
                {
                    // Setup stops here with Error when CurrentSource cannot be registered.
                    return objViewResult;
                }

                // Unlike the registrations above, failures inside RegisterComponent are only
                // traced and never make this method return Error.
                RegisterComponent();

                // Both locals exist only for the Mode_Selection read below: GetItemHandle finds
                // the handle by name, then GetUIntEx reads through it.
                uint itemValue = 0;
                int itemHandle;
                
                // trigger mode selection  handler
                clsAppletItemManager.GetItemHandle("Mode_Selection", out itemHandle);
                clsAppletItemManager.GetUIntEx(itemHandle, ref itemValue, false);

                // ApplyResources sets control texts, so it is moved to the owning thread when
                // needed. In that case Ok is returned before the texts are in place.
                if(this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(ApplyResources));
                }
                else
                {
                    this.ApplyResources();
                }

                return DRAVEVIO.DTM500.Library.ViewResult.Ok;
            }
            catch (NullReferenceException exception)
            {
                ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, DRAVEVIO.DTM500.Library.Severity.Exception, "Exception Occured in Sensor Configuration :" + exception.Message);
                ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, DRAVEVIO.DTM500.Library.Severity.Exception, "Stack Trace :" + exception.StackTrace);
                return DRAVEVIO.DTM500.Library.ViewResult.Error;
            }
        }

        /// <summary>
        /// Registers the private lifecycle items and the six burst status items as non-cyclic
        /// items, and the six service codes of the bursts cyclically. Each failure is traced and then skipped, so the rest are still attempted.
        /// </summary>
        private void RegisterComponent()
        {
            
            // The lifecycle items are registered with false, the same flag used for the other
            // non-cyclic items in this method.
            if (ObjSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Short, "&&private&&Connect", false, DRAVEVIO.DTM500.Library.DTGSVItemType.ApplicationException) == null)
            {
                ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, DRAVEVIO.DTM500.Library.Severity.Exception, "Failed to Register private applet item connect");
            }

            if (ObjSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Bool, "&&private&&PreparetoReleaseComm", false, DRAVEVIO.DTM500.Library.DTGSVItemType.ApplicationException) == null)
            {
                ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, DRAVEVIO.DTM500.Library.Severity.Exception, "Failed to Register private applet item PRIV_APPLETITEM_PREPARE_TO_RELEASE_COMM");
            }

            if (ObjSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Bool, "&&private&&PreparetoRelease", false, DRAVEVIO.DTM500.Library.DTGSVItemType.ApplicationException) == null)
            {
                ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, DRAVEVIO.DTM500.Library.Severity.Exception, "Failed to Register private applet item PRIV_APPLETITEM_PREPARE_TO_RELEASE");
            }

            if (ObjSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Bool, "&&private_Fdt&&Locked", false, DRAVEVIO.DTM500.Library.DTGSVItemType.ApplicationException) == null)
            {
                ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, DRAVEVIO.DTM500.Library.Severity.Exception, "Failed to Register the Private Applet Item FDT LOCKED");
            }

            // The six burst status items decide detail button visibility in UpdateValuesOnNotify;
            // a failed registration here means that button stays hidden.
            if (ObjSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Short, "Burst_Service_Status_1_UpdatePeriodStatus", false, DRAVEVIO.DTM500.Library.DTGSVItemType.ApplicationException) == null)
            {
                ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, DRAVEVIO.DTM500.Library.Severity.Exception, "Failed to Register NetworkRobustness");
            }

            if (ObjSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Short, "Burst_Service_Status_2_UpdatePeriodStatus", false, DRAVEVIO.DTM500.Library.DTGSVItemType.ApplicationException) == null)
            {
                ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, DRAVEVIO.DTM500.Library.Severity.Exception, "Failed to Register NetworkRobustness");
            }

            if (ObjSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Short, "Burst_Service_Status_3_UpdatePeriodStatus", false, DRAVEVIO.DTM500.Library.DTGSVItemType.ApplicationException) == null)
            {
                ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, DRAVEVIO.DTM500.Library.Severity.Exception, "Failed to Register NetworkRobustness");
            }

            if (ObjSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Short, "Burst_Service_Status_1_MaxUpdatePeriodStatus", false, DRAVEVIO.DTM500.Library.DTGSVItemType.ApplicationException) == null)
            {
                ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, DRAVEVIO.DTM500.Library.Severity.Exception, "Failed to Register NetworkRobustness");
            }

            if (ObjSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Short, "Burst_Service_Status_2_MaxUpdatePeriodStatus", false, DRAVEVIO.DTM500.Library.DTGSVItemType.ApplicationException) == null)
            {
                ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, DRAVEVIO.DTM500.Library.Severity.Exception, "Failed to Register NetworkRobustness");
            }

            if (ObjSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Short, "Burst_Service_Status_3_MaxUpdatePeriodStatus", false, DRAVEVIO.DTM500.Library.DTGSVItemType.ApplicationException) == null)
            {
                ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, DRAVEVIO.DTM500.Library.Severity.Exception, "Failed to Register NetworkRobustness");
            }

            // The detail buttons show the service code items of the same bursts.
            foreach (string strServiceCode in new[] { "Burst_Service_Status_1_UpdateRateServiceCode", "Burst_Service_Status_1_MaxUpdateRateServiceCode", "Burst_Service_Status_2_UpdateRateServiceCode", "Burst_Service_Status_2_MaxUpdateRateServiceCode", "Burst_Service_Status_3_UpdateRateServiceCode", "Burst_Service_Status_3_MaxUpdateRateServiceCode" })
            {
                // Registered with true, -1 and 10, the same arguments as NeighbourCount. The click
                // handlers read their current values from the cache, so a failed registration
                // leaves that button without a value to show.
                if (ObjSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Short, strServiceCode, true, -1, 10, DRAVEVIO.DTM500.Library.DTGSVItemType.ApplicationException) == null)
                {
                    ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, DRAVEVIO.DTM500.Library.Severity.Exception, "Failed to Register " + strServiceCode);
                }
            }

            RegisterNeighborCountEvents();
        }

        /// <summary>
        /// Returns Ok without doing any work; registration is done in SetAppletItemManagRef and
        /// RegisterCyclicObjects.
        /// </summary>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Show()
        {
            return DRAVEVIO.DTM500.Library.ViewResult.Ok;
        }

        private void RegisterNeighborCountEvents()
        {
        }

        /// <summary>
        /// Only the five signal names and NeighbourCount have cases; any other name changes
        /// nothing. Called from UpdateValuesOnNotify on the UI thread.
        /// </summary>
        internal void UpdateValues(string p, uint objValue)
        {

            switch (p)
            {
                case "Signal_Strength1":
                    {
                        // Worked example: a raw value of 200 shows "-56" followed by the unit text
                        // on dtgLabel1 and falls in band 4 of CalculateSignalStrength. Raw values
                        // above int.MaxValue throw OverflowException, which the caller's catch
                        // traces.
                        _intSignalStrengthValue = Convert.ToInt32(objValue, ObjCurrentCultureInfo);
                        // The level label is the one placed next to the DTM_SIGNALRSLLEVEL
                        // caption. The 256 offset applied here is also applied inside
                        // CalculateSignalStrength, so text and bar use the same scale.
                        dtgLabel1.Text = (_intSignalStrengthValue - 256).ToString(CultureInfo.InvariantCulture) + ObjAlwaysView.LoadResString("DTM_SIGNALRSLLEVEL_UNIT");
                        UpdateSignal1Strength(_intSignalStrengthValue);
                        break;
                    }
                case "Signal_Strength2":
                    {
                        _intSignalStrengthValue = Convert.ToInt32(objValue, ObjCurrentCultureInfo);
                        // Neighbour 2 shows its level on dtgLabel4 and its band name on dtgLabel3,
                        // matching where the designer placed those labels in groupBox2.
                        dtgLabel4.Text = (_intSignalStrengthValue - 256).ToString(CultureInfo.InvariantCulture) + ObjAlwaysView.LoadResString("DTM_SIGNALRSLLEVEL_UNIT");
                        UpdateSignal2Strength(_intSignalStrengthValue);
                        break;
                    }
                case "Signal_Strength3":
                    {
                        _intSignalStrengthValue = Convert.ToInt32(objValue, ObjCurrentCultureInfo);
                        // Neighbour 3: level on dtgLabel6, band name on dtgLabel5.
                        dtgLabel6.Text = (_intSignalStrengthValue - 256).ToString(CultureInfo.InvariantCulture) + ObjAlwaysView.LoadResString("DTM_SIGNALRSLLEVEL_UNIT");
                        UpdateSignal3Strength(_intSignalStrengthValue);
                        break;
                    }
                case "Signal_Strength4":
                    {
                        _intSignalStrengthValue = Convert.ToInt32(objValue, ObjCurrentCultureInfo);
                        // Neighbour 4: level on dtgLabel8, band name on dtgLabel7.
                        dtgLabel8.Text = (_intSignalStrengthValue - 256).ToString(CultureInfo.InvariantCulture) + ObjAlwaysView.LoadResString("DTM_SIGNALRSLLEVEL_UNIT");
                        UpdateSignal4Strength(_intSignalStrengthValue);
                        break;
                    }
                case "Signal_Strength5":
                    {
                        _intSignalStrengthValue = Convert.ToInt32(objValue, ObjCurrentCultureInfo);
                        // Neighbour 5: level on dtgLabel10, band name on dtgLabel9.
                        dtgLabel10.Text = (_intSignalStrengthValue - 256).ToString(CultureInfo.InvariantCulture) + ObjAlwaysView.LoadResString("DTM_SIGNALRSLLEVEL_UNIT");
                        UpdateSignal5Strength(_intSignalStrengthValue);
                        break;
                    }
                case "NeighbourCount":
                    {
                        // A count of 0 disables all five boxes. Counts 1 to 5 go to
                        // RunNeighborSequence, and any higher count matches no case there, so
                        // registrations and boxes stay as they were.
                        _intNeighborCount = Convert.ToInt32(objValue, ObjCurrentCultureInfo);
                        if (_intNeighborCount > 0)
                        {
                            RunNeighborSequence(_intNeighborCount);
                        }
                        else
                        {
                            groupBox1.Enabled = false;
                            groupBox2.Enabled = false;
                            groupBox3.Enabled = false;
                            groupBox4.Enabled = false;
                            groupBox5.Enabled = false;
                        }
                        break;
                    }
            }

        }

        private void UpdateSignal1Strength(int signalStrengthValue)
        {
            // The band is 0 to 5, which stays within the Maximum of 5 the designer sets on every
            // vertical bar. The same number drives both the bar and the band name.
            int signalStrength = CalculateSignalStrength(signalStrengthValue);
            verticalProgressBar1.Value = signalStrength;
            dtgLabel2.Text = getEnumStringforSignalStrength(signalStrength);
        }

        private void UpdateSignal2Strength(int signalStrengthValue)
        {
            // Same mapping as neighbour 1, applied to verticalProgressBar2 and dtgLabel3.
            int signalStrength = CalculateSignalStrength(signalStrengthValue);
            verticalProgressBar2.Value = signalStrength;
            dtgLabel3.Text = getEnumStringforSignalStrength(signalStrength);
        }


        private void UpdateSignal3Strength(int signalStrengthValue)
        {
            // Same mapping applied to verticalProgressBar3 and dtgLabel5.
            int signalStrength = CalculateSignalStrength(signalStrengthValue);
            verticalProgressBar3.Value = signalStrength;
            dtgLabel5.Text = getEnumStringforSignalStrength(signalStrength);
        }


        private void UpdateSignal4Strength(int signalStrengthValue)
        {

            // Same mapping applied to verticalProgressBar4 and dtgLabel7.
            int signalStrength = CalculateSignalStrength(signalStrengthValue);
            verticalProgressBar4.Value = signalStrength;
            dtgLabel7.Text = getEnumStringforSignalStrength(signalStrength);
        }


        private void UpdateSignal5Strength(int signalStrengthValue)
        {
            // Same mapping applied to verticalProgressBar5 and dtgLabel9.
            int signalStrength = CalculateSignalStrength(signalStrengthValue);
            verticalProgressBar5.Value = signalStrength;
            dtgLabel9.Text = getEnumStringforSignalStrength(signalStrength);
        }

        /// <summary>
        /// Unregisters the view and releases the references held by it
        /// </summary>
        internal void CleanUp()
        {
            try
            {
                // Runs before the BlnDisposed guard because it needs ObjSvItems. On a repeat call
                // the cache is already null, and UnRegisterCyclicObjects catches and traces the
                // resulting NullReferenceException itself.
                UnRegisterCyclicObjects();
                if (BlnDisposed)
                {
                    // The finally block still runs after this return, but ObjSvItems is already
                    // null by then, so nothing is unregistered twice.
                    return;
                }

                if (dtgCtrlItemHandler1 != null)
                {
                    dtgCtrlItemHandler1.UnRegister();
                }

                ObjFDTManagerRef = null;
                ObjAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                // Set only after the handler and references are released, so a
                // NullReferenceException before this point leaves the flag false.
                BlnDisposed = true;
                ObjDlg = null;
                ObjAppManager = null;
            }
            catch (NullReferenceException exception)
            {
                ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, DRAVEVIO.DTM500.Library.Severity.Exception, "Exception:" + exception.Message + exception.StackTrace);
            }
            finally
            {
                // Runs even after an exception or the early return above. It unregisters the view
                // through the manager held by the cache, then disposes the cache and clears the
                // field so a later call finds nothing to release.
                if (ObjSvItems != null)
                {
                    ObjSvItems.AppletItemManager.fncUnRegisterView(this);
                    ObjSvItems.Dispose();
                    ObjSvItems = null;
                }
            }
        }

        /// <summary>
        /// This method applies the Resources
        /// </summary>
        public virtual void ApplyResources()
        {
            // Without a resource source, every text keeps its designer placeholder and the detail
            // buttons keep their current visibility.
            if (ObjAlwaysView != null)
            {
                ObjCurrentCulture = new System.Globalization.CultureInfo(ObjAlwaysView.GetCountryCode);
                lblWirelessMode.Text = ObjAlwaysView.LoadResString("DNET_WIRELESSMODE");

                StrNotJoined = ObjAlwaysView.LoadResString("ENM_JOINSTATUS_NOT_JOINED");
                StrAttemptToJoinFinalMsg = ObjAlwaysView.LoadResString("ATTEMPT_TO_JOIN_FINAL_MESSAGE");
                DoNotJoinFinalMsg = ObjAlwaysView.LoadResString("DO_NOT_JOIN_FINAL_MESSAGE");
              
                // Adding an int to a string appends its digits, so each box title becomes the
                // loaded neighbour title followed by 1 to 5.
                groupBox1.Text = ObjAlwaysView.LoadResString("DTM_NEIGHBORDATA") + 1;
                groupBox2.Text = ObjAlwaysView.LoadResString("DTM_NEIGHBORDATA") + 2;
                groupBox3.Text = ObjAlwaysView.LoadResString("DTM_NEIGHBORDATA") + 3;
                groupBox4.Text = ObjAlwaysView.LoadResString("DTM_NEIGHBORDATA") + 4;
                groupBox5.Text = ObjAlwaysView.LoadResString("DTM_NEIGHBORDATA") + 5;

                // Level captions go to the labels at y 20 (label1, 4, 6, 8, 10), and strength
                // captions to those at y 46 (label2, 3, 5, 7, 9).
                label1.Text = ObjAlwaysView.LoadResString("DTM_SIGNALRSLLEVEL");
                label4.Text = ObjAlwaysView.LoadResString("DTM_SIGNALRSLLEVEL");
                label6.Text = ObjAlwaysView.LoadResString("DTM_SIGNALRSLLEVEL");
                label8.Text = ObjAlwaysView.LoadResString("DTM_SIGNALRSLLEVEL");
                label10.Text = ObjAlwaysView.LoadResString("DTM_SIGNALRSLLEVEL");
                label2.Text = ObjAlwaysView.LoadResString("DTM_NEIGHBORSIGNALSTRENGTH");
                label3.Text = ObjAlwaysView.LoadResString("DTM_NEIGHBORSIGNALSTRENGTH");
                label5.Text = ObjAlwaysView.LoadResString("DTM_NEIGHBORSIGNALSTRENGTH");
                label7.Text = ObjAlwaysView.LoadResString("DTM_NEIGHBORSIGNALSTRENGTH");
                label9.Text = ObjAlwaysView.LoadResString("DTM_NEIGHBORSIGNALSTRENGTH");

                gbBurstStatus.Text = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURSTSTATUS");
                gbBurstStatus1.Text = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURSTSTATUS1");
                gbBurstStatus2.Text = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURSTSTATUS2");
                gbBurstStatus3.Text = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURSTSTATUS3");

                lblBurst1UpdateperiodStatus.Text = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURST_UPDATEPERIODSTATUS");
                lblBurst1MaxUpdatePeriodStatus.Text = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURST_MAXUPDATEPERIODSTATUS");

                lblBurst2UpdateperiodStatus.Text = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURST_UPDATEPERIODSTATUS");
                lblBurst2MaxUpdatePeriodStatus.Text = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURST_MAXUPDATEPERIODSTATUS");

                lblBurst3UpdateperiodStatus.Text = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURST_UPDATEPERIODSTATUS");
                lblBurst3MaxUpdatePeriodStatus.Text = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURST_MAXUPDATEPERIODSTATUS");

                btnUpdPrdStatus1.Text = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_SHOWDETAIL");
                btnUpdPrdStatus2.Text = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_SHOWDETAIL");
                btnUpdPrdStatus3.Text = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_SHOWDETAIL");
                btnMaxUpdtPrd1.Text = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_SHOWDETAIL");
                btnMaxUpdtPrd2.Text = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_SHOWDETAIL");
                btnMaxUpdtPrd3.Text = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_SHOWDETAIL");

                // All detail buttons start hidden; a later burst status notification of 4 makes
                // the matching one visible.
                btnUpdPrdStatus1.Visible = false;
                btnUpdPrdStatus2.Visible = false;
                btnUpdPrdStatus3.Visible = false;
                btnMaxUpdtPrd1.Visible = false;
                btnMaxUpdtPrd2.Visible = false;
                btnMaxUpdtPrd3.Visible = false;
            }
        }

        #endregion IView Members

        #region IContextHelp Members

        /// <summary>
        /// Fixed help identifier reported to the host; it does not depend on any state of the view.
        /// </summary>
        int DRAVEVIO.DTM500.Library.IContextHelp.ContextHelpID
        {
            get
            {
                return 1162;
            }
        }
        #endregion IContextHelp Members

        #region IResource Members
        void DRAVEVIO.DTM500.Library.IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
            // Only the last-control flag is set; the index and error flag are left as the caller
            // passed them.
            isLastControl = true;
        }

        /// <summary>
        /// Returns null when no resource source is present; otherwise the text comes straight from
        /// LoadResString.
        /// </summary>
        string DRAVEVIO.DTM500.Library.IResource.GetTextFromResource(string resourceId)
        {
            if (ObjAlwaysView == null)
            {
                return null;
            }

            return ObjAlwaysView.LoadResString(resourceId);
        }

        bool DRAVEVIO.DTM500.Library.IResource.IsLaunchedfromMDI
        {
            // The assigned value is ignored.
            set
            {
                return;
            }
        }

        void DRAVEVIO.DTM500.Library.IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Forwards the three strings unchanged to ObjFDTManagerRef, which CleanUp sets to
            // null.
            ObjFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        void DRAVEVIO.DTM500.Library.IResource.UpdateParameterDataState(string objectName, DRAVEVIO.DTM500.Library.DataState parameterState)
        {
            // The data state is ignored by this view.
            return;
        }

        System.Drawing.Icon DRAVEVIO.DTM500.Library.IResource.GetIconFromResource(string resourceId)
        {
            if (ObjAlwaysView == null)
            {
                return null;
            }

            // The loaded resource is cast to Icon, so a resource of another type throws
            // InvalidCastException to the caller.
            return (System.Drawing.Icon)ObjAlwaysView.LoadResIcon(resourceId);
        }

        System.Drawing.Image DRAVEVIO.DTM500.Library.IResource.GetImageFromResource(string resourceId)
        {
            if (ObjAlwaysView == null)
            {
                return null;
            }

            // Same pattern as icons, with a cast to Image.
            return (System.Drawing.Image)ObjAlwaysView.LoadResImage(resourceId);
        }

        void DRAVEVIO.DTM500.Library.IResource.IsLaunchedFromEasySetUp()
        {
            // Only records the flag; nothing in this view reads it.
            BlnIsLaunchedfromEasySetup = true;
        }
        #endregion

        /// <summary>
        /// Every case first unregisters all five signal items, then registers the first
        /// neighborCount of them and enables the matching boxes. Example with 3: items 1 to 3
        /// registered and boxes 1 to 3 enabled, boxes 4 and 5 disabled. A drop from 4 to 2
        /// therefore also removes items 3 and 4.
        /// </summary>
        private void RunNeighborSequence(int neighborCount)
        {
            switch (neighborCount)
            {
                case 1:
                    {
                        // The unregister helpers look the item up by name first, so unregistering
                        // an item that is not registered does nothing.
                        UnRegisterNeighbor1CyclicObjects();
                        UnRegisterNeighbor2CyclicObjects();
                        UnRegisterNeighbor3CyclicObjects();
                        UnRegisterNeighbor4CyclicObjects();
                        UnRegisterNeighbor5CyclicObjects();
                        RegisterNeighbor1CyclicObjects();
                        groupBox1.Enabled = true;
                        groupBox2.Enabled = false;
                        groupBox3.Enabled = false;
                        groupBox4.Enabled = false;
                        groupBox5.Enabled = false;
                        break;
                    }
                case 2:
                    {
                        UnRegisterNeighbor1CyclicObjects();
                        UnRegisterNeighbor2CyclicObjects();
                        UnRegisterNeighbor3CyclicObjects();
                        UnRegisterNeighbor4CyclicObjects();
                        UnRegisterNeighbor5CyclicObjects();
                        RegisterNeighbor1CyclicObjects();
                        RegisterNeighbor2CyclicObjects();
                        groupBox1.Enabled = true;
                        groupBox2.Enabled = true;
                        groupBox3.Enabled = false;
                        groupBox4.Enabled = false;
                        groupBox5.Enabled = false;
                        break;
                    }
                case 3:
                    {
                        UnRegisterNeighbor1CyclicObjects();
                        UnRegisterNeighbor2CyclicObjects();
                        UnRegisterNeighbor3CyclicObjects();
                        UnRegisterNeighbor4CyclicObjects();
                        UnRegisterNeighbor5CyclicObjects();
                        RegisterNeighbor1CyclicObjects();
                        RegisterNeighbor2CyclicObjects();
                        RegisterNeighbor3CyclicObjects();
                        groupBox1.Enabled = true;
                        groupBox2.Enabled = true;
                        groupBox3.Enabled = true;
                        groupBox4.Enabled = false;
                        groupBox5.Enabled = false;
                        break;
                    }
                case 4:
                    {
                        UnRegisterNeighbor1CyclicObjects();
                        UnRegisterNeighbor2CyclicObjects();
                        UnRegisterNeighbor3CyclicObjects();
                        UnRegisterNeighbor4CyclicObjects();
                        UnRegisterNeighbor5CyclicObjects();
                        RegisterNeighbor1CyclicObjects();
                        RegisterNeighbor2CyclicObjects();
                        RegisterNeighbor3CyclicObjects();
                        RegisterNeighbor4CyclicObjects();
                        groupBox1.Enabled = true;
                        groupBox2.Enabled = true;
                        groupBox3.Enabled = true;
                        groupBox4.Enabled = true;
                        groupBox5.Enabled = false;
                        break;
                    }
                case 5:
                    {
                        UnRegisterNeighbor1CyclicObjects();
                        UnRegisterNeighbor2CyclicObjects();
                        UnRegisterNeighbor3CyclicObjects();
                        UnRegisterNeighbor4CyclicObjects();
                        UnRegisterNeighbor5CyclicObjects();
                        RegisterNeighbor1CyclicObjects();
                        RegisterNeighbor2CyclicObjects();
                        RegisterNeighbor3CyclicObjects();
                        RegisterNeighbor4CyclicObjects();
                        RegisterNeighbor5CyclicObjects();
                        groupBox1.Enabled = true;
                        groupBox2.Enabled = true;
                        groupBox3.Enabled = true;
                        groupBox4.Enabled = true;
                        groupBox5.Enabled = true;
                        break;
                    }
            }
        }

        /// <summary>
        /// Maps a raw level to a band from 0 to 5 in steps of 10 after subtracting 256. Examples:
        /// raw 165 gives -91 and band 0, raw 166 gives -90 and band 1, raw 206 gives -50 and band
        /// 5.
        /// </summary>
        private int CalculateSignalStrength(int signalLevel)
        {
            int signalStrength = 0;
            // Without this offset the raw value would always be at least -50 after conversion from
            // unsigned, and every neighbour would land in band 5.
            signalLevel = signalLevel - 256;
            if (signalLevel < -90)
            {
                // The branches cover every integer, so this initial 0 is kept only for levels
                // below -90, such as raw 0, which gives -256.
                signalStrength = 0;
            }
            else if (signalLevel >= -90 && signalLevel < -80)
            {
                signalStrength = 1;
            }
            else if (signalLevel >= -80 && signalLevel < -70)
            {
                signalStrength = 2;
            }
            else if (signalLevel >= -70 && signalLevel < -60)
            {
                signalStrength = 3;
            }
            else if (signalLevel >= -60 && signalLevel < -50)
            {
                signalStrength = 4;
            }
            else if (signalLevel >= -50)
            {
                signalStrength = 5;
            }
            return signalStrength;
        }

        /// <summary>
        /// Returns the identifier of the matching SignalStrength member, for example 3 gives
        /// "Medium". The text is not loaded from resources, and any value outside 0 to 5 gives an
        /// empty string.
        /// </summary>
        private string getEnumStringforSignalStrength(int signalStrength)
        {
            string enumValue = string.Empty;
            switch (signalStrength)
            {
                case 0:
                    {
                        enumValue = SignalStrength.NoSignal.ToString();
                        break;
                    }
                case 1:
                    {
                        enumValue = SignalStrength.Bad.ToString();
                        break;
                    }
                case 2:
                    {
                        enumValue = SignalStrength.Poor.ToString();
                        break;
                    }
                case 3:
                    {
                        enumValue = SignalStrength.Medium.ToString();
                        break;
                    }
                case 4:
                    {
                        enumValue = SignalStrength.Good.ToString();
                        break;
                    }
                case 5:
                    {
                        enumValue = SignalStrength.Excellent.ToString();
                        break;
                    }
            }
            return enumValue;
        }

        /// <summary>
        /// UnRegister to all applet objects(Cyclic Variables)
        /// </summary>
        internal void UnRegisterCyclicObjects()
        {
            // NeighbourCount is removed first, so no new count can start RunNeighborSequence while
            // the five signal items are being removed.
            try
            {
                UnRegisterNeighborCount();
                UnRegisterNeighbor1CyclicObjects();
                UnRegisterNeighbor2CyclicObjects();
                UnRegisterNeighbor3CyclicObjects();
                UnRegisterNeighbor4CyclicObjects();
                UnRegisterNeighbor5CyclicObjects();
            }
            catch (NullReferenceException)
            {
                // One NullReferenceException, for example from a null cache, stops the remaining
                // unregister steps and is traced once.
                ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, DRAVEVIO.DTM500.Library.Severity.Exception, "Failed to UnRegister WirelessSettings CyclicObjects");
            }
        }

        /// <summary>
        /// Register cyclic variables when view comes to focus
        /// </summary>
        internal  void RegisterCyclicObjects()
        {
            // Only NeighbourCount is registered again here. The signal items come back when its
            // next notification reaches RunNeighborSequence.
            if (_intWirelessStatus == 4)
            {
                RegisterNeighborCount();
            }
        }

        private void RegisterNeighborCount()
        {
            // Same cyclic arguments as the service code items: true, -1 and 10.
            if (ObjSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Short, "NeighbourCount", true, -1, 10, DRAVEVIO.DTM500.Library.DTGSVItemType.ApplicationException) == null)
            {
                ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, DRAVEVIO.DTM500.Library.Severity.Exception, "Failed to Register NeighbourCount");
            }
            else
            {
                // The flag is set only on success, so after a failure the next Wireless_Mode
                // notification of 4 tries again.
                _blnNeighborCountRegistered = true;
            }
        }

        private void UnRegisterNeighborCount()
        {
            // Looks the item up by name and unregisters it only if it exists.
            if (ObjSvItems.GetItemByName("NeighbourCount") != null)
            {
                ObjSvItems.UnRegister(ObjSvItems.GetItemByName("NeighbourCount"), true);
            }
            // Cleared even when nothing was registered, so the next Wireless_Mode of 4 always
            // registers NeighbourCount.
            _blnNeighborCountRegistered = false;
        }

        internal void RegisterNeighbor1CyclicObjects()
        {
            // The fourth argument is IntWidth for neighbour 1; each later neighbour adds its
            // offset, up to IntWidth + 4 for neighbour 5.
            if (ObjSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Short, "Signal_Strength1", true, IntWidth, 10, DRAVEVIO.DTM500.Library.DTGSVItemType.ApplicationException) == null)
            {
                ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, DRAVEVIO.DTM500.Library.Severity.Exception, "Failed to Register SignalStrength_1");
            }
        }

        internal void RegisterNeighbor2CyclicObjects()
        {
            if (ObjSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Short, "Signal_Strength2", true, IntWidth + 1, 10, DRAVEVIO.DTM500.Library.DTGSVItemType.ApplicationException) == null)
            {
                ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, DRAVEVIO.DTM500.Library.Severity.Exception, "Failed to Register SignalStrength_2");
            }
        }

        internal void RegisterNeighbor3CyclicObjects()
        {
            if (ObjSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Short, "Signal_Strength3", true, IntWidth + 2, 10, DRAVEVIO.DTM500.Library.DTGSVItemType.ApplicationException) == null)
            {
                ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, DRAVEVIO.DTM500.Library.Severity.Exception, "Failed to Register SignalStrength_3");
            }
        }

        internal void RegisterNeighbor4CyclicObjects()
        {
            if (ObjSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Short, "Signal_Strength4", true, IntWidth + 3, 10, DRAVEVIO.DTM500.Library.DTGSVItemType.ApplicationException) == null)
            {
                ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, DRAVEVIO.DTM500.Library.Severity.Exception, "Failed to Register SignalStrength_4");
            }
        }

        internal void RegisterNeighbor5CyclicObjects()
        {
            if (ObjSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Short, "Signal_Strength5", true, IntWidth + 4, 10, DRAVEVIO.DTM500.Library.DTGSVItemType.ApplicationException) == null)
            {
                ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, DRAVEVIO.DTM500.Library.Severity.Exception, "Failed to Register SignalStrength_5");
            }
        }

        internal void UnRegisterNeighbor1CyclicObjects()
        {
            // The name is looked up twice: once to test that it exists, once to pass the item to
            // UnRegister.
            if (ObjSvItems.GetItemByName("Signal_Strength1") != null)
            {
                ObjSvItems.UnRegister(ObjSvItems.GetItemByName("Signal_Strength1"), true);
            }

        }

        internal void UnRegisterNeighbor2CyclicObjects()
        {
            if (ObjSvItems.GetItemByName("Signal_Strength2") != null)
            {
                ObjSvItems.UnRegister(ObjSvItems.GetItemByName("Signal_Strength2"), true);
            }

        }

        internal void UnRegisterNeighbor3CyclicObjects()
        {
            if (ObjSvItems.GetItemByName("Signal_Strength3") != null)
            {
                ObjSvItems.UnRegister(ObjSvItems.GetItemByName("Signal_Strength3"), true);
            }

        }

        internal void UnRegisterNeighbor4CyclicObjects()
        {
            if (ObjSvItems.GetItemByName("Signal_Strength4") != null)
            {
                ObjSvItems.UnRegister(ObjSvItems.GetItemByName("Signal_Strength4"), true);
            }

        }

        internal void UnRegisterNeighbor5CyclicObjects()
        {
            if (ObjSvItems.GetItemByName("Signal_Strength5") != null)
            {
                ObjSvItems.UnRegister(ObjSvItems.GetItemByName("Signal_Strength5"), true);
            }

        }

        private void BtnUpdPrdStatus1Click(object sender, EventArgs e)
        {
            // Reads the cached current value of the service code item registered cyclically in
            // RegisterComponent and shows its detail dialog.
            int status = Convert.ToInt32(ObjSvItems.GetItemCurrentValue("Burst_Service_Status_1_UpdateRateServiceCode"));
            ShowDetail(status);            
        }

        private void BtnMaxUpdtPrd1Click(object sender, EventArgs e)
        {
            // Max update period button of burst 1, paired with the MaxUpdateRateServiceCode item.
            int status = Convert.ToInt32(ObjSvItems.GetItemCurrentValue("Burst_Service_Status_1_MaxUpdateRateServiceCode"));
            ShowDetail(status);
        }

        private void BtnUpdPrdStatus2Click(object sender, EventArgs e)
        {
            // Burst 2 update period button, paired with its UpdateRateServiceCode item.
            int status = Convert.ToInt32(ObjSvItems.GetItemCurrentValue("Burst_Service_Status_2_UpdateRateServiceCode"));
            ShowDetail(status);
        }

        private void BtnMaxUpdtPrd2Click(object sender, EventArgs e)
        {
            // Burst 2 max update period button, paired with its MaxUpdateRateServiceCode item.
            int status = Convert.ToInt32(ObjSvItems.GetItemCurrentValue("Burst_Service_Status_2_MaxUpdateRateServiceCode"));
            ShowDetail(status);
        }

        private void BtnUpdPrdStatus3Click(object sender, EventArgs e)
        {
            // Burst 3 update period button, paired with its UpdateRateServiceCode item.
            int status = Convert.ToInt32(ObjSvItems.GetItemCurrentValue("Burst_Service_Status_3_UpdateRateServiceCode"));
            ShowDetail(status);
        }

        private void BtnMaxUpdtPrd3Click(object sender, EventArgs e)
        {
            // Burst 3 max update period button, paired with its MaxUpdateRateServiceCode item.
            int status = Convert.ToInt32(ObjSvItems.GetItemCurrentValue("Burst_Service_Status_3_MaxUpdateRateServiceCode"));
            ShowDetail(status);
        }

        /// <summary>
        /// Builds a message from resource strings for one service code and shows it in a
        /// single-button dialog. Only codes 0, 16, 32 to 36, 65 to 68, 200 to 202 and 255 have a
        /// case; any other code shows nothing.
        /// </summary>
        private void ShowDetail(int serviceCode)
        {
            // These five strings are the line prefixes: name, status, description, cause and
            // suggested action. Every message uses the first three.
            string detailName = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURST_SERVICECODE");
            string detailStatus = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURST_SERVICESTATUS");
            string detailDescription = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURST_SERVICESTATUSDESCRIPTION");
            string detailCause = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURST_SERVICESTATUS_CAUSE");
            string detailSolution = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURST_SERVICESTATUS_SUGGACTION");

            string strStatusString;
            string strDescriptionString;
            string strCauseString;
            string strSolutionString;
            string strDetail;
            string strEnumDescription;

            Dictionary<int, string> burstServiceCodeDictionary;
            // The enumeration maps each code to a resource identifier. If the lookup fails, an
            // empty map is used instead, so every code keeps its plain numeric text.
            DRAVEVIO.DTM500.Library.GeneralCodes returnVal = ObjAppManager.DDManagInst.GetEnumerationData("ENM_BURST_SERVICE_CODE", out strEnumDescription, out burstServiceCodeDictionary);
            if (returnVal != DRAVEVIO.DTM500.Library.GeneralCodes.NOErrors)
            {
                burstServiceCodeDictionary = new Dictionary<int, string>();
            }

            // Fallback name for the code. Example: 34 shows "34" unless the enumeration has an
            // entry for 34, whose value is then itself loaded as a resource string.
            string tempString = serviceCode.ToString();
            string strTitle;

            switch (serviceCode)
            {
                case 0:
                    {
                        strStatusString = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURST_SERVICECODESTATUS_0");
                        strDescriptionString = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURST_SERVICECODESTATUS_DESC_0");
                        if (burstServiceCodeDictionary.ContainsKey(serviceCode))
                        {
                            tempString = ObjAlwaysView.LoadResString(burstServiceCodeDictionary[serviceCode]);
                        }
                        // Three lines joined with "\n": prefix and name, prefix and status, prefix
                        // and description.
                        strDetail = detailName + tempString + "\n" + detailStatus + strStatusString + "\n" + detailDescription + strDescriptionString;
                        strTitle = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURSTSERVICECODESTATUSDETAIL");
                        ObjDlg.DTGMessageBox(strDetail, MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, strTitle, string.Empty, 0, true, string.Empty);
                        break;
                    }
                case 16:
                    {
                        strStatusString = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURST_SERVICECODESTATUS_16");
                        strDescriptionString = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURST_SERVICECODESTATUS_DESC_16");
                        if (burstServiceCodeDictionary.ContainsKey(serviceCode))
                        {
                            tempString = ObjAlwaysView.LoadResString(burstServiceCodeDictionary[serviceCode]);
                        }
                        strDetail = detailName + tempString + "\n" + detailStatus + strStatusString + "\n" + detailDescription + strDescriptionString;
                        strTitle = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURSTSERVICECODESTATUSDETAIL");
                        ObjDlg.DTGMessageBox(strDetail, MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, strTitle, string.Empty, 0, true, string.Empty);
                        break;
                    }
                case 32:
                    {
                        strStatusString = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURST_SERVICECODESTATUS_32");
                        strDescriptionString = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURST_SERVICECODESTATUS_DESC_32");
                        if (burstServiceCodeDictionary.ContainsKey(serviceCode))
                        {
                            tempString = ObjAlwaysView.LoadResString(burstServiceCodeDictionary[serviceCode]);
                        }
                        strDetail = detailName + tempString + "\n" + detailStatus + strStatusString + "\n" + detailDescription + strDescriptionString;
                        strTitle = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURSTSERVICECODESTATUSDETAIL");
                        ObjDlg.DTGMessageBox(strDetail, MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, strTitle, string.Empty, 0, true, string.Empty);
                        break;
                    }

                case 33:
                    {
                        strStatusString = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURST_SERVICECODESTATUS_33");
                        strDescriptionString = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURST_SERVICECODESTATUS_DESC_33");
                        if (burstServiceCodeDictionary.ContainsKey(serviceCode))
                        {
                            tempString = ObjAlwaysView.LoadResString(burstServiceCodeDictionary[serviceCode]);
                        }
                        strDetail = detailName + tempString + "\n" + detailStatus + strStatusString + "\n" + detailDescription + strDescriptionString;
                        strTitle = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURSTSERVICECODESTATUSDETAIL");
                        ObjDlg.DTGMessageBox(strDetail, MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, strTitle, string.Empty, 0, true, string.Empty);
                        break;
                    }

                case 34:
                    {
                        strStatusString = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURST_SERVICECODESTATUS_34");
                        strDescriptionString = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURST_SERVICECODESTATUS_DESC_34");
                        if (burstServiceCodeDictionary.ContainsKey(serviceCode))
                        {
                            tempString = ObjAlwaysView.LoadResString(burstServiceCodeDictionary[serviceCode]);
                        }
                        strDetail = detailName + tempString + "\n" + detailStatus + strStatusString + "\n" + detailDescription + strDescriptionString;
                        strTitle = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURSTSERVICECODESTATUSDETAIL");
                        ObjDlg.DTGMessageBox(strDetail, MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, strTitle, string.Empty, 0, true, string.Empty);
                        break;
                    }
                case 35:
                    {
                        strStatusString = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURST_SERVICECODESTATUS_35");
                        strDescriptionString = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURST_SERVICECODESTATUS_DESC_35");
                        if (burstServiceCodeDictionary.ContainsKey(serviceCode))
                        {
                            tempString = ObjAlwaysView.LoadResString(burstServiceCodeDictionary[serviceCode]);
                        }
                        strDetail = detailName + tempString + "\n" + detailStatus + strStatusString + "\n" + detailDescription + strDescriptionString;
                        strTitle = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURSTSERVICECODESTATUSDETAIL");
                        ObjDlg.DTGMessageBox(strDetail, MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, strTitle, string.Empty, 0, true, string.Empty);
                        break;
                    }
                case 36:
                    {
                        strStatusString = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURST_SERVICECODESTATUS_36");
                        strDescriptionString = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURST_SERVICECODESTATUS_DESC_36");
                        strCauseString = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURST_SERVICECODESTATUS_DESC_36_CAUSE");
                        strSolutionString = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURST_SERVICECODESTATUS_DESC_36_SUGGACTION");
                        if (burstServiceCodeDictionary.ContainsKey(serviceCode))
                        {
                            tempString = ObjAlwaysView.LoadResString(burstServiceCodeDictionary[serviceCode]);
                        }
                        // Codes 36 and 65 add two more lines, cause and suggested action, for five
                        // lines in all.
                        strDetail = detailName + tempString + "\n" + detailStatus + strStatusString + "\n" + detailDescription + strDescriptionString + "\n" + detailCause + strCauseString + "\n" + detailSolution + strSolutionString;
                        strTitle = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURSTSERVICECODESTATUSDETAIL");
                        ObjDlg.DTGMessageBox(strDetail, MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, strTitle, string.Empty, 0, true, string.Empty);
                        break;
                    }
                case 65:
                    {
                        strStatusString = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURST_SERVICECODESTATUS_65");
                        strDescriptionString = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURST_SERVICECODESTATUS_DESC_65");
                        strCauseString = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURST_SERVICECODESTATUS_DESC_65_CAUSE");
                        strSolutionString = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURST_SERVICECODESTATUS_DESC_65_SUGGACTION");
                        if (burstServiceCodeDictionary.ContainsKey(serviceCode))
                        {
                            tempString = ObjAlwaysView.LoadResString(burstServiceCodeDictionary[serviceCode]);
                        }
                        strDetail = detailName + tempString + "\n" + detailStatus + strStatusString + "\n" + detailDescription + strDescriptionString + "\n" + detailCause + strCauseString + "\n" + detailSolution + strSolutionString;
                        strTitle = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURSTSERVICECODESTATUSDETAIL");
                        ObjDlg.DTGMessageBox(strDetail, MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, strTitle, string.Empty, 0, true, string.Empty);
                        break;
                    }
                case 66:
                    {
                        strStatusString = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURST_SERVICECODESTATUS_66");
                        strDescriptionString = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURST_SERVICECODESTATUS_DESC_66");
                        if (burstServiceCodeDictionary.ContainsKey(serviceCode))
                        {
                            tempString = ObjAlwaysView.LoadResString(burstServiceCodeDictionary[serviceCode]);
                        }
                        strDetail = detailName + tempString + "\n" + detailStatus + strStatusString + "\n" + detailDescription + strDescriptionString;
                        strTitle = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURSTSERVICECODESTATUSDETAIL");
                        ObjDlg.DTGMessageBox(strDetail, MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, strTitle, string.Empty, 0, true, string.Empty);
                        break;
                    }
                case 67:
                    {
                        strStatusString = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURST_SERVICECODESTATUS_67");
                        strDescriptionString = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURST_SERVICECODESTATUS_DESC_67");
                        if (burstServiceCodeDictionary.ContainsKey(serviceCode))
                        {
                            tempString = ObjAlwaysView.LoadResString(burstServiceCodeDictionary[serviceCode]);
                        }
                        strDetail = detailName + tempString + "\n" + detailStatus + strStatusString + "\n" + detailDescription + strDescriptionString;
                        strTitle = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURSTSERVICECODESTATUSDETAIL");
                        ObjDlg.DTGMessageBox(strDetail, MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, strTitle, string.Empty, 0, true, string.Empty);
                        break;
                    }
                case 68:
                    {
                        strStatusString = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURST_SERVICECODESTATUS_68");
                        strDescriptionString = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURST_SERVICECODESTATUS_DESC_68");
                        if (burstServiceCodeDictionary.ContainsKey(serviceCode))
                        {
                            tempString = ObjAlwaysView.LoadResString(burstServiceCodeDictionary[serviceCode]);
                        }
                        strDetail = detailName + tempString + "\n" + detailStatus + strStatusString + "\n" + detailDescription + strDescriptionString;
                        strTitle = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURSTSERVICECODESTATUSDETAIL");
                        ObjDlg.DTGMessageBox(strDetail, MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, strTitle, string.Empty, 0, true, string.Empty);
                        break;
                    }
                case 200:
                    {
                        strStatusString = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURST_SERVICECODESTATUS_200");
                        strDescriptionString = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURST_SERVICECODESTATUS_DESC_200");
                        strCauseString = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURST_SERVICECODESTATUS_DESC_200_CAUSE");
                        if (burstServiceCodeDictionary.ContainsKey(serviceCode))
                        {
                            tempString = ObjAlwaysView.LoadResString(burstServiceCodeDictionary[serviceCode]);
                        }
                        // Code 200 adds only a cause line; no suggested action is loaded for it.
                        strDetail = detailName + tempString + "\n" + detailStatus + strStatusString + "\n" + detailDescription + strDescriptionString + "\n" + detailCause + strCauseString;
                        strTitle = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURSTSERVICECODESTATUSDETAIL");
                        // The title is the same for every code; the dialog shows an OK button and
                        // a question icon.
                        ObjDlg.DTGMessageBox(strDetail, MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, strTitle, string.Empty, 0, true, string.Empty);
                        break;
                    }
                case 201:
                    {
                        strStatusString = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURST_SERVICECODESTATUS_201");
                        strDescriptionString = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURST_SERVICECODESTATUS_DESC_201");
                        if (burstServiceCodeDictionary.ContainsKey(serviceCode))
                        {
                            tempString = ObjAlwaysView.LoadResString(burstServiceCodeDictionary[serviceCode]);
                        }
                        strDetail = detailName + tempString + "\n" + detailStatus + strStatusString + "\n" + detailDescription + strDescriptionString;
                        strTitle = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURSTSERVICECODESTATUSDETAIL");
                        ObjDlg.DTGMessageBox(strDetail, MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, strTitle, string.Empty, 0, true, string.Empty);
                        break;
                    }
                case 202:
                    {
                        strStatusString = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURST_SERVICECODESTATUS_202");
                        strDescriptionString = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURST_SERVICECODESTATUS_DESC_202");
                        if (burstServiceCodeDictionary.ContainsKey(serviceCode))
                        {
                            tempString = ObjAlwaysView.LoadResString(burstServiceCodeDictionary[serviceCode]);
                        }
                        strDetail = detailName + tempString + "\n" + detailStatus + strStatusString + "\n" + detailDescription + strDescriptionString;
                        strTitle = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURSTSERVICECODESTATUSDETAIL");
                        ObjDlg.DTGMessageBox(strDetail, MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, strTitle, string.Empty, 0, true, string.Empty);
                        break;
                    }
                case 255:
                    {
                        strStatusString = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURST_SERVICECODESTATUS_255");
                        strDescriptionString = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURST_SERVICECODESTATUS_DESC_255");
                        if (burstServiceCodeDictionary.ContainsKey(serviceCode))
                        {
                            tempString = ObjAlwaysView.LoadResString(burstServiceCodeDictionary[serviceCode]);
                        }
                        strDetail = detailName + tempString + "\n" + detailStatus + strStatusString + "\n" + detailDescription + strDescriptionString;
                        strTitle = ObjAlwaysView.LoadResString("DTM_DIAGNOSIS_BURSTSERVICECODESTATUSDETAIL");
                        ObjDlg.DTGMessageBox(strDetail, MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, strTitle, string.Empty, 0, true, string.Empty);
                        break;
                    }
            }
        }
    }
}

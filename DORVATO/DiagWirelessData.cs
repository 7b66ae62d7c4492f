/*
 * Shows a wireless device's join status as eleven read-only check labels, one per bit of the
 * value, plus a status picture. SetAppletItemManagRef stores the applet item manager, registers
 * for connect notifications, follows culture changes and applies resource strings.
 * RegisterCyclicObjects then registers the join status, wireless mode and two dummy items.
 * NotifyChanged moves each change onto the UI thread, where NotifyChange either refreshes the
 * connection flag or reads the join status, ticks its bits, picks an image and writes both dummy
 * items. CleanUp unregisters everything and drops the shared references.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using DORVATO.Properties;
using DORVATO.Src;
using DORVATO.Src.Diagnosis;
using TELBEZO;

namespace DORVATO
{
    public class DiagWirelessData : DWirelessHARTConn, IContextHelp
    {
        /// <summary>
        /// Userlong tags are handed over at registration and come back in NotifyChanged, where they
        /// tell NotifyChange which item changed.
        /// </summary>
        private const int UserlongJoinStatus = 11;
        private const int UserlongNeighborCount = 1;

        /// <summary>
        /// Registered for "Wireless_Mode" in RegisterCyclicObjects, but NotifyChange has no branch
        /// for this tag, so such notifications pass through without action here.
        /// </summary>
        private const int UserlongWirelessMode = 12;

        /// <summary>
        /// Tag for the "&amp;&amp;private&amp;&amp;Connect" registration made in
        /// SetAppletItemManagRef; it selects the connection branch in NotifyChange.
        /// </summary>
        private const int UserLongConnect = 50;
        //Userlong for dummy string which we will write for the join status string resource (written at SVData).
        private const int UserLongJoinStatusStringDummy = 30;

        //Userlong for dummy image which we will write for the join status icon (written at SVData).
        private const int UserLongJoinStatusImageDummy = 40;

        /// <summary>
        /// Last three-state value mapped from the device join status; NotifyChange writes it to the
        /// dummy image item and uses it to choose the picture.
        /// </summary>
        private JoinStatusEnum _customJoinStatusEnum;

        /// <summary>
        /// Saved by SetAppletItemManagRef and reused by the cyclic register and unregister calls,
        /// so those must run after it.
        /// </summary>
        private int _viewHandle;
        private System.ComponentModel.IContainer components;
        private GroupBox grpJoinMode;
        private CustomLabelControl customLabelControl1;
        private CustomLabelControl customLabelControl2;
        private CustomLabelControl customLabelControl4;
        private CustomLabelControl customLabelControl8;
        private CustomLabelControl customLabelControl16;
        private CustomLabelControl customLabelControl32;
        private CustomLabelControl customLabelControl64;
        private CustomLabelControl customLabelControl128;
        private CustomLabelControl customLabelControl256;
        private CustomLabelControl customLabelControl512;
        private CustomLabelControl customLabelControl1024;
        private PictureBox picJoinStatus;

        /// <summary>
        /// Item handles start at -1, are filled through ref during registration, and are looked up
        /// again by name before unregistering.
        /// </summary>
        private int _intJoinStatus = -1;
        private int _intNeighborCount = -1;
        private int _intWirelessMode = -1;

        /// <summary>
        /// Join status text filled by GetJoinStatusString and then written to the dummy string
        /// item.
        /// </summary>
        private string _status = string.Empty;

        /// <summary>
        /// Handed to the helper on every ApplyResources call; nothing else in this class reads it.
        /// </summary>
        private  System.Collections.Generic.IDictionary<int, string>IDictJoinMode2 = new System.Collections.Generic.Dictionary<int, string>();

        #region Constructor

        /// <summary>
        /// Builds the controls only; manager and view wiring arrive later through
        /// SetAlwaysViewObject and SetAppletItemManagRef.
        /// </summary>
        public DiagWirelessData()
        {
            InitializeComponent();
        }

        #endregion Constructor

        #region IContextHelp Members

        /// <summary>
        /// Returns a fixed context help ID for this view.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get
            {
                return 1162;
            }
        }

        #endregion IContextHelp Members

        /// <summary>
        /// Clears all eleven bit labels. UpdateCustomLabelControl only ever sets labels, so this
        /// must run first, or bits the device has cleared would stay ticked.
        /// </summary>
        private void UncheckAll()
        {
            customLabelControl1.Checked = false;
            customLabelControl2.Checked = false;
            customLabelControl4.Checked = false;
            customLabelControl8.Checked = false;
            customLabelControl16.Checked = false;
            customLabelControl32.Checked = false;
            customLabelControl64.Checked = false;
            customLabelControl128.Checked = false;
            customLabelControl256.Checked = false;
            customLabelControl512.Checked = false;
            customLabelControl1024.Checked = false;
        }
        /// <summary>
        /// Call AlwaysView object
        /// </summary>
        /// <param name="objAlwysView">object</param>
        internal void SetAlwaysViewObject(IAlwaysView objAlwysView)
        {
            // Must come before SetAppletItemManagRef, which reads ObjAlwaysView for the country
            // code; if it is null there, the NullReferenceException is caught and NOKNoRefresh is
            // returned.
            ObjAlwaysView = objAlwysView;
        }

        /// <summary>
        /// Apply Resources for Join Status
        /// </summary>
        public override void ApplyResources()
        {
            // Does nothing, not even the base call, while ObjAlwaysView is null, for example after
            // CleanUp has cleared it.
            if (ObjAlwaysView != null)
            {
                base.ApplyResources();

                grpJoinMode.Text = ObjAlwaysView.LoadResString("PAR_JOIN_STATUS");
                grpNetWork.Text = ObjAlwaysView.LoadResString("DTM_NEIGHBORDETAILS");
                // Each resource key ends in the bit value of its label, so the label for bit n
                // shows the text for ENM_JOINSTATUS_n.
                customLabelControl1.Text = ObjAlwaysView.LoadResString("ENM_JOINSTATUS_1");
                customLabelControl2.Text = ObjAlwaysView.LoadResString("ENM_JOINSTATUS_2");
                customLabelControl4.Text = ObjAlwaysView.LoadResString("ENM_JOINSTATUS_4");
                customLabelControl8.Text = ObjAlwaysView.LoadResString("ENM_JOINSTATUS_8");
                customLabelControl16.Text = ObjAlwaysView.LoadResString("ENM_JOINSTATUS_16");
                customLabelControl32.Text = ObjAlwaysView.LoadResString("ENM_JOINSTATUS_32");
                customLabelControl64.Text = ObjAlwaysView.LoadResString("ENM_JOINSTATUS_64");
                customLabelControl128.Text = ObjAlwaysView.LoadResString("ENM_JOINSTATUS_128");
                customLabelControl256.Text = ObjAlwaysView.LoadResString("ENM_JOINSTATUS_256");
                customLabelControl512.Text = ObjAlwaysView.LoadResString("ENM_JOINSTATUS_512");
                customLabelControl1024.Text = ObjAlwaysView.LoadResString("ENM_JOINSTATUS_1024");

                TrafficLightControlHelper trafficLightControlHelper = new TrafficLightControlHelper(ObjAlwaysView);
                trafficLightControlHelper.FillAllPossibleJoinStatusIfNotAvailable(IDictJoinMode2);
            }          
        }

        #region Private members

        /// <summary>
        /// Handle the updates of the status controls.
        /// </summary>
        /// <param name="lAppletItemHandle"></param>
        /// <param name="bShadowValue"></param>
        /// <param name="lStateInfo"></param>
        /// <param name="lUserlong"></param>
        /// <returns></returns>
        public override ViewResult NotifyChanged(
           int lAppletItemHandle, 
           bool bShadowValue, 
           int lStateInfo, 
           int lUserlong)
        {
            try
            {
                // The base runs first. Any exception from it or from BeginInvoke is swallowed, and
                // OKNoRefresh is returned on both paths.
                base.NotifyChanged(lAppletItemHandle, bShadowValue, lStateInfo, lUserlong);

                // Notifications can arrive off the UI thread. BeginInvoke only queues the work, so
                // the controls change after this method has returned.
                if (InvokeRequired)
                {
                    MethodInvoker delMethod = () => NotifyChange(lAppletItemHandle, lUserlong);
                    BeginInvoke(delMethod);
                }
                else
                {
                    NotifyChange(lAppletItemHandle, lUserlong);
                }
            }
            catch (Exception)
            {
                return ViewResult.OKNoRefresh;
            }

            return ViewResult.OKNoRefresh;
        }

        private void NotifyChange(int lAppletItemHandle, int lUserlong)
        {
            try
            {
                uint uiTemp = 0;

                // A connection change first refreshes IsConnected, and only then resets the
                // display if the link is down.
                if (lUserlong == UserLongConnect) // Connected - Disconnected
                {
                    UpdateConnectionFlag(lAppletItemHandle);
                    UpdateUserInterfaceForDisconnectStatus();
                }
                else if (lUserlong == UserlongJoinStatus)
                {
                    //// Read the join status.
                    ObjAppManager.fncGetUIntEx(lAppletItemHandle, ref uiTemp, true);
                    // The value is cast to int; only bits 1 through 1024 are tested afterwards, so
                    // higher bits have no effect on the labels.
                    int intTemp = (int)uiTemp;

                    //// Enable the representation of Join Status in bit mask manner.
                    UncheckAll();

                    // For example, a raw value of 5 ticks the labels for bits 1 and 4, while the
                    // helper supplies the three-state enum and the text.
                    var trafficLightControlHelper = new TrafficLightControlHelper(ObjAlwaysView);
                    ////1. Map the actual join status to three possible state failure, success or ongoing : Enum
                    _customJoinStatusEnum = trafficLightControlHelper.GetThreeStateFromActualJoinStatusFromDevice(intTemp);

                    //// Get joinstatus according to value read from the device.
                    trafficLightControlHelper.GetJoinStatusString(intTemp, ref _status);

                    //// Update the Custom Label Control for checking in the corresponding status.
                    UpdateCustomLabelControl(intTemp);

                    //// Set Dummy Cyclic user variables.This is required to update the parameter view from SV_ENDEVICE.
                    ObjAppManager.fncPutUIntValueEx(
                        IntJoinStatusImageDummy,
                        (uint)_customJoinStatusEnum);
                    // The dummy handles come from RegisterCyclicObjects, so these writes rely on
                    // that registration having run.
                    ObjAppManager.fncPutStringValue(IntJoinStatusStringDummy, _status);

                    //// Update the status.
                    UpdateImageForJoinStatus(_customJoinStatusEnum);
                }
            }
            catch (Exception exNotifyChange)
            {

                // Any failure is only traced, so the labels and picture can be left partly
                // updated.
                DTGDebuggerHelper.GetInstance.DTGTraceMessage("Diagnosis Wireless Data ", Severity.Error, exNotifyChange.Message);
            }
        }

        //// PRO-1814: To visualize the join status in the form of bit mask
        /// <summary>
        /// Updates custom label's control
        /// </summary>
        /// <param name="intTemp"></param>
        private void UpdateCustomLabelControl(int intTemp)
        {
            // Each bit is tested on its own. For a value of 6, the labels for 2 and 4 are checked;
            // bits above 1024 are ignored.
            if (1 == (intTemp & 1))
            {
                customLabelControl1.Checked = true;
            }

            if (2 == (intTemp & 2))
            {
                customLabelControl2.Checked = true;
            }

            if (4 == (intTemp & 4))
            {
                customLabelControl4.Checked = true;
            }

            if (8 == (intTemp & 8))
            {
                customLabelControl8.Checked = true;
            }

            if (16 == (intTemp & 16))
            {
                customLabelControl16.Checked = true;
            }

            if (32 == (intTemp & 32))
            {
                customLabelControl32.Checked = true;
            }

            if (64 == (intTemp & 64))
            {
                customLabelControl64.Checked = true;
            }

            if (128 == (intTemp & 128))
            {
                customLabelControl128.Checked = true;
            }

            if (256 == (intTemp & 256))
            {
                customLabelControl256.Checked = true;
            }

            if (512 == (intTemp & 512))
            {
                customLabelControl512.Checked = true;
            }

            if (1024 == (intTemp & 1024))
            {
                customLabelControl1024.Checked = true;
            }
        }

        /// <summary>
        /// Used to update the imagelist index based on the status
        /// </summary>
        /// <param name="customJoinStatusEnum"></param>
        private void UpdateImageForJoinStatus(JoinStatusEnum customJoinStatusEnum)
        {
            // Unknown and any unlisted value both show image 3 and clear the labels, undoing the
            // bits NotifyChange has just ticked. InProgress uses a resource image rather than
            // index 1 of the image list.
            switch (customJoinStatusEnum)
            {
                case JoinStatusEnum.Unknown:
                    picJoinStatus.Image = imageList1.Images[3];
                    UncheckAll();
                    break;
                case JoinStatusEnum.Failed:

                    // Image list indices follow the key order set in InitializeComponent: 0 is
                    // "NotConnected.ico" and 2 is "Connected.ico".
                    picJoinStatus.Image = imageList1.Images[0];
                    break;
                case JoinStatusEnum.InProgress:

                    picJoinStatus.Image = Resources.CommunicationInProgress;
                    break;
                case JoinStatusEnum.Successful:

                    picJoinStatus.Image = imageList1.Images[2];
                    break;
                default:
                    picJoinStatus.Image = imageList1.Images[3];
                    UncheckAll();
                    break;
            }
        }

        /// <summary>
        /// Replaces the connection status icon to not connected in case connection has been lost
        /// </summary>
        private void UpdateUserInterfaceForDisconnectStatus()
        {
            // Acts only when the connection flag is false. It then writes the fixed value 4 to the
            // dummy image item, so the cyclic view follows the reset picture.
            if (!IsConnected)
            {
                picJoinStatus.Image = imageList1.Images[3];
                UncheckAll();

                //// Update the image status in the cyclic.
                ObjAppManager.fncPutUIntValueEx(
                    IntJoinStatusImageDummy,
                    4u);
            }
        }

        /// <summary>
        /// Update IsConnection flag
        /// </summary>
        /// <param name="lAppletItemHandle"></param>
        private void UpdateConnectionFlag(int lAppletItemHandle)
        {
            uint uiTemp = 0;
            ObjAppManager.fncGetUIntValueEx(lAppletItemHandle, ref uiTemp);

            // Only a raw value of 2 sets IsConnected; every other value, including 0, clears it.
            if (uiTemp == 2)
            {
                IsConnected = true;
            }
            else
            {
                IsConnected = false;
            }
        }

        #endregion

        /// <summary>
        /// Get app item manager
        /// </summary>
        /// <param name="lViewHandle">paramter is an integer/2</param>
        /// <param name="clsAppletItemManager">residual parameter</param>
        /// <returns></returns>
        public override ViewResult SetAppletItemManagRef(
          int lViewHandle,
          IAppletItemManager clsAppletItemManager)
        {
            // EAP_TRUE : /// Router function returns the following code indicationg the function was successfully executed RESULT_RETVAL_OK.
            ViewResult enReturn = ViewResult.OKNoRefresh;
            // The manager is stored before the base call. ObjAlwaysView must already be set,
            // because the culture is built from its country code.
            try
            {
         
                //// This function is always called at first.
                ////We get access to the AppletitemManager and store it.
                ////Use the AppItemManager to get the connection to the device and to get access to variables 
                ////as well as other applications. 
                ObjAppManager = clsAppletItemManager;
                base.SetAppletItemManagRef(lViewHandle, clsAppletItemManager);

                ObjCurrentCulture = new CultureInfo(ObjAlwaysView.GetCountryCode);

                ////SvItemManager to retrieve values from the server
                ObjSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);                    

                if (ObjSvItems == null)
                {
                    return ViewResult.NOKNoRefresh;
                }

                // Kept for RegisterCyclicObjects and UnRegisterCyclicObjects.
                _viewHandle = lViewHandle;

                //// It is necessary to register the IResource to have access to the Resx entries.
                dtgCtrlItemHandler1.Register(ObjAppManager, this);

                //// Register to get cyclic calls.
                clsAppletItemManager.fncRegisterViewAtAppletItem(
                    "&&private&&Connect",
                    false,
                    lViewHandle,
                    ref IntConnectStatus,
                    UserLongConnect,
                    (short)EnRegister.regChanged);

                //// To perform a certain type of notification as now there is no MessageBox.
                ObjDlg = Dlg.GetInstance;

                //// Follow language changes.
                try
                {
                    // If a ThreadAbortException interrupts the subscription, RegisterEvent is
                    // queued onto the UI thread to try it again.
                    ObjAlwaysView.CultureChanged += objAlwaysView_OnCultureChanged;
                }
                catch (System.Threading.ThreadAbortException)
                {
                    BeginInvoke(new MethodInvoker(RegisterEvent));
                }

                //// Applies language to the UI controls.
                if (InvokeRequired)
                {
                    // Resource strings touch controls, so they are applied on the UI thread when
                    // called from elsewhere.
                    BeginInvoke(new MethodInvoker(ApplyResources));
                }
                else
                {
                    ApplyResources();
                }
            }
            catch (NullReferenceException)
            {
                // A NullReferenceException at any step aborts the rest of the setup, makes sure
                // ObjDlg exists and returns NOKNoRefresh.
                if (ObjDlg == null)
                {
                    ObjDlg = Dlg.GetInstance;
                }

                enReturn = ViewResult.NOKNoRefresh;
            }
            return enReturn;
        }

        /// <summary>
        /// Register the handler for language changes
        /// </summary>
        private void RegisterEvent()
        {
            // Subscribes the culture handler; used only as the queued retry from
            // SetAppletItemManagRef.
            ObjAlwaysView.CultureChanged += objAlwaysView_OnCultureChanged;
        }

        /// <summary>
        /// Register the view object for cyclic AppletItem calls
        /// </summary>
        internal void RegisterCyclicObjects()
        {
            try
            {
                // Needs ObjAppManager and _viewHandle from SetAppletItemManagRef. The two device
                // items use regSmart, the two dummies regDefault, and each handle is written back
                // through ref.
                ObjAppManager.fncRegisterViewAtAppletItem(
                    "Join_Status",
                    true,
                    _viewHandle,
                    ref _intJoinStatus,
                    UserlongJoinStatus,
                    (short)EnRegister.regSmart);
                ObjAppManager.fncRegisterViewAtAppletItem(
                    "Wireless_Mode",
                    true,
                    _viewHandle,
                    ref _intWirelessMode,
                    UserlongWirelessMode,
                    (short)EnRegister.regSmart);

                //// Register cyclic calls to the dummy strings.
                ObjAppManager.fncRegisterViewAtAppletItem(
                    "Dummy_Join_Status",
                    false,
                    _viewHandle,
                    ref IntJoinStatusStringDummy,
                    UserLongJoinStatusStringDummy,
                    (short)EnRegister.regDefault);

                //// Register cyclic calls to the dummy image.
                ObjAppManager.fncRegisterViewAtAppletItem(
                    "Dummy_Join_Status_Image",
                    false,
                    _viewHandle,
                    ref IntJoinStatusImageDummy,
                    UserLongJoinStatusImageDummy,
                    (short)EnRegister.regDefault);

                // Base registration runs last, so an earlier failure skips it and goes to the
                // trace.
                base.RegisterCyclicObjects();
            }
            catch (Exception exRegisterCyclic)
            {
                ObjDTGDebuggerHelper.DTGTraceMessage(
                StrComponentName,
                Severity.Error,
                "Failed to UnRegister WirelessSettings CyclicObjects" + exRegisterCyclic.StackTrace);

            }
        }

        /// <summary>
        /// UnRegister the view object for cyclic AppletItem calls
        /// </summary>
        internal void UnRegisterCyclicObjects()
        {
            try
            {
                // Handles are looked up again by name before each unregister. A failure stops the
                // remaining unregisters and the base call.
                ObjAppManager.GetItemHandle("Join_Status", out _intJoinStatus);
                ObjAppManager.fncUnRegisterViewAtAppletItem(_viewHandle, _intJoinStatus, true);


                ObjAppManager.GetItemHandle("Wireless_Mode", out _intWirelessMode);
                ObjAppManager.fncUnRegisterViewAtAppletItem(_viewHandle, _intWirelessMode, true);


                ObjAppManager.GetItemHandle("Dummy_Join_Status", out IntJoinStatusStringDummy);
                ObjAppManager.fncUnRegisterViewAtAppletItem(_viewHandle, IntJoinStatusStringDummy, true);

                ObjAppManager.GetItemHandle("Dummy_Join_Status_Image", out IntJoinStatusImageDummy);
                ObjAppManager.fncUnRegisterViewAtAppletItem(_viewHandle, IntJoinStatusImageDummy, true);

                base.UnRegisterCyclicObjects();
            }
            catch (Exception exUnregisterCyclic)
            {
                ObjDTGDebuggerHelper.DTGTraceMessage(
                StrComponentName,
                Severity.Error,
                "Failed to UnRegister WirelessSettings CyclicObjects" + exUnregisterCyclic.StackTrace);
            }

        }

        #region IView Members

        /// <summary>
        /// Reapplies all strings on each culture change; no thread marshalling happens here.
        /// </summary>
        private void objAlwaysView_OnCultureChanged(object sender, CustomEventArgs e)
        {
            ApplyResources();
        }


        /// <summary>
        /// Clenup the data
        /// </summary>

        internal void CleanUp()
        {
            // The outer finally releases ObjSvItems even after an exception or the early return
            // below, and nulls it so a repeat call skips it.
            try
            {
                try
                {
                    UnRegisterCyclicObjects();
                    //// Resources.
                    base.CleanUp();

                    // BlnDisposed is set further down, so a second CleanUp returns here without
                    // touching the cleared references again.
                    if (BlnDisposed)
                    {
                        return;
                    }

                    if (dtgCtrlItemHandler1 != null)
                    {
                        dtgCtrlItemHandler1.UnRegister();
                    }
                    // Clearing ObjAlwaysView turns later ApplyResources calls into no-ops.
                    ObjFDTManagerRef = null;
                    ObjAlwaysView = null;
                    dtgCtrlItemHandler1 = null;
                    BlnDisposed = true;
                    ObjDlg = null;
                    ObjAppManager = null;
                }
                catch (NullReferenceException exNullEx)
                {
                    ObjDTGDebuggerHelper.DTGTraceMessage(
                 StrComponentName,
                 Severity.Error,
                 "Exception:" + exNullEx.Message + exNullEx.StackTrace);
                }
            }
            finally
            {
                if (ObjSvItems != null)
                {
                    ObjSvItems.AppletItemManager.fncUnRegisterView(this);
                    ObjSvItems.Dispose();
                    ObjSvItems = null;
                }
            }
        }

        #endregion

        #region Clean Up

        /// <summary>
        /// Disposes the designer component container, if any, before the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Clean Up

        /// <summary>
        /// Designer layout. The bit labels are disabled, so they only display state, and they sit
        /// 25 pixels apart. The image list key order fixes the indices used by
        /// UpdateImageForJoinStatus.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage(
            "Microsoft.SecurityRules",
            "CA2122:DoNotIndirectlyExposeMethodsWithLinkDemands",
            Justification = "This is automatically generated code.")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiagWirelessData));
            this.grpJoinMode = new System.Windows.Forms.GroupBox();
            this.customLabelControl1 = new DORVATO.Src.CustomLabelControl();
            this.customLabelControl2 = new DORVATO.Src.CustomLabelControl();
            this.customLabelControl4 = new DORVATO.Src.CustomLabelControl();
            this.customLabelControl8 = new DORVATO.Src.CustomLabelControl();
            this.customLabelControl16 = new DORVATO.Src.CustomLabelControl();
            this.customLabelControl32 = new DORVATO.Src.CustomLabelControl();
            this.customLabelControl64 = new DORVATO.Src.CustomLabelControl();
            this.customLabelControl128 = new DORVATO.Src.CustomLabelControl();
            this.customLabelControl256 = new DORVATO.Src.CustomLabelControl();
            this.customLabelControl512 = new DORVATO.Src.CustomLabelControl();
            this.customLabelControl1024 = new DORVATO.Src.CustomLabelControl();
            this.picJoinStatus = new System.Windows.Forms.PictureBox();
            this.grpNetWork.SuspendLayout();
            this.panel2.SuspendLayout();
            this.grpJoinMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picJoinStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // grpNetWork
            // 
            this.grpNetWork.Location = new System.Drawing.Point(9, 8);
            this.grpNetWork.Size = new System.Drawing.Size(857, 454);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "NotConnected.ico");
            this.imageList1.Images.SetKeyName(1, "CommunicationInProgress.gif");
            this.imageList1.Images.SetKeyName(2, "Connected.ico");
            this.imageList1.Images.SetKeyName(3, "insecure value.ico");
            // 
            // grpJoinMode
            // 
            this.grpJoinMode.Controls.Add(this.customLabelControl1);
            this.grpJoinMode.Controls.Add(this.customLabelControl2);
            this.grpJoinMode.Controls.Add(this.customLabelControl4);
            this.grpJoinMode.Controls.Add(this.customLabelControl8);
            this.grpJoinMode.Controls.Add(this.customLabelControl16);
            this.grpJoinMode.Controls.Add(this.customLabelControl32);
            this.grpJoinMode.Controls.Add(this.customLabelControl64);
            this.grpJoinMode.Controls.Add(this.customLabelControl128);
            this.grpJoinMode.Controls.Add(this.customLabelControl256);
            this.grpJoinMode.Controls.Add(this.customLabelControl512);
            this.grpJoinMode.Controls.Add(this.customLabelControl1024);
            this.grpJoinMode.Controls.Add(this.picJoinStatus);
            this.grpJoinMode.Location = new System.Drawing.Point(11, 468);
            this.grpJoinMode.Name = "grpJoinMode";
            this.grpJoinMode.Size = new System.Drawing.Size(855, 294);
            this.grpJoinMode.TabIndex = 110;
            this.grpJoinMode.TabStop = false;
            this.grpJoinMode.Text = "EasySetup_MODE_STATUS";
            // 
            // customLabelControl1
            // 
            this.customLabelControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.customLabelControl1.Enabled = false;
            this.customLabelControl1.Location = new System.Drawing.Point(171, 10);
            this.customLabelControl1.Name = "customLabelControl1";
            this.customLabelControl1.Size = new System.Drawing.Size(273, 19);
            this.customLabelControl1.TabIndex = 7;
            // 
            // customLabelControl2
            // 
            this.customLabelControl2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.customLabelControl2.Enabled = false;
            this.customLabelControl2.Location = new System.Drawing.Point(171, 35);
            this.customLabelControl2.Name = "customLabelControl2";
            this.customLabelControl2.Size = new System.Drawing.Size(273, 19);
            this.customLabelControl2.TabIndex = 8;
            // 
            // customLabelControl4
            // 
            this.customLabelControl4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.customLabelControl4.Enabled = false;
            this.customLabelControl4.Location = new System.Drawing.Point(171, 60);
            this.customLabelControl4.Name = "customLabelControl4";
            this.customLabelControl4.Size = new System.Drawing.Size(273, 19);
            this.customLabelControl4.TabIndex = 9;
            // 
            // customLabelControl8
            // 
            this.customLabelControl8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.customLabelControl8.Enabled = false;
            this.customLabelControl8.Location = new System.Drawing.Point(171, 85);
            this.customLabelControl8.Name = "customLabelControl8";
            this.customLabelControl8.Size = new System.Drawing.Size(273, 19);
            this.customLabelControl8.TabIndex = 10;
            // 
            // customLabelControl16
            // 
            this.customLabelControl16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.customLabelControl16.Enabled = false;
            this.customLabelControl16.Location = new System.Drawing.Point(171, 110);
            this.customLabelControl16.Name = "customLabelControl16";
            this.customLabelControl16.Size = new System.Drawing.Size(273, 19);
            this.customLabelControl16.TabIndex = 11;
            // 
            // customLabelControl32
            // 
            this.customLabelControl32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.customLabelControl32.Enabled = false;
            this.customLabelControl32.Location = new System.Drawing.Point(171, 135);
            this.customLabelControl32.Name = "customLabelControl32";
            this.customLabelControl32.Size = new System.Drawing.Size(273, 19);
            this.customLabelControl32.TabIndex = 12;
            // 
            // customLabelControl64
            // 
            this.customLabelControl64.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.customLabelControl64.Enabled = false;
            this.customLabelControl64.Location = new System.Drawing.Point(171, 160);
            this.customLabelControl64.Name = "customLabelControl64";
            this.customLabelControl64.Size = new System.Drawing.Size(273, 19);
            this.customLabelControl64.TabIndex = 13;
            // 
            // customLabelControl128
            // 
            this.customLabelControl128.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.customLabelControl128.Enabled = false;
            this.customLabelControl128.Location = new System.Drawing.Point(171, 185);
            this.customLabelControl128.Name = "customLabelControl128";
            this.customLabelControl128.Size = new System.Drawing.Size(273, 19);
            this.customLabelControl128.TabIndex = 14;
            // 
            // customLabelControl256
            // 
            this.customLabelControl256.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.customLabelControl256.Enabled = false;
            this.customLabelControl256.Location = new System.Drawing.Point(171, 210);
            this.customLabelControl256.Name = "customLabelControl256";
            this.customLabelControl256.Size = new System.Drawing.Size(273, 19);
            this.customLabelControl256.TabIndex = 22;
            // 
            // customLabelControl512
            // 
            this.customLabelControl512.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.customLabelControl512.Enabled = false;
            this.customLabelControl512.Location = new System.Drawing.Point(171, 235);
            this.customLabelControl512.Name = "customLabelControl512";
            this.customLabelControl512.Size = new System.Drawing.Size(273, 19);
            this.customLabelControl512.TabIndex = 21;
            // 
            // customLabelControl1024
            // 
            this.customLabelControl1024.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.customLabelControl1024.Enabled = false;
            this.customLabelControl1024.Location = new System.Drawing.Point(171, 260);
            this.customLabelControl1024.Name = "customLabelControl1024";
            this.customLabelControl1024.Size = new System.Drawing.Size(273, 21);
            this.customLabelControl1024.TabIndex = 6;
            // 
            // picJoinStatus
            // 
            this.picJoinStatus.InitialImage = global::DORVATO.Properties.Resources.about;
            this.picJoinStatus.Location = new System.Drawing.Point(140, 256);
            this.picJoinStatus.Name = "picJoinStatus";
            this.picJoinStatus.Size = new System.Drawing.Size(25, 25);
            this.picJoinStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picJoinStatus.TabIndex = 12;
            this.picJoinStatus.TabStop = false;
            // 
            // DiagWirelessData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpJoinMode);
            this.Name = "DWireless_Diag";
            this.Size = new System.Drawing.Size(923, 918);
            this.Controls.SetChildIndex(this.dtgCtrlItemHandler1, 0);
            this.Controls.SetChildIndex(this.grpNetWork, 0);
            this.Controls.SetChildIndex(this.grpJoinMode, 0);
            this.grpNetWork.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.grpJoinMode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picJoinStatus)).EndInit();
            this.ResumeLayout(false);

        }
    }
    /// <summary>
    /// A ProgressBar whose window style has bit 0x04 added.
    /// </summary>
    public class VerticalProgressBar : System.Windows.Forms.ProgressBar
    {
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Style bits in CreateParams are read when the window handle is created, so the
                // added bit is present from the start.
                cp.Style |= 0x04;
                return cp;
            }
        }
    }
}

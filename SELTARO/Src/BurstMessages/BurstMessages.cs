#region Package Namespace

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

using TELBEZO;
using System.Globalization;
#endregion

namespace SELTARO.Src.BurstMessages
{
    public partial class BurstMessages : UserControl,IView,IContextHelp
    {
        //Constant
        private const string StrComponentName = "Burst Messages";
        
        //DTG Debugger instance
        internal DTGDebuggerHelper ObjDTGDebuggerHelper = DTGDebuggerHelper.GetInstance;
        
        //context help id
        private int _intHelpId; 

        /// <summary>
        /// Creates the burst messages control
        /// </summary>
        public BurstMessages()
        {
            // The host must call SetAlwaysViewObject before SetAppletItemManagRef, because that
            // method reads _objAlwaysView for the culture and again when resources are applied.
            InitializeComponent();
        }

        /// <summary>
        /// Gets the help id corresponding to the selected item
        /// </summary>
        int IContextHelp.ContextHelpID 
        {
             get  
             {
                return this._intHelpId;
             } 
        }
        
        //Object to DTGSVItems
        private DTGSVItems _objSvItems;

        //Object to DTG SVItems
        private IAlwaysView _objAlwaysView;

        //Object to DTG SVItems
        private IAppletItemManager  _objAppManager ;

        //Culture of current custom regional settings
        public CultureInfo ObjCurrentCulture;

        //_burstMessage1 and other strings for dispalying messages in combobox
        private string _burstMessage11;
        private string _burstMessage21;
        private string _burstMessage31;

        //handle for mode Selection
        private int _handle;

        //value of mode selection variable
        private uint _uModeSelection;

        //applet item from mode selection
        private int _iModeSelection;

        /// <summary>
        /// Function to expose alwaysviewservices object to this class
        /// </summary>
        /// <param name="objAlwysView">object to IAlwaysView</param>
        public void SetAlwaysViewObject(IAlwaysView objAlwysView)
        {
            _objAlwaysView = objAlwysView;
            burstMessage11.SetAlwaysViewObject(objAlwysView);
            burstMessage21.SetAlwaysViewObject(objAlwysView);
            burstMessage31.SetAlwaysViewObject(objAlwysView);
        }

        /// <summary>
        /// do label assigment for all the strings in the class
        /// </summary>
        internal void ApplyResources()
        {
            if (_objAlwaysView != null)
            {

                _burstMessage11 = _objAlwaysView.LoadResString("BURSTMESSAGE1");
                _burstMessage21 = _objAlwaysView.LoadResString("BURSTMESSAGE2");
                _burstMessage31 = _objAlwaysView.LoadResString("BURSTMESSAGE3");

                this.burstMessage11.ApplyResources(_objAlwaysView);
                this.burstMessage21.ApplyResources(_objAlwaysView);
                this.burstMessage31.ApplyResources(_objAlwaysView);

                lblBurstMessages.Text = _objAlwaysView.LoadResString("BURST_MESSAGE_SELECTION");

                // This reads the current mode once at start-up. Later changes arrive through
                // NotifyChanged for the Mode_Selection registration made in SetAppletItemManagRef.
                _objAppManager.GetItemHandle("Mode_Selection", out _handle);
                _objAppManager.GetUIntEx(this._handle, ref _uModeSelection, false);

                // This fills the combo box from the mode that was just read. Setting the index to
                // 0 raises SelectedIndexChanged, and that shows the panel for message 1.
                UpdateBurstMessageBusinessLogin(_uModeSelection);
                
            }
        }

        /// <summary>
        /// Function to register the controls with applet item manager
        /// </summary>
        public void ApplyRules()
        {
            burstMessage11.ApplyRules();
            burstMessage21.ApplyRules();
            burstMessage31.ApplyRules();
        }

        /// <summary>
        /// Fills the burst message selection according to the mode selection
        /// </summary>
        internal void UpdateBurstMessageBusinessLogin(uint mode)
        {

            // The list is rebuilt on every mode change, so selection always returns to the first
            // message. Modes 1, 4 and 5 offer three messages, mode 2 offers one and mode 3 offers
            // two.
            cboBurstMessages.Items.Clear();
            switch (mode)
            {
                case 0x01:
                case 0x04:
                case 0x05:
                    cboBurstMessages.Items.Add(_objAlwaysView.LoadResString("BURSTMESSAGE1"));
                    cboBurstMessages.Items.Add(_objAlwaysView.LoadResString("BURSTMESSAGE2"));
                    cboBurstMessages.Items.Add(_objAlwaysView.LoadResString("BURSTMESSAGE3"));
                    // The help id is set only for these modes. Other modes keep whatever id was
                    // set before, which is zero until one of these modes has been seen.
                    _intHelpId = (int)BurstSettingConstants.HelpIdDefines.HID_BurstConfiguration;
                    burstMessage11.ApplyResources(_objAlwaysView);
                    break;
                case 0x02:
                    cboBurstMessages.Items.Add(_objAlwaysView.LoadResString("BURSTMESSAGE1"));
                    break;
                case 0x03:
                    cboBurstMessages.Items.Add(_objAlwaysView.LoadResString("BURSTMESSAGE1"));
                    cboBurstMessages.Items.Add(_objAlwaysView.LoadResString("BURSTMESSAGE2"));
                    break;
            }
            // Any other mode leaves the list empty, and then no entry is selected.
            if (cboBurstMessages.Items.Count > 0)
            {
                cboBurstMessages.SelectedIndex = 0;
            }
        }

          


        /// <summary>
        /// Registering all the controls
        /// </summary>
        private void ControlsRegister()
        {
            _objAppManager.fncRegisterView(burstMessage11); 
            _objAppManager.fncRegisterView(burstMessage21);
            _objAppManager.fncRegisterView(burstMessage31);
        }

        /// <summary>
        /// Shows the burst message panel matching the selected entry
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CboBurstMessagesSelectedIndexChanged(object sender, EventArgs e)
        {
            // Matching is by the displayed text, so these three strings must be loaded by
            // ApplyResources before the combo box is filled. If the text does not match any of the
            // three, all panels keep their current visibility.
            if (Convert.ToString(cboBurstMessages.SelectedItem) == _burstMessage11)
            {
                burstMessage11.Visible = true;
                burstMessage21.Visible = false;
                burstMessage31.Visible = false;
            }
            if (Convert.ToString(cboBurstMessages.SelectedItem) == _burstMessage21)
            {
                burstMessage11.Visible = false;
                burstMessage21.Visible = true;
                burstMessage31.Visible = false;
            }
            if (Convert.ToString(cboBurstMessages.SelectedItem) == _burstMessage31)
            {
                burstMessage11.Visible = false;
                burstMessage21.Visible = false;
                burstMessage31.Visible = true;
            }
        }


        /// <summary>
        /// function to clean up in exit
        /// </summary>
        public void CleanUp()
        {
            try
            {

                //Calling the clean up funtion of all the child controls
                burstMessage11.CleanUp();
                burstMessage21.CleanUp();
                burstMessage31.CleanUp();

                if (_objAppManager != null)
                {
                    // This releases the Mode_Selection registration that SetAppletItemManagRef
                    // made, using the item id it returned.
                    _objAppManager.fncUnRegisterViewAtAppletItem(_objSvItems.ViewHandle, _iModeSelection, false);

                }
            }
            catch (NullReferenceException ex)
            {
                ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName,
                                                     Severity.SV1SevError,
                                                     ex.Message + ex.StackTrace);
            }
        }
        /// <summary>
        /// Changes made to the view
        /// </summary>
        /// <param name="lAppletItemHandle"></param>
        /// <param name="bShadowValue"></param>
        /// <param name="lStateInfo"></param>
        /// <param name="lUserlong"></param>
        /// <returns></returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, 
                                       bool bShadowValue, 
                                       int lStateInfo, 
                                       int lUserlong)
        {
            //create objects to  DTG SV Item and variant type
            //Create the instance of the class
            DTGSVItem svItem;
            try
            {
               
                // Lost-update notifications are ignored and reported as success, so the view is
                // not refreshed with stale data.
                if ((lStateInfo & (int)NotifyType.SVNTfLostUpdate) > 0)
                {
                    return 0;
                }

                if (_objSvItems == null)
                {
                    ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, Severity.SV1SevError,
                                                         "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.VIEW_RESULT_FAIL;
                }
                //match handles
                svItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
                //Get the client data from the Sv items
                object varTrackType = _objSvItems.GetItemCurrentValue(svItem);

                //checking to see if there is any error in getting the sv item
                if (svItem == null)
                {
                    return ViewResult.VIEW_RESULT_FAIL;
                }

                switch (svItem.ItemName)
                {
                    case "Mode_Selection":
                        //Get the current mode selection value
                        uint modeSelection = Convert.ToUInt32(varTrackType,ObjCurrentCulture);
                        UpdateBurstMessageBusinessLogin(modeSelection);
                        
                        break;
                }

                return 0;
            }
            catch (Exception ex)
            {
                ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName,
                                                     Severity.SV1SevError,
                                                     ex.Message + ex.StackTrace);
                // Any failure is traced and still reported to the host as success.
                return 0;
            }
            
        }

       //interface implementation  of This interface is used by DD applets which are coded using .NET framework

        /// <summary>
        /// For destroying any resource
        /// Not used in thiscase
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Destroy()
        {
            return 0;
        }

        /// <summary>
        /// for Hiding any view 
        /// Not used in this case
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Hide()
        {
            return 0;
        }

        /// <summary>
        /// This method registers the variables
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                
                //Pass the share pointer to ApplitItem Manager object
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
              
                
                //Get the current culture information into a variable
                ObjCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode); 
                // _objAppManager is assigned here, before ApplyResources uses it to read
                // Mode_Selection.
                _objAppManager = clsAppletItemManager;

                //Attaches to the already attached obj
                if (_objSvItems.Register(DataTypeId.Toggle, "BURST_COMMAND_OBJ", false,
                                        DTGSVItemType.Reference) == null)
                {
                    ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, Severity.SV1SevError,
                                                         "Failed to Register BURST_COMMAND_OBJ");
                    return ViewResult.VIEW_RESULT_FAIL;
                }

                 //registering mode selection
                _iModeSelection = _objSvItems.Register(DataTypeId.Enumerated, "Mode_Selection",
                                                       false, 60, 0,
                                                       DTGSVItemType.Reference).ItemHandle;

                //Registering the controls
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(ControlsRegister));
                }
                else
                {
                    ControlsRegister();
                }
                //applying resources 
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(ApplyResources));
                }
                else
                {
                    ApplyResources();
                }
                //application
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(ApplyRules));
                }
                else
                {
                    ApplyRules();
                }
               
                return ViewResult.VIEW_RESULT_SUCCESS;
            }
            catch (NullReferenceException ex)
            {
                ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName,
                                               Severity.SV1SevError,
                                               "Exception Occured in Sensor Configuration :" + ex.Message);

                ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName,
                                               Severity.SV1SevError,
                                               "Stack Trace :" + ex.StackTrace);
            
                return ViewResult.VIEW_RESULT_FAIL;
            }
        }

        /// <summary>
        /// Displays the view
        /// Not used in thic case
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Show()
        {
            return 0;
        }
    }
}

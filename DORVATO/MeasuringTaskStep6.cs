/*
 * Provides one step of a guided setup wizard: a Windows Forms control that shows process values,
 * recomputes range and span values while inputs change, and writes the results to the device when
 * Next is clicked. IDtmActiveXControl.Init is expected to run first. It obtains the host view
 * object that supplies resources, culture, calculations and sequences, then registers this view
 * and starts the form. SetAppletItemManagRef builds the item collection and subscribes
 * value-change handlers, and NotifyChanged routes incoming item notifications to the span refresh,
 * the release handling or the item's RaiseEvent. NextClickedinEasySetup validates, writes limits,
 * commits and starts the download sequences. PrepareToRelease or Destroy ends the lifetime through
 * Cleanup, which runs its body only once.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Jigfdt.Fdt100;
using System.ComponentModel;
using DRAVEVIO.DTM500.Library;

namespace DORVATO
{
    public sealed partial class MeasuringTaskStep6 : UserControl, IResource, IView, IDtmActiveXControl, IContextHelp
    {
        #region Private Fields
        /// <summary>
        /// Item collection created in SetAppletItemManagRef; every item read, write and
        /// registration goes through it, and Cleanup or Dispose sets it back to null.
        /// </summary>
        private DTGSVItems _objSvItems;
        /// <summary>
        /// Shown in error dialogs and logs; UpdateDisplay replaces this default with a localized
        /// title.
        /// </summary>
        private string _strComponentName = "Easy Setup - Steam Drum Level Measurment";
        private string _strConnectState;
        private string _strSeparator;
        private string _strSteamDrum;
        private IFDTManagerCallback _objFDTManagerRef = null;
        /// <summary>
        /// Host view obtained in Init; the resource getters return null while it is unset, and most
        /// other methods dereference it directly, so they need Init to have succeeded.
        /// </summary>
        private TELBEZO.IAlwaysView _objAlwaysView = null;
        private IDlg _objDlg = null;
        /// <summary>
        /// Set only at the end of a successful Init and used to close this control through the item
        /// collection.
        /// </summary>
        private string _strInvokeID = null;
        private bool _blnDisposed = false; //Using default value automatically initialises to false
        private DTGSVItem _objLowerLevelItem;
        private DTGSVItem _objUpperLevelItem;
        private DTGSVItem _objEasySetupCalculationUpdate;
        private IDlgHelp objHelp;
        /// <summary>
        /// Alternating guard for NextClickedinEasySetup: a successful pass sets it, and the
        /// following call only clears it and returns.
        /// </summary>
        private bool _blnInNext;
        /// <summary>
        /// Kept in a field because the registration and form-start calls take the view by ref.
        /// </summary>
        private IView _objIView;
        private IAppletItemManager _objAppManager;
        /// <summary>
        /// Setting the true value for this bool when userControl is launching from the Easy setup wizard by clicking next button.
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup = false;
        #endregion

        /// <summary>
        /// Calculation inputs registered in RegisterSVDObjects; a change to any of them runs
        /// CalculateLRVURV.
        /// </summary>
        DTGSVItem _objDensity;
        DTGSVItem _objSteamDensity;
        DTGSVItem _objCondensateDensity;
        DTGSVItem _objHeight;
        /// <summary>
        /// Unit and free-unit-text items registered in SetAppletItemManagRef; their handlers keep
        /// the display text item and the unit-dependent controls in step.
        /// </summary>
        DTGSVItem _objPdpCommunicationScaleOutUnit;
        DTGSVItem _objPdpCommunicationScaleOutFreeUnitText;
        #region Constructor
        public MeasuringTaskStep6()
        {
            InitializeComponent();
            objHelp = new DlgHelp();
            // The help handler reads _objSvItems and _objAlwaysView, so F1 help needs both
            // SetAppletItemManagRef and Init to have run.
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.OnHelpRequested);
        }
       #endregion

        #region Implementation Of IResource
        /// <summary>
        /// /// Implements IResource.GetIconFromResource
        /// </summary>
        /// <param name="resourceId">resourceId passed by the FDTManager for getting icon.</param>
        /// <returns>Icon of the icon resource id defined.</returns>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            // Without a host view there is no resource source, so null is returned instead of
            // throwing.
            if (null == _objAlwaysView)
                return null;

            return (Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        /// <summary>
        /// Implements IResource.GetImageFromResource
        /// </summary>
        /// <param name="resourceId">resourceId passed by the FDTManager for getting image.</param>
        /// <returns>Image of the image resource id defined.</returns>
        Image IResource.GetImageFromResource(string resourceId)
        {
            if (null == _objAlwaysView)
                return null;

            return (Image)_objAlwaysView.LoadResImage(resourceId);
        }

        /// <summary>
        /// Implements IResource.GetTextFromResource
        /// </summary>
        /// <param name="resourceId">resourceId passed by the FDTManager for getting a string.</param>
        /// <returns>String of the resource id defined.</returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            if (null == _objAlwaysView)
                return null;

            return _objAlwaysView.LoadResString(resourceId);
        }

        /// <summary>
        /// Implement IsLaunchedFromEasySetUp()
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            // Read by PrepareToRelease, which then closes the control through the item collection
            // before cleaning up.
            _blnIsLaunchedfromEasySetup = true;
        }

        /// <summary>
        /// Implements IResource.IsLaunchedfromMDI
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                //doing nothing since it applies only for V3 or higher.
            }
        }

        /// <summary>
        /// Implements NextClickedinEasySetup
        /// </summary>
        /// <param name="nextControlIndex">Next controls index . Always this will be nextControlIndex+1 from the current control
        ///  index
        /// </param>
        /// <param name="isLastControl">Variable defines if its the last control in easy control in Easy Setup sequence.
        /// </param>
        /// <param name="isError">Variable defines if some error occured while navigating from this control to the next control.
        /// </param>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
            // Returning here leaves all three ref arguments as the caller passed them.
            if (_blnInNext)
            {
                _blnInNext = false;
                return;
            }
            // Validation returns a resource key for the message; null or empty means the entered
            // values passed.
            string strValidateMsg = _objAlwaysView.EasySetupValidate(TELBEZO.LevelCalculationType.SteamDrumLevelMeasurement);
            if (!string.IsNullOrEmpty(strValidateMsg))
            {
                _objDlg.DTGMessageBox(_objAlwaysView.LoadResString(strValidateMsg), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("DTM_EASYSETUP"), "", 0L);
                // On failure, control index 10 is reported and the step is not marked last, so no
                // commit or download happens.
                nextControlIndex = 10;
                isLastControl = false;
                return;
            }
            // Set before the writes, so the next call after this successful pass is skipped.
            _blnInNext = true;
            // The computed range values have to reach pdpScaleIn_loLim/hiLim before
            // CommitDataChanges, or the commit and the download would carry the old limits.
            _objSvItems.PutItemValue("pdpScaleIn_loLim", GetObjectValue("LowerRangeTemp", DataTypeId.DOUBLE, false));
            _objSvItems.PutItemValue("pdpScaleIn_hiLim", GetObjectValue("UpperRangeTemp", DataTypeId.DOUBLE, false));
            dtgCtrlItemHandler1.CommitDataChanges();
 
            // DownloadToDevice first writes the generic and units codes, then starts the sequence;
            // the bias reset sequence is queued after it.
            DownloadToDevice(@"Seq_Write_Diff_Measurmnt");
            _objAlwaysView.StartSequenceUsingQueue("Write_PV_Bias_Reset");
            // Success reports control index 12 and marks this step as the last one.
            nextControlIndex = 12;
            isLastControl = true;
        }

        /// <summary>
        /// Implements IResource.PerformAuditTrailVariableEvent
        /// </summary>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Forwarded as-is to the FDT manager reference obtained in Init.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// Implements IResource.UpdateParameterDataState
        /// </summary>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
            //In V2, there is no need for updating the status for individual parameter as it gets taken care in dtg26name.cs file
        }

        #endregion

        #region Private Methods

        private void EasySetupCalculationUpdateValueChanged(object sender, ValueChangedEventArgs e)
        {
            // Acts only while the wizard's current level is 6, the same gate CalculateLRVURV uses.
            if (TELBEZO.Helper.EasySetupCurrentLevelGui == 6)
            {
                // A true value requests a recalculation; resetting the item to false lets the next
                // true trigger again, and a false value does nothing here.
                if (Convert.ToBoolean(e.Value, _objAlwaysView.CurrentFrameCulture))
                {
                    // CalculateLRVURV ignores its arguments, so placeholder event args are enough.
                    CalculateLRVURV(this, new ValueChangedEventArgs(0, 0, false));
                    _objSvItems.PutItemValue(_objEasySetupCalculationUpdate.ItemName, false);
                }
            }
        }


        /// <summary>
        /// UpdateDisplay to set labels thru resource manager.
        /// </summary>
        private void UpdateDisplay()
        {
            // One fixed width shared by both combo boxes.
            int intControlWidth = 135;
            if (null != _objAlwaysView)
            {
                lblWindowName.Text = _objAlwaysView.LoadResString(lblWindowName.Text);

                _strConnectState = " - " + _objAlwaysView.LoadResString("DTM_ONLINE");
               
                _strSteamDrum = _objAlwaysView.LoadResString("EASYSETUP_STEAMDRUM");
                _strSeparator = _objAlwaysView.LoadResString("DTM_SEPERATOR");
                // Title is built as setup name + separator + measurement name + " - " + online
                // text.
                lblWindowName.Text = _objAlwaysView.LoadResString("DTM_EASYSETUP") + _strSeparator + _strSteamDrum + _strConnectState;

                grpUnits.Text = _objAlwaysView.LoadResString("EASYSETUP_UNITS");
                grpProcess.Text = _objAlwaysView.LoadResString("EASYSETUP_PROCESS");
                grpTransmitterValues.Text = _objAlwaysView.LoadResString("EASYSETUP_TRANSMITTERVALUES");
                //Updating the following variable which will be used for user log
                _strComponentName = _objAlwaysView.LoadResString("DTM_EASYSETUP") + " - " + _strSteamDrum;

                cboDensity.ComboWidth = intControlWidth;
                cboHigh.ComboWidth = intControlWidth;
                // Output fields are read-only; the span text is filled by CalculateSpan.
                txt26LowerValue.Enabled = false;
                txt26UpperValue.Enabled = false;
                txt26Span.Enabled = false;
                // The group box's designer text serves as its resource key.
                grpOutputParameter.Text = _objAlwaysView.LoadResString(grpOutputParameter.Text);
            }
        }
        private void DownloadToDevice(string sequence)
        {
            // A null or empty sequence name writes nothing and starts nothing.
            if (!string.IsNullOrEmpty(sequence))
            {
                // Generic code 0 and the units code copied from pdpScaleIn_unit are written before
                // the sequence starts, so the sequence sees them.
                PutObjectValue("deviceVariableGenericCode_PDP", 0, DataTypeId.ENUM, false);
                PutObjectValue("deviceVariableUnitsCode_PDP", GetObjectValue("pdpScaleIn_unit", DataTypeId.ENUM, false), DataTypeId.ENUM, false);
                _objAlwaysView.StartSequence(sequence);
            }
        }
        /// <summary>
        /// Put the value in appngine
        /// </summary>
        /// <param name="objectName"></param>
        /// <param name="value"></param>
        private void PutObjectValue(string objectName, object value, DataTypeId dataType, bool blnShadow)
        {
            // Registers the item as implicit when it is missing, writes the value, and then
            // unregisters it by name. The unregister runs whether the item was registered here or
            // earlier, and a NullReferenceException is only logged.
            try
            {
                if (!string.IsNullOrEmpty(objectName) && null != _objSvItems)
                {
                    if (null == _objSvItems.GetItemByName(objectName))
                    {
                        _objSvItems.Register(dataType, objectName, blnShadow, DTGSVItemType.Implicit);
                    }
                    _objSvItems.PutItemValue(objectName, value);
                }
                if (null != _objSvItems)
                {
                    _objSvItems.UnRegister(_objSvItems.GetItemByName(objectName));
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError("Parameterize - Display", ex.Message);
            }
        }
        /// <summary>
        /// Get the value from appengine
        /// </summary>
        /// <param name="objectName"></param>
        /// <returns></returns>
        private object GetObjectValue(string objectName, DataTypeId dataType, bool blnShadow)
        {
            // When the name is empty or the collection is null, this bare object is returned
            // rather than an item value.
            object objectValue = new object();
            try
            {
                if (!string.IsNullOrEmpty(objectName) && null != _objSvItems)
                {
                    if (null == _objSvItems.GetItemByName(objectName))
                    {
                        _objSvItems.Register(dataType, objectName, blnShadow, DTGSVItemType.Implicit);
                    }
                    objectValue = _objSvItems.GetItemCurrentValue(objectName);
                    // The item is unregistered right after the read, so each call registers it
                    // again if needed.
                    _objSvItems.UnRegister(_objSvItems.GetItemByName(objectName));
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError("Parameterize - Display", ex.Message);
            }
            return objectValue;
        }
        /// <summary>
        /// To clean up.
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // Repeat calls after the first complete cleanup return at once.
                if (true == _blnDisposed)
                {
                    return;
                }

                // The control item handler is unregistered before the collection is disposed.
                if (null != dtgCtrlItemHandler1)
                {
                    // UnRegister items
                    dtgCtrlItemHandler1.UnRegister();
                }
                //Unregister Item registered by this dtm.
                if (null != _objSvItems)
                {
                    // The view is removed from the applet item manager before the collection is
                    // disposed.
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                }

                _objFDTManagerRef = null;
                _objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                // Set only after every step above succeeded; an exception leaves it false, so a
                // later call tries again.
                _blnDisposed = true;
            }
            catch (NullReferenceException ex)
            {
                // The dialog singleton is fetched here when cleanup runs before
                // SetAppletItemManagRef has set it.
                if (null == _objDlg)
                {
                    _objDlg = Dlg.GetInstance;
                }
                _objDlg.DTGErrorMsg(_strComponentName, SeverityLevel.Critical, ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Register svd objects. 
        /// </summary>
        private bool RegisterSVDObjects()
        {
            // Registers the two limit items, then each calculation input with its ValueChanged
            // handler, then the update flag. The first registration that returns null makes the
            // method return false, leaving earlier registrations and handlers in place.
            if (_objSvItems.Register(DataTypeId.DOUBLE, "pdpScaleIn_loLim", false,
                        DTGSVItemType.Implicit) == null)
            {
                return false;
            }
            if (_objSvItems.Register(DataTypeId.DOUBLE, "pdpScaleIn_hiLim", false,
                        DTGSVItemType.Implicit) == null)
            {
                return false;
            }

            _objDensity = _objSvItems.Register(DataTypeId.DOUBLE, "Density", false, DTGSVItemType.Implicit);
           
            if (_objDensity == null)
            {
                  return false;
            }
            _objDensity.ValueChanged += new EventHandler<ValueChangedEventArgs>(CalculateLRVURV);

            _objSteamDensity = _objSvItems.Register(DataTypeId.DOUBLE, "SteamDensity", false, DTGSVItemType.Implicit);
           
            if (_objSteamDensity == null)
            {
                return false;
            }
            _objSteamDensity.ValueChanged += new EventHandler<ValueChangedEventArgs>(CalculateLRVURV);

         
            _objCondensateDensity = _objSvItems.Register(DataTypeId.DOUBLE, "CondensateDensity", false, DTGSVItemType.Implicit);

            if (_objCondensateDensity == null)
            {
               return false;
            }
             _objCondensateDensity.ValueChanged += new EventHandler<ValueChangedEventArgs>(CalculateLRVURV);

            _objHeight = _objSvItems.Register(DataTypeId.DOUBLE, "Height", false, DTGSVItemType.Implicit);

            if (_objHeight == null)
            {
                return false;
            }
            _objHeight.ValueChanged += new EventHandler<ValueChangedEventArgs>(CalculateLRVURV);

            _objLowerLevelItem = _objSvItems.Register(DataTypeId.DOUBLE, "LowerLevel", false, DTGSVItemType.Implicit);
                     
            if (_objLowerLevelItem == null)
            {
                return false;
            }
            _objLowerLevelItem.ValueChanged += new EventHandler<ValueChangedEventArgs>(CalculateLRVURV);

            _objUpperLevelItem = _objSvItems.Register(DataTypeId.DOUBLE, "UpperLevel", false, DTGSVItemType.Implicit);
        
            if (_objUpperLevelItem == null)
            {
                return false;
            }
            _objUpperLevelItem.ValueChanged += new EventHandler<ValueChangedEventArgs>(CalculateLRVURV);

            //easy setup variable
            _objEasySetupCalculationUpdate = _objSvItems.Register(DataTypeId.BOOLEAN, "EasySetupCalculationUpdate", false, DTGSVItemType.Implicit);
          
            if (_objEasySetupCalculationUpdate == null)
            {
                return false;
            }
            _objEasySetupCalculationUpdate.ValueChanged += new EventHandler<ValueChangedEventArgs>(EasySetupCalculationUpdateValueChanged);

            return true;
        }
        /// <summary>
        /// To overwrite f1 help function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="hlpevent"></param>
        private void OnHelpRequested(object sender, HelpEventArgs hlpevent)
        {                     
           // The help file name comes from the item collection and the country code from the host
           // view.
           string strHelpFileName = _objSvItems.FetchHelpFileName();
           objHelp.ShowHelp(this, _objAlwaysView.GetCountryCode, strHelpFileName);
        }

        /// <summary>
        /// Raise an error and log the exception details
        /// </summary>
        /// <param name="ex"></param>
        private void CloseOnError(NullReferenceException ex)
        {
            // Shows a localized fatal message, then logs the message and the stack trace
            // separately; Init rethrows afterwards.
            _objDlg.DTGErrorMsg(_strComponentName, SeverityLevel.High, _objAlwaysView.LoadResString("DTM_FATAL_ERROR"));
            DebugTrace.LogError(_strComponentName, "Exception:" + ex.Message);
            DebugTrace.LogError(_strComponentName, "Stack Trace :" + ex.StackTrace);
        }

        private void PdpCommunicationScaleOutFreeUnitTextValueChanged(object sender, ValueChangedEventArgs e)
        {
            // Mirrors the new free-unit text into the display item once the source item is
            // registered.
            if (_objPdpCommunicationScaleOutFreeUnitText != null)
            {
                _objSvItems.PutItemValue(@"pdpCommunicationScaleOutFreeUnitText_Display",e.Value);
            }
        }

        private void PdpCommunicationScaleOutUnitValueChanged(object sender, ValueChangedEventArgs e)
        {
            // ApplyRules changes controls, so it is marshalled to the UI thread with BeginInvoke
            // when called from another thread.
            if (!InvokeRequired)
            {
                this.ApplyRules();
            }
            else
            {
                //In case of in serial room
                this.BeginInvoke(new MethodInvoker(this.ApplyRules));
            }
        }

        internal void ApplyRules()
        {
            if (_objPdpCommunicationScaleOutUnit != null)
            {
                // Unit code is read as an integer using the host's frame culture.
                int intUnit = Convert.ToInt32(_objSvItems.GetItemCurrentValue(_objPdpCommunicationScaleOutUnit.ItemName), _objAlwaysView.CurrentFrameCulture);

                // free unit has 253 value
                if (intUnit == 253)
                {  //free unit
                    // In free-unit mode the custom unit box is editable unless the FDT lock is
                    // set.
                    txtCustomUnit.Enabled = !ParamCommonObjects.FDTLock;//For user level,it will be in disable state.
                    txtAlarmHysteresis.Visible = true;
                    txtLowerWarningLimit.Visible = true;
                    txtAlarmHysteresis_Unit.Visible = false;
                    txtLowerWarningLimit_Unit.Visible = false;
                    // The display item gets the custom unit text in free-unit mode and the unit
                    // combo text otherwise.
                    _objSvItems.PutItemValue("pdpCommunicationScaleOutFreeUnitText_Display",txtCustomUnit.Text);

                }
                else
                {
                    txtCustomUnit.Enabled = false;
                    txtAlarmHysteresis.Visible = false;
                    txtLowerWarningLimit.Visible = false;
                    txtAlarmHysteresis_Unit.Visible = true;
                    txtLowerWarningLimit_Unit.Visible = true;
                    _objSvItems.PutItemValue("pdpCommunicationScaleOutFreeUnitText_Display", cboUnit.Text);

                  
                }
            }
        }

        #endregion
        #region IView Interface Implementation

        ViewResult IView.Destroy()
        {
            // Destroy runs the same Cleanup as PrepareToRelease; Hide and Show do nothing and
            // report success.
            Cleanup();
            return ViewResult.Success;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.Success;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            DTGSVItem objSVItem;
            object value;
            bool blnValue;
            try
            {
                
                // Notifications with state 0 are acknowledged without looking up the item.
                if (lStateInfo == 0)
                {
                   return ViewResult.Success;
                }
                objSVItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
                value = _objSvItems.GetItemCurrentValue(objSVItem);

                if (objSVItem == null)
                {
                    return ViewResult.Success;
                }
                switch (objSVItem.ItemName)
                {
                    // Either release flag closes this control when its value converts to true.
                    case "&&private&&PreparetoRelease":
                    case "&&private&&PreparetoReleaseComm":
                        blnValue = Convert.ToBoolean(value, _objAlwaysView.CurrentFrameCulture);
                        if( blnValue)
                        {
                            _objSvItems.CloseActivex(_strInvokeID);
                        }
                        break;
                    // A change to either limit refreshes the displayed span from the temporary
                    // range values.
                    case "pdpScaleIn_loLim":
                    case "pdpScaleIn_hiLim":
                        CalculateSpan();
                        break;
                    default:
                        // Any other implicit item passes its value, state and shadow flag to
                        // RaiseEvent; other item types are ignored.
                        switch (objSVItem.ItemType)
                        {
                            case DTGSVItemType.Implicit:
                                //Handling raiseevent
                                objSVItem.RaiseEvent(value, lStateInfo, bShadowValue);
                                break;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception is traced, and Success is still returned.
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(_strComponentName, Severity.Error, ex.Message);
               
            }
            return ViewResult.Success;
        }

        private void CalculateSpan()
        {
            // Span is UpperRangeTemp minus LowerRangeTemp, parsed and formatted in the frame
            // culture; for example, 0 and 250 show 250.
            double LRV = Convert.ToDouble(GetObjectValue("LowerRangeTemp", DataTypeId.DOUBLE, false), _objAlwaysView.CurrentFrameCulture);
            double URV = Convert.ToDouble(GetObjectValue("UpperRangeTemp", DataTypeId.DOUBLE, false), _objAlwaysView.CurrentFrameCulture);

            txt26Span.Text = Convert.ToString(URV - LRV, _objAlwaysView.CurrentFrameCulture);
        }

        private void CalculateMeasSpan()
        {
            // Skipped until both level items are registered; for example, LowerLevel 100 and
            // UpperLevel 600 show 500.
            if(_objLowerLevelItem!=null && _objUpperLevelItem !=null)
            {
                double LRV = Convert.ToDouble(_objSvItems.GetItemCurrentValue(_objLowerLevelItem.ItemName), _objAlwaysView.CurrentFrameCulture);
                double URV = Convert.ToDouble(_objSvItems.GetItemCurrentValue(_objUpperLevelItem.ItemName), _objAlwaysView.CurrentFrameCulture);

                txt26MeasSpan.Text = Convert.ToString(URV - LRV, _objAlwaysView.CurrentFrameCulture);
            }
        }

       
        void CalculateLRVURV(object sender, ValueChangedEventArgs e)
        {
            if (TELBEZO.Helper.EasySetupCurrentLevelGui == 6)
            {
                 // The calculation runs before both span refreshes, which read item values
                 // afterwards.
                 _objAlwaysView.EasySetupCalculate(TELBEZO.LevelCalculationType.SteamDrumLevelMeasurement);
                CalculateSpan();
                CalculateMeasSpan();
            }
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Returned unchanged by every early exit below.
                ViewResult objResult = ViewResult.Failed;
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                _objDlg = Dlg.GetInstance;
                if (!_objSvItems.RegisterFDTItems())
                {
                    return objResult;
                }

                // The private release flag is registered so its notifications reach NotifyChanged.
                if (null == _objSvItems.Register(DataTypeId.BOOLEAN, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.Implicit))
                {
                    return objResult;
                }
                if (!RegisterSVDObjects())
                {
                    return objResult;
                }
                // The unit item's handler reapplies the unit rules, and the free-text item's
                // handler copies its value into the display item registered below.
                _objPdpCommunicationScaleOutUnit = _objSvItems.Register(DataTypeId.ENUM, "pdpCommunicationScaleOut_unit", false, DTGSVItemType.Implicit);
                _objPdpCommunicationScaleOutUnit.ValueChanged += new EventHandler<ValueChangedEventArgs>(this.PdpCommunicationScaleOutUnitValueChanged);

                _objPdpCommunicationScaleOutFreeUnitText = _objSvItems.Register(DataTypeId.STRING, "pdpCommunicationScaleOutFreeUnitText", false, DTGSVItemType.Implicit);
                _objPdpCommunicationScaleOutFreeUnitText.ValueChanged +=new EventHandler<ValueChangedEventArgs>(this.PdpCommunicationScaleOutFreeUnitTextValueChanged);

                _objSvItems.Register(DataTypeId.STRING, "pdpCommunicationScaleOutFreeUnitText_Display", false, DTGSVItemType.Implicit);
                return ViewResult.Success;
            }
            catch (NullReferenceException ex)
            {
                if (null == _objDlg)
                {
                    _objDlg = Dlg.GetInstance;
                }
                // A NullReferenceException during setup shows a critical error and reports Failed.
                _objDlg.DTGErrorMsg(_strComponentName, SeverityLevel.Critical, ex.Message + ex.StackTrace);
                return ViewResult.Failed;

            }
        }

        ViewResult IView.Show()
        {
            
            return ViewResult.Success;
        }
        #endregion

        #region IActiveXControl interface
        bool IDtmActiveXControl.Init(String invokeId, String functionCall, IDtm dtm)
        {
            try
            {
                 // If dtm is not an FDT manager callback, the cast yields null, bResult stays
                 // false, and Init returns false.
                 _objFDTManagerRef = dtm as IFDTManagerCallback;
                bool bResult = false;

                if (null != _objFDTManagerRef)
                {
                    IDTMStartAlwaysCallback objBase = _objFDTManagerRef.FetchStartAlwaysView();
                    _objAlwaysView = (TELBEZO.IAlwaysView)objBase;
                }
                _objIView = this;
                if (null != _objFDTManagerRef)
                {
                    bResult = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                }
                if (!bResult)
                {
                    DebugTrace.LogError(_strComponentName, "Returning since not registered.");
                    return false;
                }
                else
                {
                    _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                    // The control item handler is registered with the applet item manager before
                    // the form is started.
                    dtgCtrlItemHandler1.Register(_objAppManager,this);

                    GeneralCodes objGcCode = _objAppManager.fncStartFormbyRef(ref _objIView, "DORVATO.MeasuringTaskStep6");

                    //updating the controls to its corresponding resourses
                    if (InvokeRequired)
                    {
                        // When called off the UI thread, UpdateDisplay is queued and runs later,
                        // possibly after the calculation below.
                        this.BeginInvoke(new MethodInvoker(this.UpdateDisplay));
                    }
                    else
                    {
                        UpdateDisplay();
                    }
                    // A failed form start returns false after the display update was already run
                    // or queued.
                    if (!(objGcCode == GeneralCodes.Success))
                        return false;
                    // Initial calculation so the spans are filled when the step opens, still
                    // subject to the level-6 gate.
                    CalculateLRVURV(this, new ValueChangedEventArgs(0, 0, false));
                    _strInvokeID = invokeId;

                    // Make the UserControl full size-fit to container
                    //  'Dragdrop': FetchFormCoords executed and the maximum size the window can be was rejected because, internally, an error occurred, such as insufficient memory and due to this 
                    // DTM gets crashed.
                    if (!InvokeRequired)
                    {
                        // The size is applied only on the UI thread; otherwise the current size is
                        // kept.
                        this.Size = new System.Drawing.Size(758, 644);
                    }

                    return true;
                }
            }
            catch (NullReferenceException Nex)
            {
                 CloseOnError(Nex);
                 // The error is reported to the user and then rethrown to the caller.
                 throw;
            }
            
        }

        /// <summary>
        /// To make it ready for unloading the DTM.
        /// </summary>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // Unregister applet items and form
            if (_blnIsLaunchedfromEasySetup)
            {
                // Must run before Cleanup, which disposes the collection and sets it to null.
                _objSvItems.CloseActivex(_strInvokeID);
            }
            Cleanup();
            return true;
        }

        #endregion

        #region IContextHelp interface
        int IContextHelp.ContextHelpID
        {
            get
            {
                // Fixed context help identifier returned to the host.
                return 1084;
            }
        }
        #endregion

        #region Component Designer generated code

        [System.Runtime.InteropServices.ComVisible(false)]
        [System.Runtime.InteropServices.ComRegisterFunction]
        private static void RegisterFunction(Type type)
        {
            try
            {
                // COM registration opens the class key writable and adds the Control, category,
                // MiscStatus, TypeLib and Version subkeys; the category GUID and MiscStatus value
                // are written as given.
                Microsoft.Win32.RegistryKey key =
                    Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("CLSID\\{" +
                    type.GUID.ToString() + "}", true);
                Microsoft.Win32.RegistryKey Regkey;
                if (null != key)
                {
                    key.CreateSubKey("Control");
                    key.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                    Regkey = key.CreateSubKey("MiscStatus");
                    if (null != Regkey)
                    {
                        Regkey.SetValue("", "131457");
                    }

                    Regkey = key.CreateSubKey("TypeLib");
                    if (null != Regkey)
                    {
                        // The type library GUID is written in the braced "B" format.
                        Regkey.SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                    }
                }
                System.Globalization.CultureInfo cult = System.Globalization.CultureInfo.InvariantCulture;
                System.Version ver = type.Assembly.GetName().Version;
                if (null != key)
                {
                    Regkey = key.CreateSubKey("Version");
                    if (null != Regkey)
                    {
                        Regkey.SetValue("", ver.Major.ToString(cult) + "." + ver.Minor.ToString(cult));
                    }
                    // A SecurityException anywhere above is swallowed, so registration continues
                    // without these entries.
                    key.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                // exception handled
            }
        }
        
        [System.Runtime.InteropServices.ComVisible(false)]
        [System.Runtime.InteropServices.ComUnregisterFunction]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // Deletes the whole class key; an ArgumentException raised when that key does not
                // exist is swallowed, as is a SecurityException.
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\{" + type.GUID.ToString() + "}");
            }
            catch (System.Security.SecurityException)
            {
                // exception handled
            }
            catch (ArgumentException)
            {
                // exception handled
            }
        }

        /// <summary>
        ///Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The collection is disposed only inside the designer components check; the null check
            // skips it when Cleanup has already disposed and cleared it.
            if (disposing && (components != null))
            {
                components.Dispose();
                if (null != _objSvItems)
                {
                    _objSvItems.Dispose();
                    _objSvItems = null;
                }
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}

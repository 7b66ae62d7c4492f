using System;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using DORVATO.Properties;

namespace DORVATO
{
    /// <summary>
    /// Defines the Instrument Overview Button Control (IView Interface) .
    /// </summary>
    internal sealed partial class Overview : UserControl, IView
    {
        #region DataMembers

        /// <summary>
        /// The _obj app items.
        /// </summary>
        private DTGSVItems _objAppItems;

        /// <summary>
        /// The _str para general.
        /// Controls Type::Button,
        /// Control Name::General
        /// </summary>
        private string _strParaGeneral;

        /// <summary>
        /// string to get no break resource string.
        /// </summary>
        private string _strParaGeneralNoBreak;

        /// <summary>
        /// The _str para sensor setup.
        /// </summary>
        private string _strParaSensorSetup;

        /// <summary>
        /// The _str para remote seal.
        /// </summary>
        private string _strParaRemoteSeal;

        /// <summary>
        /// The _str para display.
        /// </summary>
        private string _strParaDisplay;
        
        /// <summary>
        /// string to get no break resource string.
        /// </summary>
        private string _strParaHartMappingNoBreak;

        /// <summary>
        /// The _str para output pdp.
        /// </summary>
        private string _strParaOutputPDp;

        /// <summary>
        /// The _str para process variables pdp.
        /// </summary>
        private string _strParaProcessVariablePDP;
        
        /// <summary>
        /// The _str para process variables static pres.
        /// </summary>
        private string _strParaProcessVariableStaticPres;
        /// <summary>
        /// The _str para senso materials.
        /// </summary>
        private string _strParaSensoMaterials;

        /// <summary>
        /// string to get no break resource string.
        /// </summary>
        private string _strParaTransferFunctionNoBreak;

        #endregion

        /// <summary>
        /// The overview event handler.
        /// </summary>
        internal event EventHandler<OverviewEventArgs> OnOverviewButtonClicked;

        /// <summary>
        /// The _obj always view.
        /// </summary>
        private TELBEZO.IAlwaysView _objAlwaysView;

        /// <summary>
        /// variable defined for trace.
        /// </summary>
        private readonly string strComponentName = "Overview";

        #region CTor & DTor

        /// <summary>
        /// The overview.
        /// </summary>
        internal Overview()
        {
            InitializeComponent();
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Apply resource strings
        /// </summary>
        internal void ApplyResources()
        {
            // This is skipped while the view object is unset, that is before
            // SetAppletItemManagRef, so the designer texts stay in place.
            if (_objAlwaysView != null)
            {
                _strParaGeneral = _objAlwaysView.LoadResString("DTM_GENERAL");
                _strParaGeneralNoBreak = _objAlwaysView.LoadResString("DTM_GENERAL_NOBREAK");
                _strParaSensorSetup = _objAlwaysView.LoadResString("DTM_PARA_SENSORSETUP");
                var strParaOutput= _objAlwaysView.LoadResString("DTM_OUTPUT");
                _strParaOutputPDp = _objAlwaysView.LoadResString("DTM_OUTPUT");
                var strParaTransferFunction = _objAlwaysView.LoadResString("DTM_TRANSFERFUNCTION");
                _strParaTransferFunctionNoBreak = _objAlwaysView.LoadResString("DTM_TRANSFERFUNCTION_NOBREAK");
                var strParaCurrentOutput = _objAlwaysView.LoadResString("DTM_CURR_OUTPUT");
                _strParaProcessVariablePDP = _objAlwaysView.LoadResString("DTM_PROCESSVARIABLE");
                _strParaProcessVariableStaticPres = _objAlwaysView.LoadResString("DTM_PROCESSVARIABLE_NOBREAK");
                var strHartMapping = _objAlwaysView.LoadResString("DTM_HART_MAPPING");
                _strParaHartMappingNoBreak = _objAlwaysView.LoadResString("DTM_HART_MAPPING_NOBREAK");
                _strParaSensoMaterials = _objAlwaysView.LoadResString("DTM_SENSOR_MATERIAL");
                var strParaTotalizer = _objAlwaysView.LoadResString("PRM_TOTALIZER");
                _strParaRemoteSeal = _objAlwaysView.LoadResString("DTM_REMOTESEAL");
                _strParaDisplay = _objAlwaysView.LoadResString("DTM_DISPLAY");
                
                grpOverview.Text= _objAlwaysView.LoadResString("DTM_OVERVIEW");
                //Actual text on the controls
                btnGeneral.Text = _strParaGeneral;
                // The designer Text of each button holds its resource key, for example
                // "DTM_REMOTESEAL". The key is looked up in place, so the designer text must stay
                // the key, not a readable caption.
                btnSensorMaterial.Text = _objAlwaysView.LoadResString(btnSensorMaterial.Text);
                btnRemoteSeal.Text = _objAlwaysView.LoadResString(btnRemoteSeal.Text);
                btnSensorSetup.Text = _objAlwaysView.LoadResString(btnSensorSetup.Text);
                // The label key is passed directly here rather than read from the label's current
                // text.
                lblGaugePressure.Text = _objAlwaysView.LoadResString("DTM_PDP");
                // The process variable button shows the DTM_PROCESSVARIABLE text. Its click,
                // however, sends the DTM_PROCESSVARIABLE_NOBREAK string as the sender.
                btnProcessVariable.Text = _strParaProcessVariablePDP;
                btnTransferFunction.Text = _objAlwaysView.LoadResString(btnTransferFunction.Text);
                btnOutput_pDp.Text = _objAlwaysView.LoadResString(btnOutput_pDp.Text);
                btnHartMapping.Text = _objAlwaysView.LoadResString(btnHartMapping.Text);

            }
        }

        /// <summary>
        /// The btn remote seal_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void BtnRemoteSealClick(object sender, EventArgs e)
        {
            try
            {
                // Without subscribers the click does nothing. Only null references raised while
                // handling are caught and logged; other exceptions propagate.
                if (OnOverviewButtonClicked != null)
                {
                    // The sender passed is the translated page name, not the button. Handlers use
                    // that string to pick the settings page, and the args carry an empty selector.
                    OnOverviewButtonClicked(_strParaRemoteSeal, new OverviewEventArgs(strobj: ""));
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Occured in btnRemoteSeal_Click :" + ex.Message);
            }
        }

        /// <summary>
        /// The btn sensor setup_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void BtnSensorSetupClick(object sender, EventArgs e)
        {
            try
            {
                if (OnOverviewButtonClicked != null)
                {
                    OnOverviewButtonClicked(_strParaSensorSetup, new OverviewEventArgs(strobj: ""));
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Occured in btnSensorSetup_Click :" + ex.Message);
            }
        }

        /// <summary>
        /// The btn process variable_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void BtnProcessVariableClick(object sender, EventArgs e)
        {
            try
            {
                if (OnOverviewButtonClicked != null)
                {
                    // "PV" tells the receiver to open the page for the primary variable. Only this
                    // button and the output button send it.
                    OnOverviewButtonClicked(_strParaProcessVariableStaticPres, new OverviewEventArgs(strobj: "PV"));
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Occured in btnProcessVariable_Click :" + ex.Message);
            }
        }

        /// <summary>
        /// The btn general_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void BtnGeneralClick(object sender, EventArgs e)
        {
            try
            {
                if (OnOverviewButtonClicked != null)
                {
                    // The no-break variant of the General string is sent here, while the button
                    // itself shows the normal variant. The page is identified by the string that
                    // is sent.
                    OnOverviewButtonClicked(_strParaGeneralNoBreak, new OverviewEventArgs(strobj: ""));
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Occured in btnGeneral_Click :" + ex.Message);
            }
        }

        /// <summary>
        /// The btn transfer function_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void BtnTransferFunctionClick(object sender, EventArgs e)
        {

            try
            {
                if (OnOverviewButtonClicked != null)
                {
                    // The transfer function page is identified by its no-break string.
                    OnOverviewButtonClicked(_strParaTransferFunctionNoBreak, new OverviewEventArgs(strobj: ""));
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Occured in btnTransferFunction_Click :" + ex.Message);
            }
        }

        /// <summary>
        /// The btn output_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void BtnOutputClick(object sender, EventArgs e)
        {

            try
            {
                if (OnOverviewButtonClicked != null)
                {
                    // The output page is reached with the DTM_OUTPUT string plus the "PV"
                    // selector.
                    OnOverviewButtonClicked(_strParaOutputPDp, new OverviewEventArgs(strobj: "PV"));
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Occured in btnOutput_Click :" + ex.Message);
            }
        }

        /// <summary>
        /// The button 1_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void Button1Click(object sender, EventArgs e)
        {

            try
            {
                if (OnOverviewButtonClicked != null)
                {
                    // The sensor material button is wired to this handler in the designer.
                    OnOverviewButtonClicked(_strParaSensoMaterials, new OverviewEventArgs(strobj: ""));
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Occured in btnGeneral_Click :" + ex.Message);
            }
        }

        /// <summary>
        /// The btn hart mapping_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void BtnHartMappingClick(object sender, EventArgs e)
        {
            try
            {
                if (OnOverviewButtonClicked != null)
                {
                    // The HART mapping page is identified by its no-break string.
                    OnOverviewButtonClicked(_strParaHartMappingNoBreak, new OverviewEventArgs(strobj: ""));
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Occured in btnGeneral_Click :" + ex.Message);
            }
        }

        /// <summary>
        /// The pic overview_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void PicOverviewgPaPClick(object sender, EventArgs e)
        {
            try
            {
                if (OnOverviewButtonClicked != null)
                {
                    // The display page opens from a click on the picture, not from a button.
                    OnOverviewButtonClicked(_strParaDisplay, new OverviewEventArgs(strobj: ""));
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Occured in btnGeneral_Click :" + ex.Message);
            }
        }

        #endregion

        #region IView Implementation

        #region Public Methods

        /// <summary>
        /// The destroy.
        /// </summary>
        /// <returns>
        /// The <see cref="ViewResult"/>.
        /// </returns>
        ViewResult IView.Destroy()
        {
            return ViewResult.DTGLIBRARY_SUCCESS;
        }

        /// <summary>
        /// The hide.
        /// </summary>
        /// <returns>
        /// The <see cref="ViewResult"/>.
        /// </returns>
        ViewResult IView.Hide()
        {
            return ViewResult.DTGLIBRARY_SUCCESS;
        }

        /// <summary>
        /// The notify changed.
        /// </summary>
        /// <param name="lAppletItemHandle">
        /// The l applet item handle.
        /// </param>
        /// <param name="bShadowValue">
        /// The b shadow value.
        /// </param>
        /// <param name="lStateInfo">
        /// The l state info.
        /// </param>
        /// <param name="lUserlong">
        /// The l userlong.
        /// </param>
        /// <returns>
        /// The <see cref="ViewResult"/>.
        /// </returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Device value changes are not handled here. Button states change only when ApplyRules
            // or the enable properties are called.
            return ViewResult.DTGLIBRARY_SUCCESS;
        }

        /// <summary>
        /// The set applet item manag ref.
        /// </summary>
        /// <param name="lViewHandle">
        /// The l view handle.
        /// </param>
        /// <param name="clsAppletItemManager">
        /// The cls applet item manager.
        /// </param>
        /// <returns>
        /// The <see cref="ViewResult"/>.
        /// </returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // The order matters here. The item wrapper and the view object must exist before
            // ApplyResources, because it needs the view to load strings.
            _objAppItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            _objAlwaysView = ParamCommonObjects.AlwaysView;

            // If the private "Connect" item cannot be registered, the method returns
            // DravacAppItem. In that case resources are never applied, and the buttons keep their
            // designer texts, which are resource keys.
            if (_objAppItems.Register(DataTypeId.Xwstring, "&&private&&Connect", false, DTGSVItemType.DEVICE) == null)
            {
                return ViewResult.DravacAppItem;
            }
             
            // Texts are translated only after registration succeeds. The buttons' designer Text
            // values are resource keys, which this call replaces with the loaded strings.
            ApplyResources();

            return ViewResult.DTGLIBRARY_SUCCESS;
        }

        /// <summary>
        /// The show.
        /// </summary>
        /// <returns>
        /// The <see cref="ViewResult"/>.
        /// </returns>
        ViewResult IView.Show()
        {
            return ViewResult.DTGLIBRARY_SUCCESS;
        }

        #endregion

        #endregion

        #region Methods
        // enables/disables display button
        /// <summary>
        /// set display button enable status
        /// </summary>
        internal bool EnableDisableDisplayButton
        {
            set
            {
                // Only Enabled is set here. This is a picture, so there is no text colour to grey
                // out.
                picOverviewgPaP.Enabled = value;
            }
        }

        // enables/disables general button
        /// <summary>
        /// set general button enable status
        /// </summary>
        internal bool EnableDisableGeneralButton
        {
            set
            {
                btnGeneral.Enabled = value;
                // The text colour is set together with Enabled, so greyed and active buttons look
                // consistent with the other setters.
                btnGeneral.ForeColor = value ? SystemColors.ControlText : SystemColors.ButtonShadow;
            }
        }

        // enables/disables sensor material button
        /// <summary>
        /// set sensormaterial buttons enable status
        /// </summary>
        internal bool EnableDisableSensorMaterialButton
        {
            set
            {
                btnSensorMaterial.Enabled = value;
                btnSensorMaterial.ForeColor = value ? SystemColors.ControlText : SystemColors.ButtonShadow;
                
               
            }
        }

        // enables/disables PDP buttons
        /// <summary>
        /// set Pdp buttons enable status
        /// </summary>
        internal bool EnableDisablePdpButtons
        {
            set
            {
                btnProcessVariable.Enabled = value;
                btnOutput_pDp.Enabled = value;
                btnTransferFunction.Enabled = value;
                // All three PDP buttons always share one enabled state and one text colour.
                Color objColor = (value) ? SystemColors.ControlText : SystemColors.ButtonShadow;
                btnProcessVariable.ForeColor = objColor;
                btnOutput_pDp.ForeColor = objColor;
                btnTransferFunction.ForeColor = objColor;
               
            }
        }
       
        /// <summary>
        /// The apply rules.
        /// </summary>
        internal void ApplyRules()
        {
            // This does nothing until SetAppletItemManagRef has run, because that is where the
            // view object gets assigned.
            if (_objAlwaysView == null)
            {
                return;
            }

            //Disable the controls when device is not connectted.
            if (_objAlwaysView.GetHARTReadOnlyMode == ReadOnlyMode.NormalWarnings)
            {
                picOverviewgPaP.Enabled = false;

                btnSensorMaterial.Enabled = false;
                // The PDP buttons are switched on first so the early return below leaves them
                // enabled. Reordering these lines would grey them out for the static pressure
                // mapping as well.
                EnableDisablePdpButtons = true;
                
                btnRemoteSeal.Enabled = false;
                btnRemoteSeal.ForeColor = SystemColors.ButtonShadow;

                // When the primary HART mapping is static pressure, the PDP buttons stay enabled.
                // For any other mapping they are disabled before returning.
                if (_objAlwaysView.PrimaryHartMapping == TELBEZO.HartMappingEnm.PvStaticPressure)
                {
                    return;
                }
                EnableDisablePdpButtons = false;
                return;
            }

            // The remote seal number is read as a device value and converted with the frame's
            // culture. The read registers the item and unregisters it again, so each call fetches
            // a fresh value and leaves no subscription behind.
            int intRemoteSealNumber = Convert.ToInt32(GetObjectValue("remoteSealNumber", DataTypeId.Xwstring, false), _objAlwaysView.CurrentFrameCulture);

            // Seal codes 2, 3 and 4 enable the remote seal button, and the listed codes grey it
            // out. Any other code leaves the button as it was, so its state then depends on
            // earlier calls and the designer default.
            if (intRemoteSealNumber == 2 || intRemoteSealNumber == 3 || intRemoteSealNumber == 4)
                {

                    btnRemoteSeal.Enabled = true;
                    btnRemoteSeal.ForeColor = SystemColors.ControlText;
                }
                else
                {
                    // Codes 0 and 250 to 253 are grouped here as "no seal to configure". Adding a
                    // new seal code means placing it in one of these two lists, or it falls
                    // through with no change.
                    if (intRemoteSealNumber == 251 || intRemoteSealNumber == 0 || intRemoteSealNumber == 250 || intRemoteSealNumber == 252 || intRemoteSealNumber==253)
                    {
                        btnRemoteSeal.Enabled = false;
                        btnRemoteSeal.ForeColor = SystemColors.ButtonShadow;
                   
                    }
                }
            
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Register an applet item and retrieve its current value or shadow value accordingly.
        /// </summary>
        /// <param name="objectName">Object Name</param>
        /// <param name="dataType">Data Type</param>
        /// <param name="blnShadow">object value type
        /// true : shadow value</param>
        /// <returns>object value</returns>
        private object GetObjectValue(string objectName, DataTypeId dataType, bool blnShadow)
        {
            // A bare object is returned when the name is empty, the item set is missing, or a null
            // reference is caught. Callers receive that object and not a device value.
            object objValue = new object();
            try
            {
                if (!string.IsNullOrEmpty(objectName) && _objAppItems!=null)
                {
                    // The item is registered only if it is not already known. It is still
                    // unregistered after the read, whether this call registered it or not.
                    if (_objAppItems.GetItemByName(objectName) == null)
                        _objAppItems.Register(dataType, objectName, blnShadow,
                           DTGSVItemType.DEVICE);
                    objValue = _objAppItems.GetItemCurrentValue(objectName);
                    _objAppItems.UnRegister(_objAppItems.GetItemByName(objectName));
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError("Parameterize - Display", ex.Message);
            }

            return objValue;
        }
        #endregion

        #region Other inherited methods

        /// <summary>
        /// The dispose.
        /// </summary>
        /// <param name="disposing">
        /// The disposing.
        /// </param>
        protected override void Dispose(bool disposing)
        {
           
            // The item wrapper is released only on explicit disposal.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            if (disposing && _objAppItems != null)
            {
                _objAppItems.Dispose();
                // The field is cleared so that a later call cannot use the released items.
                _objAppItems = null;
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}

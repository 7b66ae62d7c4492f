/*
 * Implements a WinForms panel for the third burst message of a device view. It registers device
 * items through BurstMessageItems, then reacts to item change notifications by showing, hiding and
 * resizing its controls and writing dependent item values. Setup must run in order:
 * SetAlwaysViewObject supplies the resource strings and country code, then SetAppletItemManagRef
 * creates and registers the item set that every rule method reads and writes. NotifyChanged routes
 * each changed item to one or more rule methods, queuing them onto the UI thread when needed. The
 * rules compare visible control text with localized resource strings, so the displayed text
 * decides which branch runs.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.ComponentModel;
using DRAVEVIO.DTM500.Library;
using TELBEZO;

namespace SELTARO.Src.BurstMessages
{
    public partial class BurstMessage3 : UserControl, IView, IContextHelp
    {
        #region Data Members

        /// <summary>
        /// Shared singleton trace helper; every error path in this control logs through it, tagged
        /// with StrComponentName.
        /// </summary>
        internal DTGDebuggerHelper ObjDTGDebuggerHelper = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Used both as the trace component name and as the caption of the trigger level warning
        /// box.
        /// </summary>
        private const string StrComponentName = "Burst Message 3";
        /// <summary>
        /// Common pixel width given to every combo and text box so the columns line up.
        /// </summary>
        private const int IntWidth = 210;

        /// <summary>
        /// Item set created in SetAppletItemManagRef and disposed in CleanUp; NotifyChanged reports
        /// INVALID while it is null, and PutObjectValue skips its writes.
        /// </summary>
        private BurstMessageItems _objSvItems;
        /// <summary>
        /// Source of localized strings; rule methods compare control text against these, so it must
        /// be set before any rule runs.
        /// </summary>
        private IAlwaysView _objAlwaysView;
        /// <summary>
        /// Culture for converting unit item values to integers; it is set in SetAppletItemManagRef
        /// and again whenever ApplyResources gets a non-null view.
        /// </summary>
        private CultureInfo _objCurrentCulture;
        #endregion

        #region Constructor
        /// <summary>
        /// Builds the designer controls, then widens them; the order matters because ApplySize
        /// touches controls that only exist after InitializeComponent.
        /// </summary>
        public BurstMessage3()
        {
            InitializeComponent();

            ApplySize();
           
        }
        #endregion

        #region Private Function
        /// <summary>
        /// Sets ComboWidth on combo-style controls and TextWidth on text-style controls, all to
        /// IntWidth, including all eight variable code combos even when some are later hidden.
        /// </summary>
        private void ApplySize()
        {
            dtgLCUBurstMode.ComboWidth = IntWidth;
            dtgLCUBurstCommand.ComboWidth = IntWidth;
            
            dtgLTUUPDATE_PERIOD.TextWidth = IntWidth;
            dtgLTUMaxUpdatePeriod.TextWidth = IntWidth;
            dtgLCUBurstMsgTriggerMode.ComboWidth = IntWidth;
            dtgLTUBurstTriggerLevel.TextWidth = IntWidth;
           
            dtgLCUBVarCode0.ComboWidth = IntWidth;
            dtgLCUBVarCode1.ComboWidth = IntWidth;
            dtgLCUBVarCode2.ComboWidth = IntWidth;
            dtgLCUBVarCode3.ComboWidth = IntWidth;
            dtgLCUBVarCode4.ComboWidth = IntWidth;
            dtgLCUBVarCode5.ComboWidth = IntWidth;
            dtgLCUBVarCode6.ComboWidth = IntWidth;
            dtgLCUBVarCode7.ComboWidth = IntWidth;
        }

        /// <summary>
        /// Recomputes the whole panel state from the sensor type and the current selections, then
        /// runs the trigger mode, command and update period rules in that order. The trigger class
        /// is written first, and ExecuteTriggerModeRules may overwrite it with 0 for modes 0 and 4.
        /// </summary>
        internal void ApplyRules()
        {
            // Sensor type value that enables the second entry of the variable code limits.
            const int preSensor = 160;
            int[] burstVariableStateVal;
            int[] burstVariableStateValue;

            // Reads the sensor type item registered in SetAppletItemManagRef; Convert.ToInt32 on a
            // null value gives 0, which takes the else branch.
            var senType = Convert.ToInt32(_objSvItems.GetItemCurrentValue("sensorType",false));
            // Example: sensorType 160 gives code 0 the limits {1,1,1,1,1,1,1,0} and codes 1 to 7
            // all ones; any other type clears index 1 in both arrays.
            if (senType == preSensor)
            {
                burstVariableStateVal =new[] { 1, 1, 1, 1, 1, 1, 1, 0 };
                burstVariableStateValue = new[] { 1, 1, 1, 1, 1, 1, 1, 1 };
            }
            else
            {
                burstVariableStateVal =new[] { 1, 0, 1, 1, 1, 1, 1, 0 };
                burstVariableStateValue = new[] { 1, 0, 1, 1, 1, 1, 1, 1 };
            }

            // The first variable slot takes a different array from the other seven, whose last
            // entry is always 0.
            PutObjectValue("&&ObjectLimit&&BURST_VARIABLES_CODE02", burstVariableStateVal, DataTypeId.STRUCTURE, false);
            // Slots 1 to 7 share one array instance; PutObjectValue registers, writes and
            // unregisters each name in turn.
            PutObjectValue("&&ObjectLimit&&BURST_VARIABLES_CODE12", burstVariableStateValue, DataTypeId.STRUCTURE, false);
            PutObjectValue("&&ObjectLimit&&BURST_VARIABLES_CODE22", burstVariableStateValue, DataTypeId.STRUCTURE, false);
            PutObjectValue("&&ObjectLimit&&BURST_VARIABLES_CODE32", burstVariableStateValue, DataTypeId.STRUCTURE, false);
            PutObjectValue("&&ObjectLimit&&BURST_VARIABLES_CODE42", burstVariableStateValue, DataTypeId.STRUCTURE, false);
            PutObjectValue("&&ObjectLimit&&BURST_VARIABLES_CODE52", burstVariableStateValue, DataTypeId.STRUCTURE, false);
            PutObjectValue("&&ObjectLimit&&BURST_VARIABLES_CODE62", burstVariableStateValue, DataTypeId.STRUCTURE, false);
            PutObjectValue("&&ObjectLimit&&BURST_VARIABLES_CODE72", burstVariableStateValue, DataTypeId.STRUCTURE, false);

            //if selected value is Dynamic Unconditional/Dynamic main event
            if (dtgLCUBurstMsgTriggerMode.Text.Equals(_objAlwaysView.LoadResString("BURST_MSG_TRIGGER_MODE_0")) || dtgLCUBurstMsgTriggerMode.Text.Equals(_objAlwaysView.LoadResString("BURST_MSG_TRIGGER_MODE_4")))
            {
                // Modes 0 and 4 hide the trigger level box and reset class, units and level
                // together so no stale trigger remains on the device.
                dtgLTUBurstTriggerLevel.Enabled = false;
                dtgLTUBurstTriggerLevel.Visible = false;

                _objSvItems.PutItemValue("BURST_TRIGGER_CLASS_OBJ2", 0);
                _objSvItems.PutItemValue("BURST_TRIGGER_UNITS_OBJ2", 250);
                _objSvItems.PutItemValue("BURST_TRIGGER_LEVEL_OBJ2", 0);
            }
            else if (dtgLCUBurstCommand.Text.Equals(_objAlwaysView.LoadResString("BURST_COMMAND_1"))||dtgLCUBurstCommand.Text.Equals(_objAlwaysView.LoadResString("BURST_COMMAND_3")))
            {//Rising/Falling comparision for Primary Sensor
                // Primary sensor commands 1 and 3 always use trigger class 65.
                _objSvItems.PutItemValue("BURST_TRIGGER_CLASS_OBJ2", 65);
            }
            else if (dtgLCUBurstCommand.Text.Equals(_objAlwaysView.LoadResString("BURST_COMMAND_9")) || dtgLCUBurstCommand.Text.Equals(_objAlwaysView.LoadResString("BURST_COMMAND_33")))
            {//Rising/Falling comparision for Pressure
                // For commands 9 and 33 the class follows the first variable code; if its text
                // matches none of the listed entries, the class item keeps its previous value.
                if (dtgLCUBVarCode0.Text.Equals(_objAlwaysView.LoadResString("ENUM_PRESSURE"))||dtgLCUBVarCode0.Text.Equals(_objAlwaysView.LoadResString("ENUM_STATIC_PRESSURE")))
                {
                    _objSvItems.PutItemValue("BURST_TRIGGER_CLASS_OBJ2", 65);
                }
                else if (dtgLCUBVarCode0.Text.Equals(_objAlwaysView.LoadResString("ENUM_SENSOR_TEMPERATURE")) || dtgLCUBVarCode0.Text.Equals(_objAlwaysView.LoadResString("ENUM_ELECTRONIC_TEMPERATURE")))
                {
                    _objSvItems.PutItemValue("BURST_TRIGGER_CLASS_OBJ2", 64);
                }
                else if (dtgLCUBVarCode0.Text.Equals(_objAlwaysView.LoadResString("ENUM_SCALED_OUTPUT")))
                {
                    _objSvItems.PutItemValue("BURST_TRIGGER_CLASS_OBJ2", 0);
                }
                else if (dtgLCUBVarCode0.Text.Equals(_objAlwaysView.LoadResString("ENUM_HARVESTERPERCENTAGE")))
                {
                    _objSvItems.PutItemValue("BURST_TRIGGER_CLASS_OBJ2", 0);
                }
                else if (dtgLCUBVarCode0.Text.Equals(_objAlwaysView.LoadResString("ENM_BATTERYLIFE")))
                {
                    _objSvItems.PutItemValue("BURST_TRIGGER_CLASS_OBJ2", 70);
                }
            }
            else
            {
                // Any other command writes class 0.
                _objSvItems.PutItemValue("BURST_TRIGGER_CLASS_OBJ2", 0);
            }            
            // Units and visibility depend on the class and mode just set, and the command rule
            // then adjusts layout and the trigger mode limits; ExecuteMaxUpdateRules runs last so
            // it sees the final mode.
            ExecuteTriggerModeRules();
            ExecuteCmdVaraiables();
            ExecuteMaxUpdateRules();
        }


        /// <summary>
        /// Lays out the variable group from the burst command value and limits which trigger modes
        /// can be chosen. It reads the command from the item set rather than from the combo text,
        /// so it can run before the combo shows the new choice.
        /// </summary>
        private void ExecuteCmdVaraiables()
        {
            // Stays 0 if the read does not fill the reference, which takes the final branch and
            // hides the variable group.
            int burstCmdObj2 = 0;
            _objSvItems.GetItemCurrentUIntValue("BURST_COMMAND_OBJ2", ref burstCmdObj2);
            // Command 9 shows all eight variable codes; the group is sized to end 6 pixels below
            // the eighth combo, and the control 6 pixels below the group.
            if (burstCmdObj2 == 9)
            {
                grpBurstVariables.Visible = true;
                grpBurstVariables.Height = dtgLCUBVarCode7.Location.Y + dtgLCUBVarCode7.Size.Height + 6;
                Height = grpBurstVariables.Location.Y + grpBurstVariables.Size.Height + 6;
                dtgLCUBVarCode4.Visible = true;
                dtgLCUBVarCode5.Visible = true;
                dtgLCUBVarCode6.Visible = true;
                dtgLCUBVarCode7.Visible = true; 
            }
            else if (burstCmdObj2 == 33)
            {
                grpBurstVariables.Visible = true;
                // Example: if the fourth combo sits at Y 100 with height 21, the group becomes 127
                // high and the control ends 6 pixels below that.
                grpBurstVariables.Height = dtgLCUBVarCode3.Location.Y + dtgLCUBVarCode3.Size.Height + 6;
                Height = grpBurstVariables.Location.Y + grpBurstVariables.Size.Height + 6;
                // Command 33 keeps only the first four codes; the hidden slots 4 to 7 are written
                // 250 so they carry no variable.
                dtgLCUBVarCode4.Visible = false;
                dtgLCUBVarCode5.Visible = false;
                dtgLCUBVarCode6.Visible = false;
                dtgLCUBVarCode7.Visible = false;
                _objSvItems.PutItemValue("BURST_VARIABLES_CODE42",250);
                _objSvItems.PutItemValue("BURST_VARIABLES_CODE52", 250);
                _objSvItems.PutItemValue("BURST_VARIABLES_CODE62", 250);
                _objSvItems.PutItemValue("BURST_VARIABLES_CODE72", 250);
                
            }
            else
            {
                // Other commands hide the group and shrink the control to end 6 pixels below the
                // main message group.
                grpBurstVariables.Visible = false;
                Height = grpburstMessage1.Location.Y + grpburstMessage1.Size.Height + 6;
            }
            int[] burstMsgTriggerModeState;
            // Five entries, one per trigger mode 0 to 4: command 48 leaves only modes 0 and 4,
            // every other command leaves modes 0 to 3.
            if (dtgLCUBurstCommand.Text.Equals(_objAlwaysView.LoadResString("BURST_COMMAND_48")))
            {
                burstMsgTriggerModeState = new[] { 1, 0, 0, 0, 1 };
            }
            else
            {
                burstMsgTriggerModeState = new[] {1, 1, 1, 1, 0};
            }

            PutObjectValue("&&ObjectLimit&&BURST_MSG_TRIGGER_MODE_OBJ2",burstMsgTriggerModeState,DataTypeId.STRUCTURE, false);
        }
        /// <summary>
        /// Sets visibility of the maximum update period and trigger level boxes from the selected
        /// trigger mode, and picks the trigger units item from the command and the first variable
        /// code.
        /// </summary>
        private void ExecuteTriggerModeRules()
        {
            // Only mode 0 hides the maximum update period; ExecuteMaxUpdateRules copies the update
            // period into it for that mode.
            if (dtgLCUBurstMsgTriggerMode.Text.Equals(_objAlwaysView.LoadResString("BURST_MSG_TRIGGER_MODE_0")))
            {//Dynamic Unconditional burst rule
                dtgLTUMaxUpdatePeriod.Enabled = false;
                dtgLTUMaxUpdatePeriod.Visible = false;
                
            }
            else
            {
                dtgLTUMaxUpdatePeriod.Enabled = true;
                dtgLTUMaxUpdatePeriod.Visible = true;
            }
            // Modes 0 and 4 hide the trigger level and force class 0, matching what ApplyRules
            // writes for the same modes.
            if (dtgLCUBurstMsgTriggerMode.Text.Equals(_objAlwaysView.LoadResString("BURST_MSG_TRIGGER_MODE_0")) || dtgLCUBurstMsgTriggerMode.Text.Equals(_objAlwaysView.LoadResString("BURST_MSG_TRIGGER_MODE_4")))
            {//Dynamic Unconditional/Dynamic main event burst rule

                dtgLTUBurstTriggerLevel.Enabled = false;
                dtgLTUBurstTriggerLevel.Visible = false;
                _objSvItems.PutItemValue("BURST_TRIGGER_CLASS_OBJ2", 0);
            }
            else
            {
                // Inside this else the mode is never 0 or 4, so this test always passes and its
                // else branch never runs.
                if (!dtgLCUBurstMsgTriggerMode.Text.Equals(_objAlwaysView.LoadResString("BURST_MSG_TRIGGER_MODE_0")) && !dtgLCUBurstMsgTriggerMode.Text.Equals(_objAlwaysView.LoadResString("BURST_MSG_TRIGGER_MODE_4")))
                {
                    //except Dynamic Unconditional/Dynamic main event other burst modes are enabled for burst level display
                    dtgLTUBurstTriggerLevel.Enabled = true;
                    dtgLTUBurstTriggerLevel.Visible = true;
                    // Commands 1 and 3 copy the primary pressure unit code, converted with the
                    // stored culture.
                    if (dtgLCUBurstCommand.Text.Equals(_objAlwaysView.LoadResString("BURST_COMMAND_1")) || dtgLCUBurstCommand.Text.Equals(_objAlwaysView.LoadResString("BURST_COMMAND_3")))
                    {//primary sensor Rising/Falling burst rule
                        var objPressurePdp = _objSvItems.GetItemCurrentValue("deviceVariableUnitsCode_PDP");
                        var pressPdpUnit = Convert.ToInt32(objPressurePdp, _objCurrentCulture);
                        _objSvItems.PutItemValue("BURST_TRIGGER_UNITS_OBJ2", pressPdpUnit);
                    }
                    else if (dtgLCUBurstCommand.Text.Equals(_objAlwaysView.LoadResString("BURST_COMMAND_2")))
                    {
                        //Percent of range unit
                        _objSvItems.PutItemValue("BURST_TRIGGER_UNITS_OBJ2", 57);
                    }
                    else if (dtgLCUBurstCommand.Text.Equals(_objAlwaysView.LoadResString("BURST_COMMAND_9")) || dtgLCUBurstCommand.Text.Equals(_objAlwaysView.LoadResString("BURST_COMMAND_33")))
                    {//pressure Rising/Falling and Rising/Falling w/Variables burst rule
                        // For commands 9 and 33 the unit follows the first variable code, each
                        // read from the unit item registered under the same name in
                        // SetAppletItemManagRef; an unmatched code leaves the units unchanged.
                        if (dtgLCUBVarCode0.Text.Equals(_objAlwaysView.LoadResString("ENUM_PRESSURE")))
                        {//pressure and primary sensor units are common
                            var objPressurePdp = _objSvItems.GetItemCurrentValue("deviceVariableUnitsCode_PDP");
                            var pressurePdpUnit = Convert.ToInt32(objPressurePdp, _objCurrentCulture);
                            _objSvItems.PutItemValue("BURST_TRIGGER_UNITS_OBJ2", pressurePdpUnit);
                        }
                        else if (dtgLCUBVarCode0.Text.Equals(_objAlwaysView.LoadResString("ENUM_STATIC_PRESSURE")))
                        {//static pressure and sensor units are common
                            var objStaticPressure = _objSvItems.GetItemCurrentValue("deviceVariableUnitsCode_SP");
                            var staticPressureUnit = Convert.ToInt32(objStaticPressure, _objCurrentCulture);
                            _objSvItems.PutItemValue("BURST_TRIGGER_UNITS_OBJ2", staticPressureUnit);
                        }
                        else if (dtgLCUBVarCode0.Text.Equals(_objAlwaysView.LoadResString("ENUM_SENSOR_TEMPERATURE")))
                        {//sensor temperature and sensor temperature units are common
                            var objSensorTemperature = _objSvItems.GetItemCurrentValue("deviceVariableUnitsCode_ST");
                            var sensorTemperatureUnit = Convert.ToInt32(objSensorTemperature, _objCurrentCulture);
                            _objSvItems.PutItemValue("BURST_TRIGGER_UNITS_OBJ2", sensorTemperatureUnit);
                        }
                        else if (dtgLCUBVarCode0.Text.Equals(_objAlwaysView.LoadResString("ENUM_SCALED_OUTPUT")))
                        {//scaled output and PDP scaled out units are common
                            var objScaledOut = _objSvItems.GetItemCurrentValue("pdpCommunicationScaleOut_unit");
                            var scaledOutUnit = Convert.ToInt32(objScaledOut, _objCurrentCulture);
                            _objSvItems.PutItemValue("BURST_TRIGGER_UNITS_OBJ2", scaledOutUnit);
                        }
                        else if (dtgLCUBVarCode0.Text.Equals(_objAlwaysView.LoadResString("ENUM_ELECTRONIC_TEMPERATURE")))
                        {//electronic temperature and secondary sensor units are common
                            var objElectTemperature = _objSvItems.GetItemCurrentValue("deviceVariableUnitSlot_7");
                            var electTemperatureUnit = Convert.ToInt32(objElectTemperature, _objCurrentCulture);
                            _objSvItems.PutItemValue("BURST_TRIGGER_UNITS_OBJ2", electTemperatureUnit);
                        }
                        else if (dtgLCUBVarCode0.Text.Equals(_objAlwaysView.LoadResString("ENUM_HARVESTERPERCENTAGE")))
                        {//Percent Range common units
                            // Harvester percentage uses the same unit value 57 as command 2.
                            _objSvItems.PutItemValue("BURST_TRIGGER_UNITS_OBJ2", 57);
                        }
                        else if(dtgLCUBVarCode0.Text.Equals(_objAlwaysView.LoadResString("ENM_BATTERYLIFE")))
                        {//Battery Life common units
                            // Battery life writes the fixed unit value 53.
                            _objSvItems.PutItemValue("BURST_TRIGGER_UNITS_OBJ2", 53);
                        }

                    }
                    else
                    {//other commands have no unit
                        // Commands not listed above write 250 as the trigger unit.
                        _objSvItems.PutItemValue("BURST_TRIGGER_UNITS_OBJ2", 250);
                    }
                    
                }
                else
                {//normal and expedited no unit set to none.
                    _objSvItems.PutItemValue("BURST_TRIGGER_UNITS_OBJ2", 250);
                    dtgLTUBurstTriggerLevel.Enabled = true;
                    dtgLTUBurstTriggerLevel.Visible = true; 
                }
            }
        }
        /// <summary>
        /// In mode 0 the maximum update period mirrors the update period; in other modes it is left
        /// as the user set it.
        /// </summary>
        private void ExecuteMaxUpdateRules()
        {
            if (dtgLCUBurstMsgTriggerMode.Text.Equals(_objAlwaysView.LoadResString("BURST_MSG_TRIGGER_MODE_0")))
            {
                //Copying update period to MAX_UPDATE_PERIOD_OBJ2
                object objUpdatePeriod = _objSvItems.GetItemCurrentValue("UPDATE_PERIOD_OBJ2");
                // Passes the raw object on without conversion, so the target item gets the same
                // value representation.
                _objSvItems.PutItemValue("MAX_UPDATE_PERIOD_OBJ2", objUpdatePeriod);
            }
        }
        #endregion

        #region Internal Functions
        /// <summary>
        /// Sets group captions and rebuilds the culture from the view's country code; a null view
        /// leaves captions and culture unchanged.
        /// </summary>
        internal void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                grpburstMessage1.Text = objAlwaysView.LoadResString("BURSTMESSAGE3");
                grpBurstVariables.Text = objAlwaysView.LoadResString("BURST_VARIABLES");
                _objCurrentCulture = new CultureInfo(objAlwaysView.GetCountryCode);
            }
        }
        #endregion

        #region IView Members
        /// <summary>
        /// Must be called before SetAppletItemManagRef, which reads the country code from this
        /// view; otherwise that call catches the NullReferenceException and returns INVALID.
        /// </summary>
        public void SetAlwaysViewObject(IAlwaysView objAlwysView)
        {
            _objAlwaysView = objAlwysView;
        }
        /// <summary>
        /// Disposes the item set and clears the reference; afterwards NotifyChanged returns INVALID
        /// and PutObjectValue does nothing.
        /// </summary>
        internal void CleanUp()
        { 
            _objSvItems.Dispose();
            _objSvItems = null;
        }

        /// <summary>
        /// Registers the named item if it is not yet known, writes the value, then unregisters it,
        /// so limit items stay registered only for the write. blnShadow is passed only to Register.
        /// A NullReferenceException is logged and not rethrown, so callers continue with the next
        /// write.
        /// </summary>
        private void PutObjectValue(string objectName, object value, DataTypeId dataType, bool blnShadow)
        {
            try
            {
                if (!string.IsNullOrEmpty(objectName) && (_objSvItems != null))
                {
                    if (_objSvItems.GetItemByName(objectName) == null)
                    {
                        _objSvItems.Register(dataType, objectName, blnShadow, DTGSVItemType.SVITEM_DEVICE);
                    }
                    _objSvItems.PutItemValue(objectName, value);
                }
                if (_objSvItems != null)
                {
                    // Runs whenever the item set exists, even when the name was empty and nothing
                    // was written.
                    _objSvItems.UnRegister(_objSvItems.GetItemByName(objectName));
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError("Burst Settings - ", ex.Message);
            }
        }

        /// <summary>
        /// Destroy, Hide and Show do no work and always report SUCCESS.
        /// </summary>
        ViewResult IView.Destroy()
        {
            return ViewResult.SUCCESS;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.SUCCESS;
        }

        /// <summary>
        /// Routes one changed item to the matching rules. Changes flagged as made by the DTM itself
        /// return at once, so writes made by the rules do not start the rules again. Any exception
        /// is logged and SUCCESS is still returned.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            #region Variable Declaration

            try
            {
                // Check value is changed internally from DTM By user  
                // If YES then do not execute NotifyChanged event, 
                // But Lower panel should update 
                if ((lStateInfo & (int)DTGNotifyStateInfo.NSI_VALUE_CHANGED_DTM) > 0)
                {
                    return ViewResult.SUCCESS;
                }
                // Without an item set the view cannot resolve the handle, so it reports INVALID.
                if (_objSvItems == null)
                {
                    ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, Severity.ERROR, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.INVALID;
                }
                DTGSVItem objItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
                // An unknown handle also gives INVALID.
                if (objItem == null)
                {
                    return ViewResult.INVALID;
                }

                object objValue = _objSvItems.GetItemCurrentValue(objItem);
                // The name returned by ItemOfMessage3 selects the case; names without a case fall
                // through and still return SUCCESS.
                switch (_objSvItems.ItemOfMessage3(objItem.ItemName))
                {
                    case "BURST_COMMAND_OBJ2":
                        if (InvokeRequired)
                        {
                            // Notifications may arrive off the UI thread. BeginInvoke queues the
                            // rule and returns at once, so NotifyChanged reports SUCCESS before
                            // the rule runs. An exception inside a queued rule is not caught by
                            // this try. Queued calls run in the order they were posted, so
                            // ExecuteCmdVaraiables still runs before ApplyRules.
                            BeginInvoke((MethodInvoker)(ExecuteCmdVaraiables));
                        }
                        else
                        {
                            ExecuteCmdVaraiables();
                        }
                        if (InvokeRequired)
                        {
                            BeginInvoke((MethodInvoker)(ApplyRules));
                        }
                        else
                        {
                            ApplyRules();
                        }
                        break;
                    // A trigger mode change reruns visibility and unit rules, then the maximum
                    // update copy, in that order.
                    case "BURST_MSG_TRIGGER_MODE_OBJ2":
                        if (InvokeRequired)
                        {
                            BeginInvoke((MethodInvoker)(ExecuteTriggerModeRules));
                        }
                        else
                        {
                            ExecuteTriggerModeRules();
                        }
                        if (InvokeRequired)
                        {
                            BeginInvoke((MethodInvoker)(ExecuteMaxUpdateRules));
                        }
                        else
                        {
                            ExecuteMaxUpdateRules();
                        }
                        break;
                    // An update period change only matters in mode 0, where ExecuteMaxUpdateRules
                    // copies it.
                    case "UPDATE_PERIOD_OBJ2":
                        if (InvokeRequired)
                        {
                            BeginInvoke((MethodInvoker)(ExecuteMaxUpdateRules));
                        }
                        else
                        {
                            ExecuteMaxUpdateRules();
                        }
                        break;
                    // A new first variable code changes the trigger units, so only the trigger
                    // mode rules rerun.
                    case "BURST_VARIABLES_CODE02":
                        if (InvokeRequired)
                        {
                            BeginInvoke((MethodInvoker)(ExecuteTriggerModeRules));
                        }
                        else
                        {
                            ExecuteTriggerModeRules();
                        }
                        break;
                    case "BURST_TRIGGER_LEVEL_OBJ2":

                        if ((Convert.ToDouble(objValue) <= 0) && dtgLCUBurstMsgTriggerMode.Text.Equals(_objAlwaysView.LoadResString("BURST_MSG_TRIGGER_MODE_1")))
                        {
                            MessageBox.Show(_objAlwaysView.LoadResString("DTM_BURST_TRIGGERLEVEL_WNG_MSG"), StrComponentName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // The rejected level is replaced with the positive constant
                            // 1.175494351E-38 after the user closes the warning.
                            _objSvItems.PutItemValue("BURST_TRIGGER_LEVEL_OBJ2", 1.175494351E-38);
                        }
                        break;
                }
                return ViewResult.SUCCESS;
            }
            catch (Exception ex)
            {
                ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, Severity.ERROR, ex.Message + ex.StackTrace);
                return ViewResult.SUCCESS;
            }

            #endregion

        }

        /// <summary>
        /// Creates the item set for this view handle and registers every item the rules read or
        /// write. Failures on the burst message items and their limit structures return INVALID at
        /// once, leaving earlier registrations in place; failures on sensor type, Mode_Selection,
        /// the unit items and BURST_VARIABLES_CODE02 are only logged. Only NullReferenceException
        /// is caught.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            #region Variable

            //variable id of pressure units defined in Device Description
            const string strUnitPressure = "deviceVariableUnitsCode_PDP";
            // These names must match the unit item keys read in ExecuteTriggerModeRules, or the
            // unit lookups there use items that were never registered here.
            const string strUnitStaticPresure = "deviceVariableUnitsCode_SP";
            const string strSensorTemperature = "deviceVariableUnitsCode_ST";
            const string strScaledOut = "pdpCommunicationScaleOut_unit";
            const string strElectronicTemperature = "deviceVariableUnitSlot_7";

            #endregion

            try
            {
                _objSvItems = new BurstMessageItems(clsAppletItemManager, lViewHandle, this);
                // The culture comes from the view set earlier through SetAlwaysViewObject.
                _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
                if (_objSvItems.Register(DataTypeId.Enumerated, "sensorType", false, DTGSVItemType.SVITEM_DEVICE) == null)
                {
                    ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, Severity.ERROR, "Failed to Register MODE_SELECTION");
                }
                if (_objSvItems.Register(DataTypeId.Enumerated, "BURST_COMMAND_OBJ2", false, DTGSVItemType.SVITEM_DEVICE) == null)
                {
                    ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, Severity.ERROR, "Failed to Register BURST_COMMAND_OBJ");
                    return ViewResult.INVALID;
                }
                if (_objSvItems.Register(DataTypeId.Enumerated, "BURST_MODE_OBJ2", false, DTGSVItemType.SVITEM_DEVICE) == null)
                {
                    ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, Severity.ERROR, "Failed to Register BURST_MODE_OBJ");
                    return ViewResult.INVALID;
                }
                if (_objSvItems.Register(DataTypeId.Enumerated, "BURST_MSG_TRIGGER_MODE_OBJ2", false, DTGSVItemType.SVITEM_DEVICE) == null)
                {
                    ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, Severity.ERROR, "Failed to Register BURST_MSG_TRIGGER_MODE_OBJ");
                    return ViewResult.INVALID;
                }
                if (_objSvItems.Register(DataTypeId.Enumerated, "BURST_TRIGGER_CLASS_OBJ2", false, DTGSVItemType.SVITEM_DEVICE) == null)
                {
                    ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, Severity.ERROR, "Failed to Register BURST_TRIGGER_CLASS_OBJ");
                    return ViewResult.INVALID;
                }
                if (_objSvItems.Register(DataTypeId.Enumerated, "BURST_TRIGGER_UNITS_OBJ2", false, DTGSVItemType.SVITEM_DEVICE) == null)
                {
                    ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, Severity.ERROR, "Failed to Register BURST_TRIGGER_UNITS_OBJ");
                    return ViewResult.INVALID;
                }
                if (_objSvItems.Register(DataTypeId.Float, "BURST_TRIGGER_LEVEL_OBJ2", false, DTGSVItemType.SVITEM_DEVICE) == null)
                {
                    ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, Severity.ERROR, "Failed to Register BURST_TRIGGER_LEVEL_OBJ");
                    return ViewResult.INVALID;
                }
                if (_objSvItems.Register(DataTypeId.Enumerated, "UPDATE_PERIOD_OBJ2", false, DTGSVItemType.SVITEM_DEVICE) == null)
                {
                    ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, Severity.ERROR, "Failed to Register UPDATE_PERIOD_OBJ");
                    return ViewResult.INVALID;
                }
                if (_objSvItems.Register(DataTypeId.Enumerated, "MAX_UPDATE_PERIOD_OBJ2", false, DTGSVItemType.SVITEM_DEVICE) == null)
                {
                    ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, Severity.ERROR, "Failed to Register MAX_UPDATE_PERIOD_OBJ");
                    return ViewResult.INVALID;
                }
                // Limit structures are registered here, while PutObjectValue registers a limit
                // item itself only when GetItemByName cannot find it.
                if (_objSvItems.Register(DataTypeId.STRUCTURE, "&&ObjectLimit&&BURST_COMMAND_OBJ2", false, DTGSVItemType.SVITEM_DEVICE) == null)
                {
                    ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, Severity.ERROR, "Failed to Register OBJECTLIMIT_BURST_COMMAND_OBJ");
                    return ViewResult.INVALID;
                }
                if (_objSvItems.Register(DataTypeId.STRUCTURE, "&&ObjectLimit&&BURST_MODE_OBJ2", false, DTGSVItemType.SVITEM_DEVICE) == null)
                {
                    ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, Severity.ERROR, "Failed to Register OBJECTLIMIT_BURST_MODE_OBJ");
                    return ViewResult.INVALID;
                }
                if (_objSvItems.Register(DataTypeId.STRUCTURE, "&&ObjectLimit&&SUB_DEVICE_INDEX_OBJ2", false, DTGSVItemType.SVITEM_DEVICE) == null)
                {
                    ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, Severity.ERROR, "Failed to Register OBJECTLIMIT_SUB_DEVICE_INDEX_OBJ");
                    return ViewResult.INVALID;
                }
                if (_objSvItems.Register(DataTypeId.STRUCTURE, "&&ObjectLimit&&BURST_MSG_TRIGGER_MODE_OBJ2", false, DTGSVItemType.SVITEM_DEVICE) == null)
                {
                    ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, Severity.ERROR, "Failed to Register OBJECTLIMIT_BURST_COMMAND_OBJ");
                    return ViewResult.INVALID;
                }
                if (_objSvItems.Register(DataTypeId.STRUCTURE, "&&ObjectLimit&&BURST_VARIABLES_CODE02", false, DTGSVItemType.SVITEM_DEVICE) == null)
                {
                    ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, Severity.ERROR, "Failed to Register OBJECTLIMIT_BURST_COMMAND_OBJ");
                    return ViewResult.INVALID;
                }
                if (_objSvItems.Register(DataTypeId.STRUCTURE, "&&ObjectLimit&&BURST_VARIABLES_CODE12", false, DTGSVItemType.SVITEM_DEVICE) == null)
                {
                    ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, Severity.ERROR, "Failed to Register OBJECTLIMIT_BURST_COMMAND_OBJ");
                    return ViewResult.INVALID;
                }
                if (_objSvItems.Register(DataTypeId.STRUCTURE, "&&ObjectLimit&&BURST_VARIABLES_CODE22", false, DTGSVItemType.SVITEM_DEVICE) == null)
                {
                    ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, Severity.ERROR, "Failed to Register OBJECTLIMIT_BURST_COMMAND_OBJ");
                    return ViewResult.INVALID;
                }
                if (_objSvItems.Register(DataTypeId.STRUCTURE, "&&ObjectLimit&&BURST_VARIABLES_CODE32", false, DTGSVItemType.SVITEM_DEVICE) == null)
                {
                    ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, Severity.ERROR, "Failed to Register OBJECTLIMIT_BURST_COMMAND_OBJ");
                    return ViewResult.INVALID;
                }
                if (_objSvItems.Register(DataTypeId.STRUCTURE, "&&ObjectLimit&&BURST_VARIABLES_CODE42", false, DTGSVItemType.SVITEM_DEVICE) == null)
                {
                    ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, Severity.ERROR, "Failed to Register OBJECTLIMIT_BURST_COMMAND_OBJ");
                    return ViewResult.INVALID;
                }
                if (_objSvItems.Register(DataTypeId.STRUCTURE, "&&ObjectLimit&&BURST_VARIABLES_CODE52", false, DTGSVItemType.SVITEM_DEVICE) == null)
                {
                    ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, Severity.ERROR, "Failed to Register OBJECTLIMIT_BURST_COMMAND_OBJ");
                    return ViewResult.INVALID;
                }
                if (_objSvItems.Register(DataTypeId.STRUCTURE, "&&ObjectLimit&&BURST_VARIABLES_CODE62", false, DTGSVItemType.SVITEM_DEVICE) == null)
                {
                    ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, Severity.ERROR, "Failed to Register OBJECTLIMIT_BURST_COMMAND_OBJ");
                    return ViewResult.INVALID;
                }
                if (_objSvItems.Register(DataTypeId.STRUCTURE, "&&ObjectLimit&&BURST_VARIABLES_CODE72", false, DTGSVItemType.SVITEM_DEVICE) == null)
                {
                    ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, Severity.ERROR, "Failed to Register OBJECTLIMIT_BURST_COMMAND_OBJ");
                    return ViewResult.INVALID;
                }
                if (_objSvItems.Register(DataTypeId.Enumerated, "Mode_Selection", false, DTGSVItemType.SVITEM_DEVICE) == null)
                {
                    ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, Severity.ERROR, "Failed to Register MODE_SELECTION");
                }
                if (_objSvItems.Register(DataTypeId.Enumerated, strUnitPressure, false, DTGSVItemType.SVITEM_DEVICE) == null)
                {
                    ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, Severity.ERROR, "Failed to Register " + strUnitPressure + "");
                }
                if (_objSvItems.Register(DataTypeId.Enumerated, strUnitStaticPresure, false, DTGSVItemType.SVITEM_DEVICE) == null)
                {
                    ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, Severity.ERROR, "Failed to Register " + strUnitStaticPresure + "");
                }
                if (_objSvItems.Register(DataTypeId.Enumerated, strSensorTemperature, false, DTGSVItemType.SVITEM_DEVICE) == null)
                {
                    ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, Severity.ERROR, "Failed to Register " + strSensorTemperature + "");
                }
                if (_objSvItems.Register(DataTypeId.Enumerated, strScaledOut, false, DTGSVItemType.SVITEM_DEVICE) == null)
                {
                    ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, Severity.ERROR, "Failed to Register " + strScaledOut + "");
                }
                if (_objSvItems.Register(DataTypeId.Enumerated, strElectronicTemperature, false, DTGSVItemType.SVITEM_DEVICE) == null)
                {
                    ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, Severity.ERROR, "Failed to Register "+ strElectronicTemperature+"");
                }
                // Registered so that NotifyChanged receives changes of the first variable code.
                if (_objSvItems.Register(DataTypeId.Enumerated, "BURST_VARIABLES_CODE02", false, DTGSVItemType.SVITEM_DEVICE) == null)
                {
                    ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, Severity.ERROR, "Failed to Register BURST_VARIABLES_CODE02");
                }
                return ViewResult.SUCCESS;
            }
            catch (NullReferenceException exp)
            {
                ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, Severity.ERROR, "Exception Occured in Sensor Configuration :" + exp.Message);
                ObjDTGDebuggerHelper.DTGTraceMessage(StrComponentName, Severity.ERROR, "Stack Trace :" + exp.StackTrace);
                return ViewResult.INVALID;
            }
        }
        ViewResult IView.Show()
        {
            return ViewResult.SUCCESS;
        }

        #endregion IView Members

        #region IContextHelp Members  
        /// <summary>
        /// Fixed help topic identifier returned to the context help system.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get
            {
                return 1135;
            }
        }
        #endregion
    }
}

/*
 * Maps a numeric module type code to a sensor type, a sensor group and a localized display string,
 * and maps two HART mapping items to enum values. The constructor keeps the shared item store.
 * Register declares the local string item "moduleTypeDisplay", which LoadDeviceInfo later fills
 * with the resource text for the code. HartMappingChanged reads the primary and secondary mapping
 * items from the same store. The public properties only expose the values these methods last
 * computed.
 */
using System;
using DRAVEVIO.DTM500.Library;
using DTM500Library = DRAVEVIO.DTM500.Library;

namespace TELBEZO
{
    public class DeviceInfo : IDTGSVItems
    {
        /// <summary>
        /// Item store passed to the constructor; every read and write of a named item goes through
        /// it.
        /// </summary>
        DRAVEVIO.DTM500.Library.DTGSVItems objAppItems;

        /// <summary>
        /// Working value set by LoadDeviceInfo's branches and then copied into _objModuleType. It
        /// is kept between calls, so a code that matches no branch reuses the previous result,
        /// which starts as DifferentialMinden.
        /// </summary>
        private ModuleSensorType _objModulType = ModuleSensorType.DifferentialMinden;
        private ModuleSensorType _objModuleType;
        private HartMappingEnm _objPrimaryHartMapping;
        private HartMappingEnm _objSecondaryHartMapping;
        private bool _blnIntegrationTime;
        private string strComponentName = "DRAVEVIO DTM 266 HART StartAlways View - DeviceInfo";
        /// <summary>
        /// Stays None until a load with a code of 160 or more; a lower code leaves the last value
        /// in place.
        /// </summary>
        private SensorGroups _objSensorGroup = SensorGroups.None;
        private int _intSensorTypeValue;



        public ModuleSensorType ModuleType
        {
            get
            {

                return _objModuleType;
            }
            set
            {
                _objModuleType = value;

            }
        }

        public HartMappingEnm PrimaryHartMapping
        {
            get
            {
                return _objPrimaryHartMapping;
            }
            set
            {
                _objPrimaryHartMapping = value;
            }
        }
        public HartMappingEnm SecondaryHartMapping
        {
            get
            {
                return _objSecondaryHartMapping;
            }
            set
            {
                _objSecondaryHartMapping = value;
            }
        }

        public bool ShowIntegrationTime
        {
            get
            {
                return _blnIntegrationTime;
            }
        }

        public SensorGroups SensorGroup
        {
            get
            {
                return _objSensorGroup;
            }
        }
        public int SensorTypeValue
        {
            get
            {
                return _intSensorTypeValue;
            }
        }
        public DeviceInfo(DRAVEVIO.DTM500.Library.DTGSVItems svItems)
        {


            objAppItems = svItems;


        }
        public void LoadDeviceInfo(int moduleTypeValue)
        {
            try
            {
                // Default resource id, kept when no branch below matches; for example, code 200
                // shows the unknown text.
                string sensorTypeResId = "ENM_PROC_CON_UNKNWN";
                _intSensorTypeValue = moduleTypeValue;


                // Find the module type based on the sensor type
                if (moduleTypeValue == 160)
                {
                    _objModulType = ModuleSensorType.DifferentialLenno;
                    sensorTypeResId = "MODULE_DIFFERENTIAL_PRESSURE";
                }
                else if (moduleTypeValue == 164)
                {
                    _objModulType = ModuleSensorType.AbsolutPressure;
                    sensorTypeResId = "MODULE_ABSOLUTE_PRESSURE";
                }
                else if (moduleTypeValue == 161)
                {
                    _objModulType = ModuleSensorType.AbsoluteDifferentialPressure;
                    sensorTypeResId = "MODULE_ABSOLUTE_PRESSURE";
                }
                // This chain starts a separate if, so codes 160, 164 and 161 are tested again
                // here. None of its values match them, so their results from the first chain
                // stand.
                if (moduleTypeValue == 163)
                {
                    _objModulType = ModuleSensorType.GaugePressure;
                    sensorTypeResId = "MODULE_GAUGE_PRESSURE";
                }
                else if (moduleTypeValue == 162)
                {
                    _objModulType = ModuleSensorType.GaugeDifferentialPressure;
                    sensorTypeResId = "MODULE_GAUGE_PRESSURE";
                }
                else if (moduleTypeValue == 252)
                {
                    _objModulType = ModuleSensorType.DifferentialMinden;
                    sensorTypeResId = "ENM_PROC_CON_UNKNWN";
                }

                // Integration time is always hidden after a load.
                _blnIntegrationTime = false;
                if (moduleTypeValue >= 160)
                {
                    _objSensorGroup = SensorGroups.Inductive;
                }

                // Looks up the localized text for the chosen resource id, publishes it through the
                // "moduleTypeDisplay" item and traces it.
                string MODULETYPEString = Helper.AlwaysView.LoadResString(sensorTypeResId);
                _objModuleType = _objModulType;
                objAppItems.PutItemValue("moduleTypeDisplay", MODULETYPEString);
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.DetailedInfo, "DeviceInfo Class MODULETYPE:" + MODULETYPEString);
            }
            catch (NullReferenceException ex)
            {
                // Only null references are caught and logged; any other exception reaches the
                // caller. Fields set before the failure keep their new values.
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "error in Sensor Type" + ex.Message);
            }
        }

        internal void HartMappingChanged()
        {

            // The item's current value must be a boxed double, since unboxing any other type
            // throws. Zero maps to PvPDp and any other value, such as 1, maps to PvNone.
            double mappingValue = (double)objAppItems.GetItemCurrentValue("primaryValueMapping");

            if (mappingValue == 0)
            {
                _objPrimaryHartMapping = HartMappingEnm.PvPDp;
            }
            else
            {
                _objPrimaryHartMapping = HartMappingEnm.PvNone;
            }

            // The secondary mapping item follows the same rule as the primary one.
            mappingValue = (double)objAppItems.GetItemCurrentValue("secondaryValueMapping");

            if (mappingValue == 0)
            {
                _objSecondaryHartMapping = HartMappingEnm.PvPDp;
            }
            else
            {
                _objSecondaryHartMapping = HartMappingEnm.PvNone;
            }
        }

        public void Register()
        {
            // Declares the local, string-typed item that LoadDeviceInfo writes the display text
            // into.
            objAppItems.Register(DataTypeId.String, "moduleTypeDisplay", false, DTGSVItemType.Local);
        }

        public void UnRegister()
        {

        }

    }


}

using System;
using System.Globalization;
using DRAVEVIO.DTM500.Library;

namespace TELBEZO
{
    /// <summary>
    /// Converts the static pressure values when staticPressureScaleIn_unit changes; the static
    /// pressure counterpart of the pdp conversion in EasySetupCalculate.
    /// </summary>
    internal sealed class UnitConversion : IDTGSVItems
    {
        #region string constants

        private const string SP_SCALEIN_UNIT = "staticPressureScaleIn_unit";
        private const string SP_SCALEIN_LOLIM = "staticPressureScaleIn_loLim";
        private const string SP_SCALEIN_HILIM = "staticPressureScaleIn_hiLim";
        private const string SP_SENSORLIMITS_LOLIM = "staticPressureSensorLimits_loLim";
        private const string SP_SENSORLIMITS_HILIM = "staticPressureSensorLimits_hiLim";
        private const string SP_LOWSENSORTRIMMING_VALUE = "staticPressureLowSensorTrimming_value";
        private const string SP_HIGHSENSORTRIMMING_VALUE = "staticPressureHighSensorTrimming_value";
        private const string DEVICEVARIABLEGENERICCODE_SP = "deviceVariableGenericCode_SP";
        private const string DEVICEVARIABLEUNITSCODE_SP = "deviceVariableUnitsCode_SP";

        /// <summary>
        /// Generic code of the static pressure device variable (PDP 0, SP 1, ST 2).
        /// </summary>
        private const int GENERICCODE_SP = 1;

        #endregion

        #region Varibles declaration

        private string strComponentName = "Unit Conversion Class";

        /// <summary>
        /// DTG Items
        /// </summary>
        private DTGSVItems objSVItems;

        /// <summary>
        /// Culture of the number conversions; the items hold boxed numbers.
        /// </summary>
        private CultureInfo objCulture = CultureInfo.CurrentCulture;

        /// <summary>
        /// GSVItem of staticPressureScaleIn_unit
        /// </summary>
        private DTGSVItem _objSpScaleInUnit = null;

        /// <summary>
        /// Unit the stored static pressure values are in
        /// </summary>
        private int _intOldSpScaleInUnit;

        #endregion

        #region UnitConversion Constructor

        /// <summary>
        /// Constructor of UnitConversion class
        /// </summary>
        /// <param name="objItems">DTG Items</param>
        public UnitConversion(DTGSVItems objItems)
        {
            this.objSVItems = objItems;
        }

        #endregion

        #region Static pressure unit value changed

        /// <summary>
        /// Handles static pressure unit changed
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">ValueChangedEventArgs arguments</param>
        private void SpScaleInUnitValueChanged(object sender, ValueChangedEventArgs e)
        {
            try
            {
                this.OnStaticPressureScaleInUnitChanged(e.Value, true, true);
            }
            catch (NullReferenceException objNullReferenceException)
            {
                DebugTrace.LogError(strComponentName, "Error occured" + objNullReferenceException.Message);
            }
            catch (FormatException objFormatException)
            {
                DebugTrace.LogError(strComponentName, objFormatException.Message + objFormatException.StackTrace);
            }
        }

        #endregion

        #region Register Items

        /// <summary>
        /// Registers GSVItem
        /// </summary>
        public void Register()
        {
            try
            {
                _objSpScaleInUnit = objSVItems.Register(DataTypeId.Index_byte, SP_SCALEIN_UNIT, false, DTGSVItemType.SOURCE);
                if (_objSpScaleInUnit == null)
                {
                    DebugTrace.LogError(strComponentName, "unable to register " + SP_SCALEIN_UNIT);
                    return;
                }

                // The current unit is taken before subscribing, so the first change has a unit
                // to convert from.
                _intOldSpScaleInUnit = Convert.ToInt32(objSVItems.GetItemCurrentValue(_objSpScaleInUnit.ItemName), objCulture);
                _objSpScaleInUnit.ValueChanged += new EventHandler<ValueChangedEventArgs>(this.SpScaleInUnitValueChanged);

                RegisterItem(DataTypeId.Float, SP_SCALEIN_LOLIM);
                RegisterItem(DataTypeId.Float, SP_SCALEIN_HILIM);
                RegisterItem(DataTypeId.Float, SP_SENSORLIMITS_LOLIM);
                RegisterItem(DataTypeId.Float, SP_SENSORLIMITS_HILIM);
                RegisterItem(DataTypeId.Float, SP_LOWSENSORTRIMMING_VALUE);
                RegisterItem(DataTypeId.Float, SP_HIGHSENSORTRIMMING_VALUE);
                RegisterItem(DataTypeId.Index_byte, DEVICEVARIABLEGENERICCODE_SP);
                RegisterItem(DataTypeId.Index_byte, DEVICEVARIABLEUNITSCODE_SP);
            }
            catch (NullReferenceException objNullReferenceException)
            {
                DebugTrace.LogError(strComponentName, "Error occured" + objNullReferenceException.Message);
            }
            catch (FormatException objFormatException)
            {
                DebugTrace.LogError(strComponentName, objFormatException.Message + objFormatException.StackTrace);
            }
        }

        /// <summary>
        /// Nothing is unregistered, as in EasySetupCalculate.
        /// </summary>
        void IDTGSVItems.UnRegister()
        {
        }

        /// <summary>
        /// Registers one SOURCE item and logs a failure
        /// </summary>
        private void RegisterItem(DataTypeId type, string itemName)
        {
            if (objSVItems.Register(type, itemName, false, DTGSVItemType.SOURCE) == null)
            {
                DebugTrace.LogError(strComponentName, "Error in registering " + itemName);
            }
        }

        #endregion

        #region Conversion

        /// <summary>
        /// Converts the static pressure values from the last seen unit to the new one.
        /// </summary>
        /// <param name="spUnitValue">new staticPressureScaleIn_unit value</param>
        /// <param name="checkequality">true to do nothing when the unit is unchanged</param>
        /// <param name="blnConvertBalancePoints">true to convert the trimming values too</param>
        internal void OnStaticPressureScaleInUnitChanged(object spUnitValue, bool checkequality, bool blnConvertBalancePoints)
        {
            if (this._objSpScaleInUnit == null)
            {
                return;
            }

            int newSpUnitValue = Convert.ToInt32(spUnitValue, objCulture);

            // With checkequality false the values are re-rounded and rewritten even for an
            // unchanged unit.
            if (checkequality && newSpUnitValue == _intOldSpScaleInUnit)
            {
                return;
            }

            HARTUnitValue fromUnit = (HARTUnitValue)_intOldSpScaleInUnit;
            HARTUnitValue toUnit = (HARTUnitValue)newSpUnitValue;

            // Sensor limits and range values are rounded to 4 decimals, as for the pdp.
            ConvertItem(SP_SENSORLIMITS_LOLIM, fromUnit, toUnit, true);
            ConvertItem(SP_SENSORLIMITS_HILIM, fromUnit, toUnit, true);
            ConvertItem(SP_SCALEIN_LOLIM, fromUnit, toUnit, true);
            ConvertItem(SP_SCALEIN_HILIM, fromUnit, toUnit, true);

            // Balance (trimming) points are converted unrounded, only when asked for.
            if (blnConvertBalancePoints)
            {
                ConvertItem(SP_LOWSENSORTRIMMING_VALUE, fromUnit, toUnit, false);
                ConvertItem(SP_HIGHSENSORTRIMMING_VALUE, fromUnit, toUnit, false);
            }

            // The device-variable unit code is kept equal to the new scale-in unit.
            objSVItems.PutItemValue(DEVICEVARIABLEGENERICCODE_SP, GENERICCODE_SP);
            objSVItems.PutItemValue(DEVICEVARIABLEUNITSCODE_SP, newSpUnitValue);

            _intOldSpScaleInUnit = newSpUnitValue;
        }

        /// <summary>
        /// Converts one stored value between the units and writes it back
        /// </summary>
        private void ConvertItem(string itemName, HARTUnitValue fromUnit, HARTUnitValue toUnit, bool blnRound)
        {
            double dblValue = Convert.ToDouble(objSVItems.GetItemCurrentValue(itemName), objCulture);
            dblValue = Helper.ChangeUnitValueHart(dblValue, fromUnit, toUnit);
            if (blnRound)
            {
                dblValue = Math.Round(dblValue, 4);
            }

            objSVItems.PutItemValue(itemName, dblValue);
        }

        #endregion
    }
}

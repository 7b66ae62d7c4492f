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
                _objSpScaleInUnit = objSVItems.Register(DataTypeId.Index_byte, Constants.SVD_SENSORSTATICPRESSUREUNIT, false, DTGSVItemType.SOURCE);
                if (_objSpScaleInUnit == null)
                {
                    DebugTrace.LogError(strComponentName, "unable to register " + Constants.SVD_SENSORSTATICPRESSUREUNIT);
                    return;
                }

                // The current unit is taken before subscribing, so the first change has a unit
                // to convert from.
                _intOldSpScaleInUnit = Convert.ToInt32(objSVItems.GetItemCurrentValue(_objSpScaleInUnit.ItemName), objCulture);
                _objSpScaleInUnit.ValueChanged += new EventHandler<ValueChangedEventArgs>(this.SpScaleInUnitValueChanged);

                RegisterItem(DataTypeId.Float, Constants.SVD_LOSTATICPRESSURE);
                RegisterItem(DataTypeId.Float, Constants.SVD_HISTATICPRESSURE);
                RegisterItem(DataTypeId.Float, Constants.SVD_LOSTATICPRESSURESENSORLIMIT);
                RegisterItem(DataTypeId.Float, Constants.SVD_HISTATICPRESSURESENSORLIMIT);
                RegisterItem(DataTypeId.Float, Constants.SVD_STATICPRESSURELOWSENSORTRIMMING_VALUE);
                RegisterItem(DataTypeId.Float, Constants.SVD_STATICPRESSUREHIGHSENSORTRIMMING_VALUE);
                RegisterItem(DataTypeId.Index_byte, Constants.DEVICEVARIABLEGENERICCODE_SP);
                RegisterItem(DataTypeId.Index_byte, Constants.DEVICEVARIABLEUNITSCODE_SP);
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
            ConvertItem(Constants.SVD_LOSTATICPRESSURESENSORLIMIT, fromUnit, toUnit, true);
            ConvertItem(Constants.SVD_HISTATICPRESSURESENSORLIMIT, fromUnit, toUnit, true);
            ConvertItem(Constants.SVD_LOSTATICPRESSURE, fromUnit, toUnit, true);
            ConvertItem(Constants.SVD_HISTATICPRESSURE, fromUnit, toUnit, true);

            // Balance (trimming) points are converted unrounded, only when asked for.
            if (blnConvertBalancePoints)
            {
                ConvertItem(Constants.SVD_STATICPRESSURELOWSENSORTRIMMING_VALUE, fromUnit, toUnit, false);
                ConvertItem(Constants.SVD_STATICPRESSUREHIGHSENSORTRIMMING_VALUE, fromUnit, toUnit, false);
            }

            // The device-variable unit code is kept equal to the new scale-in unit.
            objSVItems.PutItemValue(Constants.DEVICEVARIABLEGENERICCODE_SP, GENERICCODE_SP);
            objSVItems.PutItemValue(Constants.DEVICEVARIABLEUNITSCODE_SP, newSpUnitValue);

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

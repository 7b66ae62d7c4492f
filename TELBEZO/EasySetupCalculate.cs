/*
 * Keeps a set of named device items consistent when their units change, and derives pressure range
 * values for a level-measurement setup. Register must run first. It registers every item with the
 * shared DTGSVItems store, records the current density, height, temperature and pressure unit
 * codes, and attaches the unit-change handlers. Each handler reads the values that depend on its
 * unit, converts them from the recorded old unit to the new one, writes them back and then records
 * the new unit. EasySetupLevelCalculation turns levels, lead height and densities into lower and
 * upper pressures in the scale-in unit, and EasySetupValidate checks a range against the sensor
 * limits and the minimum span.
 */
using System;
using System.Globalization;
using DRAVEVIO.DTM500.Library;

namespace TELBEZO
{
    /// <summary>
    /// This class have the methods for EasySetup calculation
    /// </summary>
    public sealed class EasySetupCalculate : IDTGSVItems
    {
        #region string constants

        /// <summary>
        /// Prefix of the minimum limit item name
        /// </summary>
        private const string MINLIMIT = "&&CurrentLimitMin&&";

        /// <summary>
        /// Prefix of the maximum limit item name
        /// </summary>
        private const string MAXLIMIT = "&&CurrentLimitMax&&";

        #endregion

        #region Varibles declaration
        /// <summary>
        /// GSVItem to register the  'LowerLevel Value' from DD
        /// </summary>
        private DTGSVItem _objLowerLevelItem = null;

        /// <summary>
        /// Source name passed to every DebugTrace.LogError call in this class, so all of its log
        /// entries carry the same component label.
        /// </summary>
        private string strComponentName = "Easy Setup Calculate Class";
        
        /// <summary>
        /// GSVItem to register the   'UpperLevel Value' from DD
        /// </summary>
        private DTGSVItem _objUpperLevelItem = null;

        /// <summary>
        ///  GSVItem to register the   'DensityUnit_Value'from DD
        /// </summary>
        private DTGSVItem _objDensityUnitItem = null;

        /// <summary>
        /// GSVItem to register the   ' _densityItem _value'from DD
        /// </summary>
        private DTGSVItem _densityItem = null;

        /// <summary>
        /// Density Unit Variable
        /// </summary>
        private int _intOldDensityUnit;

        /// <summary>
        /// GSVItem to register the   ' _objHighUnitItem value'from DD
        /// </summary>
        private DTGSVItem _objHighUnitItem = null;

        /// <summary>
        ///  GSVItem to register the  ' _objHeightItem value'from DD
        /// </summary>
        private DTGSVItem _objHeightItem;

        /// <summary>
        /// Height Unit Variable
        /// </summary>
        private int _intOldHeightUnit;

        /// <summary>
        ///  GSVItem to register the   'TempUnit Value'from DD
        /// </summary>
        private DTGSVItem _objTempUnitItem = null;

        /// <summary>
        /// GSVItem to register the   'MinAmbientTemperature' from DD
        /// </summary>
        private DTGSVItem _objMinAmbientTempItem = null;

        /// <summary>
        ///  GSVItem to register the   'MaxAmbientTemperature value' from DD
        /// </summary>
        private DTGSVItem _objMaxAmbientTempItem = null;

        /// <summary>
        /// Temperature Unit Variable
        /// </summary>
        private int _intOldTempUnit;

        /// <summary>
        /// GSVItem to register the  'Value for GasDensity'from DD
        /// </summary>
        private DTGSVItem _objGasDensityItem;

        /// <summary>
        /// GSVItem to register the  'Value for pdpScaleIn_unit'from DD
        /// </summary>
        private DTGSVItem _objPtrbScaleInUnit = null;

        /// <summary>
        ///  Pdp ScaleIn Unit Variable
        /// </summary>
        private int _intOldPtrbScaleInUnit;

        /// <summary>
        /// GSVItem to register the  'Value for Steam Density'from DD
        /// </summary>
        private DTGSVItem _objSteamDensity = null;

        /// <summary>
        /// GSVItem to register the  'Value for CondensateDensity'from DD
        /// </summary>
        private DTGSVItem _objCondensateDensity = null;

        /// <summary>
        /// DTG Items
        /// </summary>
        private DTGSVItems objSVItems;

        /// <summary>
        /// Current Culture
        /// </summary>
        private CultureInfo objCurrentFrameCulture;

        /// <summary>
        /// GSVItem to register the   'Lower Limit for Sensor'from DD
        /// </summary>
        private DTGSVItem _objPtrbLowerSensorLimitItem = null;

        /// <summary>
        ///  GSVItem to register the   'Upper Limit for Sensor'from DD
        /// </summary>
        private DTGSVItem _objPtrbUpperSensorLimitItem = null;

        /// <summary>
        /// ambient Temperature
        /// </summary>
        private DTGSVItem _objAmbTempItem = null;
        
        /// <summary>
        ///  Filling fluid remote seals
        /// </summary>
        private DTGSVItem _objFillingFluidRsItem = null;

        /// <summary>
        /// Registered in Register under pdpLowSensorTrimming_value. OnPDPScaleInUnitChanged
        /// converts its value to the new pressure unit only when its balance-point flag is true.
        /// </summary>
        private DTGSVItem _objPdpLowSensorTrimmingValue;

        /// <summary>
        /// Counterpart of the low trimming item, registered under pdpHighSensorTrimming_value and
        /// converted together with it.
        /// </summary>
        private DTGSVItem _objPdpHighSensorTrimmingValue;
        #endregion

        #region EasySetupCalculate Constructor

        /// <summary>
        /// Constructor of EasySetupCalculate class
        /// </summary>
        /// <param name="objItems">DTG Items</param>
        /// <param name="currentCulture">Current Culture</param>
        public EasySetupCalculate(DTGSVItems objItems, CultureInfo currentCulture)
        {
            //// Assign DTGItems
            this.objSVItems = objItems;
            // Every numeric read and unit-code parse in this class uses this culture when the
            // stored value is a string. For example, "1,5" reads as 1.5 under a culture with a
            // comma decimal separator, but as 15 under one that uses the comma for grouping.
            this.objCurrentFrameCulture = currentCulture;
        }

        #endregion

        #region PTRB Unit value changed

        /// <summary>
        /// Handles Ptrb unit changed
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">ValueChangedEventArgs arguments</param>
        private void PtrbScaleInUnitValueChanged(object sender, ValueChangedEventArgs e)
        {
            // Forwards the new unit with equality checking and trimming-value conversion both on,
            // so an event that repeats the current unit changes nothing. Only
            // NullReferenceException is caught and logged here; a FormatException from parsing the
            // unit, or any other exception, reaches whoever raised the event.
            try
            {
                ////method handled for ValueChanged event
                this.OnPDPScaleInUnitChanged(e.Value, true, true);
            }
            catch (NullReferenceException objNullReferenceException)
            {
                //// Handled for Nullreferance Exception
                DebugTrace.LogError(strComponentName, "Error occured" + objNullReferenceException.Message);
            }
        }
        #endregion
        #region Ambient Temperature Unit value changed

        /// <summary>
        /// Handles ambient temperature unit changed
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">ValueChangedEventArgs arguments</param>
        private void TempUnitItemValueChanged(object sender, ValueChangedEventArgs e)
        {
            // _intOldTempUnit is the unit the three temperature items are stored in. Each item is
            // converted from it to the new unit, and then the new unit becomes the stored one, so
            // the next change converts from here.
            try
            {
                // All four items must be registered. If any is null, nothing is converted and
                // _intOldTempUnit keeps its value, so a later change still converts from the
                // earlier unit.
                if (this._objTempUnitItem != null && _objAmbTempItem != null && _objMinAmbientTempItem != null && _objMaxAmbientTempItem != null)
                {
                    int intNewTempUnit;
                    double dblValue;
                    // The event carries the new unit code, which is cast to HARTUnitValue as the
                    // conversion target below.
                    intNewTempUnit = Convert.ToInt32(e.Value, objCurrentFrameCulture);

                    ////Convert the value
                    dblValue = Convert.ToDouble(objSVItems.GetItemCurrentValue(_objMinAmbientTempItem.ItemName), objCurrentFrameCulture);
                    objSVItems.PutItemValue(_objMinAmbientTempItem.ItemName, Helper.ChangeUnitValueHart(dblValue, (HARTUnitValue)_intOldTempUnit, (HARTUnitValue)intNewTempUnit));
                    
                    //// Convert the value
                    dblValue = Convert.ToDouble(objSVItems.GetItemCurrentValue(_objMaxAmbientTempItem.ItemName), objCurrentFrameCulture);
                    objSVItems.PutItemValue(_objMaxAmbientTempItem.ItemName, Helper.ChangeUnitValueHart(dblValue, (HARTUnitValue)_intOldTempUnit, (HARTUnitValue)intNewTempUnit));

                    // AmbientTemperature is the operating temperature that
                    // EasySetupLevelCalculation converts to Celsius for the filling-fluid density,
                    // so it must follow TempUnit just like the min and max items.
                    double ambTemp = Convert.ToDouble(objSVItems.GetItemCurrentValue(_objAmbTempItem.ItemName), objCurrentFrameCulture);
                    objSVItems.PutItemValue(_objAmbTempItem.ItemName, Helper.ChangeUnitValueHart(ambTemp, (HARTUnitValue)_intOldTempUnit, (HARTUnitValue)intNewTempUnit));

                    // Updated last, so all three conversions above use the same source unit.
                    _intOldTempUnit = intNewTempUnit;
                }
            }
            catch (FormatException objFormatException)
            {
                // Only FormatException from unparseable values is caught. The recorded unit stays
                // unchanged for this event.
                DebugTrace.LogError(strComponentName, objFormatException.Message + objFormatException.StackTrace);
            }
        }

        #endregion

        #region HightUnit Value Changed

        /// <summary>
        /// Handles level unit value changed
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">ValueChangedEventArgs arguments</param>
        private void HighUnitItemValueChanged(object sender, ValueChangedEventArgs e)
        {
            // Same pattern for the height unit: Height, LowerLevel and UpperLevel share HightUnit
            // and are converted with ChangeHeightUnitValue rather than ChangeUnitValueHart.
            try
            {
                if (this._objHighUnitItem != null && _objHeightItem != null && _objLowerLevelItem != null && _objUpperLevelItem != null)
                {
                    int intNewHeightUnit;
                    double dblValueHeight;
                    double dblValueLower;
                    double dblValueUpper;
                    intNewHeightUnit = Convert.ToInt32(e.Value, objCurrentFrameCulture);

                    //// Converted value
                    dblValueHeight = Convert.ToDouble(objSVItems.GetItemCurrentValue(_objHeightItem.ItemName), objCurrentFrameCulture);
                    dblValueLower = Convert.ToDouble(objSVItems.GetItemCurrentValue(_objLowerLevelItem.ItemName), objCurrentFrameCulture);
                    dblValueUpper = Convert.ToDouble(objSVItems.GetItemCurrentValue(_objUpperLevelItem.ItemName), objCurrentFrameCulture);
                    // All three values are read and converted before any write, so a
                    // FormatException while reading leaves every stored height value untouched.
                    double dblConvertedValueHeight = Helper.ChangeHeightUnitValue(dblValueHeight, (HARTUnitValue)_intOldHeightUnit, (HARTUnitValue)intNewHeightUnit);
                    double dblConvertedValueLower = Helper.ChangeHeightUnitValue(dblValueLower, (HARTUnitValue)_intOldHeightUnit, (HARTUnitValue)intNewHeightUnit);
                    double dblConvertedValueUpper = Helper.ChangeHeightUnitValue(dblValueUpper, (HARTUnitValue)_intOldHeightUnit, (HARTUnitValue)intNewHeightUnit);

                    objSVItems.PutItemValue(_objHeightItem.ItemName, dblConvertedValueHeight);
                    objSVItems.PutItemValue(_objLowerLevelItem.ItemName, dblConvertedValueLower);
                    objSVItems.PutItemValue(_objUpperLevelItem.ItemName, dblConvertedValueUpper);

                    // Records the unit the three height items are now stored in.
                    _intOldHeightUnit = intNewHeightUnit;
                }
            }
            catch (FormatException objFormatException)
            {
                DebugTrace.LogError(strComponentName, objFormatException.Message + objFormatException.StackTrace);
            }
        }
        #endregion

        #region DensityUnit value changed

        /// <summary>
        /// Handles Density unit value changed
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">ValueChangedEventArgs arguments</param>
        private void DensityUnitItemValueChanged(object sender, ValueChangedEventArgs e)
        {
            // The liquid, gas, steam and condensate densities are converted together because
            // EasySetupLevelCalculation assumes all four share the unit held in DensityUnit.
            try
            {
                // All five items are required. If any is null, the event is ignored and
                // _intOldDensityUnit is left as it is.
                if (this._objDensityUnitItem != null && _densityItem != null && _objSteamDensity != null && _objCondensateDensity != null && _objGasDensityItem != null)
                {
                    int intNewDensityUnit;
                    double dblValueDensity;
                    intNewDensityUnit = Convert.ToInt32(e.Value, objCurrentFrameCulture);

                    //Converted Values
                    dblValueDensity = Convert.ToDouble(objSVItems.GetItemCurrentValue(_densityItem.ItemName), objCurrentFrameCulture);
                    double dblValueGD = Convert.ToDouble(objSVItems.GetItemCurrentValue(_objGasDensityItem.ItemName), objCurrentFrameCulture);
                    double dblValueSD = Convert.ToDouble(objSVItems.GetItemCurrentValue(_objSteamDensity.ItemName), objCurrentFrameCulture);
                    double dblValueCD = Convert.ToDouble(objSVItems.GetItemCurrentValue(_objCondensateDensity.ItemName), objCurrentFrameCulture);
                    // The conversions start only after all four reads, so a FormatException on any
                    // read leaves every density unchanged.
                    double dblConvertedValueDensity = Helper.ChangeUnitValueHart(dblValueDensity, (HARTUnitValue)_intOldDensityUnit, (HARTUnitValue)intNewDensityUnit);
                    double dblConvertedValueGD = Helper.ChangeUnitValueHart(dblValueGD, (HARTUnitValue)_intOldDensityUnit, (HARTUnitValue)intNewDensityUnit);
                    double dblConvertedValueSD = Helper.ChangeUnitValueHart(dblValueSD, (HARTUnitValue)_intOldDensityUnit, (HARTUnitValue)intNewDensityUnit);
                    double dblConvertedValueCD = Helper.ChangeUnitValueHart(dblValueCD, (HARTUnitValue)_intOldDensityUnit, (HARTUnitValue)intNewDensityUnit);
                    objSVItems.PutItemValue(_densityItem.ItemName, dblConvertedValueDensity);
                    objSVItems.PutItemValue(_objGasDensityItem.ItemName, dblConvertedValueGD);
                    objSVItems.PutItemValue(_objSteamDensity.ItemName, dblConvertedValueSD);
                    objSVItems.PutItemValue(_objCondensateDensity.ItemName, dblConvertedValueCD);  
                  
                    // Later density conversions start from this unit.
                    _intOldDensityUnit = intNewDensityUnit;
                }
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
            // Registration order matters. Each unit item's current value is read into its _intOld
            // field before its ValueChanged handler is attached, so the first event converts from
            // the unit the values were actually stored in.
            try
            {
                //// Register Ptrb Unit 
                _objPtrbScaleInUnit = objSVItems.Register(DataTypeId.Index_byte, "pdpScaleIn_unit", false, DTGSVItemType.SOURCE);
                // If Register returned null for the unit item, this line throws
                // NullReferenceException. The catch below logs it, and no item after this point is
                // registered.
                _intOldPtrbScaleInUnit = Convert.ToInt32(objSVItems.GetItemCurrentValue(_objPtrbScaleInUnit.ItemName), objCurrentFrameCulture);
                _objPtrbScaleInUnit.ValueChanged += new EventHandler<ValueChangedEventArgs>(this.PtrbScaleInUnitValueChanged);
                // The scale-in limits are registered only for their effect on the store. The
                // returned items are not kept, and later code reaches them by name.
                if (objSVItems.Register(DataTypeId.Float, "pdpScaleIn_loLim", false, DTGSVItemType.SOURCE) == null)
                {
                    DebugTrace.LogError(strComponentName, "Error in registering pdpScaleIn_loLim");
                }

                if (objSVItems.Register(DataTypeId.Float, "pdpScaleIn_hiLim", false, DTGSVItemType.SOURCE) == null)
                {
                    DebugTrace.LogError(strComponentName, "Error in registering pdpScaleIn_hiLim");
                }

                // Limit entries are named by prefixing an item name with MINLIMIT or MAXLIMIT.
                // SetRangeLimits fills these four entries after a pressure unit change.
                if (objSVItems.Register(DataTypeId.Float, MINLIMIT + "pdpScaleIn_loLim", false, DTGSVItemType.SOURCE) == null)
                {
                    DebugTrace.LogError(strComponentName, "Error in registering &&CurrentLimitMin&&pdpScaleIn_loLim");
                }

                if (objSVItems.Register(DataTypeId.Float, MAXLIMIT + "pdpScaleIn_loLim", false, DTGSVItemType.SOURCE) == null)
                {
                    DebugTrace.LogError(strComponentName, "Error in registering &&CurrentLimitMax&&pdpScaleIn_loLim");
                }

                if (objSVItems.Register(DataTypeId.Float, MINLIMIT + "pdpScaleIn_hiLim", false, DTGSVItemType.SOURCE) == null)
                {
                    DebugTrace.LogError(strComponentName, "Error in registering &&CurrentLimitMin&&pdpScaleIn_hiLim");
                }

                if (objSVItems.Register(DataTypeId.Float, MAXLIMIT + "pdpScaleIn_hiLim", false, DTGSVItemType.SOURCE) == null)
                {
                    DebugTrace.LogError(strComponentName, "Error in registering &&CurrentLimitMax&&pdpScaleIn_hiLim");
                }

                // Minimum span, held in the scale-in unit. EasySetupValidate reads it and
                // OnPDPScaleInUnitChanged converts it.
                if (objSVItems.Register(DataTypeId.Float, "pdpMinimumSpan_value", false, DTGSVItemType.SOURCE) == null)
                {
                    DebugTrace.LogError(strComponentName, "Error in registering pdpMinimumSpan_value");
                }

                // Output items of EasySetupLevelCalculation. EasySetupValidate reads them as the
                // range for every calculation type except Others.
                if (objSVItems.Register(DataTypeId.Float, "LowerRangeTemp", false, DTGSVItemType.SOURCE) == null)
                {
                    DebugTrace.LogError(strComponentName, "Error in registering LowerRangeTemp");
                }

                if (objSVItems.Register(DataTypeId.Float, "UpperRangeTemp", false, DTGSVItemType.SOURCE) == null)
                {
                    DebugTrace.LogError(strComponentName, "Error in registering UpperRangeTemp");
                }

                // From here on, the unit items and the values they govern are registered. A null
                // return for any item whose ItemName is read immediately throws and skips the
                // rest.
                this._objLowerLevelItem = objSVItems.Register(DataTypeId.Float, "LowerLevel", false, DTGSVItemType.SOURCE);
                this._objUpperLevelItem = objSVItems.Register(DataTypeId.Float, "UpperLevel", false, DTGSVItemType.SOURCE);
                this._objDensityUnitItem = objSVItems.Register(DataTypeId.Index_byte, "DensityUnit", false, DTGSVItemType.SOURCE);              
                // Captures the unit the four density items are stored in before the handler can
                // fire.
                this._intOldDensityUnit = Convert.ToInt32(objSVItems.GetItemCurrentValue(_objDensityUnitItem.ItemName), objCurrentFrameCulture);              
                this._objDensityUnitItem.ValueChanged += new EventHandler<ValueChangedEventArgs>(this.DensityUnitItemValueChanged);                
                this._densityItem = objSVItems.Register(DataTypeId.Float, "Density", false, DTGSVItemType.SOURCE);                
                this._objGasDensityItem = objSVItems.Register(DataTypeId.Float, "GasDensity", false, DTGSVItemType.SOURCE);                
                this._objSteamDensity = objSVItems.Register(DataTypeId.Float, "SteamDensity", false, DTGSVItemType.SOURCE);                
                this._objCondensateDensity = objSVItems.Register(DataTypeId.Float, "CondensateDensity", false, DTGSVItemType.SOURCE);              
                this._objAmbTempItem = objSVItems.Register(DataTypeId.Float, "AmbientTemperature", false, DTGSVItemType.SOURCE);              
                // The height unit governs Height, LowerLevel and UpperLevel. Its current value is
                // captured before the handler is attached.
                this._objHighUnitItem = objSVItems.Register(DataTypeId.Index_byte, "HightUnit", false, DTGSVItemType.SOURCE);                
                this._intOldHeightUnit = Convert.ToInt32(objSVItems.GetItemCurrentValue(_objHighUnitItem.ItemName), objCurrentFrameCulture);              
                this._objHighUnitItem.ValueChanged += new EventHandler<ValueChangedEventArgs>(this.HighUnitItemValueChanged);              
                this._objHeightItem = objSVItems.Register(DataTypeId.Float, "Height", false, DTGSVItemType.SOURCE);              
                this._objTempUnitItem = objSVItems.Register(DataTypeId.Index_byte, "TempUnit", false, DTGSVItemType.SOURCE);               
                // Same capture for temperature, which governs AmbientTemperature and the min and
                // max ambient items.
                this._intOldTempUnit = Convert.ToInt32(objSVItems.GetItemCurrentValue(_objTempUnitItem.ItemName), objCurrentFrameCulture);               
                this._objTempUnitItem.ValueChanged += new EventHandler<ValueChangedEventArgs>(this.TempUnitItemValueChanged);              
                this._objMinAmbientTempItem = objSVItems.Register(DataTypeId.Float, "MinAmbientTemperature", false, DTGSVItemType.SOURCE);              
                this._objMaxAmbientTempItem = objSVItems.Register(DataTypeId.Float, "MaxAmbientTemperature", false, DTGSVItemType.SOURCE);
                // For the sensor limits, a null return is logged but registration continues,
                // unlike the unit items above.
                this._objPtrbLowerSensorLimitItem = objSVItems.Register(DataTypeId.Float, "pdpSensorLimits_loLim", false, DTGSVItemType.SOURCE);
                if (this._objPtrbLowerSensorLimitItem == null)
                {
                    DebugTrace.LogError(strComponentName, "unable to register pdpSensorLimits_loLim");
                }
                this._objPtrbUpperSensorLimitItem = objSVItems.Register(DataTypeId.Float, "pdpSensorLimits_hiLim", false, DTGSVItemType.SOURCE);
                if (this._objPtrbUpperSensorLimitItem == null)
                {
                    DebugTrace.LogError(strComponentName, "unable to register pdpSensorLimits_hiLim");
                }
                // Filling-fluid code, cast to FillingFluid in EasySetupLevelCalculation to choose
                // the density formula for the remote-seal cases.
                this._objFillingFluidRsItem = objSVItems.Register(DataTypeId.Index_byte, "FillingFluidRemoteSeals", false,
                    DTGSVItemType.SOURCE);
                if (this._objFillingFluidRsItem == null)
                {
                    DebugTrace.LogError(strComponentName, "unable to register FillingFluidRemoteSeals");
                }

                // Written by OnPDPScaleInUnitChanged: the generic code is set to 0 and the units
                // code to the new pressure unit.
                objSVItems.Register(DataTypeId.Index_byte, "deviceVariableGenericCode_PDP", false,
                    DTGSVItemType.SOURCE);
                objSVItems.Register(DataTypeId.Index_byte, "deviceVariableUnitsCode_PDP", false,
                    DTGSVItemType.SOURCE);

                // Balance-point values, converted only when OnPDPScaleInUnitChanged is called with
                // blnConvertBalancePoints true; the unit-change event passes true.
                _objPdpHighSensorTrimmingValue = objSVItems.Register(DataTypeId.Float, "pdpHighSensorTrimming_value", false, DTGSVItemType.SOURCE);
                _objPdpLowSensorTrimmingValue = objSVItems.Register(DataTypeId.Float, "pdpLowSensorTrimming_value", false, DTGSVItemType.SOURCE);
             
            }
            catch (NullReferenceException objNullReferenceException)
            {
                // Any NullReferenceException ends registration at the failing step. Fields after
                // that step stay null, and the handlers and EasySetupLevelCalculation then see
                // those null fields.
                DebugTrace.LogError(strComponentName, "Error occured" + objNullReferenceException.Message);
            }       
        }
        #endregion

        /// <summary>
        /// Explicit interface implementation with an empty body, so the ValueChanged handlers
        /// attached in Register stay attached after UnRegister.
        /// </summary>
        void IDTGSVItems.UnRegister()
        {
        }

        /// <summary>
        /// to validate the easysetup entered values
        /// </summary>
        /// <returns>error code, empty when valid</returns>
        internal string EasySetupValidate(LevelCalculationType calculationType)
        {
            // An empty string means valid. Otherwise one error code is returned, and range errors
            // take precedence over the span error.
            string strErrorCode = string.Empty;
            double LowerValue = 0, UpperValue = 0;
            // Others validates the scale-in limits directly. Every other type validates the
            // pressures that EasySetupLevelCalculation wrote to LowerRangeTemp and UpperRangeTemp.
            if (calculationType == LevelCalculationType.Others)
            {
                LowerValue = Convert.ToDouble(objSVItems.GetItemCurrentValue("pdpScaleIn_loLim"), objCurrentFrameCulture);
                UpperValue = Convert.ToDouble(objSVItems.GetItemCurrentValue("pdpScaleIn_hiLim"), objCurrentFrameCulture);
            }
            else
            {
                LowerValue = Convert.ToDouble(objSVItems.GetItemCurrentValue("LowerRangeTemp"), objCurrentFrameCulture);
                UpperValue = Convert.ToDouble(objSVItems.GetItemCurrentValue("UpperRangeTemp"), objCurrentFrameCulture);
            }

            // Current scale-in unit. The sensor limits are still stored in _intOldPtrbScaleInUnit,
            // so they are converted to this unit first.
            int PdpUnitValue = Convert.ToInt32(objSVItems.GetItemCurrentValue("pdpScaleIn_unit"), objCurrentFrameCulture);

            double LowerSensorLimitValue = Convert.ToDouble(objSVItems.GetItemCurrentValue("pdpSensorLimits_loLim"), objCurrentFrameCulture);

            double UpperSensorLimitValue = Convert.ToDouble(objSVItems.GetItemCurrentValue("pdpSensorLimits_hiLim"), objCurrentFrameCulture);

            LowerSensorLimitValue = Helper.ChangeUnitValueHart(LowerSensorLimitValue, (HARTUnitValue)_intOldPtrbScaleInUnit, (HARTUnitValue)PdpUnitValue);

            UpperSensorLimitValue = Helper.ChangeUnitValueHart(UpperSensorLimitValue, (HARTUnitValue)_intOldPtrbScaleInUnit, (HARTUnitValue)PdpUnitValue);
             double MinimumSpanValue = Convert.ToDouble(objSVItems.GetItemCurrentValue("pdpMinimumSpan_value"), objCurrentFrameCulture);
            bool isspanlow = false;
           
            // All compared values are rounded to 4 decimals, so differences beyond the fourth
            // decimal raise no error. For example, an upper value of 100.00004 against a limit of
            // 100.0 rounds to 100.0 and passes.
            LowerValue = Math.Round(LowerValue, 4);
            UpperValue = Math.Round(UpperValue, 4);
            LowerSensorLimitValue = Math.Round(LowerSensorLimitValue, 4);
            UpperSensorLimitValue = Math.Round(UpperSensorLimitValue, 4);
            MinimumSpanValue = Math.Round(MinimumSpanValue, 4);

            //// still setting to device
            objSVItems.PutItemValue("pdpSensorLimits_loLim", LowerSensorLimitValue);
            // Validation has side effects: the converted sensor limits are written back and the
            // recorded pressure unit is updated. A later call or unit change therefore converts
            // from PdpUnitValue, even when an error code is returned.
            objSVItems.PutItemValue("pdpSensorLimits_hiLim", UpperSensorLimitValue);
            _intOldPtrbScaleInUnit = PdpUnitValue;
            // For an ascending range, both ends must lie inside the sensor limits. The lower end
            // is checked first, so when both ends are outside only the lower error is reported.
            // For example, limits -100 to 200 with a range of -150 to 250 give the LOWERRANGE
            // code.
            if (LowerValue < UpperValue)
            {
                if (LowerValue < LowerSensorLimitValue)
                {
                    strErrorCode = "EASYSETUP_MSG_LOWERRANGE_OUTSIDE_SENSORRANGE";
                }
                else if (UpperValue > UpperSensorLimitValue)
                {
                    strErrorCode = "EASYSETUP_MSG_UPPERRANGE_OUTSIDE_SENSORRANGE";
                }
            }
            else
            {
                // A reversed range, including equal ends, treats the upper value as the smaller
                // end and checks it against the lower sensor limit. For example, with limits 0 to
                // 100, lower 120 and upper 10, the upper end passes, but 120 > 100 gives the
                // LOWERRANGE code.
                if (UpperValue < LowerSensorLimitValue)
                {
                    strErrorCode = "EASYSETUP_MSG_UPPERRANGE_OUTSIDE_SENSORRANGE";
                }
                else if (LowerValue > UpperSensorLimitValue)
                {
                    strErrorCode = "EASYSETUP_MSG_LOWERRANGE_OUTSIDE_SENSORRANGE";
                }
            }
            // A range error returns at once; the span is checked only for values inside the sensor
            // range.
            if (!string.IsNullOrEmpty(strErrorCode))
            {
                return strErrorCode;
            }
            // The span is too small when five times it is below the larger of the two magnitudes,
            // that is, below 20 percent of it. For example, 90 and 100 give a span of 10, and 10 *
            // 5 = 50 < 100, so the span is low; 0 and 100 give 500, which passes. Equal magnitudes
            // take the else branch.
            if (Math.Abs(LowerValue) > Math.Abs(UpperValue))
            {
                if (Math.Abs(UpperValue - LowerValue) * 5 < Math.Abs(LowerValue))
                {
                    isspanlow = true;
                }
            }
            else
            {
                if (Math.Abs(UpperValue - LowerValue) * 5 < Math.Abs(UpperValue))
                {
                    isspanlow = true;
                }
            }
            // This test is independent of the ratio test: a span below the device minimum span,
            // both rounded and in the same unit, also counts as low. Equal ends give a span of 0,
            // which fails whenever the minimum span is positive.
            if (Math.Abs(UpperValue - LowerValue) < MinimumSpanValue)
            {
                isspanlow = true;
            }

            if (isspanlow)
            {
                strErrorCode = "EASYSETUP_MSG_SPAN_LOW";
            }         
            return strErrorCode;
        }

        /// <summary>
        /// to perform the level calculation
        /// </summary>
        internal void EasySetupLevelCalculation(LevelCalculationType calculationType)
        {
            // Reads all inputs and converts them to kg/m3, metres and Celsius. It then computes
            // the hydrostatic pressure at the lower and upper level in millibar and converts both
            // to the scale-in unit.
            double lowerTopLevelValue = 0;
            double upperTopLevelValue = 0;
            double proccessLeadHeightValue = 0;
            double liquidDensityValue = 0;
            double gasDensityValue = 0;
            double operationTempValue = 0;
            int fillingFluidRSValue = 0;
            double steamDensityValue = 0;
            double condensatesDensityValue = 0;
            int densityUnitValue = 0;
            int heightUnitValue = 0;
            int tempUnitValue = 0;

            // Every field used here must have been set by Register. A null field throws
            // NullReferenceException, which this method does not catch.
            lowerTopLevelValue = Convert.ToDouble(objSVItems.GetItemCurrentValue(_objLowerLevelItem.ItemName), objCurrentFrameCulture);
            upperTopLevelValue = Convert.ToDouble(objSVItems.GetItemCurrentValue(_objUpperLevelItem.ItemName), objCurrentFrameCulture);
            proccessLeadHeightValue = Convert.ToDouble(objSVItems.GetItemCurrentValue(_objHeightItem.ItemName), objCurrentFrameCulture);
            liquidDensityValue = Convert.ToDouble(objSVItems.GetItemCurrentValue(_densityItem.ItemName), objCurrentFrameCulture);
            gasDensityValue = Convert.ToDouble(objSVItems.GetItemCurrentValue(_objGasDensityItem.ItemName), objCurrentFrameCulture);
            operationTempValue = Convert.ToDouble(objSVItems.GetItemCurrentValue(_objAmbTempItem.ItemName), objCurrentFrameCulture);
            fillingFluidRSValue = Convert.ToInt32(objSVItems.GetItemCurrentValue(_objFillingFluidRsItem.ItemName), objCurrentFrameCulture);
            steamDensityValue = Convert.ToDouble(objSVItems.GetItemCurrentValue(_objSteamDensity.ItemName), objCurrentFrameCulture);
            condensatesDensityValue = Convert.ToDouble(objSVItems.GetItemCurrentValue(_objCondensateDensity.ItemName), objCurrentFrameCulture);
            densityUnitValue = Convert.ToInt32(objSVItems.GetItemCurrentValue(_objDensityUnitItem.ItemName), objCurrentFrameCulture);
            heightUnitValue = Convert.ToInt32(objSVItems.GetItemCurrentValue(_objHighUnitItem.ItemName), objCurrentFrameCulture);
            tempUnitValue = Convert.ToInt32(objSVItems.GetItemCurrentValue(_objTempUnitItem.ItemName), objCurrentFrameCulture);

            // All density items share the unit in DensityUnit, and all height items the unit in
            // HightUnit, so one unit code per group is enough.
            liquidDensityValue = Helper.ChangeUnitValueHart(liquidDensityValue, (HARTUnitValue)densityUnitValue, HARTUnitValue.KG_PER_METER3);

            lowerTopLevelValue = Helper.ChangeHeightUnitValue(lowerTopLevelValue, (HARTUnitValue)heightUnitValue, HARTUnitValue.METER);
            upperTopLevelValue = Helper.ChangeHeightUnitValue(upperTopLevelValue, (HARTUnitValue)heightUnitValue, HARTUnitValue.METER);
            proccessLeadHeightValue = Helper.ChangeHeightUnitValue(proccessLeadHeightValue, (HARTUnitValue)heightUnitValue, HARTUnitValue.METER);

            gasDensityValue = Helper.ChangeUnitValueHart(gasDensityValue, (HARTUnitValue)densityUnitValue, HARTUnitValue.KG_PER_METER3);
            steamDensityValue = Helper.ChangeUnitValueHart(steamDensityValue, (HARTUnitValue)densityUnitValue, HARTUnitValue.KG_PER_METER3);
            condensatesDensityValue = Helper.ChangeUnitValueHart(condensatesDensityValue, (HARTUnitValue)densityUnitValue, HARTUnitValue.KG_PER_METER3);
            // Temperature is needed only for the filling-fluid density, whose formulas take
            // Celsius.
            operationTempValue = Helper.ChangeUnitValueHart(operationTempValue, (HARTUnitValue)tempUnitValue, HARTUnitValue.CELCIUS);
            double mpLowerLevel = 0;
            double mpUpperLevel = 0;
            // Each case multiplies metres by kg/m3 and by standard gravity 9.80665 to get pascals,
            // then divides by 100 to get millibar. The factor is a float literal widened to
            // double. A calculation type without a case leaves both pressures at 0, and 0 is still
            // written.
            switch (calculationType)
            {
                case LevelCalculationType.LevelGaugePressureTransmitter:
                    // Gauge case: the liquid column spans the lead height plus the level. For
                    // example, a lead of 0.5 m, a lower level of 1 m and a density of 1000 kg/m3
                    // give 1.5 * 1000 * 9.80665 / 100 ≈ 147.1 mbar.
                    mpLowerLevel = (proccessLeadHeightValue + lowerTopLevelValue) * liquidDensityValue * 9.80665f / 100;
                    mpUpperLevel = (proccessLeadHeightValue + upperTopLevelValue) * liquidDensityValue * 9.80665f / 100;
                    break;
                case LevelCalculationType.DiffPressureTransmitter:
                    // Differential case: the same column, weighted by liquid density minus gas
                    // density. With 1000 and 1.2 kg/m3 over 1.5 m, the lower pressure is 1.5 *
                    // 998.8 * 9.80665 / 100 ≈ 146.9 mbar.
                    mpLowerLevel = ((proccessLeadHeightValue + lowerTopLevelValue) * liquidDensityValue - (proccessLeadHeightValue + lowerTopLevelValue) * gasDensityValue) * 9.80665f / 100;
                    mpUpperLevel = ((proccessLeadHeightValue + upperTopLevelValue) * liquidDensityValue - (proccessLeadHeightValue + upperTopLevelValue) * gasDensityValue) * 9.80665f / 100;
                    break;
                case LevelCalculationType.LevelWithOneRemoteSealOpenTank:
                    // The helper's results, such as 0.92 at 25 degrees for NeobeeM20, are
                    // multiplied by 1000 on the next line before being combined with the kg/m3
                    // densities.
                    double fillingFluidRSDensity = CalculateFillingFluidRS(operationTempValue, (FillingFluid)fillingFluidRSValue);
                    fillingFluidRSDensity = fillingFluidRSDensity * 1000;

                    // One-seal case: the lead height is filled with seal fluid and the level with
                    // process liquid. For example, a 2 m lead at 934.1 kg/m3 plus a 1 m level at
                    // 1000 kg/m3 gives (1868.2 + 1000) * 9.80665 / 100 ≈ 281.3 mbar.
                    mpLowerLevel = (proccessLeadHeightValue * fillingFluidRSDensity + lowerTopLevelValue * liquidDensityValue) * 9.80665f / 100;
                    mpUpperLevel = (proccessLeadHeightValue * fillingFluidRSDensity + upperTopLevelValue * liquidDensityValue) * 9.80665f / 100;
                    break;
                case LevelCalculationType.LevelWithTwoRemoteSealOpenTank:
                    fillingFluidRSDensity = CalculateFillingFluidRS(operationTempValue, (FillingFluid)fillingFluidRSValue);
                    fillingFluidRSDensity = fillingFluidRSDensity * 1000;
                    // Two-seal case: liquid up to the level, gas in the rest of the lead height,
                    // minus the seal-fluid column over the whole lead height. For example, a 3 m
                    // lead, a 1 m level, liquid at 1000, gas at 1 and fill at 934.1 give 1000 + 2
                    // - 2802.3 = -1800.3, which is about -176.5 mbar.
                    mpLowerLevel = (lowerTopLevelValue * liquidDensityValue + (proccessLeadHeightValue - lowerTopLevelValue) * gasDensityValue - proccessLeadHeightValue * fillingFluidRSDensity) * 9.80665f / 100;
                    mpUpperLevel = (upperTopLevelValue * liquidDensityValue + (proccessLeadHeightValue - upperTopLevelValue) * gasDensityValue - proccessLeadHeightValue * fillingFluidRSDensity) * 9.80665f / 100;
                    break;
                case LevelCalculationType.SteamDrumLevelMeasurement:
                    // The steam drum uses the same form, with steam density in place of gas and
                    // condensate density in place of seal fluid. The filling-fluid value is not
                    // used in this case.
                    mpLowerLevel = (lowerTopLevelValue * liquidDensityValue + (proccessLeadHeightValue - lowerTopLevelValue) * steamDensityValue - proccessLeadHeightValue * condensatesDensityValue) * 9.80665f / 100;
                    mpUpperLevel = (upperTopLevelValue * liquidDensityValue + (proccessLeadHeightValue - upperTopLevelValue) * steamDensityValue - proccessLeadHeightValue * condensatesDensityValue) * 9.80665f / 100;
                    break;
            }
            // The scale-in unit is read fresh here, not taken from _intOldPtrbScaleInUnit, so the
            // results use the unit the device item currently holds.
            int pdpUnitValue = Convert.ToInt32(objSVItems.GetItemCurrentValue("pdpScaleIn_unit").ToString(), objCurrentFrameCulture);

            // The results are in millibar up to this point, so the conversion uses MILIBAR as its
            // source unit.
            mpLowerLevel = Helper.ChangeUnitValueHart(mpLowerLevel, HARTUnitValue.MILIBAR, (HARTUnitValue)pdpUnitValue);

            mpUpperLevel = Helper.ChangeUnitValueHart(mpUpperLevel, HARTUnitValue.MILIBAR, (HARTUnitValue)pdpUnitValue);

            // EasySetupValidate later reads these two items as the range for every type except
            // Others.
            objSVItems.PutItemValue("LowerRangeTemp", mpLowerLevel);
            objSVItems.PutItemValue("UpperRangeTemp", mpUpperLevel);
        }

        /// <summary>
        /// Pdp scale in unit changed
        /// </summary>
        /// <param name="pdpUnitValue">pdp scale In unitvalue</param>
        internal void OnPDPScaleInUnitChanged(object pdpUnitValue, bool checkequality, bool blnConvertBalancePoints)
        {
            // Converts every pressure item from _intOldPtrbScaleInUnit to the new unit, rounding
            // most of them to 4 decimals, then records the new unit. If the unit item was never
            // registered, nothing happens.
            if (this._objPtrbScaleInUnit != null)
            {
                int newPdpUnitValue;
                //// Assign new Pdp scala In unit value to variable
                newPdpUnitValue = Convert.ToInt32(pdpUnitValue, objCurrentFrameCulture);

                // With checkequality false, the conversion runs even for the same unit. It still
                // rounds the values and rewrites the limit and device-code items.
                if (checkequality)
                {
                    if (newPdpUnitValue == _intOldPtrbScaleInUnit)
                    {
                        // Returning early leaves _intOldPtrbScaleInUnit and every item as they
                        // are.
                        return;
                    }
                }
                double dblLowerSensorLimitValue;
                double dblUppersensorLimitValue;
                // The sensor limits are converted first because SetRangeLimits derives the
                // scale-in min and max entries from the converted, rounded values.
                dblLowerSensorLimitValue = Convert.ToDouble(objSVItems.GetItemCurrentValue("pdpSensorLimits_loLim"), objCurrentFrameCulture);
                dblUppersensorLimitValue = Convert.ToDouble(objSVItems.GetItemCurrentValue("pdpSensorLimits_hiLim"), objCurrentFrameCulture);

                //// Converted Value
                dblLowerSensorLimitValue = Helper.ChangeUnitValueHart(dblLowerSensorLimitValue, (HARTUnitValue)_intOldPtrbScaleInUnit, (HARTUnitValue)newPdpUnitValue);
                // Each unit change rounds again, so after several changes a value can differ
                // slightly from a single direct conversion.
                dblLowerSensorLimitValue = Math.Round(dblLowerSensorLimitValue, 4);
                objSVItems.PutItemValue("pdpSensorLimits_loLim", dblLowerSensorLimitValue);

                dblUppersensorLimitValue = Helper.ChangeUnitValueHart(dblUppersensorLimitValue, (HARTUnitValue)_intOldPtrbScaleInUnit, (HARTUnitValue)newPdpUnitValue);
                dblUppersensorLimitValue = Math.Round(dblUppersensorLimitValue, 4);
                objSVItems.PutItemValue("pdpSensorLimits_hiLim", dblUppersensorLimitValue);

                // The minimum span follows the unit too, so EasySetupValidate compares it in the
                // same unit as the range.
                double dblMinimumSpan;
                dblMinimumSpan = Convert.ToDouble(objSVItems.GetItemCurrentValue("pdpMinimumSpan_value"), objCurrentFrameCulture);

                dblMinimumSpan = Helper.ChangeUnitValueHart(dblMinimumSpan, (HARTUnitValue)_intOldPtrbScaleInUnit, (HARTUnitValue)newPdpUnitValue);
                dblMinimumSpan = Math.Round(dblMinimumSpan, 4);
                objSVItems.PutItemValue("pdpMinimumSpan_value", dblMinimumSpan);

                // Must come after the sensor-limit conversion, so the window it writes is in the
                // new unit.
                SetRangeLimits(dblLowerSensorLimitValue, dblUppersensorLimitValue);

                // The scale-in limits are converted from the old unit and rounded in the same way
                // as the sensor limits.
                double dblLowerValue = Convert.ToDouble(objSVItems.GetItemCurrentValue("pdpScaleIn_loLim"), objCurrentFrameCulture);
                double dblUpperValue = Convert.ToDouble(objSVItems.GetItemCurrentValue("pdpScaleIn_hiLim"), objCurrentFrameCulture);

                //// Converted Value
                dblLowerValue = Helper.ChangeUnitValueHart(dblLowerValue, (HARTUnitValue)_intOldPtrbScaleInUnit, (HARTUnitValue)newPdpUnitValue);
                dblLowerValue = Math.Round(dblLowerValue, 4);
                objSVItems.PutItemValue("pdpScaleIn_loLim", dblLowerValue);
                
                dblUpperValue = Helper.ChangeUnitValueHart(dblUpperValue, (HARTUnitValue)_intOldPtrbScaleInUnit, (HARTUnitValue)newPdpUnitValue);
                dblUpperValue = Math.Round(dblUpperValue, 4);
                objSVItems.PutItemValue("pdpScaleIn_hiLim", dblUpperValue);

                // The trimming values are converted but not rounded, unlike the other items in
                // this method.
                if (blnConvertBalancePoints)
                {
                    double dblLowerValueBalance;
                    double dblUpperValueBalance;

                    dblLowerValueBalance = Convert.ToDouble(objSVItems.GetItemCurrentValue(_objPdpLowSensorTrimmingValue), objCurrentFrameCulture);
                    dblUpperValueBalance = Convert.ToDouble(objSVItems.GetItemCurrentValue(_objPdpHighSensorTrimmingValue), objCurrentFrameCulture);

                    // Converted values
                    objSVItems.PutItemValue(_objPdpLowSensorTrimmingValue.ItemName, Helper.ChangeUnitValueHart(dblLowerValueBalance,
                        (HARTUnitValue)_intOldPtrbScaleInUnit, (HARTUnitValue)newPdpUnitValue));
                    objSVItems.PutItemValue(_objPdpHighSensorTrimmingValue.ItemName, Helper.ChangeUnitValueHart(dblUpperValueBalance,
                        (HARTUnitValue)_intOldPtrbScaleInUnit, (HARTUnitValue)newPdpUnitValue));                   
                }
                // On every conversion that gets this far, the generic code is set to 0 and the
                // units code to the new unit code.
                objSVItems.PutItemValue("deviceVariableGenericCode_PDP", 0);
                objSVItems.PutItemValue("deviceVariableUnitsCode_PDP", newPdpUnitValue);

                ////Assign each item to old unit item

                _intOldPtrbScaleInUnit = newPdpUnitValue;

            }
        }

        /// <summary>
        /// Set the range limits
        /// </summary>
        /// <param name="lowersensorlimitValue">lower sensor limit value</param>
        /// <param name="uppersensorlimitValue">upper sensor limit value</param>
        private void SetRangeLimits(double lowersensorlimitValue, double uppersensorlimitValue)
        {
            //// Assign lower sensor hi and low limit values
            double dblLowerLimitMin = lowersensorlimitValue - Math.Abs(lowersensorlimitValue) * 5 / 100;
            // Both ends of the allowed window extend outward by 5 percent of each sensor limit's
            // magnitude. For example, sensor limits of -100 and 200 give -105 and 210, and a lower
            // limit of 10 gives 9.5, which still moves down.
            double dblLowerLimitMax = uppersensorlimitValue + Math.Abs(uppersensorlimitValue) * 5 / 100;
            //// Put item value
            objSVItems.PutItemValue(MINLIMIT + "pdpScaleIn_loLim", dblLowerLimitMin);
            // The same min and max are written for both scale-in limits, so either end may be set
            // anywhere within the widened sensor range.
            objSVItems.PutItemValue(MAXLIMIT + "pdpScaleIn_loLim", dblLowerLimitMax);
            objSVItems.PutItemValue(MINLIMIT + "pdpScaleIn_hiLim", dblLowerLimitMin);
            objSVItems.PutItemValue(MAXLIMIT + "pdpScaleIn_hiLim", dblLowerLimitMax);
        }

        /// <summary>
        /// Calculate Filling Fluid RS
        /// </summary>
        /// <param name="temperature">operation temperature value</param>
        /// <param name="fillingFluid">filling fluid value</param>
        /// <returns>double value</returns>
        private static double CalculateFillingFluidRS(double temperature, FillingFluid fillingFluid)
        {
            // Returns a density for the fluid at a temperature in Celsius, rounded to 4 decimals
            // with midpoints away from zero. A fluid value with no case falls through and returns
            // 0, which makes the seal column 0 in the level calculation.
            int intDensity = 0;
            double operationTemp = temperature;

            // Each case returns a fixed value at exactly 25 and a polynomial result at any other
            // temperature; even 25.0001 uses the polynomial.
            switch (fillingFluid)
            {
                case FillingFluid.DravevioFill:
                    if (operationTemp == 25)
                    {
                        return 1.0395;
                    }

                    // The coefficients are passed in the order quadratic, linear, constant.
                    return CalculateDensity(0.0000009420000076293945, -0.00100491201877594, 1.0640000104904175, operationTemp);

                case FillingFluid.InertGalden:
                    if (operationTemp == 25)
                    {
                        return 1.82;
                    }

                    return CalculateDensity(0.000002194000005722046, -0.002140639066696167, 1.8919999599456787, operationTemp);

                case FillingFluid.InertHalocarbon:
                    if (operationTemp == 25)
                    {
                        return 1.8399;
                    }

                    return CalculateDensity(0.0000004419000148773193, -0.00165871000289917, 1.909999966621399, operationTemp);

                case FillingFluid.GaldenG:
                    if (operationTemp == 25)
                    {
                        return 1.8192;
                    }

                    return CalculateDensity(0.000002364000082015991, -0.0021326210498809814, 1.871000051498413, operationTemp);

                case FillingFluid.SiliconOilDc200:
                    if (operationTemp == 25)
                    {
                        return 0.9341;
                    }

                    return CalculateDensity(0.0000009756999969482422, -0.0010620483662933111, 0.9599999785423279, operationTemp);

                case FillingFluid.SiliconOilHiTemp:
                    if (operationTemp == 25)
                    {
                        return 1.0698;
                    }

                    return CalculateDensity(0.0000006779000045753492, -0.0010263756848871708, 1.0950000286102295, operationTemp);

                case FillingFluid.SiliconOilLoTemp:
                    if (operationTemp == 25)
                    {
                        return 0.8503;
                    }

                    return CalculateDensity(-0.0000000031600000858306885, -0.0010272854706272483, 0.8759999871253967, operationTemp);

                case FillingFluid.SiliconOilSi:
                    if (operationTemp == 25)
                    {
                        return 0.923;
                    }

                    // A linear formula written inline, rounded the same way as CalculateDensity.
                    return Math.Round((-0.0010183899430558085 * operationTemp + 0.9489108920097351), 4, MidpointRounding.AwayFromZero);

                case FillingFluid.NeobeeM20:
                    if (operationTemp == 25)
                    {
                        return 0.92;
                    }

                    return CalculateDensity(0, -0.0012000000569969416, 0.949999988079071, operationTemp);

                case FillingFluid.MineralOil:
                    if (operationTemp == 25)
                    {
                        return 0.847;
                    }
                    // A quadratic written inline in the same form and with the same rounding as
                    // CalculateDensity.
                    return Math.Round((-0.00000010740699707412205 * Math.Pow(operationTemp, 2)) + -0.000625222222879529 * operationTemp + 0.8629000186920166, 4, MidpointRounding.AwayFromZero);
               
                case FillingFluid.SiliconOilDc704:
                    if (operationTemp == 25)
                    {
                        return 1.07;
                    }

                    // A constant minus a linear term, rounded like the others.
                    return Math.Round((1.0929408073425293 - 0.0009216847829520702 * operationTemp), 4, MidpointRounding.AwayFromZero);

                case FillingFluid.Marcol82:
                    if (operationTemp == 25)
                    {
                        return 0.841;
                    }

                    return CalculateDensity(0, -0.0010000000474974513, 0.8659999966621399, operationTemp);

                case FillingFluid.GlycerinWater:
                    if (operationTemp == 25)
                    {
                        return 1.079;
                    }

                    return CalculateDensity(0, -0.00039999998989515007, 1.0889999866485596, operationTemp);
            }

            // Reached only for a fluid value that matches no case.
            return intDensity;
        }

        /// <summary>
        /// Calculate Density
        /// </summary>
        /// <param name="quadraticCoefficient">coefficient of the squared temperature</param>
        /// <param name="linearCoefficient">coefficient of the temperature</param>
        /// <param name="constantTerm">constant term</param>
        /// <param name="dblOperationTemp">double value</param>
        /// <returns>double value</returns>
        private static double CalculateDensity(double quadraticCoefficient, double linearCoefficient, double constantTerm, double dblOperationTemp)
        {
            // Evaluates a*T² + b*T + c and rounds to 4 decimals, midpoint away from zero. For
            // example, a = 0, b = -0.001 and c = 1.0 at T = 50 give 0.95.
            return Math.Round((quadraticCoefficient * Math.Pow(dblOperationTemp, 2)) + linearCoefficient * dblOperationTemp + constantTerm, 4, MidpointRounding.AwayFromZero);
        }
    }
}

using DRAVEVIO.DTM500.Library;

namespace TELBEZO
{
    /// <summary>
    /// Shared state of the DTM and the HART unit conversions.
    /// </summary>
    public static class Helper
    {
        #region Physical constants

        /// <summary>
        /// Standard gravity in m/s2.
        /// </summary>
        private const double StandardGravity = 9.80665;

        /// <summary>
        /// Density of water at 20 degC (68 degF) in kg/m3; reference of the H2O codes 1, 3, 4 and
        /// of the specific gravity unit.
        /// </summary>
        private const double WaterDensity68F = 998.2071;

        /// <summary>
        /// Density of water at 4 degC in kg/m3; reference of the H2O codes 238 and 239.
        /// </summary>
        private const double WaterDensity4C = 999.972;

        /// <summary>
        /// Density of mercury at 0 degC in kg/m3; reference of inHg and mmHg.
        /// </summary>
        private const double MercuryDensity0C = 13595.1;

        private const double Inch = 0.0254;
        private const double Foot = 0.3048;
        private const double Yard = 0.9144;
        private const double Pound = 0.45359237;
        private const double UsGallon = 0.003785411784;

        #endregion

        #region Properties

        /// <summary>
        /// The running DTM, so that views can reach its resources and state.
        /// </summary>
        public static IAlwaysView AlwaysView { get; set; }

        /// <summary>
        /// Callback of the frame application.
        /// </summary>
        public static IFDTManagerCallback FDTManagerCallback { get; set; }

        /// <summary>
        /// Identifier of the sequence being run; empty when none.
        /// </summary>
        public static string CurrentSequenceName { get; set; } = string.Empty;

        /// <summary>
        /// Identifier of the record being handled.
        /// </summary>
        public static string CurrentRecordName { get; set; } = string.Empty;

        /// <summary>
        /// Name of the item being handled.
        /// </summary>
        public static string CurrentObjectName { get; set; } = string.Empty;

        /// <summary>
        /// Minor software revision from the business rules.
        /// </summary>
        public static int MinorSoftwareRevision { get; set; }

        /// <summary>
        /// Build software revision from the business rules.
        /// </summary>
        public static int BuildSoftwareRevision { get; set; }

        /// <summary>
        /// Sensor type value from the business rules.
        /// </summary>
        public static int SensorTypeValue { get; set; }

        #endregion

        #region Unit conversion

        /// <summary>
        /// Converts a pressure, temperature or density value between HART unit codes. The value is
        /// returned unchanged for equal units, NONE, or units of different kinds.
        /// </summary>
        /// <param name="value">value in fromUnit</param>
        /// <param name="fromUnit">unit of the value</param>
        /// <param name="toUnit">wanted unit</param>
        /// <returns>value in toUnit</returns>
        public static double ChangeUnitValueHart(double value, HARTUnitValue fromUnit, HARTUnitValue toUnit)
        {
            if (fromUnit == toUnit || fromUnit == HARTUnitValue.NONE || toUnit == HARTUnitValue.NONE)
            {
                return value;
            }

            double fromFactor;
            double toFactor;

            // Pressure goes through pascal.
            if (TryGetPascalPerUnit(fromUnit, out fromFactor) && TryGetPascalPerUnit(toUnit, out toFactor))
            {
                return value * fromFactor / toFactor;
            }

            // Density goes through kg/m3.
            if (TryGetKgPerM3PerUnit(fromUnit, out fromFactor) && TryGetKgPerM3PerUnit(toUnit, out toFactor))
            {
                return value * fromFactor / toFactor;
            }

            // Temperature goes through degC, as it has offsets.
            if (IsTemperatureUnit(fromUnit) && IsTemperatureUnit(toUnit))
            {
                return CelsiusToUnit(UnitToCelsius(value, fromUnit), toUnit);
            }

            return value;
        }

        /// <summary>
        /// Converts a length between FEET, METER, INCH, CENTIMETER and MILIMETER; any other unit
        /// leaves the value unchanged.
        /// </summary>
        /// <param name="value">value in fromUnit</param>
        /// <param name="fromUnit">unit of the value</param>
        /// <param name="toUnit">wanted unit</param>
        /// <returns>value in toUnit</returns>
        public static double ChangeHeightUnitValue(double value, HARTUnitValue fromUnit, HARTUnitValue toUnit)
        {
            double fromFactor;
            double toFactor;

            if (fromUnit == toUnit || !TryGetMeterPerUnit(fromUnit, out fromFactor) || !TryGetMeterPerUnit(toUnit, out toFactor))
            {
                return value;
            }

            return value * fromFactor / toFactor;
        }

        /// <summary>
        /// Pascal in one unit of the given pressure unit.
        /// </summary>
        private static bool TryGetPascalPerUnit(HARTUnitValue unit, out double factor)
        {
            switch (unit)
            {
                case HARTUnitValue.INCH_H2O:
                    factor = Inch * WaterDensity68F * StandardGravity;
                    return true;
                case HARTUnitValue.INCH_H2O_4C:
                    factor = Inch * WaterDensity4C * StandardGravity;
                    return true;
                case HARTUnitValue.FEET_H2O:
                    factor = Foot * WaterDensity68F * StandardGravity;
                    return true;
                case HARTUnitValue.MM_H2O:
                    factor = 0.001 * WaterDensity68F * StandardGravity;
                    return true;
                case HARTUnitValue.MM_H2O_4C:
                    factor = 0.001 * WaterDensity4C * StandardGravity;
                    return true;
                case HARTUnitValue.INCH_HG:
                    factor = Inch * MercuryDensity0C * StandardGravity;
                    return true;
                case HARTUnitValue.MM_HG:
                    factor = 0.001 * MercuryDensity0C * StandardGravity;
                    return true;
                case HARTUnitValue.PSI:
                    factor = Pound * StandardGravity / (Inch * Inch);
                    return true;
                case HARTUnitValue.BAR:
                    factor = 100000.0;
                    return true;
                case HARTUnitValue.MILIBAR:
                    factor = 100.0;
                    return true;
                case HARTUnitValue.GRAM_PER_CM2:
                    factor = 0.001 * StandardGravity / 0.0001;
                    return true;
                case HARTUnitValue.KG_PER_CM2:
                    factor = StandardGravity / 0.0001;
                    return true;
                case HARTUnitValue.PASCAL:
                    factor = 1.0;
                    return true;
                case HARTUnitValue.KILOPASCAL:
                    factor = 1000.0;
                    return true;
                case HARTUnitValue.TORR:
                    factor = 101325.0 / 760.0;
                    return true;
                case HARTUnitValue.ATM:
                    factor = 101325.0;
                    return true;
                case HARTUnitValue.MPA:
                    factor = 1000000.0;
                    return true;
                default:
                    factor = 0;
                    return false;
            }
        }

        /// <summary>
        /// kg/m3 in one unit of the given density unit.
        /// </summary>
        private static bool TryGetKgPerM3PerUnit(HARTUnitValue unit, out double factor)
        {
            switch (unit)
            {
                case HARTUnitValue.SPECIFIC_GRAVITY_UNIT:
                    factor = WaterDensity68F;
                    return true;
                case HARTUnitValue.KG_PER_METER3:
                case HARTUnitValue.GRAM_PER_LITER:
                    factor = 1.0;
                    return true;
                case HARTUnitValue.GRAM_PER_CM3:
                case HARTUnitValue.GRAM_PER_MILILITER:
                case HARTUnitValue.KG_PER_LITER:
                case HARTUnitValue.KG_PER_DM3:
                case HARTUnitValue.MEGAGRAM_PER_METER3:
                case HARTUnitValue.TON_PER_METER3:
                    factor = 1000.0;
                    return true;
                case HARTUnitValue.POUND_PER_GALON:
                    factor = Pound / UsGallon;
                    return true;
                case HARTUnitValue.POUND_PER_FEET3:
                    factor = Pound / (Foot * Foot * Foot);
                    return true;
                case HARTUnitValue.POUND_PER_INCH3:
                    factor = Pound / (Inch * Inch * Inch);
                    return true;
                case HARTUnitValue.SHORT_TONS_PER_YARD3:
                    factor = 2000.0 * Pound / (Yard * Yard * Yard);
                    return true;
                default:
                    factor = 0;
                    return false;
            }
        }

        /// <summary>
        /// Metres in one unit of the given length unit.
        /// </summary>
        private static bool TryGetMeterPerUnit(HARTUnitValue unit, out double factor)
        {
            switch (unit)
            {
                case HARTUnitValue.FEET:
                    factor = Foot;
                    return true;
                case HARTUnitValue.METER:
                    factor = 1.0;
                    return true;
                case HARTUnitValue.INCH:
                    factor = Inch;
                    return true;
                case HARTUnitValue.CENTIMETER:
                    factor = 0.01;
                    return true;
                case HARTUnitValue.MILIMETER:
                    factor = 0.001;
                    return true;
                default:
                    factor = 0;
                    return false;
            }
        }

        private static bool IsTemperatureUnit(HARTUnitValue unit)
        {
            return unit == HARTUnitValue.CELCIUS || unit == HARTUnitValue.FARENHEIGHT
                || unit == HARTUnitValue.RANKINE || unit == HARTUnitValue.KELVIN;
        }

        private static double UnitToCelsius(double value, HARTUnitValue unit)
        {
            switch (unit)
            {
                case HARTUnitValue.FARENHEIGHT:
                    return (value - 32.0) / 1.8;
                case HARTUnitValue.RANKINE:
                    return (value - 491.67) / 1.8;
                case HARTUnitValue.KELVIN:
                    return value - 273.15;
                default:
                    return value;
            }
        }

        private static double CelsiusToUnit(double value, HARTUnitValue unit)
        {
            switch (unit)
            {
                case HARTUnitValue.FARENHEIGHT:
                    return value * 1.8 + 32.0;
                case HARTUnitValue.RANKINE:
                    return value * 1.8 + 491.67;
                case HARTUnitValue.KELVIN:
                    return value + 273.15;
                default:
                    return value;
            }
        }

        #endregion

        /// <summary>
        /// Number of the easy-setup level page now shown (6: steam drum); set by the easy-setup
        /// wizard when it shows a level page.
        /// </summary>
        public static int EasySetupCurrentLevelGui { get; set; }

        #region Simulation and calibration

        /// <summary>
        /// The DTM's record manager, whose HART response handling the views use for their own
        /// records.
        /// </summary>
        internal static RecordMgr RecordManager { get; set; }

        /// <summary>
        /// The simulation the device reports in its diagnosis status bytes: byte 3, bit 0x40 is
        /// "input simulation active".
        /// </summary>
        /// <param name="bits">diagnosis status bytes (diagnosisDeviceStatus)</param>
        /// <returns>INPUT_SIMULATION_ACTIVE or NONE</returns>
        public static SimulationType GetDiagnosisBit(int[] bits)
        {
            if (bits != null && bits.Length > 3 && (bits[3] & 0x40) != 0)
            {
                return SimulationType.INPUT_SIMULATION_ACTIVE;
            }
            return SimulationType.NONE;
        }

        /// <summary>
        /// Evaluates the response of a view's record with the record manager's response handling.
        /// </summary>
        /// <param name="currentRecord">record that answered</param>
        /// <param name="state">its record state</param>
        /// <param name="error">true when the record ended in error or time-out</param>
        /// <param name="resCodeReader">response code texts</param>
        /// <param name="nextState">proposed next state of the record</param>
        /// <param name="responseCode">response code of the device</param>
        /// <returns>message for the user; empty when there is none</returns>
        public static string HandleResponseHART(DTGRecord currentRecord, RecordState state, ref bool error, ResponseCodesReader resCodeReader, ref RecordState nextState, ref int responseCode)
        {
            bool writeProtect = false;
            return RecordManager.ResponseHART(currentRecord, state, ref error, resCodeReader, ref nextState, ref writeProtect, ref responseCode);
        }

        #endregion
    }
}

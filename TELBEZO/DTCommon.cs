/*
 * Declares shared numeric codes for a HART device configuration layer: bit flags for menu state,
 * HART engineering unit codes, sensor, mapping, simulation and fill-fluid selections, and an
 * interface with a paired Register/UnRegister call. Most members carry explicit integer values, so
 * the number, not the declaration position, is what code compares or casts.
 */
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace TELBEZO
{
    /// <summary>
    /// Each member is a single bit (1, 2, 4), so states combine with OR and are tested with AND;
    /// visible and checked together give 1 | 4 = 5.
    /// </summary>
    internal enum MenuStatusMasks
    {
        IsVisible = (1 << 0),
        IsActive = (1 << 1),
        IsChecked = (1 << 2)
    }
    /// <summary>
    /// HART engineering unit codes
    /// </summary>
    public enum HARTUnitValue: int
    {
        /// <summary>
        /// Codes are explicit and not in declaration order; a group can span separate ranges, as
        /// pressure uses 1–14 and also 237–239. Casting a member to int yields its code, so
        /// renumbering changes the stored value.
        /// </summary>
        NONE = 0,
        //LENGTH
        FEET = 44,
        METER = 45,
        INCH = 47,
        CENTIMETER = 48,
        MILIMETER = 49,
        //PRESSURE
        INCH_H2O = 1,
        INCH_HG = 2,
        FEET_H2O = 3,
        MM_H2O = 4,
        MM_HG = 5,
        PSI = 6,
        BAR = 7,
        MILIBAR = 8,
        GRAM_PER_CM2 = 9,
        KG_PER_CM2 = 10,
        PASCAL = 11,
        KILOPASCAL = 12,
        TORR = 13,
        ATM = 14,
        MPA = 237,
        INCH_H2O_4C = 238,
        MM_H2O_4C = 239,
        //DENSITY
        MEGAGRAM_PER_METER3 = 225,
        KG_PER_DM3 = 226,
        TON_PER_METER3 = 227,
        //TEMPERATURE
        CELCIUS = 32,
        FARENHEIGHT = 33,
        RANKINE = 34,
        KELVIN = 35,
        //MASS FLOW
        GRAM_PER_SEC = 70,
        GRAM_PER_MIN = 71,
        GRAM_PER_HOUR = 72,
        KG_PER_MIN = 74,
        KG_PER_HOUR = 75,
        KG_PER_DAY = 76,
        TON_PER_MIN = 77,
        TON_PER_HOUR = 78,
        TON_PER_DAY = 79,
        POUND_PER_SEC = 80,
        POUND_PER_MIN = 81,
        POUND_PER_HOUR = 82,
        POUND_PER_DAY = 83,
        SHORT_TON_PER_MIN = 84,
        SHORT_TON_PER_HOUR = 85,
        SHORT_TON_PER_DAY = 86,
        LONG_TON_PER_HOUR = 87,
        LONG_TON_PER_DAY = 88,
 
        //VOLUME FLOW
        FEET3_PER_MIN = 15,
        GALON_PER_MIN = 16,
        LITER_PER_MIN = 17,
        IMPGALON_PER_MIN = 18,
        METER3_PER_HOUR = 19,
 
        //VOLUME FLOW
        GALON_PER_SECOND = 22,
        MEGA_GALON_PER_DAY = 23,
        LITER_PER_SECOND = 24,
        MEGA_LITER_PER_DAY = 25,
        FEET3_PER_SECOND = 26,
        FEET3_PER_DAY = 27,
        METER3_PER_DAY = 29,
        IMPGALON_PER_HOUR = 30,
        IMPGALON_PER_DAY = 31,
        FEET3_PER_HOUR = 130,
        METER3_PER_MIN = 131,
        BBL_PER_SECOND = 132,
        BBL_PER_MIN = 133,
        BBL_PER_HOUR = 134,
        BBL_PER_DAY = 135,
        GALON_PER_HOUR = 136,
        IMPGALON_PER_SECOND = 137,
        LITER_PER_HOUR = 138,
        GALON_PER_DAY = 235,
        MEGA_FEET3_PER_DAY = 242,   


        //DENSITY UNITS
        SPECIFIC_GRAVITY_UNIT = 90,
        GRAM_PER_CM3 = 91,
        KG_PER_METER3 = 92,
        POUND_PER_GALON = 93,
        POUND_PER_FEET3 = 94,
        GRAM_PER_MILILITER = 95,
        KG_PER_LITER = 96,
        GRAM_PER_LITER = 97,
        POUND_PER_INCH3 = 98,
        SHORT_TONS_PER_YARD3 = 99,
             
    }

    /// <summary>
    /// Explicit codes 0 to 5 in order.
    /// </summary>
    public enum ModuleSensorType : int
    {
        AbsolutPressure = 0,
        AbsoluteDifferentialPressure = 1,
        GaugePressure = 2,
        GaugeDifferentialPressure = 3,
        DifferentialLenno = 4,
        DifferentialMinden = 5
    }

    public enum SensorGroups : int
    {
        Piezo = 0,
        Capacitive = 1,
        Inductive = 2,
        None = 3
    }

    public enum LevelCalculationType:int
    {
        LevelGaugePressureTransmitter = 0,
        /// <summary>
        /// Values after the first are implicit and count up by one, so this is 1 and Others is 5;
        /// inserting a member in between shifts every later value.
        /// </summary>
        DiffPressureTransmitter,
        LevelWithOneRemoteSealOpenTank,
        LevelWithTwoRemoteSealOpenTank,
        SteamDrumLevelMeasurement,
        Others
    }

    public enum HartMappingEnm : int
    {
        /// <summary>
        /// Implicit numbering gives PvPDp 0, PvStaticPressure 1 and PvNone 2.
        /// </summary>
        PvPDp = 0,
        PvStaticPressure,
        PvNone
    }

    public enum SimulationType : int
    {
        /// <summary>
        /// Members are 0, 2 and 3; no name is given to 1.
        /// </summary>
        INPUT_SIMULATION_ACTIVE = 0,
        BOTH = 2,
        NONE = 3,
    }

    public enum FillingFluid : int
    {
        /// <summary>
        /// Explicit codes run 0 to 13 with no gaps.
        /// </summary>
        None                = 0,
        DravevioFill = 1,
        InertGalden =       2,
        InertHalocarbon =   3,
        GaldenG =           4,
        SiliconOilDc200 =   5,
        SiliconOilHiTemp =  6,
        SiliconOilLoTemp =  7,
        SiliconOilSi =      8,
        NeobeeM20 =         9,
        Marcol82 =          10,
        GlycerinWater =     11,
        MineralOil =        12,
        SiliconOilDc704 =   13
    }

    public interface IDTGSVItems
    {
        void Register();
        void UnRegister();
    }
}

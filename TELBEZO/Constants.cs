/*
 * Holds the string keys, numeric codes and conversion factors the program shares. These cover
 * names for menus, sequences, device variables, HART command records and state entries, plus HART
 * response codes, communication status bits, a caller enum and unit and fluid factors. Everything
 * is a compile-time constant or a nested enum, so there is no state and no required call order. C#
 * copies const values into each assembly that reads them at compile time, so a changed public
 * value reaches another assembly only when that assembly is rebuilt. Internal members are
 * reachable only inside this assembly.
 */
using System;
using System.Windows.Forms;

namespace TELBEZO
{
    /// <summary>
    /// Several names here carry the same literal, such as MENU_MENUSETSLAVEADDR and
    /// MENU_MenuSetSlaveAddress, or SVD_PBDESCRIPTOR and SVD_DESCRIPTOR. A lookup through either
    /// name hits the same entry, but editing one literal leaves its twin unchanged, so both must be
    /// changed together.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Compared as an exact string, so any match against it has to reproduce the spaces and the
        /// hyphen character for character.
        /// </summary>
        public const string ResourceNameSpace = "DRAVEVIO DTM WI266-HART";

        #region Implemeted
        /// <summary>
        /// Keys that begin with a category between double ampersands (&amp;&amp;private&amp;&amp;,
        /// &amp;&amp;ObjectLimit&amp;&amp;, &amp;&amp;Sequence_State&amp;&amp;,
        /// &amp;&amp;Menu_State&amp;&amp;, &amp;&amp;Record_Response&amp;&amp;) never equal the
        /// plain variable names further down, such as "descriptor". That keeps the two kinds of key
        /// apart even where the trailing word is the same.
        /// </summary>
        public const string USERLEVEL = "&&private&&UserLevel";

        /// <summary>
        /// The four ObjectLimit keys share one prefix and differ only in the name after it; a new
        /// limit key follows the same layout.
        /// </summary>
        public const string LIMIT_MV_BLENDE_DUESE = "&&ObjectLimit&&mvBlendeDuese";

        public const string LIMIT_MV_MEDIUM_TYPE = "&&ObjectLimit&&mvMediumType";

        public const string LIMIT_PB_WRITE_LOCK = "&&ObjectLimit&&pbWriteLock";

        public const string LIMIT_PB_METER_OPTION = "&&ObjectLimit&&pbMeterOption";

        /// <summary>
        /// The UPLOAD and DOWNLOAD state keys are upper case, while FULLUPLOAD and FULLDOWNLOAD
        /// below are lower case "upload" and "download". An ordinal, case-sensitive string
        /// comparison treats these as different keys.
        /// </summary>
        public const string SEQUENCE_STATE_UPLOAD = "&&Sequence_State&&UPLOAD";

        public const string SEQUENCE_STATE_DOWNLOAD = "&&Sequence_State&&DOWNLOAD";

        public const string MENU_IDENTIFICATION = "Identification";

        /// <summary>
        /// The part after the category repeats MENU_CONNECT ("Connect"), but as a separate literal;
        /// renaming the menu does not rename this state key.
        /// </summary>
        public const string PRIVATE_MENUSTATE_CONNECT = "&&Menu_State&&Connect";

        //ToolbarItems

        public const string MENU_MENUSETSLAVEADDR = "MenuSetSlaveAddr";

        /// <summary>
        /// The device and database load/save names are four distinct strings. "DataBase" is written
        /// with a capital B in both database entries, so code should compare against these
        /// constants rather than retyped text.
        /// </summary>
        public const string MENU_LOADFROMDEVICE = "LoadFromDevice";

        public const string MENU_SAVETODEVICE = "SaveToDevice";

        public const string MENU_LOADFROMDATABASE = "LoadFromDataBase";

        public const string MENU_SAVETODATABASE = "SaveToDataBase";

        public const string MENU_PRINT = "Print";

        /// <summary>
        /// The value does not contain the word in the constant's name; the string
        /// "DTM_PHYSICALDEVICEIDENTIFICATION" is what gets matched.
        /// </summary>
        public const string MENU_SQUAWK = "DTM_PHYSICALDEVICEIDENTIFICATION";

        /// <summary>
        /// Same literal as MENU_OEM, and it is also the tail of MENU_STATEOEM, so the three must
        /// stay in step.
        /// </summary>
        public const string OEM_LogOn = "DTM_OEM_MENU";

        /// <summary>
        /// Each of these two holds a value identical to its own name.
        /// </summary>
        public const string DTM_ONLINE = "DTM_ONLINE";

        public const string DTM_OFFLINE = "DTM_OFFLINE";

        public const string EASYSETUP_UPLOADSEQUENCE = "Easysetup_Upload";

        public const string EASYSETUP_DOWNLOADSEQUENCE = "Easysetup_Download";

        /// <summary>
        /// Internal, unlike its public neighbours, so only code in this assembly can name it.
        /// </summary>
        internal const string PARAMETERIZE_UPLOAD = "Parameterize_Upload";

        public const string SEQ_NETWORKSETTINGS_UPLOAD = "NETWORKSETTINGS_UPLOAD";

        /// <summary>
        /// Lower-case value; the read-only variant below adds the suffix "_RO" to the same word,
        /// and the download counterpart is "download".
        /// </summary>
        public const string FULLUPLOAD = "upload";

        public const string FULLUPLOAD_AI880 = "upload_RO";

        public const string FULLDOWNLOAD = "download";

        internal const string IDENTIFY_DOWNLOAD = "Identify_Download";

        /// <summary>
        /// The three bias sequences here have "_SP" twins below that append that suffix to the same
        /// base text; a rename on one side needs the matching rename on the other.
        /// </summary>
        internal const string SEQ_PARAM_PRVAR_BIAS_VAL = "Write_PV_Bias_Value";

        internal const string SEQ_PARAM_PRVAR_BIAS_RESET = "Write_PV_Bias_Reset";

        internal const string SEQ_PARAM_PRVAR_BIAS_ZERO = "Write_PV_ZERO_Value";

        /// <summary>
        /// The value names a command sequence ("Seq_Write_CMD_180") rather than repeating the
        /// constant's name, so searching for the value text finds it under this name.
        /// </summary>
        internal const string SEQ_DOWNLOAD_PARLADJUSTMENT = "Seq_Write_CMD_180";

        internal const string WRITEPROTECTION_READ = "WriteProtection_Read";

        internal const string WRITEPROTECTION_WRITE = "WriteProtection_Write";

        internal const string SEQ_READ_PARALLELSHIFT = "Seq_Read_ParallelShift";

        internal const string OBSERVEOBJECTS_READ = "ObserveObjects_Read";

        /// <summary>
        /// Its value is PARAMETERIZE_DOWNLOAD_NOWRITE's value plus "_PStat". Any prefix or
        /// StartsWith test for the shorter key would also match this one, whereas an exact equality
        /// test keeps them apart.
        /// </summary>
        internal const string PARAMETERIZE_DOWNLOAD_NOWRITE_PSTAT = "Parameterize_Download_NoWrite_PStat";

        internal const string ONCONNECT_SEQ = "OnConnect_Sequence";
       
        internal const string SEQ_PARAM_PRVAR_BIAS_VAL_SP = "Write_PV_Bias_Value_SP";

        internal const string SEQ_PARAM_PRVAR_BIAS_RESET_SP = "Write_PV_Bias_Reset_SP";

        internal const string SEQ_PARAM_PRVAR_BIAS_ZERO_SP = "Write_PV_ZERO_Value_SP";

        internal const string SEQ_SIMULATION_READ = "Seq_Read_Simulation";

        internal const string SEQ_R_CAL_UPLOAD = "Seq_Calibration_Upload";

        internal const string SEQ_DIAG_UPLOAD = "Seq_Read_Diagnosis";

        /// <summary>
        /// Start and stop of the squawk sequence differ only in their last word.
        /// </summary>
        public const string SEQ_WRITE_SQUAWK_START = "WRITE_SQUAWK_START";

        public const string SEQ_WRITE_SQUAWK_STOP = "WRITE_SQUAWK_STOP";

        /// <summary>
        /// Pairs with SEQ_NETWORKSETTINGS_UPLOAD above; the burst settings pair below follows the
        /// same upload/download naming.
        /// </summary>
        public const string SEQ_NETWORKSETTINGS_DOWNLOAD = "NETWORKSETTINGS_DOWNLOAD";


        public const string SEQ_BURSTSETTINGS_DOWNLOAD = "BURSTSETTINGS_DOWNLOAD";

        public const string SEQ_BURSTSETTINGS_UPLOAD = "BURSTSETTINGS_UPLOAD";

        /// <summary>
        /// Five numbered sequence keys, 1 to 5, in the same numbering as the
        /// HART_COMMAND_780_READ_1 to _5 record names further down.
        /// </summary>
        public const string SEQ_READ_NEIGHBORCOUNT_NETWORKSTRENGTH_1 = "READ_NEIGHBORCOUNT_NETWORKSTRENGTH_1";

        public const string SEQ_READ_NEIGHBORCOUNT_NETWORKSTRENGTH_2 = "READ_NEIGHBORCOUNT_NETWORKSTRENGTH_2";

        public const string SEQ_READ_NEIGHBORCOUNT_NETWORKSTRENGTH_3 = "READ_NEIGHBORCOUNT_NETWORKSTRENGTH_3";

        public const string SEQ_READ_NEIGHBORCOUNT_NETWORKSTRENGTH_4 = "READ_NEIGHBORCOUNT_NETWORKSTRENGTH_4";

        public const string SEQ_READ_NEIGHBORCOUNT_NETWORKSTRENGTH_5 = "READ_NEIGHBORCOUNT_NETWORKSTRENGTH_5";

        /// <summary>
        /// Value equals the constant name.
        /// </summary>
        public const string SEQ_FLUSH_DRM = "FLUSH_DRM";

		/// <summary>
		/// Read and write user-curve keys differ only in the leading verb.
		/// </summary>
		internal const string READ_USERCURVE = "READ_USERCURVE";

		internal const string WRITE_USERCURVE = "WRITE_USERCURVE";

		internal const string PARAMETERIZE_DOWNLOAD_NOWRITE = "Parameterize_Download_NoWrite";

		internal const string WRITE_LOCK = "WriteLock";

		/// <summary>
		/// The value "Seq_Write_All" shares no word with the constant name, so a text search for
		/// "SIMULATION" will not find the literal.
		/// </summary>
		internal const string SIMULATION_DOWNLOAD = "Seq_Write_All";

        /// <summary>
        /// The value abbreviates simulation as "SIMLN", the same abbreviation used in the squawk
        /// and diagnosis keys below.
        /// </summary>
        internal const string WRITE_DIAG_SIMULATION = "WRITE_DIAG_SIMLN";

        internal const string SEQ_WRITE_LRV_URV = "Seq_Write_Diff_Measurmnt";

        /// <summary>
        /// Sequence key with abbreviated words ("Mnt_pos"); it must be matched exactly as written.
        /// </summary>
        internal const string WRITE_MOUNTPOSITION = "Seq_Write_Correct_Mnt_pos";

        internal const string WRITE_TRANSFERFUNCTION = "Seq_Write_TransferFun_HART_Mapping";

        /// <summary>
        /// Counterpart of IDENTIFY_DOWNLOAD; both start with "Identify_".
        /// </summary>
        internal const string IDENTIFY_UPLOAD = "Identify_Upload";

        /// <summary>
        /// Value equals the constant name; the related menu and state keys use "RESPONSE_PREAMBLE"
        /// instead.
        /// </summary>
        internal const string WRITE_PREAMBLE = "WRITE_PREAMBLE";

        #endregion

        #region Developped

        #region To be Implemented

        #region Menu Names(Old)

        /// <summary>
        /// Several menu names in this group reappear as the tail of a
        /// &amp;&amp;Menu_State&amp;&amp; key below (Configuration, Calibration, Simulation,
        /// EasySetUp, Reset, DTM_OEM_MENU, DTM_WRITEPROTECTION, RESPONSE_PREAMBLE). Each is stored
        /// as its own literal.
        /// </summary>
        public const string MENU_CONNECT = "Connect";

        public const string MENU_DISCONNECT = "Disconnect";

        public const string MENU_MAIN_OPERATION = "MainOperation";

        public const string MENU_TEMPLATE = "Template";

        public const string MENU_EASY_SETUP = "EasySetUp";

        public const string MENU_ABOUT = "About";

        /// <summary>
        /// Same literal "MenuSetSlaveAddr" as MENU_MENUSETSLAVEADDR in the toolbar group; both
        /// names resolve to one menu key.
        /// </summary>
        public const string MENU_MenuSetSlaveAddress = "MenuSetSlaveAddr";

        public const string MENU_PARAMETERIZE = "Parameterize";

        public const string MENU_SIMULATION = "Simulation";

        public const string MENU_CONFIGURATION = "Configuration";

        public const string MENU_OPERATE = "Operate";

        public const string MENU_CALIBRATION = "Calibration";

        public const string MENU_DIAGNOSIS = "Diagnosis";

        /// <summary>
        /// Holds "Reset", not a word matching its name, and MENU_STATERESET ends in that same word.
        /// </summary>
        public const string MENU_EXTRAS = "Reset";

        /// <summary>
        /// Same literal as OEM_LogOn.
        /// </summary>
        public const string MENU_OEM = "DTM_OEM_MENU";

        /// <summary>
        /// Tail of MENU_STATEWRITEPROTECTION repeats this value.
        /// </summary>
        public const string MENU_WRITEPROTECTION = "DTM_WRITEPROTECTION";

        /// <summary>
        /// Tail of MENU_STATERESPONSE_PREAMBLE repeats this value.
        /// </summary>
        public const string MENU_RESPONSEPREAMBLE = "RESPONSE_PREAMBLE";

        #endregion

        #region SVD Range

        //Software Variables 
        public const int NOT_USED = 250;

        /// <summary>
        /// Plain three-letter key; it is distinct from "DTM_OEM_MENU", which the OEM menu names
        /// use.
        /// </summary>
        public const string OEM = "OEM";

        /// <summary>
        /// Menu name with no matching &amp;&amp;Menu_State&amp;&amp; key in this class.
        /// </summary>
        public const string MENU_NETWORKSETTINGS = "NetworkSettings";

        /// <summary>
        /// No explicit values are given, so Cancel is 0, Apply 1, OK 2, CloseGUI 3 and To_Device 4.
        /// Inserting or reordering a member shifts every later number, which matters wherever a
        /// value is cast to int or stored.
        /// </summary>
        public enum Enum_Caller
        {
            Cancel,
            Apply,
            OK,
            CloseGUI,
            To_Device
        }

        /// <summary>
        /// Each SVD_BIT_DIA_ constant's value is its own name without the leading "SVD_". New
        /// entries in this group follow that rule.
        /// </summary>
        public const string SVD_BIT_DIA_HW_ELECTR = "BIT_DIA_HW_ELECTR";

        public const string SVD_BIT_DIA_MEM_CHKSUM = "BIT_DIA_MEM_CHKSUM";

        public const string SVD_BIT_DIA_CONF_INVAL = "BIT_DIA_CONF_INVAL";

        public const string SVD_BIT_DIA_WARMSTART = "BIT_DIA_WARMSTART";

        public const string SVD_BIT_DIA_COLDSTART = "BIT_DIA_COLDSTART";

        public const string SVD_BIT_DIA_MAINTAINANCE = "BIT_DIA_MAINTAINANCE";

        public const string SVD_BIT_DIA_ELEK_EEPROM_ERROR = "BIT_DIA_ELEK_EEPROM_ERROR";

        public const string SVD_BIT_DIA_ELEK_MAX_WRITE_CYCLES = "BIT_DIA_ELEK_MAX_WRITE_CYCLES";

        public const string SVD_BIT_DIA_ELEK_DATA_ERROR = "BIT_DIA_ELEK_DATA_ERROR";

        public const string SVD_BIT_DIA_FACTORY_DATA_ERROR = "BIT_DIA_FACTORY_DATA_ERROR";

        public const string SVD_BIT_DIA_FIELD_KONFI_DATA_ERROR = "BIT_DIA_FIELD_KONFI_DATA_ERROR";

        public const string SVD_BIT_DIA_FIELD_FACTORY_DATA_ERROR = "BIT_DIA_FIELD_FACTORY_DATA_ERROR";

        public const string SVD_BIT_DIA_ALARM_ROM = "BIT_DIA_ALARM_ROM";

        public const string SVD_BIT_DIA_ALARM_INT_RAM = "BIT_DIA_ALARM_INT_RAM";

        public const string SVD_BIT_DIA_ALARM_EXT_RAM = "BIT_DIA_ALARM_EXT_RAM";

        public const string SVD_BIT_DIA_MALFUNCTION = "BIT_DIA_MALFUNCTION";

        public const string SVD_BIT_DIA_MEASUREMENT = "BIT_DIA_MEASUREMENT";

        public const string SVD_BIT_DIA_SENS_EEPROM_ERROR = "BIT_DIA_SENS_EEPROM_ERROR";

        public const string SVD_BIT_DIA_SENS_MAX_WRITE_CYCLES = "BIT_DIA_SENS_MAX_WRITE_CYCLES";

        public const string SVD_BIT_DIA_SENS_DATA_ERROR = "BIT_DIA_SENS_DATA_ERROR";

        /// <summary>
        /// Current minimum, maximum and fixed flags are separate keys; STATUS_CURR_FIX is declared
        /// further down.
        /// </summary>
        public const string SVD_BIT_DIA_STATUS_CURR_MIN = "BIT_DIA_STATUS_CURR_MIN";

        public const string SVD_BIT_DIA_STATUS_CURR_MAX = "BIT_DIA_STATUS_CURR_MAX";

        public const string SVD_BIT_DIA_MV_IN_DIFF_PRESS_OUT_OF_RANGE = "BIT_DIA_MV_IN_DIFF_PRESS_OUT_OF_RANGE";

        public const string SVD_BIT_DIA_MV_IN_PRESS_OUT_OF_RANGE = "BIT_DIA_MV_IN_PRESS_OUT_OF_RANGE";

        public const string SVD_BIT_DIA_MV_IN_TEMP_OUT_OF_RANGE = "BIT_DIA_MV_IN_TEMP_OUT_OF_RANGE";

        public const string SVD_BIT_DIA_TTRB_PV_OUT_OF_LIMITS = "BIT_DIA_TTRB_PV_OUT_OF_LIMITS";

        public const string SVD_BIT_DIA_TTRB_PV_OUT_OF_RANGE = "BIT_DIA_TTRB_PV_OUT_OF_RANGE";

        public const string SVD_BIT_DIA_PTRB_PV_OUT_OF_LIMITS = "BIT_DIA_PTRB_PV_OUT_OF_LIMITS";

        public const string SVD_BIT_DIA_PTRB_PV_OUT_OF_RANGE = "BIT_DIA_PTRB_PV_OUT_OF_RANGE";

        public const string SVD_BIT_DIA_PTRB_TEMP_OUT_OF_LIMITS = "BIT_DIA_PTRB_TEMP_OUT_OF_LIMITS";

        public const string SVD_BIT_DIA_PTRB_STAT_PRESS_OUT_OF_LIMITS = "BIT_DIA_PTRB_STAT_PRESS_OUT_OF_LIMITS";

        public const string SVD_BIT_DIA_KONFI_DATA_ERROR = "BIT_DIA_KONFI_DATA_ERROR";

        public const string SVD_BIT_DIA_DEVICE_BUSY = "BIT_DIA_DEVICE_BUSY";

        public const string SVD_BIT_DIA_COMM_TIMEOUT = "BIT_DIA_COMM_TIMEOUT";

        public const string SVD_BIT_DIA_STATUS_CURR_FIX = "BIT_DIA_STATUS_CURR_FIX";

        /// <summary>
        /// Lower-case "tag"; the long tag key below is "longTag", a different entry.
        /// </summary>
        internal const string SVD_TAG = "tag";

        /// <summary>
        /// Same literal as SVD_HARDWARE_REV, so the two names are interchangeable for lookups.
        /// </summary>
        internal const string SVD_HARDWAREREVISIONHART = "hardwareRevisionHART";

        /// <summary>
        /// "HardwareRevDisplay" differs from SVD_HARDWARE_REV_DISPLAY's
        /// "hardwareRevisionHART_Display". The two are distinct keys despite the similar names.
        /// </summary>
        internal const string SVD_HARDWAREREVDISPLAY = "HardwareRevDisplay";

        public const string SVD_DEVICE_PROFILE_CODE = "DEVICE_PROFILE_CODE";

        #endregion

        #region For Check Values

        /// <summary>
        /// The value is "sensorType", not a module word. The display key SVD_MODULETYPEDISPLAY uses
        /// "moduleTypeDisplay" instead.
        /// </summary>
        public const string SVD_MODULETYPE = "sensorType";

        public const string SVD_TREND = "TREND_FILTER";

        /// <summary>
        /// Same literal as SVD_PRIMARYVALUEMAPPING.
        /// </summary>
        public const string SVD_HART_PV = "primaryValueMapping";

        public const string SVD_HARDWARE_REV = "hardwareRevisionHART";

        /// <summary>
        /// Software revision keys mirror the hardware ones, with "_Display" appended for the
        /// display variant.
        /// </summary>
        public const string SVD_SOFTWARE_REV = "softwareRevisionHART";

        public const string SVD_HARDWARE_REV_DISPLAY = "hardwareRevisionHART_Display";

        public const string SVD_SOFTWARE_REV_DISPLAY = "softwareRevisionHART_Display";

        #endregion

        #region Index Calculations of Multiple Data Slots

        /// <summary>
        /// Range keys follow the pattern base name plus "_unit", "_loLim" or "_hiLim"; the
        /// sensor-limit and static-pressure keys below use the same suffixes.
        /// </summary>
        internal const string SVD_PTRBSCALEINUNIT = "pdpScaleIn_unit";

        internal const string SVD_PTRBSCALEIN0 = "pdpScaleIn_loLim";

        internal const string SVD_PTRBSCALEIN100 = "pdpScaleIn_hiLim";

        /// <summary>
        /// Pascal-case names, unlike the camel-case "pdp" keys around them; each must be matched
        /// with its exact casing.
        /// </summary>
        internal const string SVD_LOWERRANGETEMP = "LowerRangeTemp";

        internal const string SVD_UPPERRANGETEMP = "UpperRangeTemp";

        internal const string SVD_PTRBLOWERSENSORLIMIT = "pdpSensorLimits_loLim";

        internal const string SVD_PTRBUPPERSENSORLIMIT = "pdpSensorLimits_hiLim";

        /// <summary>
        /// Minimum span uses the "_value" suffix rather than a limit suffix.
        /// </summary>
        internal const string SVD_PTRBMINSPAN = "pdpMinimumSpan_value";        

        #endregion

        #region Write Configuration and Memory in Device
        
        /// <summary>
        /// Same literal as SVD_DESCRIPTOR in the measuring task group.
        /// </summary>
        internal const string SVD_PBDESCRIPTOR = "descriptor";

        #endregion

        #region Parameterize Filling Fluid

        /// <summary>
        /// Integer, not a key string, unlike the entries around it.
        /// </summary>
        internal const int SVDGROUP_SINGLEDATAACCESS = 36;
        
        internal const string SVD_FillingFluidRemoteSeals = "FillingFluidRemoteSeals";

        internal const string SVD_CONDENSATEDENSITY = "CondensateDensity";

        internal const string SVD_STEAMDENSITY = "SteamDensity";

        #endregion

        #region Set Level for Calibration

        /// <summary>
        /// Sequence key, not a variable name, despite sitting among calibration values.
        /// </summary>
        internal const string SEQ_LEVELCURR = "SetLevelCurr";

        #endregion

        #region Mounting Position and Parallel Shift

        /// <summary>
        /// The command numbers 45 and 46 in these sequence keys match REC_CMD_45_W and REC_CMD_46_W
        /// further down.
        /// </summary>
        internal const string SEQ_W_CMD_45 = "Seq_Write_CMD_45";

        internal const string SEQ_W_CMD_46 = "Seq_Write_CMD_46";

        #endregion

        #region HART_CMD_769

        /// <summary>
        /// Low and high sensor-limit keys for temperature and static pressure; the static-pressure
        /// pair is declared high first.
        /// </summary>
        internal const string SVD_LOTEMPERATURESENSORLIMIT = "sensorTemperatureSensorLimits_loLim";

        internal const string SVD_HITEMPERATURESENSORLIMIT = "sensorTemperatureSensorLimits_hiLim";

        internal const string SVD_HISTATICPRESSURESENSORLIMIT = "staticPressureSensorLimits_hiLim";

        internal const string SVD_LOSTATICPRESSURESENSORLIMIT = "staticPressureSensorLimits_loLim";

        internal const string SVD_HISTATICPRESSURE = "staticPressureScaleIn_hiLim";

        internal const string SVD_LOSTATICPRESSURE = "staticPressureScaleIn_loLim";

        internal const string SVD_SENSORTEMPERATUREUNIT = "sensorTemperatureUnit";

        /// <summary>
        /// Value is "staticPressureScaleIn_unit", the scale-in unit key, although the constant name
        /// speaks of a sensor unit.
        /// </summary>
        internal const string SVD_SENSORSTATICPRESSUREUNIT = "staticPressureScaleIn_unit";
        #endregion

        #region HART_CMD_199_R_10

        /// <summary>
        /// Value equals the constant name; it shares the HART_CMD_199 prefix with
        /// SVD_DIAG_REC_199_RESP.
        /// </summary>
        internal const string HART_CMD_199_R_10 = "HART_CMD_199_R_10";
        #endregion

        #region Device Variables

        /// <summary>
        /// Generic-code and units-code keys for three device variables, suffixed _PDP, _SP and _ST.
        /// The PDP generic-code literal is also held by SVD_DEVICEVARIABLEGENERICCODE_PDP.
        /// </summary>
        internal const string DEVICEVARIABLEGENERICCODE_PDP = "deviceVariableGenericCode_PDP";

        internal const string DEVICEVARIABLEUNITSCODE_PDP = "deviceVariableUnitsCode_PDP";

        internal const string DEVICEVARIABLEGENERICCODE_SP = "deviceVariableGenericCode_SP";

        internal const string DEVICEVARIABLEUNITSCODE_SP = "deviceVariableUnitsCode_SP";

        internal const string DEVICEVARIABLEGENERICCODE_ST = "deviceVariableGenericCode_ST";

        internal const string DEVICEVARIABLEUNITSCODE_ST = "deviceVariableUnitsCode_ST";

        /// <summary>
        /// Slot numbers 0, 1 and 2 are declared out of numeric order: PDP is 0, static pressure 1
        /// and sensor temperature 2.
        /// </summary>
        internal const int SENSOR_TEMP_SLOT = 2;

        internal const int PDP_SLOT = 0;

        internal const int STATPRESSURE_SLOT = 1;

        #endregion

        #region Squawk Messages

        /// <summary>
        /// Squawk key followed by status message keys whose values, like the SVD_BIT_DIA_ group,
        /// drop the "SVD_" prefix of the constant name.
        /// </summary>
        public const string SVD_SQUAWK = "squawk";

        public const string SVD_MEM_FAIL = "MEM_FAILURE";

        /// <summary>
        /// Easy to confuse with SVD_NON_VOL_MEM_BURN_ERROR below. These names differ only by an
        /// underscore, while the values differ more ("NON_VOL_MEMBURN_ERROR" versus
        /// "NON_VOL_MEM_BURN_ERROR_SENSOR").
        /// </summary>
        public const string SVD_NON_VOL_MEMBURN_ERROR = "NON_VOL_MEMBURN_ERROR";

        public const string SVD_UNREL_OUT_CURR = "UNREL_OUT_CURR";

        public const string SVD_DIG_ANALOG_CONV_PRO = "DIG_ANALOG_CONV_PRO";

        public const string SVD_WRONG_DEV_CONFIG = "WRONG_DEV_CONFIG";

        public const string SVD_SENSOR_INVALID = "SENSOR_INVALID";

        public const string SVD_SENSOR_MEM_FAIL = "SENSOR_MEM_FAIL";

        public const string SVD_PDP_SENSOR_FAIL = "PDP_SENSOR_FAIL";

        public const string SVD_STATIC_PRESS_SENSOR_FAIL = "STATIC_PRESS_SENSOR_FAIL";

        public const string SVD_SENSOR_TEMP_FAIL = "SENSOR_TEMP_FAIL";

        public const string SVD_NON_VOL_MEM_BURN_ERROR = "NON_VOL_MEM_BURN_ERROR_SENSOR";

        /// <summary>
        /// Four simulation-active keys: input, PDP, static pressure and sensor temperature.
        /// </summary>
        public const string SVD_INP_SIMLN_ACTIVE = "INP_SIMLN_ACTIVE";

        public const string SVD_PDP_SIMLN_ACTIVE = "PDP_SIMLN_ACTIVE";

        public const string SVD_STAT_PRESS_SIMLN_ACTIVE = "STAT_PRESS_SIMLN_ACTIVE";

        public const string SVD_SENS_TEMP_SIMLN_ACTIVE = "SENS_TEMP_SIMLN_ACTIVE";

        public const string SVD_CONFIG_CHANGED = "CONFIG_CHANGED";

        public const string SVD_PDP_OUT_LIMIT = "PDP_OUT_LIMIT";

        public const string SVD_STATIC_PRESS_OUT_LIMIT = "STATIC_PRESS_OUT_LIMIT";

        public const string SVD_SENS_TEMP_OUT_LIMIT = "SENS_TEMP_OUT_LIMIT";

        public const string SVD_MAX_WORK_PRESS_EXCEED = "MAX_WORK_PRESS_EXCEED";

        /// <summary>
        /// General out-of-range key, then separate low and high variants.
        /// </summary>
        public const string SVD_PRI_VAL_OUT_RANGE = "PRI_VAL_OUT_RANGE";

        public const string SVD_PRI_VAL_OUT_LOW_RANGE = "PRI_VAL_OUT_LOW_RANGE";

        public const string SVD_PRI_VAL_OUT_HIGH_RANGE = "PRI_VAL_OUT_HIGH_RANGE";

        public const string SVD_ELEC_TEMP_OUT_LIMIT = "ELEC_TEMP_OUT_LIMIT";
        #endregion

        #region Diagnosis Simulation

        /// <summary>
        /// Replace-info and wireless status keys in the same style as the squawk messages.
        /// </summary>
        public const string SVD_REPLACE_INFO = "REPLACE_INFO";

        public const string SVD_WIRELESS_COMM_RADIO_FAILURE = "WIRELESS_COMM_RADIO_FAILURE";

        public const string SVD_WIRELESS_COMM_JOIN_STATUS = "WIRELESS_COMM_JOIN_STATUS";

        public const string SVD_WIRELESS_COMM_BATTERY_LEVEL = "WIRELESS_COMM_BATTERY_LEVEL";

        public const string SVD_SCALED_OUT_SIMLN_ACTIVE = "SCALED_OUT_SIMLN_ACTIVE";

        /// <summary>
        /// Read and write keys here pair up: diagnosisSimulation and diagnosisSimulationWrite,
        /// diagnosisSimulationStatus and ...Write, diagnosisMasking and diagnosisMaskingWrite. The
        /// CONFIG_R and CONFIG_W constants name the masking pair.
        /// </summary>
        public const string SVD_DIAGNOSIS = "diagnosisDeviceStatus";

        public const string SVD_DIAGNOSIS_SIMLN = "diagnosisSimulation";

        public const string SVD_DIAG_SIMUL_STATUS = "diagnosisSimulationStatus";

        public const string SVD_DIAGNOSIS_SIMLN_W = "diagnosisSimulationWrite";

        public const string SVD_DIAGNOSIS_CONFIG_W = "diagnosisMaskingWrite";

        public const string SVD_DIAGNOSIS_CONFIG_R = "diagnosisMasking";

        public const string SVD_DIAG_SIMUL_STATUS_W = "diagnosisSimulationStatusWrite";

		/// <summary>
		/// Response keys for records: the category &amp;&amp;Record_Response&amp;&amp; then a
		/// record name. The 48, 199 and 202 entries end in "_R", while the 203 entry ends in "_W".
		/// </summary>
		public const string SVD_DIAG_REC_48_RESP = "&&Record_Response&&HART_CMD_048_R";

		public const string SVD_DIAG_REC_199_RESP = "&&Record_Response&&HART_CMD_199_R";

		public const string SVD_DIAG_REC_202_RESP = "&&Record_Response&&HART_CMD_202_R";

		public const string SVD_DIAG_REC_203_RESP = "&&Record_Response&&HART_CMD_203_W";
        
        #endregion

        /// <summary>
        /// Standard gravity in m/s², held as float. Its digits recur in MMH2OTOMBAR (0.0980665) and
        /// KGPERCM2TOMBAR (980.665): 1 kgf/cm² = 9.80665 N / 0.0001 m² = 98066.5 Pa = 980.665 mbar.
        /// </summary>
        public const float ACCELERELATION_OF_GRAVITY = 9.80665f;
        #endregion

        #region Manipulate Values

        #region Record Names

        /// <summary>
        /// The 45, 46 and 40 record values pad the number to three digits ("HART_CMD_045_W"), while
        /// the others do not; lookups must use the value as written.
        /// </summary>
        internal const string REC_CMD_45_W = "HART_CMD_045_W";

        internal const string REC_CMD_46_W = "HART_CMD_046_W";

        internal const string REC_CMD_40_W = "HART_CMD_040_W";

        internal const string REC_CMD_167_W = "HART_CMD_167_W";

        internal const string REC_CMD_168_W = "HART_CMD_168_W";

        internal const string REC_CMD_171_W = "HART_CMD_171_W";

        internal const string REC_CMD_169_W = "HART_CMD_169_W";

        internal const string REC_CMD_170_W = "HART_CMD_170_W";

        /// <summary>
        /// Combined records name a read command and the write command that follows it in one key.
        /// </summary>
        internal const string REC_CMD_148_R_CMD_149_W = "HART_CMD_148_R_CMD_149_W";

        internal const string REC_CMD_146_R_CMD_147_W = "HART_CMD_146_R_CMD_147_W";

        internal const string REC_CMD_164_R_CMD_165_W = "HART_CMD_164_R_CMD_165_W";

        /// <summary>
        /// Four slot records for command 79, numbered 0 to 3.
        /// </summary>
        internal const string REC_CMD_79_W_SLOT_0 = "HART_CMD_79_W_SLOT_0";

        internal const string REC_CMD_79_W_SLOT_1 = "HART_CMD_79_W_SLOT_1";

        internal const string REC_CMD_79_W_SLOT_2 = "HART_CMD_79_W_SLOT_2";

        internal const string REC_CMD_79_W_SLOT_3 = "HART_CMD_79_W_SLOT_3";

        /// <summary>
        /// Value equals the constant name; the 157/159 entries below write "157R" and "159R"
        /// without an underscore.
        /// </summary>
        internal const string HART_CMD_240_R_241_W = "HART_CMD_240_R_241_W";

        internal const string HART_CMD_242_R_243_W = "HART_CMD_242_R_243_W";

        internal const string HART_CMD_157R_CMD_158W = "HART_CMD_157R_CMD_158W";

        internal const string HART_CMD_159R_CMD_160W = "HART_CMD_159R_CMD_160W";

        /// <summary>
        /// These constants end in "_W" but their values start with "WHART_CMD_" and carry no "_W".
        /// For 107 the first key is "_107_0", while the other commands use a bare base plus _1 and
        /// _2.
        /// </summary>
        internal const string HART_CMD_103_W = "WHART_CMD_103";

        internal const string HART_CMD_103_1_W = "WHART_CMD_103_1";

        internal const string HART_CMD_103_2_W = "WHART_CMD_103_2";

        internal const string HART_CMD_104_W = "WHART_CMD_104";

        internal const string HART_CMD_104_1_W = "WHART_CMD_104_1";

        internal const string HART_CMD_104_2_W = "WHART_CMD_104_2";

        internal const string HART_CMD_105_W = "WHART_CMD_105";

        internal const string HART_CMD_105_1_W = "WHART_CMD_105_1";

        internal const string HART_CMD_105_2_W = "WHART_CMD_105_2";

        internal const string HART_CMD_106_W = "WHART_CMD_106";

        internal const string HART_CMD_107_0_W = "WHART_CMD_107_0";

        internal const string HART_CMD_107_1_W = "WHART_CMD_107_1";

        internal const string HART_CMD_107_2_W = "WHART_CMD_107_2";

        internal const string HART_CMD_108_W = "WHART_CMD_108";

        internal const string HART_CMD_108_1_W = "WHART_CMD_108_1";

        internal const string HART_CMD_108_2_W = "WHART_CMD_108_2";

        internal const string HART_CMD_109_W = "WHART_CMD_109";

        internal const string HART_CMD_109_1_W = "WHART_CMD_109_1";

        internal const string HART_CMD_109_2_W = "WHART_CMD_109_2";

        /// <summary>
        /// Values equal the names. The two download variants end differently, "_Download" for
        /// 771_772 and "_ForDownload" for 773_774.
        /// </summary>
        internal const string WHART_CMD_768 = "WHART_CMD_768";

        internal const string WHART_CMD_771_772 = "WHART_CMD_771_772";

        internal const string WHART_CMD_771_772_Download = "WHART_CMD_771_772_Download";

        internal const string WHART_CMD_773_774 = "WHART_CMD_773_774";

        internal const string WHART_CMD_773_774_ForDownload = "WHART_CMD_773_774_ForDownload";

        internal const string WHART_CMD_769 = "WHART_CMD_769";

        /// <summary>
        /// Five read records, 1 to 5, numbered like the NETWORKSTRENGTH sequences.
        /// </summary>
        internal const string HART_COMMAND_780_READ_1 = "HART_COMMAND_780_READ_1";

        internal const string HART_COMMAND_780_READ_2 = "HART_COMMAND_780_READ_2";

        internal const string HART_COMMAND_780_READ_3 = "HART_COMMAND_780_READ_3";

        internal const string HART_COMMAND_780_READ_4 = "HART_COMMAND_780_READ_4";

        internal const string HART_COMMAND_780_READ_5 = "HART_COMMAND_780_READ_5";

        #endregion

        #region Filling Fluid

        /// <summary>
        /// Coefficient sets per filling fluid. Eight fluids have A, B and C, including this one,
        /// the Galden and halocarbon sets, three silicon oils and mineral oil; five have only A and
        /// B (SILICON_OIL_SI, NEOBEE_M20, SILICON_OIL_DC704, MARCOL82, GLYCERINWATER). As floats
        /// each keeps about seven significant digits.
        /// </summary>
        internal const float DRAVEVIO_FILL_CONSTANT_A = 9.42f;

        internal const float DRAVEVIO_FILL_CONSTANT_B = -1.004912f;

        internal const float DRAVEVIO_FILL_CONSTANT_C = 1.064f;



        /// <summary>
        /// Plain numbers given names. COEFFICIENTS_FOUR is int while the rest are float; in C# an
        /// int mixed with a float in one expression is promoted to float.
        /// </summary>
        internal const float COEFFICIENTS_ZERO = 0;

        internal const float COEFFICIENTS_TEN = 10;

        internal const float COEFFICIENTS_TWO = 2;

        internal const int COEFFICIENTS_FOUR = 4;

        internal const float COEFFICIENTS_MINUS_THREE = -3;

        internal const float COEFFICIENTS_MINUS_SEVEN = -7;

        internal const float COEFFICIENTS_MINUS_SIX = -6;

        internal const float COEFFICIENTS_MINUS_NINE = -9;



        internal const float INERT_GALDEN_CONSTANT_A = 2.194f;

        internal const float INERT_GALDEN_CONSTANT_B = -2.140639f;

        internal const float INERT_GALDEN_CONSTANT_C = 1.892f;



        internal const float INERT_HALOCARBON_CONSTANT_A = 4.419f;

        internal const float INERT_HALOCARBON_CONSTANT_B = -1.65871f;

        internal const float INERT_HALOCARBON_CONSTANT_C = 1.91f;


        internal const float GALDEN_G_CONSTANT_A = 2.364f;

        internal const float GALDEN_G_CONSTANT_B = -2.132621f;

        internal const float GALDEN_G_CONSTANT_C = 1.871f;


        internal const float SILICON_OIL_DC200_CONSTANT_A = 9.757f;

        internal const float SILICON_OIL_DC200_CONSTANT_B = -0.0010620484f;

        internal const float SILICON_OIL_DC200_CONSTANT_C = 0.96f;


        /// <summary>
        /// Very small magnitude, stored as the nearest float rather than exactly 6.779e-7.
        /// </summary>
        internal const float SILICON_OIL_HITEMP_CONSTANT_A = 0.0000006779f;

        internal const float SILICON_OIL_HITEMP_CONSTANT_B = -0.0010263757f;

        internal const float SILICON_OIL_HITEMP_CONSTANT_C = 1.095f;


        internal const float SILICON_OIL_LOTEMP_CONSTANT_A = -3.16f;

        internal const float SILICON_OIL_LOTEMP_CONSTANT_B = -0.0010272855f;

        internal const float SILICON_OIL_LOTEMP_CONSTANT_C = 0.876f;


        internal const float SILICON_OIL_SI_CONSTANT_A = -0.00101839f;

        internal const float SILICON_OIL_SI_CONSTANT_B = 0.9489109f;


        internal const float NEOBEE_M20_CONSTANT_A = -0.0012f;

        internal const float NEOBEE_M20_CONSTANT_B = 0.95f;


        internal const float MINERAL_OIL_CONSTANT_A = -0.000000107407f;

        internal const float MINERAL_OIL_CONSTANT_B = 0.0006252222f;

        internal const float MINERAL_OIL_CONSTANT_C = 0.8629f;


        internal const float SILICON_OIL_DC704_CONSTANT_A = 1.0929408f;

        internal const float SILICON_OIL_DC704_CONSTANT_B = 0.0009216848f;


        internal const float MARCOL82_CONSTANT_A = -0.001f;

        internal const float MARCOL82_CONSTANT_B = 0.866f;


        internal const float GLYCERINWATER_CONSTANT_A = -0.0004f;

        internal const float GLYCERINWATER_CONSTANT_B = 1.089f;


        /// <summary>
        /// Integer, so arithmetic with another int stays integer unless a float or double operand
        /// is involved.
        /// </summary>
        internal const int CONSTANT_TWENTYFIVE = 25;

        #endregion

        #region Device Indentidfication

        /// <summary>
        /// Both default serial numbers are 14 characters long.
        /// </summary>
        internal const string DEFAULT_DEVICE_SERIAL_NUMBER = "3K000000000000";

        internal const string DEFAULT_SENSOR_SERIAL_NUMBER = "00000000000000";

        /// <summary>
        /// Integer length value, not a key.
        /// </summary>
        internal const int STATUSINFOLENGTH = 70;

        internal const string SVD_MAXWORKINGPRESSURE_VALUE = "maxWorkingPressure_value";

        internal const string SVD_MAXWORKINGPRESSURE_UNIT = "maxWorkingPressure_unit";

        internal const string SVD_SENSORTEMPERATURELOWSENSORTRIMMING_VALUE = "sensorTemperatureLowSensorTrimming_value";

        internal const string SVD_STATICPRESSUREHIGHSENSORTRIMMING_VALUE = "staticPressureHighSensorTrimming_value";

        internal const string SVD_STATICPRESSURELOWSENSORTRIMMING_VALUE = "staticPressureLowSensorTrimming_value";

        /// <summary>
        /// The device serial number is split over seven keys, deviceSerialNumber_0 to _6, with _0
        /// and _1 declared further down. The sensor serial keys below likewise run "trasducerId_0"
        /// to "_6".
        /// </summary>
        internal const string SVD_DEVICESERIALNUMBER_2 = "deviceSerialNumber_2";

        internal const string SVD_DEVICESERIALNUMBER_3 = "deviceSerialNumber_3";

        internal const string SVD_DEVICESERIALNUMBER_4 = "deviceSerialNumber_4";

        internal const string SVD_DEVICESERIALNUMBER_5 = "deviceSerialNumber_5";

        internal const string SVD_DEVICESERIALNUMBER_6 = "deviceSerialNumber_6";

        internal const string SVD_SENSORSERIALNUMBER_0 = "trasducerId_0";

        internal const string SVD_SENSORSERIALNUMBER_1 = "trasducerId_1";

        internal const string SVD_SENSORSERIALNUMBER_2 = "trasducerId_2";

        internal const string SVD_SENSORSERIALNUMBER_3 = "trasducerId_3";

        internal const string SVD_SENSORSERIALNUMBER_4 = "trasducerId_4";

        internal const string SVD_SENSORSERIALNUMBER_5 = "trasducerId_5";

        internal const string SVD_SENSORSERIALNUMBER_6 = "trasducerId_6";

        internal const string SVD_FINALASSYNO_DISPLAY = "FinalAssyNo_Display";

        /// <summary>
        /// Three software revision parts plus a display key.
        /// </summary>
        internal const string SVD_SWREVISION1 = "swRevision1";

        internal const string SVD_SWREVISION2 = "swRevision2";

        internal const string SVD_SWREVISION3 = "swRevision3";

        internal const string SVD_SWREVISION_DISPLAY = "swRevision_Display";

        internal const string SVD_FINALASSYNUMBER = "finalAssyNumber";

        internal const string SVD_DEVICESERIALNUMBER_0 = "deviceSerialNumber_0";

        internal const string SVD_DEVICESERIALNUMBER_1 = "deviceSerialNumber_1";

        internal const string SVD_MFRID = "mfrId";

        internal const string SVD_MFRDEVICETYPE = "mfrDeviceType";

        internal const string SVD_DEVICE_ID = "DEVICE_ID";

        /// <summary>
        /// "DEVICESERIAL_NUMBER" (upper case) and "deviceSerialNumber" below are different keys
        /// under an ordinal comparison.
        /// </summary>
        internal const string SVD_DEVICESERIAL_NUMBER_DISPLAY = "DEVICESERIAL_NUMBER";

        internal const string SVD_SENSORSERIAL_NUMBER_DISPLAY = "sensorSerialNumber";

        internal const string SVD_DEVICESERIALNUMBER = "deviceSerialNumber";

        internal const string SVD_ISDEVICEDATASOURCESET = "IsDeviceDatasourceSet";

        /// <summary>
        /// Write protection, software write protection and its display form are three separate
        /// keys.
        /// </summary>
        internal const string SVD_WRITEPROTECTION = "writeProtection";

        internal const string SVD_SWWRITEPROTECTION = "swWriteProtection";

        internal const string SVD_WRITEPROTECTIONDISPLAY = "writeProtectionDisplay";

        internal const string SVD_PDPHIGHSENSORTRIMMING_VALUE = "pdpHighSensorTrimming_value";

        internal const string SVD_PDPLOWSENSORTRIMMING_VALUE = "pdpLowSensorTrimming_value";
        #endregion

        #region Easy Setup Variables

        #region Tank Density

        /// <summary>
        /// Lower and upper level keys for tank density.
        /// </summary>
        internal const string SVD_LOWERLEVEL = "LowerLevel";

        internal const string SVD_UPPERLEVEL = "UpperLevel";

        #endregion

        #region Diff Pressure Measurement

        internal const string SVD_DENSITYUNIT = "DensityUnit";

        internal const string SVD_DENSITY = "Density";

        internal const string SVD_GASDENSITY = "GasDensity";

        internal const string SVD_AMBIENTTEMPERATURE = "AmbientTemperature";

        /// <summary>
        /// The unit key's value is "HightUnit" and the value key is "Height"; each is matched
        /// exactly as written.
        /// </summary>
        internal const string SVD_HIGHTUNIT = "HightUnit";

        internal const string SVD_HEIGHT = "Height";

        #endregion

        #region Flow Measurement

        /// <summary>
        /// Temperature unit with minimum and maximum ambient temperature keys.
        /// </summary>
        internal const string SVD_TEMPUNIT = "TempUnit";

        internal const string SVD_MINAMBIENTTEMPERATURE = "MinAmbientTemperature";

        internal const string SVD_MAXAMBIENTTEMPERATURE = "MaxAmbientTemperature";

        #endregion

        #region Measuring Task

        internal const string SVD_DEVICEINSTALLDATE = "deviceInstallDate";

        /// <summary>
        /// Same literal as SVD_PBDESCRIPTOR.
        /// </summary>
        internal const string SVD_DESCRIPTOR = "descriptor";

        #endregion

        #region Operational Data

        internal const string SVD_DEVICEMESSAGE = "deviceMessage";

        internal const string SVD_MODULETYPEDISPLAY = "moduleTypeDisplay";

        internal const string SVD_LONGTAG = "longTag";

        internal const string SVD_LOCALOPERATIONENABLE = "localOperationEnable";

        #endregion  

        #region Easy Setup In Main Operator View

        /// <summary>
        /// Same literal as DEVICEVARIABLEGENERICCODE_PDP.
        /// </summary>
        internal const string SVD_DEVICEVARIABLEGENERICCODE_PDP = "deviceVariableGenericCode_PDP";

        /// <summary>
        /// Set-to-input and bias-reset keys for PDP; SVD_SETSTATICPRESSUREVALUETOINPUTVALUE and
        /// SVD_RESETSTATICPRESSUREBIAS mirror them for static pressure.
        /// </summary>
        internal const string SVD_SETPDPVALUETOINPUTVALUE = "setPdpValueToInputValue_value";

        internal const string SVD_RESETPDPBIAS = "resetPdpBias";

        internal const string SVD_PDPCOMMUNICATIONTRANSFERFUNCTION = "pdpCommunicationTransferFunction";

        internal const string SVD_LINEARIZATIONPOINT = "linearizationPoint";

        internal const string SVD_CUTOFFPOINT = "cutOffPoint";

        internal const string SVD_PDPDAMPING = "pdpDamping";

        /// <summary>
        /// Scale-out unit, free unit text and low/high limit keys; the static pressure set below
        /// uses the same suffixes.
        /// </summary>
        internal const string SVD_PDPCOMMUNICATIONSCALEOUTUNIT = "pdpCommunicationScaleOut_unit";

        internal const string SVD_PDPCOMMUNICATIONSCALEOUTFREEUNITTEXT = "pdpCommunicationScaleOutFreeUnitText";

        internal const string SVD_PDPCOMMUNICATIONSCALEOUTLOLIM = "pdpCommunicationScaleOut_loLim";

        internal const string SVD_PDPCOMMUNICATIONSCALEOUTHILIM = "pdpCommunicationScaleOut_hiLim";

        /// <summary>
        /// Primary to quaternary mapping keys; the primary one is internal while the other three
        /// are public.
        /// </summary>
        internal const string SVD_PRIMARYVALUEMAPPING = "primaryValueMapping";

        public const string SVD_SECONDARYVALUEMAPPING = "secondaryValueMapping";

        public const string SVD_TERTIARYVALUEMAPPING = "tertiaryValueMapping";

        public const string SVD_QUATERNARYVALUEMAPPING = "quaternaryValueMapping";

        internal const string SVD_SETSTATICPRESSUREVALUETOINPUTVALUE = "setStaticPressureValueToInputValue_value";

        internal const string SVD_RESETSTATICPRESSUREBIAS = "resetStaticPressureBias";

        internal const string SVD_STATICPRESSUREDAMPING = "staticPressureDamping";

        internal const string SVD_STATICPRESSURECOMMUNICATIONSCALEOUTUNIT = "staticPressureCommunicationScaleOut_unit";

        internal const string SVD_STATICPRESSURECOMMUNICATIONSCALEOUTFREEUNITTEXT = "staticPressureCommunicationScaleOutFreeUnitText";

        internal const string SVD_STATICPRESSURECOMMUNICATIONSCALEOUTLOLIM = "staticPressureCommunicationScaleOut_loLim";

        internal const string SVD_STATICPRESSURECOMMUNICATIONSCALEOUTHILIM = "staticPressureCommunicationScaleOut_hiLim";

        #endregion

        #region Diff Pressure Parameterize

        /// <summary>
        /// ALARMHIGHVALUE below has no SVD_ prefix on its constant name, unlike its siblings, but
        /// its value follows the same camel-case style.
        /// </summary>
        internal const string SVD_ALARMSELECTION = "alarmSelection";

        internal const string SVD_SPANLIMITLOWVALUE = "spanLimitLowValue";

        internal const string SVD_SPANLIMITHIVALUE = "spanLimitHighValue";

        internal const string SVD_ALARMLOWVALUE = "alarmLowValue";

        internal const string ALARMHIGHVALUE = "alarmHighValue";
        #endregion

        #region Parameterize Totalizer

        /// <summary>
        /// Mode and input selector keys are indexed 0 and 1, while the unit keys are numbered
        /// Totalizer1 and Totalizer2.
        /// </summary>
        internal const string TOTALIZERSTATUS = "totalizerStatus";

        internal const string TOTALIZERMODE_0 = "totalizerMode_0";

        internal const string TOTALIZERMODE_1 = "totalizerMode_1";

        internal const string TOTALIZERINPUTSELECTOR_1 = "totalizerInputSelector_1";

        internal const string TOTALIZERINPUTSELECTOR_0 = "totalizerInputSelector_0";

        internal const string TOTALIZER1HARTUNIT = "Totalizer1HARTUnit";

        internal const string TOTALIZER2HARTUNIT = "Totalizer2HARTUnit";

        internal const string TOTALIZER1UNITCONVFACTOR = "totalizer1UnitConvFactor";

        internal const string TOTALIZER1UNITTEXT = "totalizer1UnitText";

        internal const string TOTALIZER2UNITCONVFACTOR = "totalizer2UnitConvFactor";

        internal const string TOTALIZER2UNITTEXT = "totalizer2UnitText";

        internal const string TOTALIZERBATCHMODECOUNTDIRN_0 = "totalizerBatchModeCountDirn_0";

        internal const string TOTALIZERBATCHMODEPRESETVALUE_0 = "totalizerBatchModePresetValue_0";

        internal const string TOTALIZERBATCHMODESETUP_0 = "totalizerBatchModeSetup_0";

        #endregion

        #region HMI Parameterization

        /// <summary>
        /// Display keys for the local HMI, with the primary value HMI scaling using the same
        /// _unit/_loLim/_hiLim suffixes as the communication scaling.
        /// </summary>
        internal const string CONTRAST = "contrast";

        internal const string LANGUAGE = "language";

        internal const string DISPLAYMODE_1 = "displayMode_1";

        internal const string MAINOPERATORVIEW_1_1 = "mainOperatorView_1_1";

        internal const string MAINOPERATORVIEW_1_2 = "mainOperatorView_1_2";

        internal const string MAINOPERATORVIEW_1_BARGRAPH = "mainOperatorView_1_bargraph";

        internal const string PRIMARYVALUEHMITRANSFERFUNCTION = "primaryValueHmiTransferFunction";

        internal const string PRIMARYVALUEHMISCALEOUT_UNIT = "primaryValueHmiScaleOut_unit";

        internal const string PRIMARYVALUEHMIFREEUNITTEXT = "primaryValueHmiFreeUnitText";

        internal const string PRIMARYVALUEHMISCALEOUT_LOLIM = "primaryValueHmiScaleOut_loLim";

        internal const string PRIMARYVALUEHMISCALEOUT_HILIM = "primaryValueHmiScaleOut_hiLim";

        #endregion

        #region Burst Data SettingsDevelopped in State 7(Burst Data Mapping

        /// <summary>
        /// Burst mode select and burst command keys.
        /// </summary>
        internal const string BURSTMODESELECTCODE = "burstModeSelectCode";

        internal const string BURSTCMDNUMBER = "burstCmdNumber";

        #endregion

        #region HART 7 Functionality Variables(Active Diagnostics

        /// <summary>
        /// Bit definition key and pild keys; the two band keys are declared _1 before _0.
        /// </summary>
        internal const string DIAGNOSIS_BIT_DEF = "Diagnosis_Bit_Def";

        internal const string PILDTRAINTIME = "pildTrainTime";

        internal const string PILDTRAINRETRIES = "pildTrainRetries";

        internal const string PILDDETECTIONTIME = "pildDetectionTime";

        internal const string PILDMAXPRESSUREDEV = "pildMaxPressureDev";

        internal const string PILDBAND_1 = "pildBand_1";

        internal const string PILDBAND_0 = "pildBand_0";

        #endregion

        internal const string PRIMARYVALUEPERCENTAGERERANGINGLOW = "primaryValuePercentageRerangingLow";

        #endregion

        #region State Values

        /// <summary>
        /// Menu state keys. Steps 2 to 6 of the measuring task add "_StepN" to the base key
        /// "EasySetUpMeasuringTask".
        /// </summary>
        internal const string MENU_STATEEASYSETUPBASICDATA = "&&Menu_State&&EasySetUpBasicData";

        internal const string MENU_STATEOEM = "&&Menu_State&&DTM_OEM_MENU";

        internal const string MENU_STATECONFIGURATION = "&&Menu_State&&Configuration";

        internal const string MENU_STATEEASYSETUPDIFFPRESSUREMEASUREMENT = "&&Menu_State&&EasySetUpDiffPressureMeasurement";

        internal const string MENU_STATEEASYSETUPFLOWMEASUREMENT = "&&Menu_State&&EasySetUpFlowMeasurement";

        internal const string MENU_STATEEASYSETUPMEASURINGTASK = "&&Menu_State&&EasySetUpMeasuringTask";

        internal const string MENU_STATEEASYSETUPMEASURINGTASK_STEP2 = "&&Menu_State&&EasySetUpMeasuringTask_Step2";

        internal const string MENU_STATEEASYSETUPMEASURINGTASK_STEP3 = "&&Menu_State&&EasySetUpMeasuringTask_Step3";

        internal const string MENU_STATEEASYSETUPMEASURINGTASK_STEP4 = "&&Menu_State&&EasySetUpMeasuringTask_Step4";

        internal const string MENU_STATEEASYSETUPMEASURINGTASK_STEP5 = "&&Menu_State&&EasySetUpMeasuringTask_Step5";

        internal const string MENU_STATEEASYSETUPMEASURINGTASK_STEP6 = "&&Menu_State&&EasySetUpMeasuringTask_Step6";

        internal const string MENU_STATEEASYSETUPMOUNTINGPOSITION = "&&Menu_State&&EasySetUpMountingPosition";

        internal const string MENU_STATEEASYSETUPPARALLELSHIFT = "&&Menu_State&&EasySetUpParallelShift";

        internal const string MENU_STATECALIBRATION = "&&Menu_State&&Calibration";

        internal const string MENU_STATESIMULATION = "&&Menu_State&&Simulation";

        internal const string MENU_STATEEASYSETUP = "&&Menu_State&&EasySetUp";

        internal const string MENU_STATEWRITEPROTECTION = "&&Menu_State&&DTM_WRITEPROTECTION";

        internal const string MENU_STATERESET = "&&Menu_State&&Reset";

        internal const string MENU_STATERESPONSE_PREAMBLE = "&&Menu_State&&RESPONSE_PREAMBLE";

        #endregion

        #region Data Set ID

        /// <summary>
        /// Update period keys: the unsuffixed names hold unsuffixed values.
        /// </summary>
        internal const string UPDATE_PERIOD_OBJ = "UPDATE_PERIOD_OBJ";
        
        internal const string MAX_UPDATE_PERIOD_OBJ = "MAX_UPDATE_PERIOD_OBJ";
        
        internal const string UPDATE_PERIOD_OBJ_DIS = "UPDATE_PERIOD_OBJ_DIS";
        
        internal const string MAX_UPDATE_PERIOD_OBJ_DIS = "MAX_UPDATE_PERIOD_OBJ_DIS";
        
        /// <summary>
        /// From here the constant name's number is one higher than the value's. UPDATE_PERIOD_OBJ2
        /// holds "UPDATE_PERIOD_OBJ1" and UPDATE_PERIOD_OBJ3 holds "UPDATE_PERIOD_OBJ2", so index
        /// by value, not by name.
        /// </summary>
        internal const string UPDATE_PERIOD_OBJ2 = "UPDATE_PERIOD_OBJ1";
        
        internal const string MAX_UPDATE_PERIOD_OBJ2 = "MAX_UPDATE_PERIOD_OBJ1";
        
        internal const string UPDATE_PERIOD_OBJ_DIS2 = "UPDATE_PERIOD_OBJ_DIS1";
        
        internal const string MAX_UPDATE_PERIOD_OBJ_DIS2 = "MAX_UPDATE_PERIOD_OBJ_DIS1";
        
        internal const string UPDATE_PERIOD_OBJ3 = "UPDATE_PERIOD_OBJ2";
        
        internal const string MAX_UPDATE_PERIOD_OBJ3 = "MAX_UPDATE_PERIOD_OBJ2";
        
        internal const string UPDATE_PERIOD_OBJ_DIS3 = "UPDATE_PERIOD_OBJ_DIS2";
        
        internal const string MAX_UPDATE_PERIOD_OBJ_DIS3 = "MAX_UPDATE_PERIOD_OBJ_DIS2";
        
		/// <summary>
		/// Five distinct module type codes from 160 to 164, declared in the order 160, 164, 161,
		/// 163, 162.
		/// </summary>
		internal const int MODULETYPE_DP_INDUCTIVELENNO1 = 160;
        internal const int MODULETYPE_AP_INDUCTIVELENNO = 164;
        internal const int MODULETYPE_AP_DP_INDUCTIVELENNO = 161;
        internal const int MODULETYPE_GP_INDUCTIVELENNO = 163;
        internal const int MODULETYPE_GP_DP_INDUCTIVELENNO = 162;

        #endregion

        #region Response Codes(Data Conversion Command"s Responses

        /// <summary>
        /// Response codes share numbers with the communication status constants below. RESPONSE_OK
        /// and RESPONSE_NULL are both 0, and RESPONSE_INVALIDSELECTION and
        /// RESPONSE_RXBUFFEROVERFLOW are both 2, so one switch cannot list both as cases; the
        /// compiler rejects duplicate case labels.
        /// </summary>
        internal const int RESPONSE_OK = 0;

        internal const int RESPONSE_ERR_RESERVED = 1;

        internal const int RESPONSE_INVALIDSELECTION = 2;

        internal const int RESPONSE_PASSEDPARAMETERHIGH = 3;

        internal const int RESPONSE_PASSEDPARAMETERLOW = 4;

        internal const int RESPONSE_TOOFEWDATA = 5;

        internal const int RESPONSE_SENSORCOMMERR = 6;

        internal const int RESPONSE_WRITEPROTECT = 7;

        internal const int RESPONSE_TRANSMITTEDVALUEROUNDED = 8;

        internal const int RESPONSE_LRVHIGH = 9;

        internal const int RESPONSE_LRVLOW = 10;

        internal const int RESPONSE_URHIGH = 11;

        internal const int RESPONSE_URVLOW = 12;

        internal const int RESPONSE_SPANSMALL = 13;

        internal const int RESPONSE_SPANTOOSMALL = 14;

        internal const int RESPONSE_ACCESSRESTRICTED = 16;

        internal const int RESPONSE_ERR_RESERVED_17 = 17;

        internal const int RESPONSE_DEVICEBUSY = 32;

        internal const int RESPONSE_CODE33 = 33;

        internal const int RESPONSE_CODE34 = 34;

        internal const int RESPONSE_CODE35 = 35;

        internal const int RESPONSE_CODE36 = 36;

        /// <summary>
        /// Declared before RESPONSE_CMDNOTIMPLEMENTED (64), so the list is not in numeric order
        /// here.
        /// </summary>
        internal const int RESPONSE_65=65;

        internal const int RESPONSE_CMDNOTIMPLEMENTED = 64;

        #endregion

        #region Communication Status

        #region 0-Comm status bit (B0-B7)

        //HC only Tx UART command buffer occupied. E.g., usually indicates the internal communication problem.

        internal const int RESPONSE_NULL = 0x0;

        //Not used

        internal const int RESPONSE_UNDEFINED = 0x01;

        //Rx buffer overflow. E.g., total bytes in the received response message exceed maximum value.

        internal const int RESPONSE_RXBUFFEROVERFLOW = 0x02;

        //Not used

        internal const int RESPONSE_RESERVED = 0x04;

        //Checksum error (e.g., message was garbled in transmission).

        internal const int RESPONSE_CHECKSUMERROR = 0x08;

        //HC UART Rx logic reports that the received byte does not have a valid stop bit. (e.g., error due to failure to receive the stop bit; also noise may cause occasional framing error).

        internal const int RESPONSE_FRAMINGERROR = 0x10;

        //UART hardware reports that the received byte was not reads by the PROCESSOR(last received byte is overwritten).

        internal const int RESPONSE_OVERRUNERROR = 0x20;

        //HC UART hardware detects the incorrect parity (CPU detected partity error).

        internal const int RESPONSE_PARITYERROR = 0x40;

        #endregion

        /// <summary>
        /// 0x6 is the bit pattern 0x02 | 0x04, the same two bits as RESPONSE_RXBUFFEROVERFLOW and
        /// RESPONSE_RESERVED together.
        /// </summary>
        internal const int RESPONSE_WIRELESSBUSY = 0x6;
        #endregion

        #region Unit Conversion Constants

        /// <summary>
        /// Pressure factors in this block are millibar per one of the named unit, so a reading in
        /// that unit is multiplied by them. For example 2 psi × 68.9476 = 137.8952 mbar.
        /// </summary>
        internal const double INCHTOMM = 25.4;

        internal const double INCHH2OTOMBAR = 2.49089;

        internal const double INCHHGTOMBAR = 33.8639;

        internal const double FEETH2OTOMBAR = 29.8907;

        internal const double MMH2OTOMBAR = 0.0980665;

        internal const double MMHGTOMBAR = 1.33322;

        internal const double PSITOMBAR = 68.9476;

        internal const double BARTOMBAR = 1000;

        internal const double GRAMPERCM2TOMBAR = 0.980665;

        internal const double KGPERCM2TOMBAR = 980.665;

        internal const double PATOMBAR = 0.01;

        /// <summary>
        /// Integer factor: 1 kPa = 10 mbar. KPATOMBAR2 below is its reciprocal, 0.1 kPa per mbar.
        /// </summary>
        internal const int KPATOMBAR = 10;

        internal const double TORRTOMBAR = 1.33322;

        internal const double ATMTOMBAR = 1013.25;

        /// <summary>
        /// 1 MPa = 10,000 mbar, stored as int.
        /// </summary>
        internal const int MPATOMBAR = 10000;

        internal const double INCHH2O4CTOMBAR = 2.491;

        internal const double MMH2O4CTOMBAR = 0.09807;

        internal const int MGRAMPERM3TOMBAR = 10000;

        internal const int KGRAMPERDM3TOMBAR = 10000;

        internal const int TONPERM3TOMBAR = 10000;

        internal const double KPATOMBAR2 = 0.1;

        /// <summary>
        /// Reciprocal of MMH2O4CTOMBAR: 1 / 0.09807 ≈ 10.197 mmH2O per mbar.
        /// </summary>
        internal const double MMH2O4CTOMBAR2 = 10.1972;

        /// <summary>
        /// Reciprocal of PATOMBAR: 1 mbar = 100 Pa.
        /// </summary>
        internal const double MBARTOPA = 100;

        /// <summary>
        /// Paired with TEMPCONVERSIONDENOMINATOR in the standard relations °C = (°F − 32) / 1.8 and
        /// °C = (°R − 491.67) / 1.8. For example 212 °F gives (212 − 32) / 1.8 = 100 °C.
        /// </summary>
        internal const int FAHRENHEITTOCELCIUS = 32;

        internal const double RANKINTOCELCIUS = 491.67;

        /// <summary>
        /// Kelvin offset: °C = K − 273.15, so 300 K is 26.85 °C.
        /// </summary>
        internal const double KELVINTOCELCIUS = 273.15;

        internal const double TEMPCONVERSIONDENOMINATOR = 1.8;

        /// <summary>
        /// Reciprocal of BARTOMBAR.
        /// </summary>
        internal const double MBARTOBAR = 0.001;

        /// <summary>
        /// Mass flow factors are kg/s per one of the named unit, so values are multiplied. For
        /// example 1 t/h = 1000 kg / 3600 s ≈ 0.2777778 kg/s, and 1 lb/s = 0.4535924 kg/s.
        /// </summary>
        internal const double GRAMPERSECTOKGPERSEC = 0.001;

        internal const double GRAMPERMINTOKGPERSEC = 0.00001666667;

        internal const double GRAMPERHOURTOKGPERSEC = 0.0000002777778;

        internal const double KGPERMINTOKGPERSEC = 0.01666667;

        internal const double KGPERHOURTOKGPERSEC = 0.0002777778;

        internal const double KGPERDAYTOKGPERSEC = 0.00001157407;

        internal const double TONPERMINTOKGPERSEC = 16.66667;

        internal const double TONPERHOURTOKGPERSEC = 0.2777778;

        internal const double TONPERDAYTOKGPERSEC = 0.01157407;

        internal const double POUNDPERSECTOKGPERSEC = 0.4535924;

        internal const double POUNDPERMINTOKGPERSEC = 0.007559873;

        internal const double POUNDPERHOURTOKGPERSEC = 0.0001259979;

        internal const double POUNDPERDAYTOKGPERSEC = 0.000005249912;

        internal const double SHORTTONPERMINTOKGPERSEC = 15.11975;

        internal const double SHORTTONPERHOURTOKGPERSEC = 0.2519958;

        internal const double SHORTTONPERDAYTOKGPERSEC = 0.01049982;

        internal const double LONGTONPERHOURTOKGPERSEC = 0.2822353;

        internal const double LONGTONPERDAYTOKGPERSEC = 0.0117598;

        /// <summary>
        /// Volume flow factors run the other way: each is how many of the named unit make 1 m³/s,
        /// so a reading is divided by it. For example 1 m³/s = 3600 m³/h, and 7200 m³/h / 3600 = 2
        /// m³/s.
        /// </summary>
        internal const double FEET3PERMINTOM3PERSEC = 2118.879;

        internal const double GALPERMINTOM3PERSEC = 15850.32;

        /// <summary>
        /// Integer constant. In C#, dividing an int value by an int truncates, so at least one
        /// operand must be floating point to keep the fraction.
        /// </summary>
        internal const int LITPERMINTOM3PERSEC = 60000;

        internal const double IMPGALPERMINTOM3PERSEC = 13198.16;

        internal const int METER3PERHOURTOM3PERSEC = 3600;

        internal const double GALPERSECTOM3PERSEC = 264.172;

        internal const double MGALPERDAYTOM3PERSEC = 22.82446;

        internal const int LITPERSECTOM3PERSEC = 1000;

        internal const double MLITPERDAYTOM3PERSEC = 86.4;

        internal const double FEET3PERSECTOM3PERSEC = 35.31466;

        internal const int FEET3PERDAYTOM3PERSEC = 3051187;

        internal const int METER3PERDAYTOM3PERSEC = 86400;

        internal const double IMPGALPERHOURTOM3PERSEC = 791889.5;

        /// <summary>
        /// long, consistent with 1 m³/s = 86,400 m³/day × 219.9693 ≈ 19,005,350 imperial gallons
        /// per day; GALPERDAYTOM3PERSEC uses 264.172 the same way.
        /// </summary>
        internal const long IMPGALPERDAYTOM3PERSEC = 19005350;

        internal const double FEET3PERHOURTOM3PERSEC = 127132.8;

        internal const int METER3PERMINTOM3PERSEC = 60;

        internal const double BBLPERSECTOM3PERSEC = 6.289811;

        internal const double BBLPERMINTOM3PERSEC = 377.3887;

        internal const double BBLPERHOURTOM3PERSEC = 22643.32;

        internal const double BBLPERDAYTOM3PERSEC = 543439.7;

        internal const double GALPERHOURTOM3PERSEC = 951019.2;

        internal const double IMPGALPERSECTOM3PERSEC = 219.9693;

        internal const long LITPERHOURTOM3PERSEC = 3600000;

        internal const long GALPERDAYTOM3PERSEC = 22824460;

        internal const long MEGAFEET3PERDAYTOM3PERSEC = 1000000;

        /// <summary>
        /// Density factors are kg/m³ per one of the named unit, so values are multiplied. For
        /// example 2 lb/ft³ × 16.01846 ≈ 32.04 kg/m³.
        /// </summary>
        internal const int SGUTOKGPERM3 = 1000;

        internal const int GRAMPERCM3TOKGPERM3 = 1000;

        internal const double POUNDPERGALTOKGPERM3 = 119.8264;

        internal const double POUNDPERFEET3TOKGPERM3 = 16.01846;

        internal const int GRAMPERMLTOKGPERM3 = 1000;

        internal const int KGPERLITTOKGPERM3 = 1000;

        internal const int GRAM_PER_LITERTOKGPERM3 = 1;

        internal const double POUND_PER_INCH3TOKGPERM3 = 27679.9;

        internal const double SHORT_TONS_PER_YARD3TOKGPERM3 = 1186.553;

        #region Length Constants

        /// <summary>
        /// Length factors come in reciprocal pairs, such as FEETTOMETER 0.3048 and METERTOFEET
        /// 3.2808399, or INCHTOFEET 0.0833333333 and FEETTOINCH 12. The decimal ones are rounded,
        /// so a round trip can differ from the start value in the last digits.
        /// </summary>
        internal const double FEETTOMETER = 0.3048;

        internal const int FEETTOINCH = 12;

        internal const double FEETTOCM = 30.48;

        internal const double FEETTOMM = 304.8;

        internal const double METERTOFEET = 3.2808399;

        internal const double METERTOINCH = 39.3700787;

        internal const int METERTOCM = 100;

        internal const int METERTOMM = 1000;

        internal const double INCHTOFEET = 0.0833333333;

        /// <summary>
        /// 0.0254 m per inch, matching INCHTOMM (25.4) and INCHTOCM (2.54).
        /// </summary>
        internal const double INCHTOMETER = 0.0254;

        internal const double INCHTOCM = 2.54;

        internal const double CMTOFEET = 0.032808399;

        internal const double CMTOMETER = 0.01;

        internal const double CMTOINCH = 0.393700787;

        internal const int CMTOMM = 10;

        internal const double MMTOFEET = 0.0032808399;

        internal const double MMTOMETER = 0.001;

        internal const double MMTOINCH = 0.0393700787;

        internal const double MMTOCM = 0.1;

        #endregion

        #endregion

        #endregion

        #region Resource Messages

        /// <summary>
        /// Resource key whose value equals its name.
        /// </summary>
        internal const string HART_READ_ONLY_MODE_NO_DOWNLOAD_MESSAGE = "HART_READ_ONLY_MODE_NO_DOWNLOAD_MESSAGE";

        #endregion

        #endregion
    }
}

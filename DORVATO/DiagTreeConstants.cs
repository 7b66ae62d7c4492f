/*
 * Holds string keys for the diagnosis tree and wireless views: node names, numbered
 * signal-strength and neighbour keys, status item names and three resource keys.
 */
namespace DORVATO
{
    static class DiagTreeConstants
    {
        /// <summary>
        /// NODE_SENSORACTUARORS and NODE_INSTALLATIONSTARTUP hold different strings than the
        /// same-named DiagConstants fields, so a name from one class never equals one from the
        /// other.
        /// </summary>
        internal const string NODE_HEALTH = "nodeHealth";
        internal const string NODE_ELECTRONICS = "nodeElectronics";
        internal const string NODE_SENSORACTUARORS = "nodeSensorActuarors";
        internal const string NODE_INSTALLATIONSTARTUP = "nodeInstallationStartUp";
        internal const string NODE_PROCESS = "nodeProcess";
        internal const string NODE_OPERATINGCONDITIONS = "nodeOperatingConditions";
        internal const string NODE_OTHERS = "nodeOthers";

        /// <summary>
        /// Suffixes run 1 to 5, matching the five neighbour keys below.
        /// </summary>
        internal const string SIGNALSTRENGTH_1 = "Signal_Strength1";
        internal const string SIGNALSTRENGTH_2 = "Signal_Strength2";
        internal const string SIGNALSTRENGTH_3 = "Signal_Strength3";
        internal const string SIGNALSTRENGTH_4 = "Signal_Strength4";
        internal const string SIGNALSTRENGTH_5 = "Signal_Strength5";

        /// <summary>
        /// The first neighbour key carries no digit; only keys 2 to 5 end in their number.
        /// </summary>
        internal const string NEIGHBORNICKNAME_1 = "NicknameOfNeighbour";
        internal const string NEIGHBORNICKNAME_2 = "NicknameOfNeighbour2";
        internal const string NEIGHBORNICKNAME_3 = "NicknameOfNeighbour3";
        internal const string NEIGHBORNICKNAME_4 = "NicknameOfNeighbour4";
        internal const string NEIGHBORNICKNAME_5 = "NicknameOfNeighbour5";

        internal const string NETWORKROBUSTNESS = "Network_Robustness";
        /// <summary>
        /// Values do not always echo the identifier: NETWORKSEARCHTIME is lowercase and POWER_LEVEL
        /// holds Voltage_Info, so search by value.
        /// </summary>
        internal const string NETWORKSEARCHTIME = "network_search_timer";
        internal const string WIRELESSMODE = "Wireless_Mode";
        internal const string ADAPTER_STATUS = "Namur_Status";
        internal const string INSTRUMENT_COMM_QUALITY = "Instrument_Comm_Quality";
        internal const string POWER_LEVEL = "Voltage_Info";
        /// <summary>
        /// These are three distinct dummy join-status keys, and none of them equals JOIN_STATUS.
        /// </summary>
        internal const string JOIN_STATUS_STRING_DUMMY = "Dummy_Join_Status";
        internal const string JOIN_STATUS_IMAGE_DUMMY = "Dummy_Join_Status_Image";
        internal const string JOIN_STATUS = "Join_Status";
        internal const string JOIN_STATUS_DUMMY = "Join_Status_Dummy";
        internal const string JOINATTEMPTS = "JoinAttempts";
        internal const string NEIGHBOURCOUNT = "NeighbourCount";
        internal const string NEIGHBOURCOUNT_DUMMY = "NeighbourCount_Dummy";
        internal const string MODE_SELECTION = "Mode_Selection";

        internal const string RES_DIAGNOSISSETTINGS = "DTM_DIAG_SETTINGS";
        internal const string RES_WIRELESSSETTINGS = "DTM_WIRELESSSETTINGS";
        internal const string RES_WIRELESSCONNECTION = "DTM_WIRELESSCONNECTION";
    }
}

/*
 * Gathers the shared string keys of the diagnosis views: tree-node names, resource keys for
 * section and category titles, two XML file names, and column and XML tag names. It also declares
 * two delegate types that pass a Telerik RadTreeNode. Each value is an internal const, visible
 * only inside this assembly.
 */
namespace DORVATO
{
    /// <summary>
    /// Callback shape that passes a tree node together with an int; RemoveRadTreeNode below takes
    /// the node alone.
    /// </summary>
    public delegate void RadTreeNodeData(Telerik.WinControls.UI.RadTreeNode node, int value);
    public delegate void RemoveRadTreeNode(Telerik.WinControls.UI.RadTreeNode node);

    public static class DiagConstants
    {
        /// <summary>
        /// Node name keys. A plain string comparison matches only the exact value, case included.
        /// </summary>
        internal const string NODE_HEALTH = "nodeHealth";
        internal const string NODE_ELECTRONICS = "nodeElectronics";
        internal const string NODE_SENSORACTUARORS = "nodeSensor";
        internal const string NODE_INSTALLATIONSTARTUP = "nodeInstallation";
        internal const string NODE_PROCESS = "nodeProcess";
        internal const string NODE_OPERATINGCONDITIONS = "nodeOperatingConditions";
        internal const string NODE_WIRELESSCOMMUNICATION = "nodeWireless";
        internal const string NODE_OTHERS = "nodeOthers";

        //Section Name
        internal const string RES_DIAGNOSIS = "DIAG_DIAGNOSIS";
        /// <summary>
        /// Keys mix DIAG_ and DTM_ prefixes, so the prefix belongs to each key and cannot be added
        /// by rule.
        /// </summary>
        internal const string RES_PILD = "DIAG_PILD";
        internal const string RES_HIST_INFO = "DIAG_HIST_INFO";
        internal const string RES_OVERVIEW = "DIAG_OVERVIEW";
        internal const string RES_OVERVIEW_RO_MODE = "DIAG_OVERVIEWAI880";
        internal const string RES_CONFIGURATION = "DIAG_CONFIGURATION";
        internal const string RES_DIAGNOSISMONITORING = "DTM_DIAGNOSISMONITORING";
        internal const string RES_DIAGNOSISRECORDING = "DTM_DIAG_REC";
        internal const string RES_SEVERITY = "DTM_DIAG_SEVERITY";        
        internal const string RES_SIMULATION = "DTM_SIMULATION";
        internal const string RES_CONDITION = "DTM_DIAG_COND";
        internal const string RES_POSSIBLECAUSE = "DTM_DIAG_POSS_CAUSE";
        internal const string RES_SUGGESTEDACTION = "DTM_DIAG_SUGG_ACT";
        internal const string RES_ALARMCOUNT = "DTM_ALARMCOUNT";
        internal const string RES_TIMESTAMP = "DTM_DIAG_TIMESTAMP";
        internal const string RES_TIMECOUNTER = "DTM_TIMECOUNTER";
        internal const string RES_GENERALSETTINGS = "DTM_DIAG_GEN_SETTINGS";

        //XML file name
        internal const string XMLFILENAME = "DRAVEVIO DTM WI266-HART DiagnosisConfig.xml";
        /// <summary>
        /// Differs from XMLFILENAME only by the _ReadOnly suffix before .xml. By name it pairs with
        /// RES_OVERVIEW_RO_MODE.
        /// </summary>
        internal const string XMLFILENAME_RO_MODE = "DRAVEVIO DTM WI266-HART DiagnosisConfig_ReadOnly.xml";

        /// <summary>
        /// Follows the order of the NODE_ keys, with RES_INPUTSIMULATIONACTIVE inserted and lacking
        /// the DTM_ prefix.
        /// </summary>
        internal const string RES_DEV_NAME = "DTM_HEALTH";
        internal const string RES_ELECTRONICS = "DTM_DIAG_ELECTRONICS";
        internal const string RES_SENSORACTUATORS = "DTM_DIAG_SENSOR_ACT";
        internal const string RES_INSTALLATIONSTARTUP = "DTM_DIAG_INSTAL_STARTUP";
        internal const string RES_INPUTSIMULATIONACTIVE = "INP_SIMLN_ACTIVE";
        internal const string RES_PROCESS = "DTM_DIAG_PROCESS";
        internal const string RES_OPERATINGCONDITIONS = "DTM_DIAG_OPER_COND";
        internal const string RES_WIRELESSCONNECTION = "DTM_WIRELESSCOMMUNICATION";
        internal const string RES_OTHERS = "DTM_DIAG_OTHERS";

        //Column name and XML tag name.
        internal const string NAME = "Name";
        /// <summary>
        /// XML element names are case-sensitive, so these exact values must match the tags in
        /// existing configuration files.
        /// </summary>
        internal const string PARENT = "Parent";
        internal const string DISPLAYTEXT = "DisplayText";
        internal const string SVDOBJECTVALUE = "SVDObjectValue";
        internal const string SVDOBJECTCONFIGENABLE = "SVDObjectConfigEnable";
        internal const string SVDOBJECTSIMLNENABLE = "SVDObjectSimlnEnable";
        internal const string TOOLTIP = "ToolTip";
        internal const string AVAILABLE = "Available";
        /// <summary>
        /// Value through IconIndex share their names with the MessageConditionStruct fields.
        /// </summary>
        internal const string MESSAGECONDITION = "MessageCondition";
        internal const string READVALUE = "ReadValue";
        internal const string VALUE = "Value";
        internal const string DIAGCAUSE = "DiagCause";
        internal const string DIAGACTION = "DiagAction";
        internal const string SEVERITY = "Severity";
        internal const string ICONINDEX = "IconIndex";
    }    
}

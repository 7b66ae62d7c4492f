/*
 * Holds, as string constants, the names that the burst-message views pass to the applet item
 * manager: item names, object-limit keys made by putting "&&ObjectLimit&&" in front of an item
 * name, sequence names, and one context help id. Most item names come in three sets: unsuffixed,
 * then ending in 1, then ending in 2. The class holds no state, and callers read the constants by
 * name. Renaming a constant is harmless, but changing its text breaks the match with the item it
 * is registered or looked up under.
 */
using System;
namespace SELTARO.Src.BurstMessages
{

        //This structure contains all common variables 
        public sealed class BurstSettingConstants
        {

            /// <summary>
            /// These unsuffixed update-period names form the first set, and each DIS name is a
            /// separate item name beside its plain one.
            /// </summary>
            public const string UPDATE_PERIOD_OBJ = "UPDATE_PERIOD_OBJ";
            public const string MAX_UPDATE_PERIOD_OBJ = "MAX_UPDATE_PERIOD_OBJ";
            public const string UPDATE_PERIOD_OBJ_DIS = "UPDATE_PERIOD_OBJ_DIS";
            public const string MAX_UPDATE_PERIOD_OBJ_DIS = "MAX_UPDATE_PERIOD_OBJ_DIS";

            /// <summary>
            /// From here on, each constant's suffix runs one ahead of its text. UPDATE_PERIOD_OBJ2
            /// holds "UPDATE_PERIOD_OBJ1", and below, UPDATE_PERIOD_OBJ3 holds
            /// "UPDATE_PERIOD_OBJ2", so match item names by value, not by constant name.
            /// </summary>
            public const string UPDATE_PERIOD_OBJ2 = "UPDATE_PERIOD_OBJ1";
            public const string MAX_UPDATE_PERIOD_OBJ2 = "MAX_UPDATE_PERIOD_OBJ1";
            public const string UPDATE_PERIOD_OBJ_DIS2 = "UPDATE_PERIOD_OBJ_DIS1";
            public const string MAX_UPDATE_PERIOD_OBJ_DIS2 = "MAX_UPDATE_PERIOD_OBJ_DIS1";

            public const string UPDATE_PERIOD_OBJ3 = "UPDATE_PERIOD_OBJ2";
            public const string MAX_UPDATE_PERIOD_OBJ3 = "MAX_UPDATE_PERIOD_OBJ2";
            public const string UPDATE_PERIOD_OBJ_DIS3 = "UPDATE_PERIOD_OBJ_DIS2";
            public const string MAX_UPDATE_PERIOD_OBJ_DIS3 = "MAX_UPDATE_PERIOD_OBJ_DIS2";
            
            //Strings for SV Object Names
            internal const string BURST_COMMAND_OBJ = "BURST_COMMAND_OBJ";
            /// <summary>
            /// BurstMessages registers the unsuffixed command name above as a Toggle reference item
            /// by writing its literal text, so that text and this constant must stay equal. These
            /// two follow the usual pattern, where the suffix and the text agree.
            /// </summary>
            internal const string BURST_COMMAND_OBJ1 = "BURST_COMMAND_OBJ1";
            internal const string BURST_COMMAND_OBJ2 = "BURST_COMMAND_OBJ2";


            internal const string BURST_MSG_TRIGGER_MODE_OBJ = "BURST_MSG_TRIGGER_MODE_OBJ";
            internal const string BURST_MSG_TRIGGER_MODE_OBJ1 = "BURST_MSG_TRIGGER_MODE_OBJ1";
            internal const string BURST_MSG_TRIGGER_MODE_OBJ2 = "BURST_MSG_TRIGGER_MODE_OBJ2";


            internal const string BURST_TRIGGER_CLASS_OBJ = "BURST_TRIGGER_CLASS_OBJ";
            internal const string BURST_TRIGGER_CLASS_OBJ1 = "BURST_TRIGGER_CLASS_OBJ1";
            internal const string BURST_TRIGGER_CLASS_OBJ2 = "BURST_TRIGGER_CLASS_OBJ2";

            internal const string BURST_TRIGGER_UNITS_OBJ = "BURST_TRIGGER_UNITS_OBJ";
            internal const string BURST_TRIGGER_UNITS_OBJ1 = "BURST_TRIGGER_UNITS_OBJ1";
            internal const string BURST_TRIGGER_UNITS_OBJ2 = "BURST_TRIGGER_UNITS_OBJ2";

            internal const string BURST_TRIGGER_LEVEL_OBJ = "BURST_TRIGGER_LEVEL_OBJ";
            internal const string BURST_TRIGGER_LEVEL_OBJ1 = "BURST_TRIGGER_LEVEL_OBJ1";
            internal const string BURST_TRIGGER_LEVEL_OBJ2 = "BURST_TRIGGER_LEVEL_OBJ2";

            internal const string STATUSACTIVEFLAG = "StatusActiveFlag";

            //sub device index
            internal const string SUB_DEVICE_INDEX_OBJ = "SUB_DEVICE_INDEX_OBJ";
            internal const string SUB_DEVICE_INDEX_OBJ1	= "SUB_DEVICE_INDEX_OBJ1";
            internal const string SUB_DEVICE_INDEX_OBJ2	= "SUB_DEVICE_INDEX_OBJ2";


            internal const string BURST_MODE_OBJ = "BURST_MODE_OBJ";
            internal const string BURST_MODE_OBJ1 = "BURST_MODE_OBJ1";
            internal const string BURST_MODE_OBJ2 = "BURST_MODE_OBJ2";


            internal const string BURST_VARIABLES_CODE0 = "BURST_VARIABLES_CODE0";
            internal const string BURST_VARIABLES_CODE01 = "BURST_VARIABLES_CODE01";
            internal const string BURST_VARIABLES_CODE02 = "BURST_VARIABLES_CODE02";

            //Object Limits
            internal const string OBJECTLIMITBURSTMSGTRIGGERMODEOBJ = "&&ObjectLimit&&BURST_MSG_TRIGGER_MODE_OBJ";
            /// <summary>
            /// Each object-limit key is the item name with "&amp;&amp;ObjectLimit&amp;&amp;" in
            /// front, so BURST_MSG_TRIGGER_MODE_OBJ1 becomes
            /// "&amp;&amp;ObjectLimit&amp;&amp;BURST_MSG_TRIGGER_MODE_OBJ1".
            /// </summary>
            internal const string OBJECTLIMITBURSTMSGTRIGGERMODEOBJ1 = "&&ObjectLimit&&BURST_MSG_TRIGGER_MODE_OBJ1";
            internal const string OBJECTLIMITBURSTMSGTRIGGERMODEOBJ2 = "&&ObjectLimit&&BURST_MSG_TRIGGER_MODE_OBJ2";


            /// <summary>
            /// This first set has eight keys, slots 0 to 7, with no set digit. CODE1 here is slot 1
            /// of this set, while CODE01 below is slot 0 of the second set, so the two must not be
            /// confused.
            /// </summary>
            internal const string OBJECTLIMITBURST_VARIABLES_CODE0 = "&&ObjectLimit&&BURST_VARIABLES_CODE0";
            internal const string OBJECTLIMITBURST_VARIABLES_CODE1 = "&&ObjectLimit&&BURST_VARIABLES_CODE1";
            internal const string OBJECTLIMITBURST_VARIABLES_CODE2 = "&&ObjectLimit&&BURST_VARIABLES_CODE2";
            internal const string OBJECTLIMITBURST_VARIABLES_CODE3 = "&&ObjectLimit&&BURST_VARIABLES_CODE3";
            internal const string OBJECTLIMITBURST_VARIABLES_CODE4 = "&&ObjectLimit&&BURST_VARIABLES_CODE4";
            internal const string OBJECTLIMITBURST_VARIABLES_CODE5 = "&&ObjectLimit&&BURST_VARIABLES_CODE5";
            internal const string OBJECTLIMITBURST_VARIABLES_CODE6 = "&&ObjectLimit&&BURST_VARIABLES_CODE6";
            internal const string OBJECTLIMITBURST_VARIABLES_CODE7 = "&&ObjectLimit&&BURST_VARIABLES_CODE7";

            /// <summary>
            /// In the second set, the slot digit is followed by the set digit 1, so CODE31 is slot
            /// 3. The third set below ends in 2 in the same way, so CODE52 is slot 5.
            /// </summary>
            internal const string OBJECTLIMITBURST_VARIABLES_CODE01 = "&&ObjectLimit&&BURST_VARIABLES_CODE01";
            internal const string OBJECTLIMITBURST_VARIABLES_CODE11 = "&&ObjectLimit&&BURST_VARIABLES_CODE11";
            internal const string OBJECTLIMITBURST_VARIABLES_CODE21 = "&&ObjectLimit&&BURST_VARIABLES_CODE21";
            internal const string OBJECTLIMITBURST_VARIABLES_CODE31 = "&&ObjectLimit&&BURST_VARIABLES_CODE31";
            internal const string OBJECTLIMITBURST_VARIABLES_CODE41 = "&&ObjectLimit&&BURST_VARIABLES_CODE41";
            internal const string OBJECTLIMITBURST_VARIABLES_CODE51 = "&&ObjectLimit&&BURST_VARIABLES_CODE51";
            internal const string OBJECTLIMITBURST_VARIABLES_CODE61 = "&&ObjectLimit&&BURST_VARIABLES_CODE61";
            internal const string OBJECTLIMITBURST_VARIABLES_CODE71 = "&&ObjectLimit&&BURST_VARIABLES_CODE71";

            internal const string OBJECTLIMITBURST_VARIABLES_CODE02 = "&&ObjectLimit&&BURST_VARIABLES_CODE02";
            internal const string OBJECTLIMITBURST_VARIABLES_CODE12 = "&&ObjectLimit&&BURST_VARIABLES_CODE12";
            internal const string OBJECTLIMITBURST_VARIABLES_CODE22 = "&&ObjectLimit&&BURST_VARIABLES_CODE22";
            internal const string OBJECTLIMITBURST_VARIABLES_CODE32 = "&&ObjectLimit&&BURST_VARIABLES_CODE32";
            internal const string OBJECTLIMITBURST_VARIABLES_CODE42 = "&&ObjectLimit&&BURST_VARIABLES_CODE42";
            internal const string OBJECTLIMITBURST_VARIABLES_CODE52 = "&&ObjectLimit&&BURST_VARIABLES_CODE52";
            internal const string OBJECTLIMITBURST_VARIABLES_CODE62 = "&&ObjectLimit&&BURST_VARIABLES_CODE62";
            internal const string OBJECTLIMITBURST_VARIABLES_CODE72 = "&&ObjectLimit&&BURST_VARIABLES_CODE72";

            //Strings for sequence name
            internal const string SEQ_DOWNLOAD_BURSTMESSAGE1 = "Download_BurstMessage1";
            /// <summary>
            /// Sequence names carry a plain 1-based number (1, 2, 3), unlike the item names, whose
            /// second set ends in 1.
            /// </summary>
            internal const string SEQ_DOWNLOAD_BURSTMESSAGE2 = "Download_BurstMessage2";
            internal const string SEQ_DOWNLOAD_BURSTMESSAGE3 = "Download_BurstMessage3";

            internal const string SEQ_EASYSETUP_DOWNLOAD_1 = "EasySetup_Download_1";

            /// <summary>
            /// This uses the same prefix style as the object-limit keys, with
            /// "&amp;&amp;Sequence_State&amp;&amp;" in front of a sequence name.
            /// </summary>
            internal const string SEQUENCE_STATE_EASYSETUP_UPLOAD = "&&Sequence_State&&EasySetUp_Upload";

            /// <summary>
            /// These are the limit keys for the unsuffixed mode, command and sub device index
            /// items; the next two groups repeat them for sets 1 and 2.
            /// </summary>
            internal const string OBJECTLIMIT_BURST_MODE_OBJ = "&&ObjectLimit&&BURST_MODE_OBJ";
            internal const string OBJECTLIMIT_BURST_COMMAND_OBJ = "&&ObjectLimit&&BURST_COMMAND_OBJ";
            internal const string OBJECTLIMIT_SUB_DEVICE_INDEX_OBJ = "&&ObjectLimit&&SUB_DEVICE_INDEX_OBJ";

            internal const string OBJECTLIMIT_BURST_MODE_OBJ1 = "&&ObjectLimit&&BURST_MODE_OBJ1";
            internal const string OBJECTLIMIT_BURST_COMMAND_OBJ1 = "&&ObjectLimit&&BURST_COMMAND_OBJ1";
            internal const string OBJECTLIMIT_SUB_DEVICE_INDEX_OBJ1 = "&&ObjectLimit&&SUB_DEVICE_INDEX_OBJ1";

            internal const string OBJECTLIMIT_BURST_MODE_OBJ2 = "&&ObjectLimit&&BURST_MODE_OBJ2";
            internal const string OBJECTLIMIT_BURST_COMMAND_OBJ2 = "&&ObjectLimit&&BURST_COMMAND_OBJ2";
            internal const string OBJECTLIMIT_SUB_DEVICE_INDEX_OBJ2 = "&&ObjectLimit&&SUB_DEVICE_INDEX_OBJ2";

            /// <summary>
            /// BurstMessages writes the literal "Mode_Selection" when it fetches the item's handle,
            /// when it registers the item as an enumerated reference item, and when it compares
            /// ItemName in NotifyChanged, so this text must stay identical to that literal.
            /// </summary>
            internal const string MODE_SELECTION = "Mode_Selection";

            internal const string EASYSETUP_CURRENTCONTROL = "EasySetup_CurrentActiveControl";

            internal const string JOINMODE_RESETS = "JoinMode_Resets";

            /// <summary>
            /// These are the context help ids that BurstMessages reports through
            /// IContextHelp.ContextHelpID.
            /// </summary>
            public enum HelpIdDefines
            {
                /// <summary>
                /// BurstMessages stores this value only when the mode is 1, 4 or 5. For modes 2 and
                /// 3, or any other value, the reported id keeps its last value, which is 0 until a
                /// mode of 1, 4 or 5 has been seen.
                /// </summary>
                HID_BurstConfiguration=1135
            }

        }


}

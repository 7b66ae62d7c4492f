// Stand-in for the enumerations of the DTM framework library (DRAVEVIO.DTM500.Library), which is not
// available. Each meaning has one member; the other spellings the DTM's files use are aliases of it.
namespace DRAVEVIO.DTM500.Library
{
    public enum ViewResult
    {
        SUCCESS = 0, VIEWSUCCESS = SUCCESS,
        Success = SUCCESS, DTGLIBRARY_SUCCESS = SUCCESS, SV_SUCCESS = SUCCESS, VIEW_SUCCESS = SUCCESS, vrSuccess = SUCCESS, VIEW_FUNCTION_SUCESS = SUCCESS, IVIEW_S_SUCCESS = SUCCESS, ST_OK = SUCCESS,
        FAIL = 1, VIEWFAILURE = FAIL,
        Fail = FAIL, DravacAppItem = FAIL, SV_FAILURE = FAIL, ViewFailed = FAIL, Failure = FAIL, vrFailed = FAIL,
    }

    public enum GeneralCodes
    {
        SUCCESS = 0, OK = SUCCESS, Success = SUCCESS, DTM_OK = SUCCESS, ST_OK = SUCCESS,
        FAIL = 1, DTM_ERR_FAIL = FAIL, StartSequenceFailure = FAIL,
        NAME_NOT_FOUND = 2,
        /// <summary>A sequence start that found nothing to send.</summary>
        NoNeedToSendSequence = 3,
    }

    /// <summary>Data types of the items; every spelling of one type is an alias.</summary>
    public enum DataTypeId
    {
        Auto = 0,
        Integer = 1, Int8 = Integer, DT_INTEGER = Integer, DataInt = Integer, Index_byte = Integer, Toggle = Integer, Boolean = Integer, Int32 = Integer, DTM_INT64 = Integer,
        Unsigned = 2, unsignedinteger = Unsigned, dtByte = Unsigned, dtgUnsignedByte = Unsigned, DataUnsignedShort = Unsigned, Time = Unsigned,
        Float = 3, Floating = Float, dtFloat = Float, FloatingPoint = Float, dtgFloat = Float, float32 = Float, DataFloat = Float,
        Double = 4, DataDouble = Double,
        Enumeration = 5, Enumerated = Enumeration, SV_LOCAL_ENUM = Enumeration, ENUM = Enumeration, dtgEnumerated = Enumeration, enumerated = Enumeration, DataTypeEnum = Enumeration,
        String = 6, Ascii = String, Xwstring = String, AsciiString = String, Str = String, ascii = String, packedAscii = String, DataString = String,
        Array = 7, DataTypeArray = Array, UDTFAString32 = Array,
        Date = 8, date = Date, UDTDate = Date, DataTypeDate = Date,
    }

    /// <summary>Kind of an item as the framework reports it, and the registration kinds.</summary>
    public enum DTGSVItemType
    {
        SV_OBJECT = 0, DTG_SV_NUMBER = SV_OBJECT, DtgWritable = SV_OBJECT, Other = SV_OBJECT, SOURCE = SV_OBJECT, Reference = SV_OBJECT, SVITEM_DEVICE = SV_OBJECT,
        AppletItem = SV_OBJECT, DEVICE = SV_OBJECT, ItemTypeAppletVariable = SV_OBJECT, Global = SV_OBJECT, SVITEM_PARAMETER = SV_OBJECT, Standard = SV_OBJECT, dtgUpdate = SV_OBJECT, CONTROLLABLE = SV_OBJECT, APPLETITEM_PARAMETER = SV_OBJECT, ReadCommandItem = SV_OBJECT,
        Local = 1, DTG_SVITEM_ODMINTERNAL = Local,
        SV_ENUM = 2, Ruleset = SV_ENUM,
        SV_VARIABLE = 3,
    }

    /// <summary>Sequence states and actions. Both state vocabularies of the DTM meet here.</summary>
    public enum Sequence
    {
        SEQIDLE = 0, SEQUENCE_READY = SEQIDLE, SeqOk = SEQIDLE, Complete = SEQIDLE, IDLE = SEQIDLE,
        SEQREAD = 1, SEQUENCE_STARTED = SEQREAD, SeqActive = SEQREAD, Retry = SEQREAD, EXECUTION_STARTED = SEQREAD,
        SEQWRITE = 2, SEQUENCE_WAIT_ACTION = SEQWRITE, SeqWaitingForResponse = SEQWRITE, Start = SEQWRITE, FORCE_STARTED = SEQWRITE,
        SEQ_ERR = 3, SeqError = SEQ_ERR, Error = SEQ_ERR,
        SEQABORT = 4, Abort = SEQABORT, SeqAbort = SEQABORT, SEQUENCE_CANCEL = SEQABORT, Cancel = SEQABORT,
        SEQUENCE_STOPPED = 5, FAIL = SEQUENCE_STOPPED, SeqCommError = SEQUENCE_STOPPED,
        /// <summary>The sequence has not run yet.</summary>
        NotStarted = 6,
        /// <summary>The channel waits for the view to confirm a request (state), or the view confirms it (action).</summary>
        SEQCONFIRM = 7, RECEIVED = SEQCONFIRM, CONFIRM = SEQCONFIRM,
    }

    public enum RecordState
    {
        SUCCEEDED = 0,
        FAILED = 1,
        RUNNING = 2,
        ERROR = 3,
        TIMEDOUT = 4,
    }

    public enum Severity
    {
        ERROR = 0, Error = ERROR, HIGH_PRIORITY = ERROR, SV_ERROR = ERROR, TRACE_ERROR = ERROR, Critical = ERROR, CeFatalInformation = ERROR,
        MINOR = 1, LOW_PRIORITY = MINOR, warning = MINOR, SEVERITY_MINOR = MINOR,
        Info = 2, Information = Info,
        Debug = 3, DetailedInfo = Debug, SEVERITY_FLOW = Debug,
    }

    public enum SeverityLevel { Error = 0, FatalExit = Error, Major_Error = Error, Warning = 1, Information = 2, Debug = 3, DebugInfo = Debug }

    /// <summary>FDT user roles.</summary>
    public enum SV4USER
    {
        OBSERVER = 0, SV4_NONE = OBSERVER, User = OBSERVER,
        OPERATOR = 1, Operator = OPERATOR, ENM_USER_OPERATOR = OPERATOR,
        MAINTENANCE = 2, SV4_MAINTENANCE = MAINTENANCE, Maintenance = MAINTENANCE, ENM_USER_MAINTENANCE = MAINTENANCE,
        CONFIGURATION = 3, ADMINISTRATOR = 4, AUTHORIZED = 5 }

    public enum ReadOnlyMode
    {
        HARTReadOnlyModeOff = 0, NORMAL = HARTReadOnlyModeOff,
        ReadWriteMode = HARTReadOnlyModeOff, None = HARTReadOnlyModeOff, EditStatic = HARTReadOnlyModeOff, HART_RW = HARTReadOnlyModeOff, intReadOnlyDeactive = HARTReadOnlyModeOff,
        HARTReadOnlyModeOn = 1, HART_RD_ONLY = HARTReadOnlyModeOn, On = HARTReadOnlyModeOn,
        ReadOnly = HARTReadOnlyModeOn, NormalWarnings = HARTReadOnlyModeOn, ReadOnlyHARTMode = HARTReadOnlyModeOn, HART_LIMITED_RW = HARTReadOnlyModeOn, EasyBurstMode = HARTReadOnlyModeOn, intReadOnlyActive = HARTReadOnlyModeOn,
    }

    /// <summary>Value of the &amp;&amp;private&amp;&amp;Connect item.</summary>
    public enum ConnectState { NOT_CONNECTED = 0, Disconnected = NOT_CONNECTED, NoConnect = NOT_CONNECTED, CONNECTED = 1, Online = CONNECTED, Connected = CONNECTED }

    /// <summary>Bits of a &amp;&amp;Menu_State&amp;&amp; item: 1 enabled, 2 modal.</summary>
    public enum MenuState { READ_ONLY = 1, MODAL = 2 }

    public enum MenuType { NotifyHistory, Performing, Source, Print }

    public enum SequenceType { SaSequence }

    public enum ItemListtype { WRITEONLYITEMTYPE, NONWRITEONLYITEMTYPE, AllParams, ParameterList }

    public enum DataState { Valid, Changed, ModifiedValid = Changed, Invalid, ModifiedInvalid = Invalid, DiagnosticInvalid }

    public enum SingleDataAccessType { Read, Write, SimulationRead, SimulationWrite, APDReadMain, APDReadMainWithSave, APDReadOneParam, APDReadOneParamWithSave }

    public enum DatasetComparisonStatusFlag { DatasetEquals, DatasetMismatched, DatasetMatch }

    public enum DeviceStatusFlag { Success, Fail }

    public enum OnlineParameterizeRequest { Upload, Download, Abort }

    public enum ResponsibleForUploadDownload { FRAME, DRIVER }

    /// <summary>Bits of a HART communication error (first status byte with bit 7 set).</summary>
    public enum CommunicationStatusInfo
    {
        Undefined = 0x01, BufferOverflow = 0x02, Reserved = 0x04, CheckSumErr = 0x08,
        FramingErr = 0x10, OverrunErr = 0x20, Parity = 0x40, ErrorNotIdentified = 0,
    }

    /// <summary>Bits of a notification's state info (besides AppletItemManager's own ones).</summary>
    public enum AppletItemState { UserHasAccessDeniedRight = 64 }

    /// <summary>Notifications that only enable or disable an item; 0 carries no change.</summary>
    public enum FlagTypeNew { INFO_NONE = 0, INFO_ENABLE = 128, INFO_DISABLE = 256 }

    /// <summary>State info 0: a notification without a cause.</summary>
    public enum CallFlags { CallCauseUndefined = 0 }

    /// <summary>Cycle times of cyclic reads, in seconds.</summary>
    public enum CycleTimeSetting { Cyc_10S = 10 }

    /// <summary>User long of a sequence registration.</summary>
    public enum ComprehensionLevel { Default = 0 }
}

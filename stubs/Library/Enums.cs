// Stand-in for the enumerations of the DTM framework library (DRAVEVIO.DTM500.Library), which is not
// available. Each meaning has one member; the other spellings the DTM's files use are aliases of it.
namespace DRAVEVIO.DTM500.Library
{
    public enum ViewResult
    {
        SUCCESS = 0, VIEWSUCCESS = SUCCESS, Ok = SUCCESS, Success = SUCCESS, OK = SUCCESS, VR_OK = SUCCESS, VIEWRES_SUCCESS = SUCCESS, Result_OK = SUCCESS, FDT_SUCCESS = SUCCESS,
        DTGLIBRARY_SUCCESS = SUCCESS, SV_SUCCESS = SUCCESS, VIEW_SUCCESS = SUCCESS, vrSuccess = SUCCESS, VIEW_FUNCTION_SUCESS = SUCCESS, IVIEW_S_SUCCESS = SUCCESS, ST_OK = SUCCESS,
        FAIL = 1, VIEWFAILURE = FAIL, CheckSum_Error = FAIL, Failed = FAIL, ERROR = FAIL, VR_NOK = FAIL, VIEWRES_FAIL = FAIL, Result_ERROR = FAIL, FDT_FAIL = FAIL,
        Fail = FAIL, DravacAppItem = FAIL, SV_FAILURE = FAIL, ViewFailed = FAIL, Failure = FAIL, vrFailed = FAIL,
        OKNoRefresh = SUCCESS, VIEW_RESULT_SUCCESS = SUCCESS, Error = FAIL, NOKNoRefresh = FAIL, VIEW_RESULT_FAIL = FAIL, VIEW_RESULT_FAILURE = FAIL,
        /// <summary>The view could not use the handle or item store it was given.</summary>
        INVALID_HANDLE = 2, Invalid_Handle = INVALID_HANDLE, INVALID = INVALID_HANDLE, VR_INVALID_CONTROL_HANDLE = INVALID_HANDLE,
        viewresultOK = SUCCESS, DTG_NOERROR = SUCCESS, VDL_OK = SUCCESS, viewresultFailsTemporary = FAIL, DTG_ERROR = FAIL, VDL_FAIL = FAIL,
        /// <summary>Bits of a notification's state info that Oem tests with these names (set by no one in the stand-in).</summary>
        VIEWRES_CHANGE_MO = 16, VIEWRES_CHANGE_CALIB_INFO = 32,
    }

    public enum GeneralCodes
    {
        SUCCESS = 0, OK = SUCCESS, Success = SUCCESS, DTM_OK = SUCCESS, ST_OK = SUCCESS, GENCOD_SUCCESS = SUCCESS, GC_OK = SUCCESS, Code_OK = SUCCESS, offOK = SUCCESS,
        FAIL = 1, DTM_ERR_FAIL = FAIL, StartSequenceFailure = FAIL,
        NAME_NOT_FOUND = 2,
        /// <summary>A sequence start that found nothing to send.</summary>
        NoNeedToSendSequence = 3,
        NOErrors = SUCCESS,
        GENERAL_CODE_SUCCESS = SUCCESS,
        fncretOk = SUCCESS, DTG_E_NOERROR = SUCCESS, E_FAIL = FAIL,
        /// <summary>The frame did not take the request although the DTM is idle.</summary>
        BUSY = 7, fncretBusy = BUSY,
        /// <summary>The DTM is still communicating (a sequence is running).</summary>
        SEQUENCE_IN_PROGRESS = 8, fncretSequenceInProgress = SEQUENCE_IN_PROGRESS,
        INVALID_REFERENCE = 9, fncretInvalidReference = INVALID_REFERENCE,
    }

    /// <summary>Data types of the items; every spelling of one type is an alias.</summary>
    public enum DataTypeId
    {
        Auto = 0,
        Integer = 1, Int8 = Integer, DT_INTEGER = Integer, DataInt = Integer, Index_byte = Integer, Toggle = Integer, Boolean = Integer, BOOLEAN = Integer, DD_ITEM_BYTE_STRING = Integer, Int32 = Integer, DTM_INT64 = Integer, SHORT = Integer,
        Unsigned = 2, unsignedinteger = Unsigned, DataUnsignedShort = Unsigned, Time = Unsigned, dtByte = Unsigned, dtgUnsignedByte = Unsigned, USHORT = Unsigned, UINT8 = Unsigned,
        Float = 3, Floating = Float, float32 = Float, DataFloat = Float, DD_ITEM_FLOAT = Float, dtFloat = Float, FloatingPoint = Float, dtgFloat = Float, FLOAT = Float,
        Double = 4, DataDouble = Double, DOUBLE = Double,
        Enumeration = 5, Enumerated = Enumeration, enumerated = Enumeration, DataTypeEnum = Enumeration, ENUM = Enumeration, DD_ITEM_ENUM = Enumeration, SV_LOCAL_ENUM = Enumeration, dtgEnumerated = Enumeration,
        String = 6, Ascii = String, ascii = String, packedAscii = String, DataString = String, STRING = String, DD_ITEM_ASCII = String, Xwstring = String, AsciiString = String, Str = String,
        Array = 7, DataTypeArray = Array, UDTFAString32 = Array,
        Int16 = Integer, DATA_TYPE_UINT8 = Unsigned, UNSIGNED8 = Unsigned, UNSIGNED32 = Unsigned, Real = Float, IEEE754Float = Float, DATA_TYPE_DOUBLE = Double, Bit = Array,
        Date = 8, date = Date, UDTDate = Date, DataTypeDate = Date,
        Short = Integer, Bool = Integer, STRUCTURE = Array,
        DTG_TYPE_INT32 = Integer, cgcIntegerType = Integer, DIAG_READ_ONLY_RESPONSE = Integer, DIAG_CONDITION_CODES = Integer, ALARM_COUNTER = Integer, DIAG_SIMLN_DIAGSTATUS = Integer, DIAG_ALARM_BELL = Integer, PRIV_APPLETITEM_FDT_LOCKED = Integer,
        DIAG_STATUS = Array, DIAG_SIMLN_STATE = Array, DIAG_INFO_AVAILABLE = Array, GARBAGE_WRITE = Array,
    }

    /// <summary>Kind of an item as the framework reports it, and the registration kinds.</summary>
    public enum DTGSVItemType
    {
        SV_OBJECT = 0, DTG_SV_NUMBER = SV_OBJECT, DtgWritable = SV_OBJECT, Other = SV_OBJECT, SOURCE = SV_OBJECT, Reference = SV_OBJECT, SVITEM_DEVICE = SV_OBJECT, FDT = SV_OBJECT, Implicit = SV_OBJECT,
        AppletItem = SV_OBJECT, DEVICE = SV_OBJECT, ItemTypeAppletVariable = SV_OBJECT, Global = SV_OBJECT, SVITEM_PARAMETER = SV_OBJECT, Standard = SV_OBJECT, dtgUpdate = SV_OBJECT, CONTROLLABLE = SV_OBJECT, APPLETITEM_PARAMETER = SV_OBJECT, ReadCommandItem = SV_OBJECT,
        LBL_AI = SV_OBJECT, API = SV_OBJECT, PARAMETER = SV_OBJECT, SVITEMTYPE_DEVICEVARIABLE = SV_OBJECT,
        Local = 1, DTG_SVITEM_ODMINTERNAL = Local,
        SV_ENUM = 2, Ruleset = SV_ENUM, SEQUENCE = SV_ENUM, SEQ = SV_ENUM,
        SV_VARIABLE = 3,
        ApplicationException = SV_OBJECT,
        VOLATILE = SV_OBJECT, GARBAGE = SV_OBJECT, DTG_SVITEM_GLOBAL = SV_OBJECT, cgcIsNotUsed = SV_OBJECT,
        SVIT_NORMAL_SV = SV_OBJECT, SVITEM_TYPE_VALUE = SV_OBJECT, Sequence = SV_ENUM, Record = SV_VARIABLE, SVIT_RECORD = SV_VARIABLE, SVITEM_TYPE_DATA = SV_VARIABLE,
    }

    /// <summary>Sequence states and actions. Both state vocabularies of the DTM meet here.</summary>
    public enum Sequence
    {
        SEQIDLE = 0, SEQUENCE_READY = SEQIDLE, SeqOk = SEQIDLE, Complete = SEQIDLE, IDLE = SEQIDLE, SEQUENCE_FINISHED = SEQIDLE, SEQUENCE_IDLE = SEQIDLE, SEQTASK_FREE = SEQIDLE, cnst_TRANSACT_COMPLETE = SEQIDLE,
        SEQREAD = 1, SEQUENCE_STARTED = SEQREAD, SeqActive = SEQREAD, Retry = SEQREAD, EXECUTION_STARTED = SEQREAD, SEQUENCE_NOTIFY = SEQREAD,
        SEQWRITE = 2, SEQUENCE_WAIT_ACTION = SEQWRITE, SeqWaitingForResponse = SEQWRITE, Start = SEQWRITE, FORCE_STARTED = SEQWRITE, SEQUENCE_RUNNING = SEQWRITE, SEQUENCE_OBSERVING = SEQWRITE, SEQTASK_WRITING = SEQWRITE, cnst_COMMS_REQUEST = SEQWRITE,
        SEQ_ERR = 3, SeqError = SEQ_ERR, Error = SEQ_ERR, SEQUENCE_ERROR = SEQ_ERR, SEQUENCE_IMPORTANT = SEQ_ERR, SEQTASK_COMPLETED = SEQ_ERR, cnst_TRANSACT_BEGIN = SEQ_ERR,
        SEQABORT = 4, Abort = SEQABORT, SeqAbort = SEQABORT, SEQUENCE_CANCEL = SEQABORT, Cancel = SEQABORT, SEQUENCE_CLEARED = SEQABORT,
        SEQUENCE_STOPPED = 5, FAIL = SEQUENCE_STOPPED, SeqCommError = SEQUENCE_STOPPED,
        /// <summary>The sequence has not run yet.</summary>
        NotStarted = 6,
        /// <summary>The channel waits for the view to confirm a request (state), or the view confirms it (action).</summary>
        SEQCONFIRM = 7, RECEIVED = SEQCONFIRM, CONFIRM = SEQCONFIRM,
        INPUTCHECK = SEQCONFIRM, PREPARE = SEQWRITE,
        SEQ_ST_FINISH = SEQIDLE, SEQ_STATE_IDLE = SEQIDLE, SEQ_STATE_READ_ORIGINALVALUES = SEQREAD, SEQ_ST_END = SEQWRITE, SEQ_STATE_WRITE = SEQWRITE,
        SequeceAbort = SEQABORT, SEQACT_FINISH = SEQUENCE_STOPPED, SEQ_ACTION_UNREGISTER = SEQUENCE_STOPPED,
        SEQREGISTERED = NotStarted, SEQ_ST_INIT = NotStarted, SEQ_STATE_REGISTER = NotStarted,
        SEQCONTINUE = SEQCONFIRM, SEQACT_BEGIN = SEQCONFIRM, SEQ_ACTION_START = SEQCONFIRM,
        /// <summary>Action: run a sequence that ended (with an error or aborted) once more, as it was run.</summary>
        SEQRETRY = 8, TRANSACTION_RETRY = SEQRETRY, SEQACTION_EXIT_FORCED = SEQRETRY, cnst_TRANSACT_DO = SEQRETRY,
    }

    /// <summary>State info of a notification: 0 is a notification without a change.</summary>
    public enum StateChange { NOT_CHANGED = 0 }

    /// <summary>State info of a notification as Extras reads it: 0 carries no change, bit 8 echoes the view's own write, bit 16 a change the frame made (never set by the stand-in).</summary>
    public enum NotifyInfo { AI_CHANGED_NODATA = 0, AI_CHANGED_OUTSIDE_AS_CALLED = 8, AI_CHANGED_FROM_OUTSIDE = 16 }

    public enum RecordState
    {
        SUCCEEDED = 0, RecordDone = SUCCEEDED,
        FAILED = 1, RecordAbort = FAILED, RECORD_ST_UNDEFINED = FAILED, steprecord_abort_req = FAILED,
        RUNNING = 2, RECORD_ST_NOTYET = RUNNING,
        ERROR = 3, steprecord_cmpl_err = ERROR,
        TIMEDOUT = 4,
    }

    public enum Severity
    {
        ERROR = 0, Error = ERROR, HIGH_PRIORITY = ERROR, SV_ERROR = ERROR, TRACE_ERROR = ERROR, Critical = ERROR, CeFatalInformation = ERROR, DTG_TR_CATEGORY_UX_COMP = ERROR,
        MINOR = 1, LOW_PRIORITY = MINOR, warning = MINOR, SEVERITY_MINOR = MINOR,
        Info = 2, Information = Info,
        Debug = 3, DetailedInfo = Debug, SEVERITY_FLOW = Debug,
        Exception = ERROR, SV1SevError = ERROR,
        SEVERE = ERROR, Errortype = ERROR,
    }

    public enum SeverityLevel { Error = 0, Critical = Error, High = Error, FatalExit = Error, Major_Error = Error, ERR_FAIL = Error, ERR_FATAL = Error, DIAG_ERROR = Error, DIAG_CRITICAL_ERROR = Error,
        Warning = 1, ERR_WARNING = Warning, DIAG_BREAK = Warning, Information = 2, Debug = 3, DebugInfo = Debug,
        cgcSevFatalErr = Error, DTG_SEV_ERROR = Error, E_CRITICAL = Error }

    /// <summary>FDT user roles.</summary>
    public enum SV4USER
    {
        /// <summary>A role the frame gives none of the DTM's rights.</summary>
        NONE = -1, USER_NO_ACCESS = NONE,
        OBSERVER = 0, SV4_NONE = OBSERVER, User = OBSERVER, USER_READ = OBSERVER, USER_USER = OBSERVER,
        OPERATOR = 1, Operator = OPERATOR, ENM_USER_OPERATOR = OPERATOR, SV4USER_OPERATOR = OPERATOR, USER_NORMAL = OPERATOR, ENGINEERING = OPERATOR, SV4USERDTGDeveloper = OPERATOR,
        MAINTENANCE = 2, SV4_MAINTENANCE = MAINTENANCE, Maintenance = MAINTENANCE, ENM_USER_MAINTENANCE = MAINTENANCE, SV4USER_MAINTENANCE = MAINTENANCE, SV4USERDTGService = MAINTENANCE,
        CONFIGURATION = 3, ADMINISTRATOR = 4, AUTHORIZED = 5,
        UserLevel_OPERATOR = OPERATOR, UserLevel_MAINTENANCE = MAINTENANCE, UserLevel_SPECIALIST = CONFIGURATION,
        NOBODY = OBSERVER, USER_LEVEL_OPERATOR = OPERATOR, USER_LEVEL_MAINTENANCE = MAINTENANCE, OEM_SERVICE = 6, oem = OEM_SERVICE }

    public enum ReadOnlyMode
    {
        HARTReadOnlyModeOff = 0, NORMAL = HARTReadOnlyModeOff,
        ReadWriteMode = HARTReadOnlyModeOff, None = HARTReadOnlyModeOff, EditStatic = HARTReadOnlyModeOff, HART_RW = HARTReadOnlyModeOff, intReadOnlyDeactive = HARTReadOnlyModeOff,
        HARTReadOnlyModeOn = 1, HART_RD_ONLY = HARTReadOnlyModeOn, On = HARTReadOnlyModeOn,
        ReadOnly = HARTReadOnlyModeOn, NormalWarnings = HARTReadOnlyModeOn, ReadOnlyHARTMode = HARTReadOnlyModeOn, HART_LIMITED_RW = HARTReadOnlyModeOn, EasyBurstMode = HARTReadOnlyModeOn, intReadOnlyActive = HARTReadOnlyModeOn,
    }

    /// <summary>Value of the &amp;&amp;private&amp;&amp;Connect item (2 connected, as DiagWirelessData reads it).</summary>
    public enum ConnectState { NOT_CONNECTED = 0, Disconnected = NOT_CONNECTED, NoConnect = NOT_CONNECTED, CONNECTED = 2, Online = CONNECTED, Connected = CONNECTED, TRUE = CONNECTED, CS_ONLINE = CONNECTED }

    /// <summary>Bits of a &amp;&amp;Menu_State&amp;&amp; item: 1 enabled, 2 modal.</summary>
    public enum MenuState { READ_ONLY = 1, MODAL = 2 }

    public enum MenuType { NotifyHistory, Performing, Source, Print }

    public enum SequenceType { SaSequence }

    public enum ItemListtype { WRITEONLYITEMTYPE, NONWRITEONLYITEMTYPE, AllParams, ParameterList }

    /// <summary>State of the edits in a view's controls.</summary>
    public enum DataState
    {
        Valid = 0, DATASTATE_VALID = Valid,
        Changed = 1, DATASTATE_MODIFIED = Changed, ModifiedValid = Changed,
        Invalid = 2, ModifiedInvalid = Invalid,
        DiagnosticInvalid = 3,
    }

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

    /// <summary>Icon beside a text control (shown as nothing by the stand-in).</summary>
    public enum ParameterIcon
    {
        None = 0, NoIcon = None, dtUnused = None,
        Default = 1,
        ReadWrite = 2, DTGPI_ICO_EDIT = ReadWrite,
        ReadOnly = 3,
        ToBeWrittenModified = 4,
        ParameterizeMode = 5,
        dtOffline = 6,
        Reset = 7,
        CyclicImage = 8, Dynamic = CyclicImage,
        AcyclicImage = 9,
        FirstRequest = 10,
        DTGPI_ICO_UNTFIX = 11,
    }

    /// <summary>Icon beside a combo control (shown as nothing by the stand-in).</summary>
    public enum ComboParameterIcon
    {
        None = 0, NoIcon = None, dtUnused = None,
        Default = 1,
        ReadWrite = 2,
        ParameterizeMode = 3, ConfigureMode = ParameterizeMode,
        FDD = 4,
        OpenList = 5,
        Reset = 6,
        AcyclicImage = 7,
    }

    /// <summary>Icon beside a check box (shown as nothing by the stand-in).</summary>
    public enum ChkParameterIcon { ToBeWrittenModified = 0 }

    public enum EnumCurveMode { FixedAndFree = 0 }

    public enum EnumCurveBehaviour { None = 0 }

    public enum EnumFreeCurveStartupMode { InitializeWithExisting = 0 }

    /// <summary>NAMUR status of the &amp;&amp;private&amp;&amp;DiagnosisStatus item, as the status bar shows it (0: no status).</summary>
    public enum DeviceDiagnosisStatus
    {
        None = 0,
        cgcFailure = 1,
        cgcMaintenanceRequest = 2,
        cgcOutOfSpec = 3,
        cgcFunctionCheck = 4,
        cgcOK = 5, ALL_OK = cgcOK, DEV_DIAG_STAT_OK = cgcOK,
    }

    /// <summary>Connection shown in the status bar.</summary>
    public enum ConnectionState { ConnectUnchanged = 0, Disconnected = 1, Offline = Disconnected, Online = 2 }

    /// <summary>Source of the data a view shows, for the status bar; the values of &amp;&amp;private&amp;&amp;CurrentSource.</summary>
    public enum DataSource { None = 0, Database = 1, Device = 2 }

    /// <summary>Data sets of the DTM instance, for the status bar.</summary>
    public enum InstanceDataSet { None = 0, NotPresent = None, TwoDataSets = 2 }

    /// <summary>Bit of a notification's state info: an update the store lost (the stand-in loses none).</summary>
    public enum NotifyType { SVNTfLostUpdate = 32 }

    /// <summary>Bit of a notification's state info: the value was changed by the notified view itself.</summary>
    public enum DTGNotifyStateInfo { NSI_VALUE_CHANGED_DTM = AppletItemManager.OwnOrFirstNotify }

    /// <summary>How a view is registered at an item (the cycle time argument): on change only, read from the device once, or by default.</summary>
    public enum EnRegister { regChanged = 0, regSmart = 1, regDefault = 2 }
}

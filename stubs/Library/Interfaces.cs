// Stand-in for the interfaces of the DTM framework library (DRAVEVIO.DTM500.Library) that the DTM's
// core implements or calls. The frame stand-in and the item store implement the framework side.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>A view registered at the item store; items notify it through NotifyChanged.</summary>
    public interface IView
    {
        ViewResult Destroy();
        ViewResult Hide();
        ViewResult Show();
        ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong);
        ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager);
    }

    /// <summary>A view's topic in the DTM's help file.</summary>
    public interface IContextHelp
    {
        int ContextHelpID { get; }
    }

    public interface IResource
    {
        Icon GetIconFromResource(string resourceId);
        Image GetImageFromResource(string resourceId);
        string GetTextFromResource(string resourceId);
        bool IsLaunchedfromMDI { set; }
        void IsLaunchedFromEasySetUp();
        void NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError);
        void PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo);
        void UpdateParameterDataState(string objectName, DataState parameterState);
    }

    /// <summary>A control or page that the item handler registers, commits and discards with its view.</summary>
    public interface IRegUnregister
    {
        GeneralCodes Register(IAppletItemManager clsAppletItemManager, IResource parent);
        GeneralCodes UnRegister();
        bool CommitParameterChange();
        bool DiscardParameterChange();
        bool RefreshResourceString();
        DataState ControlDataChanged();
    }

    /// <summary>The item store of the framework.</summary>
    public interface IAppletItemManager
    {
        ISequence GetISequenceInstance { get; }
        IDDManager DDManagInst { get; }
        GeneralCodes GetItemHandle(string itemName, out int itemHandle);
        GeneralCodes GetUInt(int itemHandle, ref int value, bool shadow);
        GeneralCodes GetUIntEx(int itemHandle, ref uint value, bool shadow);
        GeneralCodes GetFloat(int itemHandle, ref float value, bool shadow);
        GeneralCodes fncGetAsString(int itemHandle, ref string value, bool shadow);
        GeneralCodes fncPutValueAsString(int itemHandle, string value);
        GeneralCodes fncGetHartDate(int itemHandle, ref int[] value, bool shadow);
        GeneralCodes fncPutUIntValue(int itemHandle, int value);
        GeneralCodes fncGetFloat(int itemHandle, ref float value, bool shadow);
        GeneralCodes fncGetFloatOldValue(int itemHandle, ref float value);
        GeneralCodes fncPutFloatValue(int itemHandle, float value);
        GeneralCodes fncPutStringValue(int itemHandle, string value);
        GeneralCodes fncRegisterView(IView view);
        GeneralCodes fncStartFormbyRef(ref IView view, string formName);
        void fncUnRegisterView(IView view);
        GeneralCodes fncRegisterViewAtAppletItem(string itemName, bool shadow, int viewHandle, ref int itemHandle, int userLong, int cycleTime);
        void fncUnRegisterViewAtAppletItem(int viewHandle, int itemHandle, bool shadow);
        void GetItemName(int itemHandle, out string itemName);
        GeneralCodes fncGetBooleanValue(int itemHandle, ref bool value);
        GeneralCodes fncGetUIntEx(int itemHandle, ref uint value, bool shadow);
        GeneralCodes fncGetUIntValueEx(int itemHandle, ref uint value);
        GeneralCodes fncPutUIntValueEx(int itemHandle, uint value);
    }

    /// <summary>Edits the record lists of the device description's sequences.</summary>
    public interface ISequence
    {
        void AddRecordsToSequence(string sequenceName, List<string> records, SequenceType sequenceType);
        void GetAllRecordsOfSequence(string sequenceName, out List<string> records);
        void RemoveRecordsOfSequence(string sequenceName, List<string> records);
    }

    public interface IDTMStartAlwaysCallback
    {
        bool CompareOnlineDiagnosisDataset(ref DatasetComparisonStatusFlag status, ref StatusInformation[] statusInfo);
        bool FetchDatasetforDiagnosisComparison(ref DatasetItem[] dataset);
        bool FetchDatasetforSingleDataAccess(ref DatasetItem[] dataset, SingleDataAccessType type);
        bool GetOnlineDeviceStatus(ref DeviceStatusFlag status, ref StatusInformation[] statusInfo);
        bool Initialize(IFDTManagerCallback fdtManagerCallback);
        bool VerifyDataset();
        bool VerifyDatasetandUpdateforSingleDataAccess(ref DatasetItem[] dataset, ref StatusInformation[] statusInfo, SingleDataAccessType type);
    }

    public delegate void UploadDownloadCompletionCallBack(bool success);

    public interface IFrameProgress { }

    public interface IUploadDownloadHandlingByDriver
    {
        GeneralCodes Do(OnlineParameterizeRequest fdtRequest, UploadDownloadCompletionCallBack callBack, IFrameProgress progress);
        IDictionary<OnlineParameterizeRequest, OnlineParameterizeResponsibilities> GetUploadDownloadResponsibilities { get; }
    }

    /// <summary>The DTM object of the frame, as the always-running view sees it.</summary>
    public interface IFDTManagerCallback
    {
        IAppletItemManager FetchAppletItemmanager();
        IDTMStartAlwaysCallback FetchStartAlwaysView();
        bool InvokeSVAppletRegisterView(ref IView view, string invokeId, string functionCall);
        bool NormalSequenceRequest(string requestId, string sequenceName);
        void OnItemListChanged(ItemListtype itemListType);
        void ProcessAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo);
        void ReleaseStartAlwaysViewRef();
    }

    public interface IExposed { }

    public interface IResourceServer
    {
        Icon GetIconFromFile(string resourceId, string dtmName);
        Image GetImageFromFile(string resourceId, string dtmName);
        string GetString(string resourceName);
        string GetStringFromFile(string resourceId, string dtmName);
        void SetCulture(string cultureName);
        void SetCulture(int lcid);
    }

    public interface IDlg
    {
        IAppletItemManager AppletItemMngRef { get; set; }
        string GetInstallationRoot { get; }
        void CleanUp();
        void DTGErrorMsg(string component, SeverityLevel severity, string message);
        DialogResult DTGInputDlgForOEM();
        ICComDlg ComDlg { get; }
        DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, int helpId, string caption, string detail, long timeout);
        DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, int helpId, string caption, string detail, int timeout, bool flag, string extra);
        DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, MessageBoxOptions options, string caption, string detail, long timeout);
    }

    public class OnlineParameterizeResponsibilities
    {
        public ResponsibleForUploadDownload UploadDownloadHandlingBy { get; set; }
    }

    public struct DatasetItem
    {
        public string Parameter { get; set; }
        public string Value { get; set; }
    }

    public struct StatusInformation
    {
        public string description { get; set; }
        public string name { get; set; }
        public int index { get; set; }
    }

    public class ValueChangedEventArgs : EventArgs
    {
        public ValueChangedEventArgs(object value, int stateInfo, bool shadow) { Value = value; StateInfo = stateInfo; Shadow = shadow; }
        public object Value { get; private set; }
        public int StateInfo { get; private set; }
        public bool Shadow { get; private set; }
    }

    public class SequenceStateEventArgs : EventArgs
    {
        public SequenceStateEventArgs(Sequence state) { SeqState = state; }
        public Sequence SeqState { get; private set; }
    }

    public class RecordStateEventArgs : EventArgs
    {
        public RecordStateEventArgs(RecordState state) { State = state; }
        public RecordState State { get; private set; }
    }

    /// <summary>The device description manager: enumerations of the description.</summary>
    public interface IDDManager
    {
        GeneralCodes GetEnumerationData(string enumName, out string enumString, out Dictionary<int, string> enumData);
    }

    /// <summary>The framework's common file dialog.</summary>
    public interface ICComDlg
    {
        bool AddExtension { get; set; }
        string DefaultExt { get; set; }
        string FileName { get; set; }
        string Filter { get; set; }
        string Title { get; set; }
        int ShowSaveFileDialog();
    }
}

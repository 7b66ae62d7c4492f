// Stand-in for the FDT frame application: creates the DTM object, the item store and the
// simulated device, starts the DTM's AlwaysView as a frame does and offers its jobs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using TELBEZO;

namespace Frame
{
    /// <summary>The DTM object as the frame holds it: the callback the DTM's always-running view talks to.</summary>
    public sealed class DtmObject : IDtm, IFDTManagerCallback, IExposed
    {
        readonly FrameHost _host;

        public DtmObject(FrameHost host) { _host = host; }

        public IAppletItemManager FetchAppletItemmanager() { return _host.Store; }

        public IDTMStartAlwaysCallback FetchStartAlwaysView() { return _host.AlwaysView; }

        /// <summary>The frame accepts each view a function call opens.</summary>
        public bool InvokeSVAppletRegisterView(ref IView view, string invokeId, string functionCall)
        {
            _host.Log("View registered: " + functionCall);
            return view != null;
        }

        readonly HashSet<string> _waiting = new HashSet<string>();

        /// <summary>Queues a sequence; the frame runs it later. Refused while offline or while the same sequence still waits to start.</summary>
        public bool NormalSequenceRequest(string requestId, string sequenceName)
        {
            _host.Log("Sequence requested: " + sequenceName);
            if (!_host.Store.Connected || _waiting.Contains(sequenceName) || _host.Store.IsQueued(sequenceName))
            {
                _host.Log("Sequence request refused: " + sequenceName);
                return false;
            }
            _waiting.Add(sequenceName);
            _host.Store.Post(() => { _waiting.Remove(sequenceName); _host.Store.StartSequence(sequenceName, false); });
            return true;
        }

        public void OnItemListChanged(ItemListtype itemListType) { _host.Log("Item list changed: " + itemListType); }

        public void ProcessAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo) { _host.Log("Audit trail: " + parameterName + " " + changedFrom + " -> " + changedTo); }

        public void ReleaseStartAlwaysViewRef() { _host.Log("Always view released"); }
    }

    public sealed class FrameHost
    {
        public const string DtmName = "DRAVEVIO DTM WI266-HART";

        public readonly List<string> Messages = new List<string>();

        /// <summary>The DTM's views the frame offers, by name: ActiveX views and the framework's IView pages.</summary>
        public readonly Dictionary<string, Func<Control>> Views = new Dictionary<string, Func<Control>>
        {
            { "MeasuringTask", () => new DORVATO.MeasuringTask() },
            { "MeasuringTaskStep6", () => new DORVATO.MeasuringTaskStep6() },
            { "DiagWirelessData", () => new WirelessHost() },
            { "BurstMessages", () => new BurstHost() },
            { "Parameterize", () => new DORVATO.Parameterize() },
            { "Simulation", () => new DORVATO.Simulation() },
            { "PressureSensor", () => (Control)Activator.CreateInstance(typeof(DORVATO.StaticPressure).Assembly.GetType("DORVATO.PressureSensor"), true) },
            { "StaticPressure", () => new DORVATO.StaticPressure() },
            { "DiagnosisOverview", () => new DiagnosisHost() },
            { "DiagnosisTree", () => new DiagnosisSettingsHost() },
            { "Oem", () => new DORVATO.Oem() },
            { "Extras", () => new DORVATO.Extras() },
        };

        /// <summary>The easy-setup pages: the wizard's control index of each and the number of the level page it shows (Helper.EasySetupCurrentLevelGui).</summary>
        public readonly Dictionary<string, int[]> EasySetupSteps = new Dictionary<string, int[]>
        {
            { "MeasuringTask", new[] { 5, 0 } },
            { "MeasuringTaskStep6", new[] { 10, 6 } },
        };

        /// <summary>The views the framework's calibration menu opens (see CalibrationMenu).</summary>
        public readonly HashSet<string> CalibrationPages = new HashSet<string> { "PressureSensor", "StaticPressure" };

        /// <summary>The open views and the invoke id each was opened with.</summary>
        readonly Dictionary<Control, string> _open = new Dictionary<Control, string>();

        /// <summary>Raised when the frame closed a view on the view's own request (CloseActivex).</summary>
        public event Action<Control> ViewClosed;
        public event Action<string> Logged;

        public DeviceDescription Description { get; private set; }
        public SimulatedDevice Device { get; private set; }
        public AppletItemManager Store { get; private set; }
        public DtmObject Dtm { get; private set; }
        public AlwaysView AlwaysView { get; private set; }

        public void Log(string message)
        {
            Messages.Add(message);
            if (Logged != null)
                Logged(message);
        }

        /// <summary>Creates the DTM object, the store and the device, then starts AlwaysView: Initialize, SetAppletItemManagRef, Show.</summary>
        public bool Start()
        {
            string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
            Description = DeviceDescription.Load(Path.Combine(data, "DeviceDescription.xml"));
            Device = new SimulatedDevice(Description);
            Store = new AppletItemManager(Description, Device, "data\\" + DtmName + ".chm");
            Dtm = new DtmObject(this);
            AlwaysView = new AlwaysView();
            if (!((IDTMStartAlwaysCallback)AlwaysView).Initialize(Dtm))
                return false;
            // The frame's own tag of this DTM instance, kept in step with the device's tag by the DTM.
            Store.Put("&&private_PM&&TagName", "Device 1");
            if (Store.fncRegisterView(AlwaysView) != GeneralCodes.SUCCESS)
                return false;
            ((IView)AlwaysView).Show();
            Store.Put("&&private&&CountryCode", 1033);
            Store.Put("&&private&&UserLevel", (int)SV4USER.CONFIGURATION);
            Store.Put("HART_READ_ONLY_MODE", 0);
            Store.CloseRequested += id => Log("View close requested: " + id);
            Store.CloseRequested += id => Store.Post(() => CloseRequestedView(id));
            Dlg.OemPassword = "dravevio";
            Log("DTM started");
            return true;
        }

        /// <summary>Goes online: the connect items change as a frame's channel reports them.</summary>
        public void Connect()
        {
            Store.Put("&&private&&Connect", (int)ConnectState.CONNECTED);
            Store.Put("&&Menu_State&&Connect", 2);
            Log("Connected");
        }

        public void Disconnect()
        {
            Store.Put("&&private&&Connect", (int)ConnectState.NOT_CONNECTED);
            Store.Put("&&Menu_State&&Connect", 0);
            Log("Disconnected");
        }

        /// <summary>Locks or unlocks the DTM's data set, as a frame does for another user's session: the framework's lock item changes.</summary>
        public void Lock(bool locked)
        {
            Store.Put("&&private_Fdt&&Locked", locked);
            Log(locked ? "Locked" : "Unlocked");
        }

        /// <summary>Opens a view as a frame does: an ActiveX view through Init, an IView page through the store.</summary>
        public Control OpenView(string name)
        {
            Control view = Views[name]();
            var activeX = view as IDtmActiveXControl;
            string invokeId = Guid.NewGuid().ToString();
            _open[view] = invokeId;
            bool opened = activeX != null
                ? activeX.Init(invokeId, name, Dtm)
                : CalibrationPages.Contains(name)
                    ? CalibrationMenu.Open(this, view)
                    : Store.fncRegisterView((IView)view) == GeneralCodes.SUCCESS && ((IView)view).Show() == ViewResult.SUCCESS;
            Log("View " + name + " opened: " + opened);
            return view;
        }

        /// <summary>Shows an easy-setup page as the wizard does: online the device's range read (Easysetup_Upload), the level page number set, the view opened and told it runs in easy setup.</summary>
        public Control OpenEasySetupStep(string name)
        {
            if (Store.Connected)
                Store.StartSequence("Easysetup_Upload", false);
            Helper.EasySetupCurrentLevelGui = EasySetupSteps[name][1];
            Control view = OpenView(name);
            ((IResource)view).IsLaunchedFromEasySetUp();
            return view;
        }

        /// <summary>The wizard's Next on an easy-setup page; true when the page was the last one (the wizard ends).</summary>
        public bool NextInEasySetup(Control view, string name, out int nextIndex)
        {
            int index = EasySetupSteps[name][0] + 1;
            bool isLast = false, isError = false;
            ((IResource)view).NextClickedinEasySetup(ref index, ref isLast, ref isError);
            Log("Easy setup " + name + " next: control " + index + (isLast ? ", last" : "") + (isError ? ", error" : ""));
            nextIndex = index;
            return isLast;
        }

        /// <summary>Closes a view once: an ActiveX view is asked to release, a page is hidden and destroyed.</summary>
        public void CloseView(Control view)
        {
            if (!_open.Remove(view))
                return;
            var activeX = view as IDtmActiveXControl;
            if (activeX != null)
                activeX.PrepareToRelease();
            else
            {
                ((IView)view).Hide();
                ((IView)view).Destroy();
                if (CalibrationMenu.IsPage(view))
                    CalibrationMenu.Close(view);
                else
                    Store.fncUnRegisterView((IView)view);
            }
            Log("View closed");
        }

        /// <summary>A view asked the frame to close it: the frame releases it and closes its window.</summary>
        void CloseRequestedView(string invokeId)
        {
            foreach (KeyValuePair<Control, string> open in new List<KeyValuePair<Control, string>>(_open))
                if (open.Value == invokeId)
                {
                    CloseView(open.Key);
                    if (ViewClosed != null)
                        ViewClosed(open.Key);
                }
        }

        IDTMStartAlwaysCallback Services { get { return AlwaysView; } }

        /// <summary>The frame's range check of the data set before it is written or saved.</summary>
        public bool VerifyDataset()
        {
            bool valid = Services.VerifyDataset();
            Log("Dataset valid: " + valid);
            return valid;
        }

        /// <summary>Asks the DTM for the device's status, as a frame's status column does.</summary>
        public DeviceStatusFlag OnlineDeviceStatus()
        {
            var status = DeviceStatusFlag.Fail;
            StatusInformation[] info = null;
            bool done = Services.GetOnlineDeviceStatus(ref status, ref info);
            Log("Device status: " + status + (done ? "" : " (not read)") + Entries(info));
            return status;
        }

        /// <summary>Single data access: the DTM lists the parameters, the frame hands them back to be checked and taken.</summary>
        public DatasetItem[] SingleDataAccess(SingleDataAccessType type)
        {
            DatasetItem[] dataset = null;
            StatusInformation[] info = null;
            bool fetched = Services.FetchDatasetforSingleDataAccess(ref dataset, type);
            bool verified = fetched && Services.VerifyDatasetandUpdateforSingleDataAccess(ref dataset, ref info, type);
            Log("Single data access " + type + ": " + (dataset == null ? 0 : dataset.Length) + " parameters, fetched " + fetched + ", verified " + verified + Entries(info));
            return dataset;
        }

        /// <summary>Compares the DTM's data set with the device's (online compare) and fetches it for the frame.</summary>
        public DatasetComparisonStatusFlag CompareDataset()
        {
            var status = DatasetComparisonStatusFlag.DatasetMismatched;
            StatusInformation[] info = null;
            DatasetItem[] dataset = null;
            bool compared = Services.CompareOnlineDiagnosisDataset(ref status, ref info);
            bool fetched = Services.FetchDatasetforDiagnosisComparison(ref dataset);
            Log("Dataset comparison: " + status + (compared ? "" : " (not compared)") + ", fetched " + fetched + Entries(info));
            return status;
        }

        static string Entries(StatusInformation[] info)
        {
            var names = new List<string>();
            if (info != null)
                foreach (StatusInformation entry in info)
                    if (!string.IsNullOrEmpty(entry.name))
                        names.Add(entry.description);
            return names.Count == 0 ? "" : ": " + string.Join("; ", names);
        }

        public void Upload() { Request(OnlineParameterizeRequest.Upload); }

        public void Download() { Request(OnlineParameterizeRequest.Download); }

        public void Abort() { Request(OnlineParameterizeRequest.Abort); }

        void Request(OnlineParameterizeRequest request)
        {
            Log(request + " requested");
            ((IUploadDownloadHandlingByDriver)AlwaysView).Do(request, ok => Log(request + " completed: " + ok), null);
        }
    }
}

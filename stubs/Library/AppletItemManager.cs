// Stand-in for the framework's item store (the applet item manager): items by name and handle with
// a live and a shadow (device) value, the views registered at each item, and the channel that runs
// the description's sequences against the simulated device. Results reach the views later, through
// the message loop, as a real channel answers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>One applet item: data, sequence state or record state.</summary>
    public sealed class AppletItem
    {
        public int Handle;
        public string Name;
        public DTGSVItemType Kind;
        public string Type;
        public object Value;
        public object Shadow;
        /// <summary>Registered views: view handle to user long.</summary>
        public readonly Dictionary<int, int> Views = new Dictionary<int, int>();
        /// <summary>Cyclic registrations: view handle to cycle time in seconds; the item is read again when NextRead is past.</summary>
        public readonly Dictionary<int, int> Cycles = new Dictionary<int, int>();
        public DateTime NextRead;
    }

    public sealed partial class AppletItemManager : IAppletItemManager, ISequence
    {
        /// <summary>Set on a notification that echoes the receiving view's own write, or that is the first one after a registration.</summary>
        public const int OwnOrFirstNotify = 8;

        /// <summary>Set on a notification of a value another writer (a view, the device) changed.</summary>
        public const int ChangedNotify = 1;

        readonly Dictionary<string, AppletItem> _byName = new Dictionary<string, AppletItem>();
        readonly Dictionary<int, AppletItem> _byHandle = new Dictionary<int, AppletItem>();
        readonly Dictionary<int, IView> _views = new Dictionary<int, IView>();
        readonly Queue<Action> _pending = new Queue<Action>();
        readonly Timer _timer = new Timer { Interval = 20 };
        int _nextHandle = 1000;
        int _nextView = 1;

        public AppletItemManager(DeviceDescription description, SimulatedDevice device, string helpFileName)
        {
            Description = description;
            Device = device;
            HelpFileName = helpFileName;
            _timer.Tick += delegate { RunPending(); };
            _timer.Tick += delegate { ReadCyclic(); };
            _timer.Start();
            foreach (string seq in description.Sequences.Keys)
                Find(seq, true).Kind = DTGSVItemType.SV_ENUM;
            foreach (string rec in description.Records.Keys)
                Find(rec, true).Kind = DTGSVItemType.SV_VARIABLE;
        }

        public DeviceDescription Description { get; private set; }
        public SimulatedDevice Device { get; private set; }
        public string HelpFileName { get; private set; }

        /// <summary>Raised when a view asks the frame to close the ActiveX view of an invoke id.</summary>
        public event Action<string> CloseRequested;

        internal void RequestClose(string invokeId)
        {
            if (CloseRequested != null)
                CloseRequested(invokeId);
        }

        /// <summary>The menus the DTM added, for the frame.</summary>
        public readonly Dictionary<string, MenuType> Menus = new Dictionary<string, MenuType>();

        public bool Connected
        {
            get { AppletItem i = Find("&&private&&Connect", false); return i != null && Convert.ToInt32(i.Value, CultureInfo.InvariantCulture) == (int)ConnectState.CONNECTED; }
        }

        #region Items
        /// <summary>The item of this name; host and unknown items are made on first use.</summary>
        public AppletItem Find(string name, bool create)
        {
            AppletItem item = null;
            if (name == null || _byName.TryGetValue(name, out item))
                return item;
            if (!create)
                return null;
            item = new AppletItem { Handle = _nextHandle++, Name = name, Kind = DTGSVItemType.SV_OBJECT };
            ItemDescription d;
            if (Description.Items.TryGetValue(name, out d))
            {
                item.Type = d.Type;
                item.Value = DeviceDescription.Parse(d.Type, d.Default);
                item.Shadow = Copy(item.Value);
            }
            _byName[name] = item;
            _byHandle[item.Handle] = item;
            return item;
        }

        public AppletItem Find(int handle)
        {
            AppletItem item;
            _byHandle.TryGetValue(handle, out item);
            return item;
        }

        /// <summary>Gives an item of no declared type the type its registration names.</summary>
        internal void Declare(AppletItem item, DataTypeId type)
        {
            if (item.Type != null || item.Kind != DTGSVItemType.SV_OBJECT)
                return;
            switch (type)
            {
                case DataTypeId.Integer: case DataTypeId.Unsigned: case DataTypeId.Enumeration: item.Type = "int"; break;
                case DataTypeId.Float: case DataTypeId.Double: item.Type = "double"; break;
                case DataTypeId.String: item.Type = "string"; break;
                case DataTypeId.Array: item.Type = "int[]"; break;
                case DataTypeId.Date: item.Type = "date"; break;
                default: return;
            }
            item.Value = DeviceDescription.Parse(item.Type, null);
            item.Shadow = Copy(item.Value);
        }

        static object Copy(object value)
        {
            var array = value as int[];
            return array != null ? (object)array.Clone() : value;
        }

        /// <summary>Converts a value to the item's type; false if it can't.</summary>
        static bool Coerce(AppletItem item, object value, out object result)
        {
            result = value;
            try
            {
                switch (item.Type)
                {
                    case "int": result = Convert.ToInt32(value, CultureInfo.InvariantCulture); break;
                    case "uint": result = Convert.ToUInt32(value, CultureInfo.InvariantCulture); break;
                    case "double": result = Convert.ToDouble(value, CultureInfo.InvariantCulture); break;
                    case "bool": result = Convert.ToBoolean(value, CultureInfo.InvariantCulture); break;
                    case "string": result = Convert.ToString(value, CultureInfo.InvariantCulture); break;
                    case "int[]":
                    case "date":
                        var array = value as int[];
                        if (array == null)
                            return false;
                        result = array.Clone();
                        break;
                }
                return true;
            }
            catch (FormatException) { return false; }
            catch (InvalidCastException) { return false; }
            catch (OverflowException) { return false; }
        }

        /// <summary>Sets the live value (and the shadow value when it comes from the device) and notifies the registered views.</summary>
        public GeneralCodes Put(AppletItem item, object value, int writerView, bool fromDevice)
        {
            object typed;
            if (item == null || !Coerce(item, value, out typed))
                return GeneralCodes.FAIL;
            item.Value = typed;
            if (fromDevice)
                item.Shadow = Copy(typed);
            Notify(item, writerView);
            return GeneralCodes.SUCCESS;
        }

        public GeneralCodes Put(string name, object value)
        {
            return Put(Find(name, true), value, 0, false);
        }

        public object Get(string name, bool shadow)
        {
            AppletItem item = Find(name, true);
            return Copy(shadow ? item.Shadow : item.Value);
        }

        /// <summary>Calls NotifyChanged of every view registered at the item; the writer's own echo carries bit 8, the others bit 1.</summary>
        public void Notify(AppletItem item, int writerView)
        {
            foreach (KeyValuePair<int, int> reg in item.Views.ToList())
            {
                IView view;
                if (_views.TryGetValue(reg.Key, out view))
                    view.NotifyChanged(item.Handle, false, reg.Key == writerView ? OwnOrFirstNotify : ChangedNotify, reg.Value);
            }
        }

        internal AppletItem Register(string name, int viewHandle, int userLong, int cycleTime)
        {
            AppletItem item = Find(name, true);
            item.Views[viewHandle] = userLong;
            if (cycleTime > 0 && item.Kind == DTGSVItemType.SV_OBJECT)
            {
                item.Cycles[viewHandle] = cycleTime;
                item.NextRead = DateTime.Now.AddSeconds(cycleTime);
                // A cyclic registration gets the stored value first, then the device's.
                Post(() => NotifyOne(item, viewHandle, ChangedNotify | OwnOrFirstNotify));
                Post(() =>
                {
                    if (Connected && Device.Holds(name))
                        Put(item, Device[name], -1, true);
                });
            }
            return item;
        }

        void NotifyOne(AppletItem item, int viewHandle, int stateInfo)
        {
            IView view;
            int userLong;
            if (item.Views.TryGetValue(viewHandle, out userLong) && _views.TryGetValue(viewHandle, out view))
                view.NotifyChanged(item.Handle, false, stateInfo, userLong);
        }

        internal void UnRegister(AppletItem item, int viewHandle)
        {
            if (item != null)
            {
                item.Views.Remove(viewHandle);
                item.Cycles.Remove(viewHandle);
            }
        }
        #endregion

        #region Frame requests
        /// <summary>The data set last saved to the frame's database (item name to live value).</summary>
        public readonly Dictionary<string, object> SavedDataset = new Dictionary<string, object>();

        internal void SaveDataset()
        {
            SavedDataset.Clear();
            foreach (AppletItem item in _byName.Values)
                if (item.Kind == DTGSVItemType.SV_OBJECT && Device.Holds(item.Name))
                    SavedDataset[item.Name] = Copy(item.Value);
        }
        #endregion

        #region Message loop
        /// <summary>Queues work to run later, from the message loop (callable from any thread).</summary>
        public void Post(Action action)
        {
            lock (_pending)
                _pending.Enqueue(action);
        }

        /// <summary>Runs the queued work (also what a test calls instead of a message loop); false if there was none.</summary>
        public bool RunPending()
        {
            Action[] work;
            lock (_pending)
            {
                work = _pending.ToArray();
                _pending.Clear();
            }
            foreach (Action action in work)
                action();
            return work.Length > 0;
        }
        #endregion

        #region IAppletItemManager
        public ISequence GetISequenceInstance { get { return this; } }

        public GeneralCodes GetItemHandle(string itemName, out int itemHandle)
        {
            itemHandle = Find(itemName, true).Handle;
            return GeneralCodes.SUCCESS;
        }

        public GeneralCodes GetUInt(int itemHandle, ref int value, bool shadow)
        {
            AppletItem item = Find(itemHandle);
            if (item == null) return GeneralCodes.NAME_NOT_FOUND;
            value = Convert.ToInt32(shadow ? item.Shadow : item.Value, CultureInfo.InvariantCulture);
            return GeneralCodes.SUCCESS;
        }

        public GeneralCodes GetUIntEx(int itemHandle, ref uint value, bool shadow)
        {
            AppletItem item = Find(itemHandle);
            if (item == null) return GeneralCodes.NAME_NOT_FOUND;
            value = Convert.ToUInt32(shadow ? item.Shadow : item.Value, CultureInfo.InvariantCulture);
            return GeneralCodes.SUCCESS;
        }

        public GeneralCodes GetFloat(int itemHandle, ref float value, bool shadow)
        {
            AppletItem item = Find(itemHandle);
            if (item == null) return GeneralCodes.NAME_NOT_FOUND;
            value = Convert.ToSingle(shadow ? item.Shadow : item.Value, CultureInfo.InvariantCulture);
            return GeneralCodes.SUCCESS;
        }

        public GeneralCodes fncGetAsString(int itemHandle, ref string value, bool shadow)
        {
            AppletItem item = Find(itemHandle);
            if (item == null) return GeneralCodes.NAME_NOT_FOUND;
            value = Convert.ToString(shadow ? item.Shadow : item.Value, CultureInfo.InvariantCulture);
            return GeneralCodes.SUCCESS;
        }

        public GeneralCodes fncPutValueAsString(int itemHandle, string value)
        {
            return Put(Find(itemHandle), value, 0, false);
        }

        public GeneralCodes fncGetHartDate(int itemHandle, ref int[] value, bool shadow)
        {
            AppletItem item = Find(itemHandle);
            if (item == null) return GeneralCodes.NAME_NOT_FOUND;
            value = (int[])Copy(shadow ? item.Shadow : item.Value);
            return GeneralCodes.SUCCESS;
        }

        public GeneralCodes fncPutStringValue(int itemHandle, string value)
        {
            return Put(Find(itemHandle), value, 0, false);
        }

        public GeneralCodes fncPutUIntValue(int itemHandle, int value)
        {
            return Put(Find(itemHandle), value, 0, false);
        }

        /// <summary>Gives the view a handle and hands it this store, as the framework does when it opens a view.</summary>
        public GeneralCodes fncRegisterView(IView view)
        {
            int handle = _nextView++;
            _views[handle] = view;
            return view.SetAppletItemManagRef(handle, this) == ViewResult.SUCCESS ? GeneralCodes.SUCCESS : GeneralCodes.FAIL;
        }

        /// <summary>Starts a view the frame created: it is registered like any other view.</summary>
        public GeneralCodes fncStartFormbyRef(ref IView view, string formName)
        {
            return fncRegisterView(view);
        }

        public void fncUnRegisterView(IView view)
        {
            foreach (int handle in _views.Where(v => v.Value == view).Select(v => v.Key).ToList())
            {
                _views.Remove(handle);
                foreach (AppletItem item in _byName.Values)
                    UnRegister(item, handle);
            }
        }

        public GeneralCodes fncRegisterViewAtAppletItem(string itemName, bool shadow, int viewHandle, ref int itemHandle, int userLong, int cycleTime)
        {
            itemHandle = Register(itemName, viewHandle, userLong, cycleTime).Handle;
            return GeneralCodes.SUCCESS;
        }

        public void fncUnRegisterViewAtAppletItem(int viewHandle, int itemHandle, bool shadow)
        {
            UnRegister(Find(itemHandle), viewHandle);
        }
        #endregion
    }
}

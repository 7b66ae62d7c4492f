// Stand-in for the framework's per-view item classes (DTGSVItems, DTGSVItem) and the sequence,
// record and menu managers built on them. Each view reaches the item store through its own
// DTGSVItems, which keeps the view's registrations.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGSVItem
    {
        internal DTGSVItem(AppletItem item, int groupHandle)
        {
            ItemName = item.Name;
            ItemHandle = item.Handle;
            ItemType = item.Kind;
            GroupHandle = groupHandle;
        }

        /// <summary>An item a view names before registering it with DTGSVItems.Register(DTGSVItem).</summary>
        public DTGSVItem(string itemName, DataTypeId dataType, int groupHandle, bool shadow)
        {
            ItemName = itemName;
            DataType = dataType;
            GroupHandle = groupHandle;
            Shadow = shadow;
        }

        internal DataTypeId DataType { get; private set; }
        public string ItemName { get; private set; }
        public int ItemHandle { get; internal set; }
        public int GroupHandle { get; private set; }
        public DTGSVItemType ItemType { get; set; }
        public bool Shadow { get; internal set; }
        public event EventHandler<ValueChangedEventArgs> ValueChanged;

        /// <summary>Hands a notification of this item to its ValueChanged subscribers.</summary>
        public void RaiseEvent(object value, int stateInfo, bool shadow)
        {
            if (ValueChanged != null)
                ValueChanged(this, new ValueChangedEventArgs(value, stateInfo, shadow));
        }
    }

    public class DTGSVItems : IDisposable
    {
        readonly Dictionary<string, DTGSVItem> _items = new Dictionary<string, DTGSVItem>();

        public DTGSVItems(IAppletItemManager appletItemManager, int viewHandle)
        {
            AppletItemManager = appletItemManager;
            ViewHandle = viewHandle;
        }

        public IAppletItemManager AppletItemManager { get; private set; }
        public int ViewHandle { get; private set; }
        internal AppletItemManager Store { get { return (AppletItemManager)AppletItemManager; } }

        public DTGSVItem Register(DataTypeId dataType, string itemName, bool shadow)
        {
            return Register(dataType, itemName, shadow, 0, 0, DTGSVItemType.SV_OBJECT);
        }

        public DTGSVItem Register(DataTypeId dataType, string itemName, bool shadow, DTGSVItemType itemType)
        {
            return Register(dataType, itemName, shadow, 0, 0, itemType);
        }

        public DTGSVItem Register(DataTypeId dataType, string itemName, bool shadow, int groupHandle, DTGSVItemType itemType)
        {
            return Register(dataType, itemName, shadow, 0, 0, groupHandle);
        }

        /// <summary>Registers this view at the item; a cycle time above 0 reads it from the device.</summary>
        public DTGSVItem Register(DataTypeId dataType, string itemName, bool shadow, int userLong, int cycleTime, DTGSVItemType itemType)
        {
            return Register(dataType, itemName, shadow, userLong, cycleTime, 0);
        }

        DTGSVItem Register(DataTypeId dataType, string itemName, bool shadow, int userLong, int cycleTime, int groupHandle)
        {
            if (string.IsNullOrEmpty(itemName))
                return null;
            AppletItem item = Store.Register(itemName, ViewHandle, userLong, cycleTime);
            Store.Declare(item, dataType);
            DTGSVItem svItem;
            if (!_items.TryGetValue(itemName, out svItem))
                _items[itemName] = svItem = new DTGSVItem(item, groupHandle) { Shadow = shadow };
            return svItem;
        }

        /// <summary>Registers this view at an item the view made itself; its notifications reach that object.</summary>
        public bool Register(DTGSVItem svItem)
        {
            if (svItem == null || string.IsNullOrEmpty(svItem.ItemName))
                return false;
            AppletItem item = Store.Register(svItem.ItemName, ViewHandle, 0, 0);
            Store.Declare(item, svItem.DataType);
            svItem.ItemHandle = item.Handle;
            _items[svItem.ItemName] = svItem;
            return true;
        }

        public void UnRegister(DTGSVItem item) { UnRegister(item, false); }

        public void UnRegister(DTGSVItem item, bool shadow)
        {
            if (item == null || !_items.Remove(item.ItemName))
                return;
            Store.UnRegister(Store.Find(item.ItemHandle), ViewHandle);
        }

        public DTGSVItem GetItemByName(string itemName)
        {
            DTGSVItem item;
            return itemName != null && _items.TryGetValue(itemName, out item) ? item : null;
        }

        public DTGSVItem GetItemByHandle(int itemHandle)
        {
            return _items.Values.FirstOrDefault(i => i.ItemHandle == itemHandle);
        }

        public object GetItemCurrentValue(string itemName) { return Store.Get(itemName, false); }

        /// <summary>The live value, or with shadow the value last read from or written to the device.</summary>
        public object GetItemCurrentValue(string itemName, bool shadow) { return Store.Get(itemName, shadow); }

        public object GetItemCurrentValue(DTGSVItem item) { return item == null ? null : Store.Get(item.ItemName, item.Shadow); }

        /// <summary>The value before the pending edits: the one the device holds (last read or written); for a local item the one its control last committed.</summary>
        public object GetItemOldValue(string itemName) { return Store.Get(itemName, true); }

        public GeneralCodes GetItemCurrentUIntValue(string itemName, ref uint value)
        {
            value = Convert.ToUInt32(Store.Get(itemName, false), CultureInfo.InvariantCulture);
            return GeneralCodes.SUCCESS;
        }

        public GeneralCodes GetItemCurrentUIntValue(string itemName, ref int value)
        {
            value = Convert.ToInt32(Store.Get(itemName, false), CultureInfo.InvariantCulture);
            return GeneralCodes.SUCCESS;
        }

        /// <summary>Sets the item's value; every view registered at it is notified.</summary>
        public GeneralCodes PutItemValue(string itemName, object value)
        {
            return Store.Put(Store.Find(itemName, true), value, ViewHandle, false);
        }

        public GeneralCodes StartSequence(string sequenceName) { return Store.StartSequence(sequenceName, false); }

        public GeneralCodes ForceSequence(string sequenceName) { return Store.StartSequence(sequenceName, true); }

        public string FetchHelpFileName() { return Store.HelpFileName; }

        /// <summary>Registers the view at the items of its ActiveX exchange with the frame (invoke id, view name, operation).</summary>
        public bool RegisterFDTItems()
        {
            foreach (string name in new[] { "&&private_FDT&&FDT_InvokeId", "&&private_FDT&&ActiveX_Viewname", "&&private_FDT&&FDT_Operation" })
                if (Register(DataTypeId.String, name, false) == null)
                    return false;
            return true;
        }

        /// <summary>Asks the frame to close the ActiveX view of this invoke id.</summary>
        public void CloseActivex(string invokeId)
        {
            PutItemValue("&&private_FDT&&FDT_InvokeId", invokeId);
            PutItemValue("&&private_FDT&&FDT_Operation", "IFdtActiveX::CloseActiveXControlRequest");
            Store.RequestClose(invokeId);
        }

        /// <summary>Saves the instance data set to the frame's database.</summary>
        public GeneralCodes SaveToDatabase(string name)
        {
            Store.SaveDataset();
            return GeneralCodes.SUCCESS;
        }

        /// <summary>Traces each device parameter whose value in the data set differs from the device's.</summary>
        public void CompareDeviceAndInstanceDataset()
        {
            foreach (string name in Store.Description.Items.Keys)
                if (Store.Device.Holds(name) && !Equals(Store.Get(name, false), Store.Device[name]))
                    DebugTrace.LogError("DTGSVItems", "Data set and device differ: " + name);
        }

        /// <summary>A menu of the description: "Sections" (comma list) and "FunctionName"; null if there is none.</summary>
        public System.Collections.Hashtable GetNormalMenuData(string section)
        {
            MenuDescription menu;
            if (section == null || !Store.Description.Menus.TryGetValue(section.Trim(), out menu))
                return null;
            var data = new System.Collections.Hashtable();
            data["Sections"] = string.Join(",", menu.Sections);
            data["FunctionName"] = menu.Function;
            return data;
        }

        /// <summary>True if the description has a menu of this name (a section that has sections itself).</summary>
        public bool CheckForMenuItem(string sectionName)
        {
            return sectionName != null && Store.Description.Menus.ContainsKey(sectionName.Trim());
        }

        /// <summary>A description enumeration as "value=text" pairs separated by ';' (read by DTGHelper).</summary>
        public string FncEnumFromDdm2String(string enumName)
        {
            SortedDictionary<int, string> values;
            if (!Store.Description.Enumerations.TryGetValue(enumName, out values))
                return string.Empty;
            return string.Join(";", values.Select(v => v.Key.ToString(CultureInfo.InvariantCulture) + "=" + v.Value));
        }

        public void Dispose()
        {
            foreach (DTGSVItem item in _items.Values.ToList())
                UnRegister(item);
        }
    }

    public static class DTGHelper
    {
        /// <summary>The text of a value in an enumeration string made by FncEnumFromDdm2String; empty if none.</summary>
        public static string FncStringValFromEnmString(ref string enumString, long value)
        {
            foreach (string pair in (enumString ?? string.Empty).Split(';'))
            {
                int eq = pair.IndexOf('=');
                if (eq > 0 && pair.Substring(0, eq) == value.ToString(CultureInfo.InvariantCulture))
                    return pair.Substring(eq + 1);
            }
            return string.Empty;
        }
    }

    public class DTGSequence
    {
        readonly DTGSVItems _items;

        internal DTGSequence(DTGSVItems items, string identifier)
        {
            _items = items;
            Identifier = identifier;
        }

        public string Identifier { get; private set; }
        public event EventHandler<SequenceStateEventArgs> SequenceStateChanged;

        public GeneralCodes Start() { return _items.Store.StartSequence(Identifier, false); }
        public GeneralCodes Force() { return _items.Store.StartSequence(Identifier, true); }
        public void Adjust() { _items.Store.Adjust(Identifier); }
        public GeneralCodes DOAction(Sequence action) { return _items.Store.SequenceAction(Identifier, action); }

        /// <summary>Hands a notification of the sequence's state item to the subscribers.</summary>
        public void RaiseEvent(string itemName, object value, int stateInfo, bool shadow)
        {
            if (SequenceStateChanged != null)
                SequenceStateChanged(this, new SequenceStateEventArgs((Sequence)Convert.ToInt32(value, CultureInfo.InvariantCulture)));
        }
    }

    public class DTGSequenceManager
    {
        readonly DTGSVItems _items;
        readonly Dictionary<string, DTGSequence> _sequences = new Dictionary<string, DTGSequence>();

        public DTGSequenceManager(DTGSVItems items) { _items = items; }

        /// <summary>Registers the view at the sequence's state item; a second call returns the same sequence.</summary>
        public DTGSequence RegisterSequence(string identifier, int userLong)
        {
            DTGSequence seq;
            if (_sequences.TryGetValue(identifier, out seq))
                return seq;
            if (!_items.Store.Description.Sequences.ContainsKey(identifier))
                return null;
            _items.Register(DataTypeId.Integer, identifier, false, userLong, 0, DTGSVItemType.SV_ENUM);
            return _sequences[identifier] = new DTGSequence(_items, identifier);
        }

        /// <summary>Unregisters the view from the sequence's state item.</summary>
        public void UnRegisterSequence(string identifier)
        {
            if (identifier != null && _sequences.Remove(identifier))
                _items.UnRegister(_items.GetItemByName(identifier));
        }

        public DTGSequence GetSequenceByIdentifier(string identifier)
        {
            DTGSequence seq;
            return identifier != null && _sequences.TryGetValue(identifier, out seq) ? seq : null;
        }

        /// <summary>Unregisters the view from the sequence's state item; the sequence itself runs on.</summary>
    }

    public class DTGRecord
    {
        readonly DTGSVItems _items;

        internal DTGRecord(DTGSVItems items, string identifier)
        {
            _items = items;
            Identifier = identifier;
        }

        public string Identifier { get; private set; }
        public event EventHandler<RecordStateEventArgs> RecordStateChanged;

        public RecordState FetchRecordState() { return _items.Store.RecordStateOf(Identifier); }

        /// <summary>{ command, response code, device status } of the record's last exchange.</summary>
        public int[] GetRecordResponseCode() { return _items.Store.ResponseOf(Identifier); }

        /// <summary>SUCCEEDED goes on, RUNNING sends the record again, anything else fails the sequence.</summary>
        public void DoAction(RecordState action) { _items.Store.RecordAction(Identifier, action); }

        public void RaiseEvent(string itemName, object value, int stateInfo, bool shadow)
        {
            if (RecordStateChanged != null)
                RecordStateChanged(this, new RecordStateEventArgs(FetchRecordState()));
        }
    }

    public class DTGRecordManager
    {
        readonly DTGSVItems _items;
        readonly Dictionary<string, DTGRecord> _records = new Dictionary<string, DTGRecord>();

        public DTGRecordManager(DTGSVItems items) { _items = items; }

        /// <summary>Registers the view at the state item of every record of the description.</summary>
        public void RegisterAllRecords()
        {
            foreach (string name in _items.Store.Description.Records.Keys)
                if (!_records.ContainsKey(name))
                {
                    _items.Register(DataTypeId.Integer, name, false, 0, 0, DTGSVItemType.SV_VARIABLE);
                    _records[name] = new DTGRecord(_items, name);
                }
        }

        /// <summary>Registers the view at the record's state item; null if the description has no such record.</summary>
        public DTGRecord RegisterRecord(string identifier)
        {
            DTGRecord rec;
            if (_records.TryGetValue(identifier, out rec))
                return rec;
            if (!_items.Store.Description.Records.ContainsKey(identifier))
                return null;
            _items.Register(DataTypeId.Integer, identifier, false, 0, 0, DTGSVItemType.SV_VARIABLE);
            return _records[identifier] = new DTGRecord(_items, identifier);
        }

        public void UnRegisterAllRecords()
        {
            foreach (string name in _records.Keys)
                _items.UnRegister(_items.GetItemByName(name));
            _records.Clear();
        }

        public List<DTGRecord> FetchAllRegisteredRecords()
        {
            return _records.Count == 0 ? null : _records.Values.ToList();
        }

        public DTGRecord GetRecordByIdentifier(string identifier)
        {
            DTGRecord rec;
            return identifier != null && _records.TryGetValue(identifier, out rec) ? rec : null;
        }
    }

    public class DTGMenu
    {
        public string Identifier { get; internal set; }
        public MenuType Type { get; internal set; }
    }

    /// <summary>The DTM's menus; each one's state is the item "&amp;&amp;Menu_State&amp;&amp;" + name (bit 1 enabled, bit 2 modal).</summary>
    public class DTGMenuManager
    {
        readonly DTGSVItems _items;
        readonly Dictionary<string, DTGMenu> _menus = new Dictionary<string, DTGMenu>();

        public DTGMenuManager(DTGSVItems items) { _items = items; }

        public void AddMenu(string menuIdentifier, MenuType menuType)
        {
            _menus[menuIdentifier] = new DTGMenu { Identifier = menuIdentifier, Type = menuType };
            _items.Store.Menus[menuIdentifier] = menuType;
        }

        public DTGMenu GetMenu(string menuIdentifier)
        {
            DTGMenu menu;
            return _menus.TryGetValue(menuIdentifier, out menu) ? menu : null;
        }

        /// <summary>Menus that talk to the device are enabled only while connected; the others always.</summary>
        public void EnableDisableMenus(ConnectState connectState)
        {
            foreach (DTGMenu menu in _menus.Values)
            {
                bool enabled = menu.Type != MenuType.Performing || connectState == ConnectState.CONNECTED;
                _items.PutItemValue("&&Menu_State&&" + menu.Identifier, enabled ? (int)(MenuState.READ_ONLY | MenuState.MODAL) : 0);
            }
        }
    }
}

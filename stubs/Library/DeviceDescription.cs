// Stand-in for the framework's device description reader: loads the DTM's plain description file
// (data/DeviceDescription.xml): items with type, default and enumeration, records, sequences, enums,
// menus.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace DRAVEVIO.DTM500.Library
{
    public sealed class ItemDescription
    {
        public string Name;
        public string Type;
        public string Default;
        public string Enumeration;
    }

    public sealed class RecordDescription
    {
        public string Name;
        public int Command;
        public bool Write;
        public List<string> Items = new List<string>();
        /// <summary>Items the device sets back to their default when it executes the command.</summary>
        public List<string> Resets = new List<string>();
    }

    /// <summary>A menu: its sections (pages or menus) and the function that shows it.</summary>
    public sealed class MenuDescription
    {
        public string Name;
        public string Function;
        public List<string> Sections = new List<string>();
    }

    public sealed class DeviceDescription
    {
        public readonly Dictionary<string, MenuDescription> Menus = new Dictionary<string, MenuDescription>();
        public readonly Dictionary<string, ItemDescription> Items = new Dictionary<string, ItemDescription>();
        public readonly Dictionary<string, RecordDescription> Records = new Dictionary<string, RecordDescription>();
        public readonly Dictionary<string, List<string>> Sequences = new Dictionary<string, List<string>>();
        public readonly Dictionary<string, SortedDictionary<int, string>> Enumerations = new Dictionary<string, SortedDictionary<int, string>>();

        public static DeviceDescription Load(string path)
        {
            var doc = new XmlDocument();
            doc.Load(path);
            var dd = new DeviceDescription();
            foreach (XmlElement e in doc.SelectNodes("//Item"))
            {
                var item = new ItemDescription { Name = e.GetAttribute("name"), Type = e.GetAttribute("type"), Default = e.GetAttribute("value"), Enumeration = e.GetAttribute("enum") };
                dd.Items[item.Name] = item;
            }
            foreach (XmlElement e in doc.SelectNodes("//Enum"))
            {
                var values = new SortedDictionary<int, string>();
                foreach (XmlElement v in e.SelectNodes("Value"))
                    values[int.Parse(v.GetAttribute("value"), CultureInfo.InvariantCulture)] = v.GetAttribute("text");
                dd.Enumerations[e.GetAttribute("name")] = values;
            }
            foreach (XmlElement e in doc.SelectNodes("//Record"))
            {
                var rec = new RecordDescription { Name = e.GetAttribute("name"), Write = e.GetAttribute("access") == "write" };
                int.TryParse(e.GetAttribute("command"), NumberStyles.Integer, CultureInfo.InvariantCulture, out rec.Command);
                rec.Items.AddRange(Split(e.GetAttribute("items")));
                rec.Resets.AddRange(Split(e.GetAttribute("resets")));
                dd.Records[rec.Name] = rec;
            }
            foreach (XmlElement e in doc.SelectNodes("//Sequence"))
                dd.Sequences[e.GetAttribute("name")] = Split(e.GetAttribute("records")).ToList();
            foreach (XmlElement e in doc.SelectNodes("//Menu"))
            {
                var menu = new MenuDescription { Name = e.GetAttribute("name"), Function = e.GetAttribute("function") };
                menu.Sections.AddRange(e.GetAttribute("sections").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()));
                dd.Menus[menu.Name] = menu;
            }
            return dd;
        }

        static IEnumerable<string> Split(string list)
        {
            return list.Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>The typed value of a text as the description's type names it.</summary>
        public static object Parse(string type, string text)
        {
            var inv = CultureInfo.InvariantCulture;
            switch (type)
            {
                case "int": return string.IsNullOrEmpty(text) ? 0 : int.Parse(text, inv);
                case "uint": return string.IsNullOrEmpty(text) ? 0u : uint.Parse(text, inv);
                case "double": return string.IsNullOrEmpty(text) ? 0.0 : double.Parse(text, inv);
                case "bool": return text == "1" || string.Equals(text, "true", StringComparison.OrdinalIgnoreCase);
                case "int[]":
                case "date": return Split((text ?? "").Replace(',', ' ')).Select(t => int.Parse(t, inv)).ToArray();
                default: return text ?? "";
            }
        }
    }

    /// <summary>The description's enumerations, as the framework's device description manager hands them to views.</summary>
    public sealed partial class AppletItemManager : IDDManager
    {
        public IDDManager DDManagInst { get { return this; } }

        /// <summary>The enumeration's values and texts; the string holds them as "value=text" pairs separated by ';'.</summary>
        public GeneralCodes GetEnumerationData(string enumName, out string enumString, out Dictionary<int, string> enumData)
        {
            SortedDictionary<int, string> values;
            enumString = string.Empty;
            enumData = null;
            if (enumName == null || !Description.Enumerations.TryGetValue(enumName, out values))
                return GeneralCodes.NAME_NOT_FOUND;
            enumData = new Dictionary<int, string>(values);
            enumString = string.Join(";", values.Select(v => v.Key.ToString(CultureInfo.InvariantCulture) + "=" + v.Value));
            return GeneralCodes.SUCCESS;
        }
    }
}

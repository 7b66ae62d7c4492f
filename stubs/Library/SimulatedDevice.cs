// Stand-in for the HART device: holds the parameter values (from the device description's
// defaults), answers read records with them and stores written ones; a command that resets items
// sets them back to their defaults, one that acts on the measured values adds to or sets items from
// other values it holds. It can be told to answer a record with a given response code
// (busy, delayed response, errors).
using System;
using System.Collections.Generic;
using System.Linq;

namespace DRAVEVIO.DTM500.Library
{
    public sealed class SimulatedDevice
    {
        readonly Dictionary<string, object> _values = new Dictionary<string, object>();
        readonly Dictionary<string, Queue<int>> _answers = new Dictionary<string, Queue<int>>();
        readonly DeviceDescription _description;

        public SimulatedDevice(DeviceDescription description)
        {
            _description = description;
            foreach (RecordDescription record in description.Records.Values)
                foreach (string name in record.Items.Concat(record.Resets))
                {
                    ItemDescription item;
                    if (!_values.ContainsKey(name) && description.Items.TryGetValue(name, out item))
                        _values[name] = DeviceDescription.Parse(item.Type, item.Default);
                }
        }

        /// <summary>The value the device holds for a parameter (null if it has none).</summary>
        public object this[string name]
        {
            get { object v; return _values.TryGetValue(name, out v) ? v : null; }
            set { _values[name] = value; }
        }

        public bool Holds(string name) { return _values.ContainsKey(name); }

        /// <summary>The field device status byte the device sends with every answer (0x40: configuration changed).</summary>
        public int Status { get; set; }

        /// <summary>The commands the device has executed (answered with 0 or 8), in order.</summary>
        public readonly List<int> Commands = new List<int>();

        /// <summary>Answers the next <paramref name="times"/> exchanges of a record with this response code.</summary>
        public void AnswerWith(string record, int responseCode, int times = 1)
        {
            Queue<int> q;
            if (!_answers.TryGetValue(record, out q))
                _answers[record] = q = new Queue<int>();
            for (int i = 0; i < times; i++)
                q.Enqueue(responseCode);
        }

        /// <summary>
        /// One exchange of a record: a write stores the given values, a read returns the device's.
        /// The data is transferred only when the response code is 0 (success) or 8 (warning).
        /// Returns { command, response code, device status }.
        /// </summary>
        public int[] Exchange(RecordDescription record, IDictionary<string, object> data)
        {
            int code = 0;
            Queue<int> q;
            if (_answers.TryGetValue(record.Name, out q) && q.Count > 0)
                code = q.Dequeue();
            if (code == 0 || code == 8)
            {
                foreach (string name in record.Items)
                {
                    if (record.Write)
                    {
                        object v;
                        if (data.TryGetValue(name, out v))
                            _values[name] = v;
                    }
                    else if (_values.ContainsKey(name))
                        data[name] = _values[name];
                }
                foreach (string name in record.Resets)
                    _values[name] = DeviceDescription.Parse(_description.Items[name].Type, _description.Items[name].Default);
                foreach (string[] rule in record.Adds.Select(r => r.Split('=', '-')))
                    _values[rule[0]] = Number(rule[0]) + Number(rule[1]) - Number(rule[2]);
                foreach (string[] rule in record.Takes.Select(r => r.Split('=')))
                    _values[rule[0]] = Number(rule[1]);
                // Command 38 (reset configuration changed flag) clears that bit of the status byte.
                if (record.Command == 38)
                    Status &= ~0x40;
                Commands.Add(record.Command);
            }
            return new[] { record.Command, code, Status };
        }

        double Number(string name) { return Convert.ToDouble(this[name], System.Globalization.CultureInfo.InvariantCulture); }
    }
}

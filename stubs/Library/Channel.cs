// Stand-in for the framework's communication channel: runs a sequence's records against the
// simulated device, one exchange per message-loop turn. Sequence states reach the views as
// notifications of the item named after the sequence, record states as notifications of the item
// named after the record; the record then waits for the view's DoAction.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DRAVEVIO.DTM500.Library
{
    public sealed partial class AppletItemManager
    {
        sealed class Run
        {
            public string Name;
            public bool Force;
            public bool Write;
            public List<string> Records;
            public int Index;
            public string Waiting;
        }

        sealed class RecordStatus
        {
            public RecordState State;
            public int[] Response = new int[3];
        }

        readonly Queue<Run> _runs = new Queue<Run>();
        readonly Dictionary<string, RecordStatus> _records = new Dictionary<string, RecordStatus>();
        readonly HashSet<string> _adjustable = new HashSet<string>();
        /// <summary>Sequences whose last run ended with an error or an abort, and whether that run was forced.</summary>
        readonly Dictionary<string, bool> _ended = new Dictionary<string, bool>();
        Run _current;

        /// <summary>The sequence now running, or null.</summary>
        public string RunningSequence { get { return _current == null ? null : _current.Name; } }

        /// <summary>Queues a sequence; Force writes every record, Start only those with changed values.</summary>
        public GeneralCodes StartSequence(string name, bool force)
        {
            List<string> records;
            if (!Description.Sequences.TryGetValue(name, out records))
                return GeneralCodes.NAME_NOT_FOUND;
            if (!Connected)
                return GeneralCodes.FAIL;
            _runs.Enqueue(new Run
            {
                Name = name,
                Force = force,
                Records = records.Where(r => Description.Records.ContainsKey(r)).ToList(),
                Write = records.Any(r => Description.Records.ContainsKey(r) && Description.Records[r].Write),
            });
            if (_current == null && _runs.Count == 1)
                Post(Begin);
            return GeneralCodes.SUCCESS;
        }

        void Begin()
        {
            if (_current != null || _runs.Count == 0)
                return;
            _current = _runs.Dequeue();
            _adjustable.Remove(_current.Name);
            SetState(_current.Name, _current.Write ? Sequence.SEQWRITE : Sequence.SEQREAD);
            Post(Next);
        }

        void Next()
        {
            Run run = _current;
            if (run == null || run.Waiting != null)
                return;
            if (!Connected)
            {
                Finish(Sequence.SEQ_ERR);
                return;
            }
            if (run.Index >= run.Records.Count)
            {
                Finish(Sequence.SEQIDLE);
                return;
            }
            RecordDescription record = Description.Records[run.Records[run.Index]];
            // Start skips a write whose values are all unchanged; a command without data is always sent.
            if (record.Write && !run.Force && record.Items.Count > 0 && record.Items.All(n => Unchanged(Find(n, true))))
            {
                run.Index++;
                Post(Next);
                return;
            }
            var data = new Dictionary<string, object>();
            if (record.Write)
                foreach (string n in record.Items)
                    data[n] = Copy(Find(n, true).Value);
            int[] response = Device.Exchange(record, data);
            PutResponse(record, response);
            bool ok = response[1] == 0 || response[1] == 8;
            if (ok)
                foreach (string n in record.Items)
                {
                    AppletItem item = Find(n, true);
                    if (record.Write)
                        item.Shadow = Copy(item.Value);
                    else if (data.ContainsKey(n))
                        Put(item, data[n], -1, true);
                }
            RecordStatus status = Status(record.Name);
            status.Response = response;
            // Every answer reaches the views as ERROR, a response for them to evaluate by its codes
            // (RecordMgr takes response code 0 with status 0 as success).
            status.State = RecordState.ERROR;
            AppletItem state = Find(record.Name, true);
            state.Value = (int)status.State;
            run.Waiting = record.Name;
            if (state.Views.Count == 0)
                RecordAction(record.Name, ok ? RecordState.SUCCEEDED : RecordState.FAILED);
            else
                Notify(state, -1);
        }

        /// <summary>The item "&amp;&amp;Record_Response&amp;&amp;" + record, if a view registered it, gets { command, response code, device status }.</summary>
        void PutResponse(RecordDescription record, int[] response)
        {
            AppletItem item = Find("&&Record_Response&&" + record.Name, false);
            if (item != null)
                Put(item, response.Clone(), -1, true);
        }

        /// <summary>
        /// Reads the cyclically registered items again once their cycle time is up, through the read
        /// record that holds them (all of its items are updated), or straight from the device. An item
        /// with a pending edit (live value not the device's) only gets the new device value.
        /// </summary>
        void ReadCyclic()
        {
            if (!Connected)
                return;
            DateTime now = DateTime.Now;
            foreach (AppletItem item in _byName.Values.Where(i => i.Cycles.Count > 0 && i.NextRead <= now).ToList())
            {
                item.NextRead = now.AddSeconds(item.Cycles.Values.Min());
                RecordDescription record = Description.Records.Values.FirstOrDefault(r => !r.Write && r.Items.Contains(item.Name));
                if (record == null)
                {
                    if (Device.Holds(item.Name))
                        PutRead(item, Device[item.Name]);
                    continue;
                }
                var data = new Dictionary<string, object>();
                int[] response = Device.Exchange(record, data);
                PutResponse(record, response);
                if (response[1] == 0 || response[1] == 8)
                    foreach (string n in record.Items)
                        if (data.ContainsKey(n))
                            PutRead(Find(n, true), data[n]);
            }
        }

        void PutRead(AppletItem item, object value)
        {
            object typed;
            if (Unchanged(item))
                Put(item, value, -1, true);
            else if (Coerce(item, value, out typed))
                item.Shadow = typed;
        }

        static bool Unchanged(AppletItem item)
        {
            var array = item.Value as int[];
            return array != null ? item.Shadow is int[] && array.SequenceEqual((int[])item.Shadow) : Equals(item.Value, item.Shadow);
        }

        RecordStatus Status(string record)
        {
            RecordStatus s;
            if (!_records.TryGetValue(record, out s))
                _records[record] = s = new RecordStatus();
            return s;
        }

        internal RecordState RecordStateOf(string record) { return Status(record).State; }

        internal int[] ResponseOf(string record) { return (int[])Status(record).Response.Clone(); }

        /// <summary>
        /// What the view decided for the record now waiting: go on, resend or fail the sequence.
        /// The last decision made before the channel's next turn counts.
        /// </summary>
        internal void RecordAction(string record, RecordState action)
        {
            Run run = _current;
            if (run == null || run.Index >= run.Records.Count || run.Records[run.Index] != record)
                return;
            Status(record).State = action;
            if (run.Waiting != record)
                return;
            run.Waiting = null;
            Post(() =>
            {
                if (_current != run)
                    return;
                switch (Status(record).State)
                {
                    case RecordState.SUCCEEDED:
                        run.Index++;
                        Next();
                        break;
                    case RecordState.RUNNING:
                        Next();
                        break;
                    default:
                        Finish(Sequence.SEQ_ERR);
                        break;
                }
            });
        }

        /// <summary>True while the sequence waits in the queue (not yet running).</summary>
        public bool IsQueued(string name)
        {
            return _runs.Any(r => r.Name == name);
        }

        /// <summary>True while the sequence is running or queued.</summary>
        public bool IsPending(string name)
        {
            return (_current != null && _current.Name == name) || _runs.Any(r => r.Name == name);
        }

        /// <summary>An action on a sequence: abort or fail it if it is running or queued; continuing succeeds only for such a sequence (it goes on by itself); retry one whose last run failed or was aborted.</summary>
        internal GeneralCodes SequenceAction(string name, Sequence action)
        {
            if (action == Sequence.SEQCONTINUE)
                return IsPending(name) ? GeneralCodes.SUCCESS : GeneralCodes.FAIL;
            bool force;
            if (action == Sequence.SEQRETRY)
                return _ended.TryGetValue(name, out force) && _ended.Remove(name) ? StartSequence(name, force) : GeneralCodes.FAIL;
            if (action != Sequence.SEQABORT && action != Sequence.FAIL)
                return GeneralCodes.FAIL;
            bool queued = _runs.Any(r => r.Name == name);
            if (queued)
            {
                var rest = _runs.Where(r => r.Name != name).ToList();
                _runs.Clear();
                rest.ForEach(_runs.Enqueue);
            }
            if (_current != null && _current.Name == name)
                Finish(action);
            return GeneralCodes.SUCCESS;
        }

        /// <summary>After a sequence was ready, adjusting it reports ready once more.</summary>
        internal void Adjust(string name)
        {
            if (_adjustable.Remove(name))
                Post(() => SetState(name, Sequence.SEQIDLE));
        }

        void Finish(Sequence state)
        {
            Run run = _current;
            _current = null;
            if (state == Sequence.SEQIDLE)
                _adjustable.Add(run.Name);
            if (state != Sequence.SEQIDLE)
                _ended[run.Name] = run.Force;
            SetState(run.Name, state);
            if (_runs.Count > 0)
                Post(Begin);
        }

        void SetState(string sequence, Sequence state)
        {
            AppletItem item = Find(sequence, true);
            item.Value = (int)state;
            item.Shadow = item.Value;
            Notify(item, -1);
        }

        #region ISequence
        public void GetAllRecordsOfSequence(string sequenceName, out List<string> records)
        {
            List<string> list;
            records = Description.Sequences.TryGetValue(sequenceName, out list) ? new List<string>(list) : new List<string>();
        }

        public void RemoveRecordsOfSequence(string sequenceName, List<string> records)
        {
            List<string> list;
            if (records != null && Description.Sequences.TryGetValue(sequenceName, out list))
                list.RemoveAll(records.Contains);
        }

        public void AddRecordsToSequence(string sequenceName, List<string> records, SequenceType sequenceType)
        {
            List<string> list;
            if (!Description.Sequences.TryGetValue(sequenceName, out list))
            {
                Description.Sequences[sequenceName] = list = new List<string>();
                Find(sequenceName, true).Kind = DTGSVItemType.SV_ENUM;
            }
            list.AddRange(records);
        }
        #endregion
    }
}

using System;

namespace TELBEZO
{
    /// <summary>
    /// Custom event arguments for any event fired during command execution
    /// For FullSave Feature support variables added 
    /// 1) _seqName :- to get the sequence name
    /// 2) recordName:- to get the record name 
    /// 3) responseCode:- to get the command`s response code
    /// </summary>
    public class AbortSeqEventArgs : EventArgs
    {
        /// <summary>
        /// Zero means no response code was given, which is the case when the parameterless
        /// constructor is used.
        /// </summary>
        private int responseCode;
        /// <summary>
        /// This is null unless the three-argument constructor is used.
        /// </summary>
        private string _seqName;
        private string recordName;

        /// <summary>
        /// Constructor of AbortSeqEventArgs
        /// </summary>
        /// <param name="respCode">Response code of cmd</param>
        public AbortSeqEventArgs(int respCode)
        {
            responseCode = respCode;
        }
        /// <summary>
        ///  Constructor of AbortSeqEventArgs
        /// </summary>
        /// <param name="seqName">Sequence Name</param>
        /// <param name="recName">Record Names</param>
        /// <param name="respCode">Response Code</param>
        public AbortSeqEventArgs(string seqName, string recName, int respCode)
        {
            _seqName = seqName;
            recordName = recName;
            responseCode = respCode;
        }

        /// <summary>
        /// Constructes the AbortEvargs
        /// </summary>
        public AbortSeqEventArgs()
        { }

        /// <summary>
        /// Gets the ResponseCode
        /// </summary>
        public int ResponseCode
        {
            get { return responseCode; }
        }

        /// <summary>
        /// Gets the Name of executing sequence In AlwaysView
        /// </summary>
        public string SequenceName
        {
            get { return _seqName; }
        }

        /// <summary>
        /// Gets the Name of record of sequence that called the cmds
        /// </summary>
        public string RecordName
        {
            get { return recordName; }
        }
    }
}

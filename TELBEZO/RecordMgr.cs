/*
 * Handles state changes of registered device-command records. While the device is connected, each
 * record that ends in ERROR or TIMEDOUT is classified by its command number and response code, the
 * user may be prompted, and the record is moved to SUCCEEDED, FAILED or RUNNING (sent again).
 * Register must run first: it loads the message strings, builds the exclusion list, registers all
 * records and attaches record_OnRecordStateChanged to each record that is not excluded. That
 * handler calls HandleResponseHART, which gets a message, a proposed state and flags from
 * ResponseHART, then shows prompts, can abort the current sequence through AbortSequenceForRecord,
 * and can request a follow-up sequence. Retry limits are kept in counters shared across records
 * and pushed by two System.Timers timers, whose callbacks run on thread-pool threads, while the
 * delayed-response bookkeeping (Hshtable, ObjQueue and several flags) lives on the AlwaysView
 * object.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading;

using System.Windows.Forms;
using System.Diagnostics;
using System.Globalization;
using DRAVEVIO.DTM500.Library;
using TELBEZO.Src;

namespace TELBEZO
{
    /// <summary>
    ///  RecordManager registers Record objects for descendants of IDTGSVitems interface
    /// </summary>
    public class RecordMgr : IDTGSVItems
    {      
        /// <summary>
        /// Record Manage reference created and passed from AlwaysView
        /// </summary>
        private DTGRecordManager objRecordMgr;

        /// <summary>
        /// holds reference of IDlg
        /// </summary>
        private IDlg _objDlg;

        /// <summary>
        /// Sequence Manager reference created and passed from AlwaysView
        /// </summary>
        private DTGSequenceManager objSequenceManager;

        /// <summary>
        /// Holds records to be excluded from registering to record state change event
        /// </summary>
        private Collection<string> _strFilterRecords;  

        /// <summary>
        /// Implementation of the OnAbortSequence event
        /// </summary>
        public event EventHandler<AbortSeqEventArgs> OnAbortSequence;
       
        /// <summary>
        /// Component tag passed to the trace and error logs written by this class.
        /// </summary>
        private string strComponentName = "Start Always View : Record Manager";
        
        /// <summary>
        /// Holds the reference of response codes
        /// </summary>
        private string _strResponseCode;
        /// <summary>
        /// Holds the reference of response message
        /// </summary>
        private string _strResponseMessage;
        /// <summary>
        /// Holds the reference of command
        /// </summary>
        private string _strCommand;
        /// <summary>
        /// Holds the reference of error not identified message
        /// </summary>
        private string _strErrorNotIdentified;
        /// <summary>
        /// Holds the reference of undefined message
        /// </summary>
        private string _strUndefined;
        /// <summary>
        /// Holds the reference of buffer overflow message
        /// </summary>
        private string _strBufferOverflow;
        /// <summary>
        /// Holds the reference of reserved message
        /// </summary>
        private string _strReserved;
        /// <summary>
        /// Holds the reference of checksum error message
        /// </summary>
        private string _strCheckSumErr;
        /// <summary>
        /// Holds the reference of overrun error message
        /// </summary>
        private string _strOverrunErr;
        /// <summary>
        /// Holds the reference of parity error message
        /// </summary>
        private string _strParityErr;
        /// <summary>
        /// Holds the reference of framing error message
        /// </summary>
        private string _strFramingErr;
        /// <summary>
        /// Holds the reference of communication error message
        /// </summary>
        private string _strCommunicationErr;

        /// <summary>
        /// Retry counter shared by the code 16 branch (commands 158, 160, 233, 234) and the default
        /// branch of ResponseHART. It belongs to no single record and is reset to 0 only when it
        /// passes 3, so earlier retries by other records count toward the same limit.
        /// </summary>
        private int _intRetryCount;

        /// <summary>
        /// Number of retried replies with codes 6 or 32 for the listed WHART and 780 records. A
        /// code 0 reply resets it, EnableTimer resets it when it creates the busy timer, and Retry
        /// in the max-reached prompt resets it. BusyResponseTimerElapsed sets it to the maximum.
        /// </summary>
        private int _intBusyRetryCount ;

        /// <summary>
        /// Busy retry limit read from ObjDelayResponseRdr.BusyRetryCount. It stays 0 when that
        /// reader is null, and ResponseHART treats 0 as the signal to read all four limits again.
        /// </summary>
        private int _intMaxBusyRetryCount;        

        /// <summary>
        /// Maximum delayed-response retries per record. With 0, HandleDelayResponse gives up at
        /// once, and codes 33 and 34 start no progress dialog and no timeout timer.
        /// </summary>
        private int _intMaxDRMRetryCount;

        /// <summary>
        /// Interval of the busy timer built by EnableTimer, in milliseconds as System.Timers.Timer
        /// takes it.
        /// </summary>
        private int _intMaxBusyTimeOut;

        /// <summary>
        /// Interval of the delayed-response timer built by EnableDRMTimeOut, in milliseconds.
        /// </summary>
        private int _intMaxDRMTimeOut;

        /// <summary>
        /// Busy timer. It is null while no busy retry is running. EnableTimer creates it on demand,
        /// and on disable disposes it and sets it back to null.
        /// </summary>
        private System.Timers.Timer _maxBusyTimer;

        /// <summary>
        /// One progress form per RecordMgr, created in the constructor. DRMShowProgressDialog shows
        /// it modally on a worker thread. It is closed by a code 0 reply during delayed-response
        /// handling, or when the user cancels a delayed response.
        /// </summary>
        private DRMProgress _objDRMProgress;

        /// <summary>
        /// Delayed-response timeout timer. It is null when not running and is handled only through
        /// EnableDRMTimeOut.
        /// </summary>
        private System.Timers.Timer _DRMTimer;       
        /// <summary>
        /// Constructor for RecordMgr class
        /// </summary>
        /// <param name="recManager">Instance of DTGRecordManager</param>
        /// <param name="seqMgr">Instance of DTGSequenceManager</param>
        public RecordMgr(DTGRecordManager recManager, DTGSequenceManager seqMgr)
        {   

            // The dialog singleton is fetched here and again in Register, where its applet item
            // manager is also set.
            _objDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;                
            objSequenceManager = seqMgr;
            objRecordMgr = recManager;         
            _objDRMProgress = new DRMProgress();
            // The four limits are read only if the delayed-response reader already exists.
            // Otherwise they stay 0 until ResponseHART reads them again, on the first error or
            // timeout that finds the busy limit still 0.
            if (((AlwaysView)Helper.AlwaysView).ObjDelayResponseRdr != null)
            {
                _intMaxDRMRetryCount = ((AlwaysView)Helper.AlwaysView).ObjDelayResponseRdr.RetryCount;
                _intMaxBusyRetryCount = ((AlwaysView)Helper.AlwaysView).ObjDelayResponseRdr.BusyRetryCount;
                _intMaxBusyTimeOut = ((AlwaysView)Helper.AlwaysView).ObjDelayResponseRdr.BusyTimeout;
                _intMaxDRMTimeOut = ((AlwaysView)Helper.AlwaysView).ObjDelayResponseRdr.Timeout;
            }
        }

        /// <summary>
        /// This function registers the records which are to be processed.
        /// </summary>
        public void Register()
        {         
            // Order matters. The strings and the filter list must exist before
            // RegisterRecordEvents runs, because it checks _strFilterRecords for every record and
            // the handlers build messages from the strings. Records must be registered in
            // objRecordMgr before FetchAllRegisteredRecords can return them.
            LoadResourceStrings();
            RecordsNotHandled();
            _objDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;
            // The dialog gets the applet item manager from AlwaysView before any record can raise
            // an event that shows a message box.
            _objDlg.AppletItemMngRef = ((AlwaysView)Helper.AlwaysView).ObjAppletItemManager;           
            objRecordMgr.RegisterAllRecords();
            RegisterRecordEvents();
            // This instance is published through Helper only after the handlers are attached.
            Helper.RecordManager = this;
        }

        /// <summary>
        /// This methods unregisters corresponding objects ed objects initialized reference.
        /// </summary>       
        public void UnRegister()
        {           
            // Only the records are unregistered here. The counters, timers and filter list of this
            // object keep their values.
            objRecordMgr.UnRegisterAllRecords();            
        }
      
        /// <summary>
        /// Handles all possible response codes and treats accordingly.
        /// </summary>
        /// <param name="sender">sender of record state change event</param>
        /// <param name="e">Event argument which hold the details of state and record being changed</param>
        void record_OnRecordStateChanged(object sender, RecordStateEventArgs e)
        {
            // Only DTGRecord senders are handled. Any other sender casts to null and the event is
            // ignored.
            var currentRecord = sender as DTGRecord;
            try
            {
                if (null == currentRecord)
                {                   
                    return;
                }
                // When not connected there is no response to judge, so the record is completed as
                // SUCCEEDED straight away.
                if (Helper.AlwaysView.IsConnected)
                {
                    // The state is read from the record itself; the event arguments are not used.
                    HandleResponseHART(currentRecord, currentRecord.FetchRecordState());
                        
                }
                else
                {
                    currentRecord.DoAction(RecordState.SUCCEEDED);
                }
            }
            catch (Exception ex)
            {
                // Any exception from response handling, including exceptions from the prompts, is
                // traced. The record is then pushed to SUCCEEDED so it does not stay in its
                // current state.
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.ERROR, ex.Message);
                if (currentRecord != null)
                {
                    currentRecord.DoAction(RecordState.SUCCEEDED);
                }
            }
        }

        /// <summary>
        /// Loads Resource Strings.
        /// </summary>
        private void LoadResourceStrings()
        {
            // With no AlwaysView the string fields stay null. String concatenation in ResponseHART
            // treats null as empty, so messages lose their labels but are still built.
            if (Helper.AlwaysView != null)
            {
                _strResponseCode = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_CODE");
                _strResponseMessage = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_MESSAGE");
                _strCommand = Helper.AlwaysView.LoadResString("RECMGR_COMMAND");
                _strErrorNotIdentified = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_ERRORNOTIDENTIFIED");
                _strUndefined = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_UNDEFINED");
                _strBufferOverflow = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_BUFFEROVERFLOW");
                _strReserved = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_RESERVED");
                _strCheckSumErr = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_CHECKSUMERR");
                _strOverrunErr = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_OVERRUNERR");
                _strParityErr = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_PARITYERR");
                _strFramingErr = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_FRAMINGERR");
                _strCommunicationErr = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_COMMERR");
            }
        }

        /// <summary>
        /// This function abort the sequence.
        /// </summary>
        private void AbortSequenceForRecord(int responseCode, string recordName)
        {
            // Subscribers get two notifications, in order. The first carries the current sequence
            // name, the record identifier and the response code; the second uses the parameterless
            // AbortSeqEventArgs. The event field is read again before each call, so a handler that
            // unsubscribes during the first call is not called the second time.
            if (OnAbortSequence != null)
            {
                OnAbortSequence(this, new AbortSeqEventArgs(Helper.CurrentSequenceName, recordName, responseCode));
            }
            if (OnAbortSequence != null)
            {
                OnAbortSequence(this, new AbortSeqEventArgs());
            }
            // Communication is marked inactive before the sequence is failed.
            if (Helper.AlwaysView.CommunicationActive)
            {
                Helper.AlwaysView.CommunicationActive = false;
            }
            // The sequence name is read after the events are raised. The sequence is failed only
            // if the name is non-empty and the sequence manager finds it; otherwise only the
            // events and the communication flag take effect.
            string currentSequenceName = Helper.CurrentSequenceName;
            if (!string.IsNullOrEmpty(currentSequenceName))
            {
                DTGSequence seq = objSequenceManager.GetSequenceByIdentifier(currentSequenceName);
                if (seq != null)
                {
                    seq.DOAction(Sequence.FAIL);
                }
            }
        }

        /// <summary>
        /// Handles Response of HART.
        /// </summary>
        /// <param name="currentRecord"> Record which is currently running </param>
        /// <param name="state"> Record state of corresponding record </param>
        private void HandleResponseHART(DTGRecord currentRecord, RecordState state )
        {
            // These locals receive ResponseHART's outputs. blnStatus becomes true only when the
            // record state was ERROR or TIMEDOUT and no early skip applied. eNextState is the
            // proposed next state, writeProtect is set on response code 7, and responseCode is the
            // raw device code.
            bool blnStatus = false;
            RecordState eNextState = RecordState.SUCCEEDED;
            bool writeProtect = false;
            int responseCode = 0;

            string strResp = ResponseHART(currentRecord, state,ref blnStatus,Helper.AlwaysView.ResCodeReader, ref eNextState,ref writeProtect, ref responseCode);
            
            // Every handled record is written to the user action log, with an empty text when no
            // message was built.
            DTGUserActionLogUtils.Log(((AlwaysView)Helper.AlwaysView).ObjExposed, strResp ?? "");
            // Records that were skipped, or whose state was not ERROR or TIMEDOUT, stop here. The
            // abort path is taken only for response code 255.
            if (blnStatus==false)
            {
                if (responseCode != 255)
                {
                    currentRecord.DoAction(RecordState.SUCCEEDED);
                }
                else
                {
                    AbortSequenceForRecord(responseCode, currentRecord.Identifier);
                    currentRecord.DoAction(RecordState.FAILED);
                }
                return;
            }

            // The command 072 start record gets an extra information box on response code 9, shown
            // before the general prompt below; normal handling still follows.
            if (currentRecord.Identifier.Contains("HART_CMD_072_W_Start") && responseCode == 9)
            {
               _objDlg.DTGMessageBox(Helper.AlwaysView.LoadResString("DTM_SQUAWK_HMI_ERR_RSP"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, 0, "",
                                "", 0, true, "");
            }

            // A prompt is shown only when a message was built and the proposed state is FAILED;
            // the other cases fall to the final else.
            if (!string.IsNullOrEmpty(strResp) && eNextState == RecordState.FAILED)
            {
                // Abort, Retry and Ignore are offered by default. The five sequences named below
                // get only OK, which the next check treats like Abort.
                var buttons = MessageBoxButtons.AbortRetryIgnore;
                if (Helper.CurrentSequenceName.Equals("Seq_Write_All", StringComparison.InvariantCultureIgnoreCase) ||
                    Helper.CurrentSequenceName.Equals("WRITE_DIAG_SIMLN", StringComparison.InvariantCultureIgnoreCase) ||
                     Helper.CurrentSequenceName.Equals("SetLevelCurr", StringComparison.InvariantCultureIgnoreCase) ||
                     Helper.CurrentSequenceName.Equals("Seq_Write_CMD_45", StringComparison.InvariantCultureIgnoreCase) ||
                     Helper.CurrentSequenceName.Equals("Seq_Write_CMD_46", StringComparison.InvariantCultureIgnoreCase))
                {
                    buttons = MessageBoxButtons.OK;
                }
              // Button3 is the default button, which is Ignore in the three-button box.
              var result =  _objDlg.DTGMessageBox(strResp, buttons, MessageBoxIcon.Information, MessageBoxDefaultButton.Button3, 0, "", "",0, true, "");
              if ((result == DialogResult.Abort) || (result == DialogResult.OK))
              {
                  // The sequence name is copied before AbortSequenceForRecord runs, and the
                  // follow-up choices below use this copy.
                  string strSeq = Helper.CurrentSequenceName;
                  AbortSequenceForRecord(responseCode, currentRecord.Identifier);

                  // eNextState is FAILED here, because this block is entered only for that state.
                  currentRecord.DoAction(eNextState);
                  // Example: in Seq_Write_All, a code 7 reply set writeProtect in ResponseHART, so
                  // a warning box is shown after the abort.
                  if (strSeq.Equals("Seq_Write_All", StringComparison.InvariantCultureIgnoreCase))
                  {
                      if (writeProtect)
                      {
                          _objDlg.DTGMessageBox(Helper.AlwaysView.LoadResString("DTM_SIMCAL_MESSAGE"), MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0, Helper.AlwaysView.LoadResString("DTM_SIMULATION"), "", 0);
                      }
                  }
                  else if (strSeq.Equals("download", StringComparison.InvariantCultureIgnoreCase))
                  {
                      // Follow-up sequences are requested only through the FDT manager callback,
                      // each with a fresh GUID string as the request identifier. When the callback
                      // is null, nothing further happens.
                      if (Helper.FDTManagerCallback != null)
                      {
                          Helper.FDTManagerCallback.NormalSequenceRequest(Guid.NewGuid().ToString(), "upload");
                      }
                  }
                  else if (strSeq.Equals("Parameterize_Download_NoWrite", StringComparison.InvariantCultureIgnoreCase) ||
                      strSeq.Equals("Parameterize_Download_NoWrite_PStat", StringComparison.InvariantCultureIgnoreCase))
                  {
                      if (Helper.FDTManagerCallback != null)
                      {
                          Helper.FDTManagerCallback.NormalSequenceRequest(Guid.NewGuid().ToString(), "Parameterize_Upload");
                      }
                  }
                  else if (strSeq.Equals("Identify_Download", StringComparison.InvariantCultureIgnoreCase))
                  {
                      if (Helper.FDTManagerCallback != null)
                      {
                          Helper.FDTManagerCallback.NormalSequenceRequest(Guid.NewGuid().ToString(), "Identify_Upload");
                      }
                  }
              }
              else
              {
                  // Ignore completes the record as SUCCEEDED, and Retry sets it to RUNNING so it
                  // is sent again. Any other result leaves the record's state untouched.
                  if (result == DialogResult.Ignore)
                  {
                      currentRecord.DoAction(RecordState.SUCCEEDED);
                  }
                  else if (result == DialogResult.Retry)
                  {
                      currentRecord.DoAction(RecordState.RUNNING);
                  }
              }
            }
            else
            {
                // A busy reply that is retried comes back with its message and RUNNING: send the
                // record again.
                currentRecord.DoAction(eNextState == RecordState.RUNNING && !string.IsNullOrEmpty(strResp) ? RecordState.RUNNING : RecordState.SUCCEEDED);
            }
        }

        /// <summary>
        /// This function defines the behaviour based on the response code received.
        /// </summary>
        /// <param name="currentRecord">current record running</param>
        /// <param name="state">record state</param>
        internal string ResponseHART(DTGRecord currentRecord, RecordState state, ref bool bCheck, ResponseCodesReader resCodeReader, ref RecordState rState, ref bool bWriteProtect, ref int responseCode)
        {
            int intCommand;
            int intResponseCode;
            int[] iArr;
            // The returned string is the prompt text for HandleResponseHART; an empty string means
            // no prompt.
            string strMessage = string.Empty;
            // Outputs are reset first, so skipped records report SUCCEEDED with bCheck false.
            rState = RecordState.SUCCEEDED;
            bCheck = false;
          
            // Device-specific skips: these records are completed as SUCCEEDED and return an empty
            // message before their state is checked. The 146/147 and 148/149 records are skipped
            // for every module type except DifferentialMinden.
            if(Helper.AlwaysView.ModuleType != ModuleSensorType.DifferentialMinden && (currentRecord.Identifier=="HART_CMD_146_R_CMD_147_W" || (currentRecord.Identifier=="HART_CMD_148_R_CMD_149_W"))) 
                        { 
                            currentRecord.DoAction(RecordState.SUCCEEDED); 
                            return string.Empty; 
                        } 
                        // The 157/158 and 159/160 records are skipped for the four gauge and
                        // absolute pressure module types.
                        if (Helper.AlwaysView.ModuleType == ModuleSensorType.GaugeDifferentialPressure || Helper.AlwaysView.ModuleType == ModuleSensorType.GaugePressure ||Helper.AlwaysView.ModuleType == ModuleSensorType.AbsoluteDifferentialPressure || Helper.AlwaysView.ModuleType == ModuleSensorType.AbsolutPressure) 
                        { 
                            if (currentRecord.Identifier == "HART_CMD_157R_CMD_158W" || currentRecord.Identifier == "HART_CMD_159R_CMD_160W") 
                             { 
                                currentRecord.DoAction(RecordState.SUCCEEDED);
                                return string.Empty;
                            } 
                        } 

            // The 242/243 record is skipped when SensorPolarity is false.
            if (!Helper.AlwaysView.SensorPolarity && currentRecord.Identifier == "HART_CMD_242_R_243_W")
                        {
                            currentRecord.DoAction(RecordState.SUCCEEDED);
                            return string.Empty;
                        }
                // These WHART records are always skipped, whatever their state.
                if (currentRecord.Identifier == "WHART_CMD_106" || currentRecord.Identifier == "WHART_CMD_107_0" ||
                    currentRecord.Identifier == "WHART_CMD_107_1" || currentRecord.Identifier == "WHART_CMD_107_2" || 
                    currentRecord.Identifier == "WHART_CMD_108" || currentRecord.Identifier == "WHART_CMD_108_1" || currentRecord.Identifier == "WHART_CMD_108_2")
                {
                    currentRecord.DoAction(RecordState.SUCCEEDED);
                    return string.Empty;
                }

            // Only ERROR and TIMEDOUT states carry a response code to classify. Any other state
            // returns the empty message with bCheck false.
            if (state == RecordState.ERROR || state == RecordState.TIMEDOUT)
            {
                bCheck = true;
                // The array holds the command at index 0 and the response code at index 1. Index 2
                // is read by the success check below, so the array needs at least three entries.
                iArr = currentRecord.GetRecordResponseCode();
                intCommand = iArr[0];
                intResponseCode = iArr[1];
                if (intCommand == 31)//Extended commands are carried by command 31
                {
                    // The real command number is taken from the record identifier; identifiers not
                    // listed here keep 31. Example: WHART_CMD_771_772 reports 772, while
                    // WHART_CMD_771_772_Download reports 771 and so matches the code 16 check for
                    // 771.
                    switch (currentRecord.Identifier)
                    {
                        case "WHART_CMD_768":
                            intCommand = 768;
                            break;
                        case "WHART_CMD_771_772":
                            intCommand = 772;
                            break;
                            case "WHART_CMD_771_772_Download":
                            intCommand = 771;
                            break;
                        case "WHART_CMD_773_774":
                            intCommand = 774;
                            break;
                            case "WHART_CMD_773_774_ForDownload":
                            intCommand = 773;
                            break;
                        case "WHART_CMD_769":
                            intCommand = 769;
                            break;
                        case "HART_COMMAND_780_READ_1":
                        case "HART_COMMAND_780_READ_2":
                        case "HART_COMMAND_780_READ_3":
                        case "HART_COMMAND_780_READ_4":
                        case "HART_COMMAND_780_READ_5":
                            intCommand = 780;
                            break;
                    }
                }

                // A zero busy limit means the constructor could not read the limits. They are read
                // again here once the delayed-response reader exists.
                if (_intMaxBusyRetryCount == 0 && ((AlwaysView)Helper.AlwaysView).ObjDelayResponseRdr != null )
                {
                    _intMaxDRMRetryCount =  ((AlwaysView)Helper.AlwaysView).ObjDelayResponseRdr.RetryCount;
                    _intMaxBusyRetryCount = ((AlwaysView)Helper.AlwaysView).ObjDelayResponseRdr.BusyRetryCount;
                    _intMaxBusyTimeOut =((AlwaysView)Helper.AlwaysView).ObjDelayResponseRdr.BusyTimeout;
                    _intMaxDRMTimeOut = ((AlwaysView)Helper.AlwaysView).ObjDelayResponseRdr.Timeout;
                }

                // rState already starts as SUCCEEDED, and the branches below overwrite it.
                if (((iArr[1] == 0) && (iArr[2] == 0)) || (intResponseCode==255))
                {
                    rState = RecordState.SUCCEEDED;
                }

                // The raw response code is passed out before classification. HandleResponseHART
                // compares it with 255 and 9.
                responseCode = intResponseCode;
                // Codes below 128 are device response codes handled one by one. Codes of 128 and
                // above are treated as communication status bits in the else branch.
                if (intResponseCode < 128)
                {
                switch (intResponseCode)
                {
                    //handling success cases
                    case 0:                            
                        // A successful reply clears the busy count.
                        _intBusyRetryCount = 0;
                        strMessage = string.Empty;
                        // Contains is used, so a base name such as WHART_CMD_103 also matches its
                        // _1 and _2 variants. For these records the busy timer is stopped and
                        // disposed.
                        if (currentRecord.Identifier.Contains("WHART_CMD_103") ||
                                currentRecord.Identifier.Contains("WHART_CMD_103_1") ||
                                currentRecord.Identifier.Contains("WHART_CMD_103_2") ||
                              currentRecord.Identifier.Contains("WHART_CMD_104") ||
                              currentRecord.Identifier.Contains("WHART_CMD_104_1") ||
                              currentRecord.Identifier.Contains("WHART_CMD_104_2") ||
                              currentRecord.Identifier.Contains("WHART_CMD_105") ||
                              currentRecord.Identifier.Contains("WHART_CMD_105_1") ||
                               currentRecord.Identifier.Contains("WHART_CMD_105_2") ||
                                currentRecord.Identifier.Contains("WHART_CMD_106") ||
                                currentRecord.Identifier.Contains("WHART_CMD_109") ||
                                currentRecord.Identifier.Contains("WHART_CMD_109_1") ||
                                currentRecord.Identifier.Contains("WHART_CMD_109_2") ||

                             currentRecord.Identifier.Contains("WHART_CMD_768") ||
                                currentRecord.Identifier.Contains("WHART_CMD_769") ||
                             currentRecord.Identifier.Contains("WHART_CMD_771_772") ||
                             currentRecord.Identifier.Contains("WHART_CMD_771_772_Download") ||
                             currentRecord.Identifier.Contains("WHART_CMD_773_774_ForDownload") ||
                             currentRecord.Identifier.Contains("WHART_CMD_773_774") ||
                             currentRecord.Identifier.Contains("HART_COMMAND_780_READ_1") ||
                             currentRecord.Identifier.Contains("HART_COMMAND_780_READ_2") ||
                             currentRecord.Identifier.Contains("HART_COMMAND_780_READ_3") ||
                             currentRecord.Identifier.Contains("HART_COMMAND_780_READ_4") ||
                             currentRecord.Identifier.Contains("HART_COMMAND_780_READ_5"))
                        {
                            EnableTimer(false);
                        }
                        // Also while the queued delayed records run again (ToRunDRSeq), as the
                        // flag is cleared before DynamicSequence starts.
                        if (((AlwaysView)Helper.AlwaysView).Blndelyresponse || ((AlwaysView)Helper.AlwaysView).ToRunDRSeq)
                        {
                            // The progress dialog and the timeout timer are stopped on every
                            // success while delayed handling is active, whether or not this record
                            // is queued.
                            _objDRMProgress.Close();
                            EnableDRMTimeOut(false);
                            
                            // Only a record tracked in Hshtable is removed from the table and from
                            // ObjQueue.
                            if (((AlwaysView)Helper.AlwaysView).Hshtable.ContainsKey(currentRecord))
                            {
                                ((AlwaysView)Helper.AlwaysView).Hshtable.Remove(currentRecord);
                                ((AlwaysView)Helper.AlwaysView).ObjQueue.Remove(currentRecord);

                                // When the last queued record succeeds, the delayed-response run
                                // ends. The sequence is cleared, ToRunDRSeq is reset, completion
                                // is signalled and both result pairs are emptied. Errors in this
                                // step are only logged.
                                if (((AlwaysView)Helper.AlwaysView).ObjQueue.Count == 0)
                                {
                                    try
                                    {
                                        ((AlwaysView)Helper.AlwaysView).ClearSequence();
                                        ((AlwaysView)Helper.AlwaysView).ToRunDRSeq = false;
                                        ((AlwaysView)Helper.AlwaysView).Objdelyresp.SetComplete();
                                        ((AlwaysView)Helper.AlwaysView).DelayResp1 = string.Empty;
                                        ((AlwaysView)Helper.AlwaysView).DelayRespsuccess1 = false;
                                        ((AlwaysView)Helper.AlwaysView).DelayResp2 = string.Empty;
                                        ((AlwaysView)Helper.AlwaysView).DelayRespsuccess2 = false;
                                    }
                                    catch (Exception ex)
                                    {
                                        DebugTrace.LogError(strComponentName, Severity.ERROR, ex.Message + ex.StackTrace);
                                    }
                                }
                                ((AlwaysView)Helper.AlwaysView).DelayResp1 = currentRecord.Identifier;
                                ((AlwaysView)Helper.AlwaysView).DelayRespsuccess1 = true;
                            }
                            ((AlwaysView)Helper.AlwaysView).Blndelyresponse = false;
                            // Before this log, DelayResp1 was set to this record with success true
                            // (after any clearing above), so it holds the latest succeeded record,
                            // and the delayed flag was cleared.
                            DTGUserActionLogUtils.Log(((AlwaysView)Helper.AlwaysView).ObjExposed, "DRM Successfully completed for " + currentRecord.Identifier);
                        }
                        // The record is completed here and an empty string is returned, so
                        // HandleResponseHART shows no prompt.
                        rState = RecordState.SUCCEEDED;
                        currentRecord.DoAction(rState);
                        return string.Empty;                           

                        //handling failure cases
                    case 1:
                        // Code 1 sets FAILED but leaves the message empty. HandleResponseHART
                        // therefore shows no prompt, and its final branch completes the record as
                        // SUCCEEDED.
                        strMessage = string.Empty;
                        rState = RecordState.FAILED;
                        break;
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 7:
                        // The message has three lines: the response code label and number, the
                        // command label and number, and the description ResponseCodesReader gives
                        // for this command and code.
                        strMessage = _strResponseCode + intResponseCode + "\n" + _strCommand + intCommand + "\n" + _strResponseMessage + resCodeReader.GetDescription(intCommand, intResponseCode);
                        DebugTrace.LogError("Record Manager", "Command:" + intCommand.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Response code:" + intResponseCode.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Record:" + currentRecord.Identifier);                        
                        rState = RecordState.FAILED;
                        // Code 7 raises the write-protect flag that HandleResponseHART reads for
                        // Seq_Write_All.
                        if (intResponseCode == 7)
                        {
                            bWriteProtect = true;
                        }
                        else if (intResponseCode == 2 && (currentRecord.Identifier.Contains("HART_CMD_164_R_CMD_165_W") ||
                            currentRecord.Identifier.Contains("HART_CMD_199_R_10") || currentRecord.Identifier.Contains("HART_COMMAND_780_READ_1")))
                        {
                            // Code 2 is accepted for the 164/165, 199 and 780 READ_1 records:
                            // SUCCEEDED with no message.
                            rState = RecordState.SUCCEEDED;
                            strMessage = string.Empty;
                        }  
                        break;
                    case 9:
                    case 10:
                    case 11:
                    case 12:
                    case 13:
                    case 14:
                        strMessage = _strResponseCode + intResponseCode + "\n" + _strCommand + intCommand + "\n" + _strResponseMessage + resCodeReader.GetDescription(intCommand, intResponseCode);
                        // For command 109 the record is set to FAILED at once, before the message
                        // is returned. All six codes end with rState FAILED and a prompt.
                        if (intCommand == 109)
                        {
                            rState = RecordState.FAILED;
                            currentRecord.DoAction(rState);
                        }
                        DebugTrace.LogError("Record Manager", "Command:" + intCommand.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Response code:" + intResponseCode.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Record:" + currentRecord.Identifier);                        
                        rState = RecordState.FAILED;
                        break;
                    case 8:
                        // Code 8 builds and logs a message but keeps SUCCEEDED. HandleResponseHART
                        // writes the message to the user log and shows no prompt.
                        strMessage = _strResponseCode + intResponseCode + "\n" + _strCommand + intCommand + "\n" + _strResponseMessage + resCodeReader.GetDescription(intCommand, intResponseCode);
                        DebugTrace.LogError("Record Manager", "Command:" + intCommand.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Response code:" + intResponseCode.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Record:" + currentRecord.Identifier);
                        rState = RecordState.SUCCEEDED;
                        break;
                    case 16:
                        strMessage = _strResponseCode + intResponseCode + "\n" + _strCommand + intCommand + "\n" + _strResponseMessage + resCodeReader.GetDescription(intCommand, intResponseCode);
                        DebugTrace.LogError("Record Manager", "Command:" + intCommand.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Response code:" + intResponseCode.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Record:" + currentRecord.Identifier);
                        // For commands 768, 771, 773 and 780 the record is set to FAILED
                        // immediately. rState stays FAILED, so a prompt follows.
                        if (intCommand == 768 || intCommand == 771 || intCommand == 773 || intCommand == 780)
                        {
                            rState = RecordState.FAILED;
                            currentRecord.DoAction(rState);
                        }
                        // Commands 158, 160, 233 and 234 retry through the shared _intRetryCount.
                        // Example: calls one to three yield RUNNING, so the record is sent again.
                        // The fourth call resets the counter to 0, aborts the sequence and fails
                        // the record.
                        if (intCommand == 158 || intCommand == 160 || intCommand == 233 || intCommand == 234)
                        {
                            _intRetryCount++;
                            if (_intRetryCount <= 3)
                            {
                                rState = RecordState.RUNNING;
                            }
                            else
                            {
                                _intRetryCount = 0;
                                rState = RecordState.FAILED;
                                AbortSequenceForRecord(intResponseCode, currentRecord.Identifier);
                                currentRecord.DoAction(rState);
                            }
                        }
                        else if (intCommand == 35 || intCommand == 36 || intCommand == 138 || intCommand == 147 ||
                            intCommand == 167 || intCommand == 168 || intCommand == 169 || intCommand == 170)
                        {
                            // These commands fail with a prompt. Any other command on code 16
                            // keeps rState SUCCEEDED, so its message is only logged.
                            rState = RecordState.FAILED;
                        }
                        break;
                    case 17:
                        // Code 17 is treated as success with no message.
                        strMessage = string.Empty;
                        rState = RecordState.SUCCEEDED;
                        break;
                    
                    //handling retries                   
                    case 6:
                    case 32:
                        strMessage = _strResponseCode + intResponseCode + "\n" + _strCommand + intCommand + "\n" + _strResponseMessage + resCodeReader.GetDescription(intCommand, intResponseCode);
                        DebugTrace.LogError("Record Manager", "Command:" + intCommand.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Response code:" +
                            intResponseCode.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Record:" + currentRecord.Identifier);                        
                        rState = RecordState.FAILED;
                        // Only these WHART and 780 records get busy retries; other records fail
                        // with a prompt.
                        if (currentRecord.Identifier.Contains("WHART_CMD_103") ||
                                currentRecord.Identifier.Contains("WHART_CMD_103_1") ||
                                currentRecord.Identifier.Contains("WHART_CMD_103_2") ||
                              currentRecord.Identifier.Contains("WHART_CMD_104") ||
                              currentRecord.Identifier.Contains("WHART_CMD_104_1") ||
                              currentRecord.Identifier.Contains("WHART_CMD_104_2") ||
                              currentRecord.Identifier.Contains("WHART_CMD_105") ||
                              currentRecord.Identifier.Contains("WHART_CMD_105_1") ||
                               currentRecord.Identifier.Contains("WHART_CMD_105_2") ||
                                currentRecord.Identifier.Contains("WHART_CMD_106") ||
                                currentRecord.Identifier.Contains("WHART_CMD_109") ||
                                currentRecord.Identifier.Contains("WHART_CMD_109_1") ||
                                currentRecord.Identifier.Contains("WHART_CMD_109_2") ||
                             currentRecord.Identifier.Contains("WHART_CMD_768") ||
                                currentRecord.Identifier.Contains("WHART_CMD_769") ||
                             currentRecord.Identifier.Contains("WHART_CMD_771_772") ||
                             currentRecord.Identifier.Contains("WHART_CMD_771_772_Download") ||
                             currentRecord.Identifier.Contains("WHART_CMD_773_774_ForDownload") ||
                             currentRecord.Identifier.Contains("WHART_CMD_773_774") ||
                             currentRecord.Identifier.Contains("HART_COMMAND_780_READ_1") ||
                             currentRecord.Identifier.Contains("HART_COMMAND_780_READ_2") ||
                             currentRecord.Identifier.Contains("HART_COMMAND_780_READ_3") ||
                             currentRecord.Identifier.Contains("HART_COMMAND_780_READ_4") ||
                             currentRecord.Identifier.Contains("HART_COMMAND_780_READ_5"))
                        {
                            // The increment and the timer start interact: when the busy timer does
                            // not exist yet, EnableTimer creates it and resets the count to 0.
                            // Example with limit 3: the first four replies leave the count at 0,
                            // 1, 2 and 3, each giving RUNNING. The fifth reaches 4 and prompts.
                            _intBusyRetryCount++;
                            EnableTimer(true);
                            // If BusyResponseTimerElapsed has fired, the count was set to the
                            // limit, so the next busy reply goes past it and prompts.
                            if (_intBusyRetryCount <= _intMaxBusyRetryCount)
                            {
                                rState = RecordState.RUNNING;
                            }
                            else
                            {
                                // Past the limit the user chooses. Retry resets the count and runs
                                // the record again. Cancel empties the message, so
                                // HandleResponseHART shows no further prompt and completes the
                                // record as SUCCEEDED through its final branch.
                                string message = Helper.AlwaysView.LoadResString("DTM_DRM_BUSY_MAX_RETRY_COUNT_REACHED") + "\n" + _strCommand + intCommand + "\n";
                                var result = _objDlg.DTGMessageBox(message, MessageBoxButtons.RetryCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                                                              0, Helper.AlwaysView.LoadResString(""), "", 0, true, "");
                                if (result == DialogResult.Retry)
                                {
                                    rState = RecordState.RUNNING;
                                    _intBusyRetryCount = 0;
                                }
                                else
                                {
                                    strMessage = string.Empty;
                                }
                            }
                        }
                        break;

                    case 33:
                    case 34:

                        // When a retry count is configured, the first delayed reply starts the
                        // progress dialog on its own thread and the timeout timer; later delayed
                        // replies only update the retry bookkeeping.
                        if (((AlwaysView)Helper.AlwaysView).Blndelyresponse == false)
                        {
                            ((AlwaysView)Helper.AlwaysView).Blndelyresponse = true;
                            // The progress dialog uses ShowDialog, which blocks, so it runs on its
                            // own thread. The code 0 branch and the Cancel path in
                            // HandleDelayResponse close it.
                            if (_intMaxDRMRetryCount != 0)
                            {
                                ThreadStart progressstart = new ThreadStart(DRMShowProgressDialog);
                                Thread progressthread = new Thread(progressstart);
                                progressthread.Start();
                                EnableDRMTimeOut(true);
                            }
                            // HandleDelayResponse can clear Blndelyresponse: when no retry limit
                            // is set, or when the user cancels. The timeout timer can also clear
                            // it. The flag then decides between RUNNING and SUCCEEDED here, and
                            // the message stays empty.
                            HandleDelayResponse(currentRecord, intCommand, intResponseCode);
                            rState = ((AlwaysView)Helper.AlwaysView).Blndelyresponse ? RecordState.RUNNING : RecordState.SUCCEEDED;
                            currentRecord.DoAction(rState);
                            break;
                        }
                        else
                        {
                            ((AlwaysView)Helper.AlwaysView).Blndelyresponse = true;
                            // Later delayed replies set the flag again and follow the same
                            // decision, without starting another dialog or timer.
                            HandleDelayResponse(currentRecord, intCommand, intResponseCode);
                            rState = ((AlwaysView)Helper.AlwaysView).Blndelyresponse ? RecordState.RUNNING : RecordState.SUCCEEDED;
                            currentRecord.DoAction(rState);
                            break;
                        }
                        
                    case 35:
                        // Codes 35, 36 and 65 fail with a prompt and are logged with MINOR
                        // severity rather than the default.
                        strMessage = _strResponseCode + intResponseCode + "\n" + _strCommand + intCommand + "\n" + _strResponseMessage + resCodeReader.GetDescription(intCommand, intResponseCode);
                        DebugTrace.LogError("Record Manager", Severity.MINOR, "Command:" + intCommand.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Response code:"
                            + intResponseCode.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Record:" + currentRecord.Identifier);                        
                        rState = RecordState.FAILED;
                        break;
                    case 36:
                        strMessage = _strResponseCode + intResponseCode + "\n" + _strCommand + intCommand + "\n" + _strResponseMessage + resCodeReader.GetDescription(intCommand, intResponseCode);
                        DebugTrace.LogError("Record Manager", Severity.MINOR, "Command:" + intCommand.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Response code:"
                            + intResponseCode.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Record:" + currentRecord.Identifier);                        
                        rState = RecordState.FAILED;                            
                        break;
                    case 65:
                        strMessage = _strResponseCode + intResponseCode + "\n" + _strCommand + intCommand + "\n" + _strResponseMessage + resCodeReader.GetDescription(intCommand, intResponseCode);
                        DebugTrace.LogError("Record Manager", Severity.MINOR, "Command:" + intCommand.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Response code:"
                            + intResponseCode.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Record:" + currentRecord.Identifier);                        
                        rState = RecordState.FAILED;
                        break;
                        case 64:
                            // Code 64 is treated as success with no message.
                            strMessage = string.Empty;
                            rState = RecordState.SUCCEEDED;
                            break;

                    default:
                        // Every other code below 128 is retried through the shared _intRetryCount:
                        // three RUNNING results, then on the fourth call the counter resets, the
                        // sequence is aborted and the record fails. The message is still returned
                        // for the prompt.
                        strMessage = _strResponseCode + intResponseCode + "\n" + _strCommand + intCommand + "\n" + _strResponseMessage + resCodeReader.GetDescription(intCommand, intResponseCode);
                        DebugTrace.LogError("Record Manager", "Command:" + intCommand.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Response code:" + intResponseCode.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Record:" + currentRecord.Identifier);                        
                        _intRetryCount++;
                        if (_intRetryCount <= 3)
                        {
                            rState = RecordState.RUNNING;
                        }
                        else
                        {
                            _intRetryCount = 0;
                            rState = RecordState.FAILED;
                            AbortSequenceForRecord(intResponseCode, currentRecord.Identifier);
                            currentRecord.DoAction(rState);                               

                        }
                        break;
                }
                }
                else
                {
                // The message is built while intCommand still holds the command number; intCommand
                // is then reused for the masked status bits.
                strMessage = _strResponseCode + intResponseCode + "\n" + _strCommand + intCommand + "\n" + _strCommunicationErr + "," + _strResponseMessage;
                // The code is ANDed with the Parity value, and the result must equal one
                // CommunicationStatusInfo value exactly. Any other result goes to default, which
                // returns no message and SUCCEEDED.
                intCommand = intResponseCode & (int)CommunicationStatusInfo.Parity;
                switch (intCommand)
                {
                    // ErrorNotIdentified is the only matched status that keeps SUCCEEDED. Its
                    // message is still returned, but no prompt follows because the state is not
                    // FAILED.
                    case (int)CommunicationStatusInfo.ErrorNotIdentified:
                        strMessage = strMessage + _strErrorNotIdentified;
                        rState = RecordState.SUCCEEDED;
                        break;
                    case (int)CommunicationStatusInfo.Undefined:
                        strMessage = strMessage + _strUndefined;
                        rState = RecordState.FAILED;
                        break;
                    case (int)CommunicationStatusInfo.BufferOverflow:
                        strMessage = strMessage + _strBufferOverflow;
                        rState = RecordState.FAILED;
                        break;
                    case (int)CommunicationStatusInfo.Reserved:
                        strMessage = strMessage + _strReserved;
                        rState = RecordState.FAILED;
                        break;
                    case (int)CommunicationStatusInfo.CheckSumErr:
                        strMessage = strMessage + _strCheckSumErr;
                        rState = RecordState.FAILED;
                        break;
                    case (int)CommunicationStatusInfo.FramingErr:
                        strMessage = strMessage + _strFramingErr;
                        rState = RecordState.FAILED;
                        break;
                    case (int)CommunicationStatusInfo.OverrunErr:
                        strMessage = strMessage + _strOverrunErr;
                        rState = RecordState.FAILED;
                        break;
                    case (int)CommunicationStatusInfo.Parity:
                        strMessage = strMessage + _strParityErr;
                        rState = RecordState.FAILED;
                        break;
                    default:
                        strMessage = string.Empty;
                        rState = RecordState.SUCCEEDED;
                        break;
                }
                }
            }
            return strMessage;

        }

        /// <summary>
        /// Method to show progress bar.
        /// </summary>
        private void DRMShowProgressDialog()
        {
            try
            {
                // Runs on the worker thread started for codes 33 and 34. The process main window
                // handle, wrapped in WindowWrapper, becomes the owner.
                IntPtr parent = System.Diagnostics.Process.GetCurrentProcess().MainWindowHandle; 
                _objDRMProgress.BringToFront();
                // ShowDialog blocks this thread until the form is closed from the success path or
                // the cancel path.
                _objDRMProgress.ShowDialog(new WindowWrapper(parent));

            }
            catch (Exception ex)
            {
                // A failure to show the dialog is only logged; delayed-response handling continues
                // without it.
                DTGUserActionLogUtils.Log(((AlwaysView)Helper.AlwaysView).ObjExposed, "DelayResponse progress bar exception...");
                DebugTrace.LogError("Record Manager", ex.StackTrace);
            }
        }


        /// <summary>
        /// Handles Delayed Response.
        /// </summary>
        /// <param name="currentRecord">Current Record</param>
        /// <param name="intCommand">Command</param>
        /// <param name="intResponseCode">Response Code</param>
        private void HandleDelayResponse(DTGRecord currentRecord, int intCommand, int intResponseCode)
        {
            // Hshtable maps each record to its delayed-response retry count, and ObjQueue lists
            // the records still waiting. Both belong to AlwaysView.
            int intRetryCount;
            // With no retry limit, delayed handling is turned off, so the caller marks the record
            // SUCCEEDED.
            if (_intMaxDRMRetryCount == 0)
            {
                ((AlwaysView)Helper.AlwaysView).Blndelyresponse = false;
                DTGUserActionLogUtils.Log(((AlwaysView)Helper.AlwaysView).ObjExposed, "DelayResponse file couldn`t found OR Change Max Retry count for DRM to greater than '0'");
                return;
            }

            // When Hshtable is null nothing is tracked, and the flag keeps the value the caller
            // set.
            if (((AlwaysView)Helper.AlwaysView).Hshtable != null)
            {
                int intCount = ((AlwaysView)Helper.AlwaysView).Hshtable.Count;
                // A non-empty table means a delayed run is in progress. An empty table starts a
                // new run: the queue and table are cleared and this record is added with count 1.
                if (intCount > 0)
                {
                    // Known records go through the count check. A record not yet in the non-empty
                    // table skips this block and is added below with count 1, queued behind the
                    // others.
                    if (((AlwaysView)Helper.AlwaysView).Hshtable.ContainsKey(currentRecord))
                    {
                        intRetryCount = (int)((AlwaysView)Helper.AlwaysView).Hshtable[currentRecord];
                        // Example with limit 3: the first delayed reply stores 1, the next two
                        // raise it to 2 and 3, and the fourth finds 3, which is not below 3, and
                        // prompts. A timeout flagged by DRMTimerElapsed prompts whatever the
                        // count.
                        if ((intRetryCount < _intMaxDRMRetryCount) && (!((AlwaysView)Helper.AlwaysView).BlnDRMTimeout))
                        {
                            // Hashtable.Add does not replace an existing key, so the entry is
                            // removed and added again with the new count.
                            intRetryCount = intRetryCount + 1;
                            ((AlwaysView)Helper.AlwaysView).Hshtable.Remove(currentRecord);
                            ((AlwaysView)Helper.AlwaysView).Hshtable.Add(currentRecord, intRetryCount);
                            ((AlwaysView)Helper.AlwaysView).Blndelyresponse = true;
                            string message = "Retry count for record " + currentRecord.Identifier + " is : ";
                            DTGUserActionLogUtils.Log(((AlwaysView)Helper.AlwaysView).ObjExposed, message + intRetryCount.ToString(System.Globalization.CultureInfo.InvariantCulture));
                            return;
                        }

                        string strmsg = string.Empty;
                        // The wording depends on whether the timeout or the retry count ended the
                        // waiting.
                        string strTxtMsg = Helper.AlwaysView.LoadResString(!((AlwaysView)Helper.AlwaysView).BlnDRMTimeout
                                                                           ? "DTM_DRM_MAX_RETRY_COUNT_FOR_DRM_REACHED_RETRY"
                                                                           : "DTM_DRM_TIME_OUT_FOR_DRM_REACHED_RETRY");
                        // Only commands 103, 104 and 109 get a command-specific text; for other
                        // commands strmsg keeps its initial value.
                        if (intCommand == 103)
                        {
                            strmsg = strTxtMsg +
                                     "\n\n" + _strResponseCode + intResponseCode + "\n" + _strCommand + intCommand + "\n" + _strResponseMessage +
                                     Helper.AlwaysView.LoadResString("DTM_DRM_RESPMSG_103");
                        }
                        else if (intCommand == 104)
                        {
                            strmsg = strTxtMsg +
                                     "\n\n" + _strResponseCode + intResponseCode + "\n" + _strCommand + intCommand + "\n" + _strResponseMessage +
                                     Helper.AlwaysView.LoadResString("DTM_DRM_RESPMSG_104");
                        }
                        else if (intCommand == 109)
                        {
                            strmsg = strTxtMsg +
                                     "\n\n" + _strResponseCode + intResponseCode + "\n" + _strCommand + intCommand + "\n" + _strResponseMessage +
                                     Helper.AlwaysView.LoadResString("DTM_DRM_RESPMSG_109");
                        }
                        DTGUserActionLogUtils.Log(((AlwaysView)Helper.AlwaysView).ObjExposed, currentRecord.Identifier.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                                                  "Max Retry count reached");
                        DialogResult result = _objDlg.DTGMessageBox(strmsg, MessageBoxButtons.RetryCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                            0, "", "", 0, true, "");
                        // Retry stores 0, so the next delayed reply counts 1 again, and it clears
                        // the timeout flag. The DRM timer is left as it was; with the default
                        // AutoReset it can set the flag again after another interval.
                        if (result == DialogResult.Retry)
                        {
                            intRetryCount = 0;
                            ((AlwaysView)Helper.AlwaysView).BlnDRMTimeout = false;
                            ((AlwaysView)Helper.AlwaysView).Hshtable.Remove(currentRecord);
                            ((AlwaysView)Helper.AlwaysView).Hshtable.Add(currentRecord, intRetryCount);
                            ((AlwaysView)Helper.AlwaysView).Blndelyresponse = true;                            
                            return;
                        }
                        else
                        {
                            // Cancel drops this record from the table and the queue and ends
                            // delayed handling.
                            DTGUserActionLogUtils.Log(((AlwaysView)Helper.AlwaysView).ObjExposed, "User Action: Cancel DRM");
                            _objDRMProgress.Close();
                            ((AlwaysView)Helper.AlwaysView).Hshtable.Remove(currentRecord);
                            ((AlwaysView)Helper.AlwaysView).ObjQueue.Remove(currentRecord);
                            ((AlwaysView)Helper.AlwaysView).Blndelyresponse = false;
                            // If this was the last queued record, completion is reported with both
                            // result pairs, this record being the failed second one, and the
                            // fields are then cleared. Errors in this step are only logged.
                            if (((AlwaysView)Helper.AlwaysView).ObjQueue.Count == 0)
                            {
                                try
                                {
                                    ((AlwaysView)Helper.AlwaysView).DelayResp2 = currentRecord.Identifier;
                                    ((AlwaysView)Helper.AlwaysView).DelayRespsuccess2 = false;
                                    ((AlwaysView)Helper.AlwaysView).ClearSequence();
                                    ((AlwaysView)Helper.AlwaysView).ToRunDRSeq = false;
                                    ((AlwaysView)Helper.AlwaysView).Objdelyresp.SetComplete(((AlwaysView)Helper.AlwaysView).DelayResp1, ((AlwaysView)Helper.AlwaysView).DelayRespsuccess1, ((AlwaysView)Helper.AlwaysView).DelayResp2, ((AlwaysView)Helper.AlwaysView).DelayRespsuccess2);
                                    ((AlwaysView)Helper.AlwaysView).DelayResp1 = string.Empty;
                                    ((AlwaysView)Helper.AlwaysView).DelayRespsuccess1 = false;
                                    ((AlwaysView)Helper.AlwaysView).DelayResp2 = string.Empty;
                                    ((AlwaysView)Helper.AlwaysView).DelayRespsuccess2 = false;
                                    ((AlwaysView)Helper.AlwaysView).Blndelyresponse = false;
                                }
                                catch (Exception objException)
                                {
                                    DebugTrace.LogError(strComponentName, Severity.ERROR, objException.Message + objException.StackTrace);
                                }
                            }

                            // After this, DelayResp1 names this record as failed, and the
                            // FLUSH_DRM sequence is started through the queue.
                            DTGUserActionLogUtils.Log(((AlwaysView)Helper.AlwaysView).ObjExposed, currentRecord.Identifier.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                                      "Max Retry count reached");
                            ((AlwaysView)Helper.AlwaysView).DelayResp1 = currentRecord.Identifier;
                            ((AlwaysView)Helper.AlwaysView).DelayRespsuccess1 = false;
                            DTGUserActionLogUtils.Log(((AlwaysView)Helper.AlwaysView).ObjExposed, "Sequence Flush_DRM ... in progress ");
                            ((AlwaysView)Helper.AlwaysView).StartSequenceUsingQueue("FLUSH_DRM");

                            return;
                        }
                    }
                    ((AlwaysView)Helper.AlwaysView).Hshtable.Add(currentRecord, 1);
                    ((AlwaysView)Helper.AlwaysView).ObjQueue.Add(currentRecord);
                    ((AlwaysView)Helper.AlwaysView).Blndelyresponse = true;
                    return;
                }
                ((AlwaysView)Helper.AlwaysView).ObjQueue.Clear();
                ((AlwaysView)Helper.AlwaysView).Hshtable.Clear();
                ((AlwaysView)Helper.AlwaysView).Hshtable.Add(currentRecord, 1);
                ((AlwaysView)Helper.AlwaysView).ObjQueue.Add(currentRecord);
                ((AlwaysView)Helper.AlwaysView).Blndelyresponse = true;
            }
        }

        /// <summary>
        /// Enable DRM Timeout.
        /// </summary>
        /// <param name="enable">Enable</param>
        private void EnableDRMTimeOut(bool enable)
        {
            ((AlwaysView)Helper.AlwaysView).BlnDRMTimeout = false;
            // The timeout flag is cleared on both start and stop, so a new wait never begins with
            // an old timeout.
            if (enable)
            {
                // The timer is built once per run. Its interval is fixed at creation, so a change
                // to _intMaxDRMTimeOut takes effect only after a stop and a new start.
                if (_DRMTimer == null)
                {
                    _DRMTimer = new System.Timers.Timer(_intMaxDRMTimeOut);
                    _DRMTimer.Elapsed += DRMTimerElapsed;
                    _DRMTimer.Start();
                }

                // Setting Enabled on an existing timer starts it again. AutoReset keeps its
                // default of true, so Elapsed repeats every interval until the timer is disposed.
                _DRMTimer.Enabled = true;
            }
            else
            {
                if (_DRMTimer != null)
                {
                    try
                    {
                        // Disposing the timer and setting it to null makes the next enable build a
                        // new one.
                        _DRMTimer.Enabled = false;
                        _DRMTimer.Dispose();
                        _DRMTimer = null;
                    }
                    catch (NullReferenceException ex)
                    {                        
                        DebugTrace.LogError(strComponentName, Severity.ERROR, ex.Message + ex.StackTrace);
                    }
                }
            }
        }

        /// <summary>
        /// Handles DRM Timer.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void DRMTimerElapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ((AlwaysView)Helper.AlwaysView).Blndelyresponse = false;
            ((AlwaysView)Helper.AlwaysView).BlnDRMTimeout = true;
            // Runs on a thread-pool thread. The flags set just above make the next delayed reply
            // go to the prompt in HandleDelayResponse.
            DTGUserActionLogUtils.Log(((AlwaysView)Helper.AlwaysView).ObjExposed, "DRMTimerElapsed ... " + ((AlwaysView)Helper.AlwaysView).BlnDRMTimeout);
        }

        /// <summary>
        /// Enables Busy Response Timer.
        /// </summary>
        /// <param name="enable">Enable</param>
        internal void EnableTimer(bool enable)
        {            
            if (enable)
            {
                // Creating the timer also resets the busy count to 0; an existing timer keeps the
                // current count.
                if (_maxBusyTimer == null ) 
                {
                    _intBusyRetryCount = 0;
                    _maxBusyTimer = new System.Timers.Timer(_intMaxBusyTimeOut);
                    _maxBusyTimer.Elapsed += BusyResponseTimerElapsed;
                    _maxBusyTimer.Start();
                }

                _maxBusyTimer.Enabled = true;
            }
            else
            {
                if (_maxBusyTimer != null)
                {
                    try
                    {
                        // Disposing the timer and setting it to null makes the next enable reset
                        // the count and build a new one.
                        _maxBusyTimer.Enabled = false;
                        _maxBusyTimer.Dispose();
                        _maxBusyTimer = null;
                    }
                    catch (NullReferenceException ex)
                    {
                        DebugTrace.LogError(strComponentName, Severity.ERROR, ex.Message + ex.StackTrace);
                    }
                }
             }
        }

        /// <summary>
        /// Busy Response Timer Elapsed.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void BusyResponseTimerElapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            DTGUserActionLogUtils.Log(((AlwaysView)Helper.AlwaysView).ObjExposed, "BusyResponseTimerElapsed ...  ");
            // Setting the count to the limit makes the next busy reply for a listed record exceed
            // it and prompt, instead of waiting for more retries.
            _intBusyRetryCount = _intMaxBusyRetryCount;
        } 

        /// <summary>
        /// Records which are to be excluded from record change event.
        /// </summary>
        private void RecordsNotHandled()
        {
            //Records to be removed
            _strFilterRecords = new Collection<string>();
            // Collection.Contains compares identifiers exactly, so an entry must match in full and
            // in case for its record to be excluded.
            _strFilterRecords.Add("HART_CMD_167_W");           
            _strFilterRecords.Add("HART_CMD_168_W");
            _strFilterRecords.Add("HART_CMD_171_W");
            _strFilterRecords.Add("HART_CMD_169_W");            
            _strFilterRecords.Add("HART_CMD_170_W");
            _strFilterRecords.Add("HART_CMD_240_R_241_W");          
        }

        /// <summary>
        /// Registers Record Event.
        /// </summary>
        private void RegisterRecordEvents()
        {
            // Records must already be registered through RegisterAllRecords. A null list is logged
            // and no handler is attached.
            var recordsList = objRecordMgr.FetchAllRegisteredRecords();
            if (recordsList == null)
            {
                DebugTrace.LogError("RecordManager", "No Record is Registered");
                return;
            }
            foreach (DTGRecord recordItem in recordsList)
            {
                // Records in the filter list get no handler, so their responses never reach
                // ResponseHART.
                if (!_strFilterRecords.Contains(recordItem.Identifier))
                {
                    recordItem.RecordStateChanged += new EventHandler<RecordStateEventArgs>(record_OnRecordStateChanged);
                }
                else
                {
                    DebugTrace.LogError(strComponentName, "Record state change event not attached:" + recordItem.Identifier);
                }
            }
        }       
    }
}

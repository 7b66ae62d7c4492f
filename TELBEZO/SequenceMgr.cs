using DRAVEVIO.DTM500.Library;
using System;

namespace TELBEZO
{
	/// <summary>
	/// This class maintains all Sequences that pertain to the device
	/// </summary>
	internal sealed class SequenceMgr : IDTGSVItems
	{
        //When raised, informs AlwaysView that Parameterize Upload sequence is complete.  Use this event to complete any actions that AlwaysView wants to make before it updates.
        public event EventHandler<CustomEventArgs> OnFDTManagerCallback;
        //When raised, informs AlwaysView that the Simulation Sequence is completed 
        public event EventHandler<CustomEventArgs> OnSimulationReadComplete;
        /// <summary>
        /// These events are raised from the second READY of the read with the same name. Every
        /// event except OnFDTManagerCallback carries the sequence identifier in CustomEventArgs.
        /// </summary>
        public event EventHandler<CustomEventArgs> OnCalibrationReadComplete;
        public event EventHandler<CustomEventArgs> OnOperateReadComplete;
        public event EventHandler<CustomEventArgs> OnParameterizeReadComplete;
        public event EventHandler<CustomEventArgs> OnNeighborCount1Read;
        public event EventHandler<CustomEventArgs> OnNeighborCount2Read;
        public event EventHandler<CustomEventArgs> OnNeighborCount3Read;
        public event EventHandler<CustomEventArgs> OnNeighborCount4Read;
        public event EventHandler<CustomEventArgs> OnNeighborCount5Read;
        public event EventHandler<CustomEventArgs> OnNetworkSettingsUploadRead;
        public event EventHandler<CustomEventArgs> OnNetworkSettingsDownloadRead;
        public event EventHandler<CustomEventArgs> OnBurstSettingsUploadRead;
        public event EventHandler<CustomEventArgs> OnBurstSettingsDownloadRead;
        /// <summary>
        /// Raised for both upload and upload_RO. Its argument is the value of
        /// Helper.CurrentSequenceName at the time the event is raised.
        /// </summary>
        public event EventHandler<CustomEventArgs> OnFrameUploadDownladComplete;
        //Reference to the DTM Sequence Manager of the client application
        private DTGSequenceManager objSeqMgr;
        //Component name to be shown in DTM Log
        private string strComponentName = "Start Always View - Sequence Manager";
        //Reference to the object of the EasySetup Download sequence
        private DTGSequence _objEasySetupDownload;
        //Reference to the object of the iDentify Download sequence
        private DTGSequence _objIdentifyDownload;
        //Reference to the object of the Bias Write PV sequence
        private DTGSequence _objPvBiasNewValue;
        //Reference to the object of the Bias Write PV sequence
        private DTGSequence _objPvBiasZero;
        //Reference to the object of the Bias Write PV sequence
        private DTGSequence _objPvBiasReset;
        //Reference to the object of the Write PV sequence
        private DTGSequence _objPvBiasNewValueSp;
        //Reference to the object of the Write PV sequence
        private DTGSequence _objPvBiasZeroSp;
        //Reference to the object of the Write PV sequence
        private DTGSequence _objPvBiasResetSp;
        //Reference to the object of the parallel shift write sequence
        private DTGSequence _objParallelShiftWrite;
        //Reference to the object of the WriteUserCurve sequence
        private DTGSequence _objWriteUserCurve;
        //Reference to the object of the ReadUserCurve sequence
        private DTGSequence _objReadUserCurve;
        //Reference to the object of the ParameterizeDownload - No Write sequence
        private DTGSequence _objParameterizeDownloadNoWrite;
        //Reference to the object of the Simulation download sequence
        private DTGSequence _objSimulationDownload;
        /// whether there is a Write Op in Process
        private bool _blnWriteActive = false;
        //Reference to the object of the WriteDiagSim sequence
        private DTGSequence _objWriteDiagSimulation;
         //Reference to the object of the WriteEasysetupLRVURV sequence
        private DTGSequence _objWriteEasySetupLRVURV;

        //Reference to the object of the AdjustMountingPosition sequence
        private DTGSequence _objAdjustMountingPosition;
        //Reference to the object of the WriteTransferfunction sequence
        private DTGSequence _objWriteTransferfunction;
        ///Determines whether there is a Read Operation in Process
        private bool _blnReadActive = false;
        ///Determines whether Adjust is active
        private bool _blnAdjustActive = false;
        ///Determines whether Adjust is completed
        private bool _blnAdjustComplete = false;
        //Reference to the object of the ParameterizeDownloadNoWrite sequence
        private DTGSequence _objParameterizeDownloadNoWritePStat;
        //Reference to the object of the ParameterizeUpload sequence
        private DTGSequence _objParameterizeUpload;
        //Reference to the object of set20mACurr sequence
        private DTGSequence _objSet20mACurr;
        //Reference to the object of set4mACurr sequence
        private DTGSequence _objSet4mACurr;
        //Reference to the object of the Diagnosis sequence
        private DTGSequence _objSeqDiagnosisRead;
        //Reference to the parallel shift read sequence
        private DTGSequence _objReadParallelShift;
        //Reference to the current read sequence
        private DTGSequence _currReadSequence;
        //Reference to the current write sequence
        private DTGSequence _currWriteSequence;
        //Reference to the object of the Calibration Read Sequence
        private DTGSequence _objSeqCalibrationRead;
        //Reference to the object of the Operate Read Sequence
        private DTGSequence _objSeqOperateRead;
        //Reference to the object of the Simulation Read Sequence
        private DTGSequence _objSeqSimulationRead;
        //Reference to the object of the WriteProtection Read Sequence
        private DTGSequence _objSeqWriteProtectionRead;
        //Reference to the object of the WriteProtection Write Sequence
        private DTGSequence _objSeqWriteProtectionWrite;
        /// <summary>
        /// Registered in Register. Only the fields whose sequences have a matching case in the
        /// handlers lead to an event or a follow-up action.
        /// </summary>
        private DTGSequence _objSeqWritePreamble;
        private DTGSequence _objUploadAi880;
        private DTGSequence _objUpload;
        private DTGSequence _objNetworkSettingsUploadRead;
        private DTGSequence _objNetworkSettingsDownloadRead;
        private DTGSequence _objBurstSettingsUploadRead;
        private DTGSequence _objBurstSettingsDownloadRead;
        private DTGSequence _objOnNeighborCount1Read;
        private DTGSequence _objOnNeighborCount2Read;
        private DTGSequence _objOnNeighborCount3Read;
        private DTGSequence _objOnNeighborCount4Read;
        private DTGSequence _objOnNeighborCount5Read;

        /// <summary>
        /// Initialises objSeqMgr
        /// </summary>
        /// <param name="seqMgr">DTMSequenceManager instance from the client</param>
        public SequenceMgr(DTGSequenceManager seqMgr)
        {
            // The host sequence manager must be given before Register is called. Every
            // registration and every lookup by name goes through it.
            objSeqMgr = seqMgr;
        }

        /// <summary>
        /// Creates an instance of all the sequences and adds them to the Sequence Manager of the client
        /// </summary>

       public void Register()
        {


            // To register EasySetup_Download sequence
            _objEasySetupDownload = objSeqMgr.RegisterSequence("Easysetup_Download", 0);
       
            // Each registered name is the identifier the handlers later compare against. Keep
            // names here and in the switch and if cases identical.
            _objEasySetupDownload.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);
            //To register iDentify_Download sequence
            _objIdentifyDownload = objSeqMgr.RegisterSequence("Identify_Download", 0);
            _objIdentifyDownload.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);
            //To register Write PV BIAS sequence
            _objPvBiasNewValue = objSeqMgr.RegisterSequence("Write_PV_Bias_Value", 0);
            _objPvBiasNewValue.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);
            //To register Write PV BIAS sequence
            _objPvBiasReset = objSeqMgr.RegisterSequence("Write_PV_Bias_Reset", 0);
            _objPvBiasReset.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);
            //To register Write PV BIAS sequence
            _objPvBiasZero = objSeqMgr.RegisterSequence("Write_PV_ZERO_Value", 0);
            _objPvBiasZero.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);
            //To register the parallel Shift Write sequence
            _objParallelShiftWrite = objSeqMgr.RegisterSequence("Seq_Write_CMD_180", 0);
            _objParallelShiftWrite.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);
            //To register Write PV BIAS sequence
            _objPvBiasNewValueSp = objSeqMgr.RegisterSequence("Write_PV_Bias_Value_SP", 0);
            _objPvBiasNewValueSp.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);
            //To register Write PV BIAS sequence
            _objPvBiasResetSp = objSeqMgr.RegisterSequence("Write_PV_Bias_Reset_SP", 0);
            _objPvBiasResetSp.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);
            //To register Write PV BIAS sequence
            _objPvBiasZeroSp = objSeqMgr.RegisterSequence("Write_PV_ZERO_Value_SP", 0);
            _objPvBiasZeroSp.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);
            //To register Simulation Read Sequence
            _objSeqSimulationRead = objSeqMgr.RegisterSequence("Seq_Read_Simulation", 0);
            _objSeqSimulationRead.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnReadSequenceStateChanged);
            //To register Calibration Read sequence
            _objSeqCalibrationRead = objSeqMgr.RegisterSequence("Seq_Calibration_Upload", 0);
            _objSeqCalibrationRead.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnReadSequenceStateChanged);
            //To register Diagnosis Read sequence
            _objSeqDiagnosisRead = objSeqMgr.RegisterSequence("Seq_Read_Diagnosis", 0);
            _objSeqDiagnosisRead.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnReadSequenceStateChanged);
            //To register Operate Read Sequence
            _objSeqOperateRead = objSeqMgr.RegisterSequence("ObserveObjects_Read", 0);
            _objSeqOperateRead.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnReadSequenceStateChanged);
            //To register the Parallel shift read sequence
            _objReadParallelShift = objSeqMgr.RegisterSequence("Seq_Read_ParallelShift", 0);
            _objReadParallelShift.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnReadSequenceStateChanged);
            //To register the ReadUserCurve
            _objReadUserCurve = objSeqMgr.RegisterSequence("READ_USERCURVE", 0);
            // This read sequence is wired to the write handler. It is therefore finalised only
            // after STARTED or WAIT_ACTION, and never calls Adjust.
            _objReadUserCurve.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);
            //To register the WriteUserCurve
            _objWriteUserCurve = objSeqMgr.RegisterSequence("WRITE_USERCURVE", 0);
            _objWriteUserCurve.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);
            //To register the ParameterizeDownload-NoWrite sequence
            _objParameterizeDownloadNoWrite = objSeqMgr.RegisterSequence("Parameterize_Download_NoWrite", 0);
            _objParameterizeDownloadNoWrite.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);
            //To register the ParameterizeDownload-NoWrite sequence
            _objParameterizeDownloadNoWritePStat = objSeqMgr.RegisterSequence("Parameterize_Download_NoWrite_PStat", 0);
            _objParameterizeDownloadNoWritePStat.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);
            //To register Simulation download sequence
            _objSimulationDownload = objSeqMgr.RegisterSequence("Seq_Write_All", 0);
            _objSimulationDownload.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);
            //To register set4mA write sequence
            _objSet4mACurr = objSeqMgr.RegisterSequence("Seq_Write_CMD_45", 0);
            _objSet4mACurr.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);
            //To register set20mA write sequence
            _objSet20mACurr = objSeqMgr.RegisterSequence("Seq_Write_CMD_46", 0);
            _objSet20mACurr.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);
            //To register the writeDiagSimulation sequence
            _objWriteDiagSimulation = objSeqMgr.RegisterSequence("WRITE_DIAG_SIMLN", 0);
            _objWriteDiagSimulation.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);
            //To register the writeEasySetupLrvUrv sequence
            _objWriteEasySetupLRVURV = objSeqMgr.RegisterSequence("Seq_Write_Diff_Measurmnt", 0);
            _objWriteEasySetupLRVURV.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);
            //To register the AdjustMountingPosition sequence
            _objAdjustMountingPosition = objSeqMgr.RegisterSequence("Seq_Write_Correct_Mnt_pos", 0);
            _objAdjustMountingPosition.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);
            //To register the WriteTransferfunction sequence
            _objWriteTransferfunction = objSeqMgr.RegisterSequence("Seq_Write_TransferFun_HART_Mapping", 0);
            _objWriteTransferfunction.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);
            //To register ParameterizeUpload sequence
            _objParameterizeUpload = objSeqMgr.RegisterSequence("Parameterize_Upload", 0);
            // Parameterize_Upload gets its own handler because it can be started as a follow-up to
            // EasySetup_Download without its name being in Helper.CurrentSequenceName.
            _objParameterizeUpload.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(ObjParameterizeUploadSequenceStateChanged);
            //To register WriteProtection_Read
            _objSeqWriteProtectionRead = objSeqMgr.RegisterSequence("WriteProtection_Read", 0);
            _objSeqWriteProtectionRead.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnReadSequenceStateChanged);
            //To register WriteProtection_Write
            _objSeqWriteProtectionWrite = objSeqMgr.RegisterSequence("WriteProtection_Write", 0);
            _objSeqWriteProtectionWrite.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);
            //To register WRITE_PREAMBLE//
            _objSeqWritePreamble = objSeqMgr.RegisterSequence("WRITE_PREAMBLE", 0);
            _objSeqWritePreamble.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

            //To register the upload_RO sequence.
            _objUploadAi880 = objSeqMgr.RegisterSequence("upload_RO", 0);
            _objUploadAi880.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnReadSequenceStateChanged);

            // The upload sequences share the read handler and end in OnUploadCompletion.
            _objUpload = objSeqMgr.RegisterSequence("upload", 0);
            _objUpload.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnReadSequenceStateChanged);

            // The network and burst settings sequences are finalised by the read handler, which
            // raises an event on completion of each.
            _objNetworkSettingsUploadRead = objSeqMgr.RegisterSequence("NETWORKSETTINGS_UPLOAD", 0);
            _objNetworkSettingsUploadRead.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnReadSequenceStateChanged);

            _objNetworkSettingsDownloadRead = objSeqMgr.RegisterSequence("NETWORKSETTINGS_DOWNLOAD", 0);
            _objNetworkSettingsDownloadRead.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnReadSequenceStateChanged);

            _objBurstSettingsDownloadRead = objSeqMgr.RegisterSequence("BURSTSETTINGS_DOWNLOAD", 0);
            _objBurstSettingsDownloadRead.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnReadSequenceStateChanged);

            _objBurstSettingsUploadRead = objSeqMgr.RegisterSequence("BURSTSETTINGS_UPLOAD", 0);
            _objBurstSettingsUploadRead.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnReadSequenceStateChanged);


            //To register the read neighbor search sequence
            _objOnNeighborCount1Read = objSeqMgr.RegisterSequence("READ_NEIGHBORCOUNT_NETWORKSTRENGTH_1", 0);
            // Each neighbor count read raises its own numbered event once its adjust step is done.
            _objOnNeighborCount1Read.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnReadSequenceStateChanged);
            //To register the read neighbor search sequence
            _objOnNeighborCount2Read = objSeqMgr.RegisterSequence("READ_NEIGHBORCOUNT_NETWORKSTRENGTH_2", 0);
            _objOnNeighborCount2Read.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnReadSequenceStateChanged);
            //To register the read neighbor search sequence
            _objOnNeighborCount3Read = objSeqMgr.RegisterSequence("READ_NEIGHBORCOUNT_NETWORKSTRENGTH_3", 0);
            _objOnNeighborCount3Read.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnReadSequenceStateChanged);
            //To register the read neighbor search sequence
            _objOnNeighborCount4Read = objSeqMgr.RegisterSequence("READ_NEIGHBORCOUNT_NETWORKSTRENGTH_4", 0);
            _objOnNeighborCount4Read.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnReadSequenceStateChanged);
            //To register the read neighbor search sequence
            _objOnNeighborCount5Read = objSeqMgr.RegisterSequence("READ_NEIGHBORCOUNT_NETWORKSTRENGTH_5", 0);
            _objOnNeighborCount5Read.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnReadSequenceStateChanged);

            // These sequences are registered without a state handler, so nothing in this class
            // tracks them, adjusts them or cancels them.
            objSeqMgr.RegisterSequence("WRITE_SQUAWK_START", 0);
            objSeqMgr.RegisterSequence("WRITE_SQUAWK_STOP", 0);

            objSeqMgr.RegisterSequence("FLUSH_DRM", 0);

            objSeqMgr.RegisterSequence("DynamicSequence", 0);
     
        }

        /// <summary>
        /// Nothing is unsubscribed here. The handlers attached in Register stay attached for as
        /// long as the sequences exist.
        /// </summary>
        public void UnRegister()
        {
           
        }


        /// <summary>
        /// Handles state changes of every write sequence registered in Register, plus
        /// READ_USERCURVE. A completed write may start a follow-up read, may release a delayed
        /// response to the host, or may begin draining the AlwaysView queue. Any state other than
        /// started, waiting or ready cancels the sequence.
        /// </summary>
        private void OnWriteSequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
              {
             switch (e.SeqState)
             {
                case Sequence.SEQUENCE_READY:
                {
                      // This is the queue branch. Each READY here corresponds to one queued step
                      // prepared by Preparesequence.
                      if (((AlwaysView)Helper.AlwaysView).ToRunDRSeq)
                            {
                                ((AlwaysView)Helper.AlwaysView).ToRunDRSeq = false;
                                // While the queue still holds items, ConfigTimeout runs through
                                // BeginInvoke. It runs on a thread-pool thread, so this event
                                // handler returns without waiting for it.
                                if (((AlwaysView)Helper.AlwaysView).ObjQueue.Count != 0)
                                {
                                    AlwaysView.DelTimeoutFunc ob = ((AlwaysView)Helper.AlwaysView).ConfigTimeout;
                                    ob.BeginInvoke(null, null);
                                }
                                // The delayed response is completed only once the queue is empty
                                // and no abort was clicked. Until then, the host stays waiting on
                                // Objdelyresp.
                                if (((AlwaysView)Helper.AlwaysView).BlnAbortClick||((AlwaysView)Helper.AlwaysView).ObjQueue.Count != 0)
                                    break;
                                ((AlwaysView)Helper.AlwaysView).ToRunDRSeq = false;

                                // BToshow must be set before SetComplete, because completing the
                                // response may let the host proceed straight away.
                                ((AlwaysView)Helper.AlwaysView).BToshow = true;
                                ((AlwaysView)Helper.AlwaysView).Objdelyresp.SetComplete();
                            }
                            else
                            {
                                // A READY that arrives without a preceding STARTED or WAIT_ACTION
                                // is ignored. This keeps one completed write from being finalised
                                // twice. The flag is cleared before any further work, so a second
                                // READY raised from the follow-up Start calls below also returns
                                // here.
                                if (!_blnWriteActive)
                                    return;
                                else
                                    _blnWriteActive = false;

                                DebugTrace.LogError(strComponentName, "Sequence state ready for:" + Helper.CurrentSequenceName);
                                // The sequence is looked up from Helper.CurrentSequenceName, not
                                // taken from sender. The name has to be set before the write
                                // starts, or nothing below runs. The name is emptied immediately,
                                // so any later lookup with it in this pass finds no sequence.
                                _currWriteSequence = objSeqMgr.GetSequenceByIdentifier(Helper.CurrentSequenceName);
                                Helper.CurrentSequenceName = string.Empty;
                                if (_currWriteSequence == null)
                                    return;
                                // The identifiers in these cases must match the names passed to
                                // RegisterSequence exactly. A renamed registration silently skips
                                // its follow-up read.
                                switch (_currWriteSequence.Identifier)
                                {
                                    // After an EasySetup download, the parameters are read back so
                                    // the view shows the values the device now holds.
                                    case "Easysetup_Download":
                                        {
                                            if (_objParameterizeUpload != null)
                                            {
                                                _objParameterizeUpload.Start();
                                            }
                                            break;
                                        }
                                    // After the parallel shift write, the parallel shift read
                                    // refreshes the written value.
                                    case "Seq_Write_CMD_180":
                                        {
                                            if (_objReadParallelShift != null)
                                            {
                                                _objReadParallelShift.Start();
                                            }
                                            break;
                                        }
                                }
                                if (Helper.AlwaysView.CommunicationActive)
                                {
                                    Helper.AlwaysView.CommunicationActive = false;
                                }
                            // A delayed response was requested while this write ran. If queued
                            // work remains, ToRunDRSeq is set so that the next READY is handled by
                            // the queue branch above instead of this normal completion path.
                            if (((AlwaysView)Helper.AlwaysView).Blndelyresponse == true)
                            {
                                ((AlwaysView)Helper.AlwaysView).Blndelyresponse = false;
                                if (((AlwaysView)Helper.AlwaysView).ObjQueue.Count != 0)
                                {
                                    ((AlwaysView)Helper.AlwaysView).ToRunDRSeq = true;
                                    ((AlwaysView)Helper.AlwaysView).Preparesequence();
                                }

                            }
                        }

            break;
                    }
                // WAIT_ACTION counts as active for writes, so a write that pauses for user action
                // can still be finalised by its later READY.
                case Sequence.SEQUENCE_STARTED:
                case Sequence.SEQUENCE_WAIT_ACTION:
                    {
                        _blnWriteActive = true;
                        break;
                    }
                // Every remaining state, such as stopped or failed, lands here.
                default:
                {
                            if (e.SeqState != Sequence.SEQUENCE_READY)
                            {
                                // The sequence to cancel is again the one named in
                                // Helper.CurrentSequenceName, which can differ from sender.
                                _currWriteSequence = objSeqMgr.GetSequenceByIdentifier(Helper.CurrentSequenceName);
                                if (_currWriteSequence != null)
                                {
                                    // If DOAction is not called with SEQUENCE_CANCEL then the sequence stays in progress and does not let subsequent sequences to execute.
                                    _currWriteSequence.DOAction(Sequence.SEQUENCE_CANCEL);
                                }
                            }
                    break;
                }
             }
              }
             catch (Exception)
             {
                 // Exceptions are swallowed. A failure on a non-READY state still cancels the
                 // sequence so the host queue is not blocked. A failure while handling READY is
                 // dropped without cancelling.
                 if (e.SeqState != Sequence.SEQUENCE_READY)
                 {
                     _currWriteSequence = objSeqMgr.GetSequenceByIdentifier(Helper.CurrentSequenceName);
                     if (_currWriteSequence != null)
                     {
                         // If DOAction is not called with SEQUENCE_CANCEL then the sequence stays in progress and does not let subsequent sequences to execute.
                         _currWriteSequence.DOAction(Sequence.SEQUENCE_CANCEL);
                     }
                 }
             }
        }

        /// <summary>
        /// Handles state changes of the read sequences. Each successful read passes through READY
        /// twice. The first READY calls Adjust on the sequence. The second READY raises the event
        /// matching the identifier so the view can refresh.
        /// </summary>
        private void OnReadSequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.SEQUENCE_READY:
                        {
                            // First READY of a read. _blnAdjustActive keeps a READY that is raised
                            // while Adjust is still running out of this branch.
                            if (_blnReadActive && !_blnAdjustActive)
                            {
                                _blnReadActive = false;
                                // _blnAdjustComplete is set before Adjust is called. Any READY
                                // raised during or after Adjust therefore goes to the notifying
                                // branch below, not back into Adjust.
                                _blnAdjustComplete = true;
                                _blnAdjustActive = true;

                                DebugTrace.LogError(strComponentName, "Sequence state ready for:" + Helper.CurrentSequenceName);
                                // The sequence that reported READY is the one to adjust.
                                _currReadSequence = sender as DTGSequence;
                                if (_currReadSequence != null)
                                {
                                    _currReadSequence.Adjust();
                                }
                                // The name is cleared after Adjust. From here on, lookups by name
                                // in this handler, and the argument built in OnUploadCompletion,
                                // use an empty name unless a new one has been set.
                                Helper.CurrentSequenceName = string.Empty;
                                _blnAdjustActive = false;
                            }
                            else if (_blnAdjustComplete)
                            {
                                _blnAdjustComplete = false;
                                _currReadSequence = sender as DTGSequence;
                                if (_currReadSequence != null)
                                {
                                    // This case only applies when Parameterize_Upload was looked
                                    // up by name. That sequence is registered with its own
                                    // handler, ObjParameterizeUploadSequenceStateChanged.
                                    if (_currReadSequence.Identifier == "Parameterize_Upload")
                                    {
                                        if (OnFDTManagerCallback != null)
                                        {
                                            OnFDTManagerCallback(this, new CustomEventArgs());
                                        }
                                    }
                                    else if (_currReadSequence.Identifier == "Seq_Read_Simulation")
                                    {
                                        //To raise the callback event
                                        if (OnSimulationReadComplete != null)
                                            OnSimulationReadComplete(this, new CustomEventArgs("Seq_Read_Simulation"));
                                    }
                                    else if (_currReadSequence.Identifier == "Seq_Calibration_Upload")
                                    {
                                        //To raise the callback event
                                        if (OnCalibrationReadComplete != null)
                                            OnCalibrationReadComplete(this, new CustomEventArgs("Seq_Calibration_Upload"));
                                    }
                                    else if (_currReadSequence.Identifier == "ObserveObjects_Read")
                                    {
                                        //To raise the callback event
                                        if (OnOperateReadComplete != null)
                                            OnOperateReadComplete(this, new CustomEventArgs("ObserveObjects_Read"));
                                    }else if (_currReadSequence.Identifier == "NETWORKSETTINGS_UPLOAD")
                                    {
                                        //To raise the callback event
                                        if (OnNetworkSettingsUploadRead != null)
                                            OnNetworkSettingsUploadRead(this, new CustomEventArgs("NETWORKSETTINGS_UPLOAD"));
                                    }
                                    else if (_currReadSequence.Identifier == "NETWORKSETTINGS_DOWNLOAD")
                                    {
                                        if (OnNetworkSettingsDownloadRead != null)
                                            OnNetworkSettingsDownloadRead(this, new CustomEventArgs("NETWORKSETTINGS_DOWNLOAD"));
                                    }
                                    else if (_currReadSequence.Identifier == "BURSTSETTINGS_UPLOAD")
                                    {
                                        if (OnBurstSettingsUploadRead != null)
                                            OnBurstSettingsUploadRead(this, new CustomEventArgs("BURSTSETTINGS_UPLOAD"));
                                    }
                                    else if (_currReadSequence.Identifier == "BURSTSETTINGS_DOWNLOAD")
                                    {
                                        if (OnBurstSettingsDownloadRead != null)
                                            OnBurstSettingsDownloadRead(this, new CustomEventArgs("BURSTSETTINGS_DOWNLOAD"));
                                    }
                                    else if (_currReadSequence.Identifier == "READ_NEIGHBORCOUNT_NETWORKSTRENGTH_1")
                                    {
                                        //To raise the callback event
                                        if (OnNeighborCount1Read != null)
                                            OnNeighborCount1Read(this, new CustomEventArgs("READ_NEIGHBORCOUNT_NETWORKSTRENGTH_1"));
                                    }
                                    else if (_currReadSequence.Identifier == "READ_NEIGHBORCOUNT_NETWORKSTRENGTH_2")
                                    {
                                        //To raise the callback event
                                        if (OnNeighborCount2Read != null)
                                            OnNeighborCount2Read(this, new CustomEventArgs("READ_NEIGHBORCOUNT_NETWORKSTRENGTH_2"));
                                    }
                                    else if (_currReadSequence.Identifier == "READ_NEIGHBORCOUNT_NETWORKSTRENGTH_3")
                                    {
                                        //To raise the callback event
                                        if (OnNeighborCount3Read != null)
                                            OnNeighborCount3Read(this, new CustomEventArgs("READ_NEIGHBORCOUNT_NETWORKSTRENGTH_3"));
                                    }
                                    else if (_currReadSequence.Identifier == "READ_NEIGHBORCOUNT_NETWORKSTRENGTH_4")
                                    {
                                        //To raise the callback event
                                        if (OnNeighborCount4Read != null)
                                            OnNeighborCount4Read(this, new CustomEventArgs("READ_NEIGHBORCOUNT_NETWORKSTRENGTH_4"));
                                    }
                                    else if (_currReadSequence.Identifier == "READ_NEIGHBORCOUNT_NETWORKSTRENGTH_5")
                                    {
                                        //To raise the callback event
                                        if (OnNeighborCount5Read != null)
                                            OnNeighborCount5Read(this, new CustomEventArgs("READ_NEIGHBORCOUNT_NETWORKSTRENGTH_5"));
                                    }
                                    else if (_currReadSequence.Identifier == "upload_RO")
                                    {
                                        // upload_RO and upload share a single completion path and
                                        // a single event.
                                        OnUploadCompletion();
                                    }
                                    else if (_currReadSequence.Identifier == "upload")
                                    {
                                        OnUploadCompletion();
                                    }

                                }
                            }
                            break;
                        }
                    // STARTED (WAIT_ACTION for the settings downloads) marks a read as active. A READY
                    // with no preceding start, and no pending adjust, falls through both branches and
                    // does nothing.
                    case Sequence.SEQUENCE_STARTED:
                    case Sequence.SEQUENCE_WAIT_ACTION:
                        {
                            _blnReadActive = true;
                            break;
                        }

                    // Failed or stopped reads are cancelled by name. Otherwise the host treats the
                    // sequence as still in progress.
                    default:
                        {
                            if (e.SeqState != Sequence.SEQUENCE_READY)
                            {
                                _currReadSequence = objSeqMgr.GetSequenceByIdentifier(Helper.CurrentSequenceName);
                                if (_currReadSequence != null)
                                {
                                    _currReadSequence.DOAction(Sequence.SEQUENCE_CANCEL);
                                }
                            }

                            break;
                        }
                }
            }
            catch (Exception)
            {
                // Exceptions are swallowed in the same way as in the write handler. Only a
                // non-READY state triggers a cancel.
                if (e.SeqState != Sequence.SEQUENCE_READY)
                {
                    _currReadSequence = objSeqMgr.GetSequenceByIdentifier(Helper.CurrentSequenceName);
                    if (_currReadSequence != null)
                    {
                        _currReadSequence.DOAction(Sequence.SEQUENCE_CANCEL);
                    }
                }
            }


        }

        /// <summary>
        /// Common completion for the upload sequences. It clears CommunicationActive before raising
        /// the event, so handlers of the event see communication as finished.
        /// </summary>
        private void OnUploadCompletion()
        {
            Helper.AlwaysView.CommunicationActive = false;
            
            //To raise the callback event
            if (OnFrameUploadDownladComplete != null)
                OnFrameUploadDownladComplete(this, new CustomEventArgs(Helper.CurrentSequenceName));
        }
        /// <summary>
        /// Dedicated handler for Parameterize_Upload. It uses the stored field instead of a lookup
        /// by name, so it works even after Helper.CurrentSequenceName has been cleared, for example
        /// when started as the follow-up to an EasySetup download. It shares _blnReadActive,
        /// _blnAdjustActive and _blnAdjustComplete with the read handler, so two reads finishing
        /// interleaved would share one adjust state.
        /// </summary>
        private void ObjParameterizeUploadSequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    // A stopped upload is cancelled explicitly so the host releases it.
                    case Sequence.SEQUENCE_STOPPED:
                        {
                            _objParameterizeUpload.DOAction(Sequence.SEQUENCE_CANCEL);
                            break;
                        }
                    case Sequence.SEQUENCE_STARTED:
                        {
                            _blnReadActive = true;
                            break;
                        }
                    case Sequence.SEQUENCE_READY:
                        {
                            // The same two-step READY handling as the read handler: the first
                            // READY adjusts and the second one notifies.
                            if (_blnReadActive && !_blnAdjustActive)
                            {
                                _blnReadActive = false;
                                _blnAdjustComplete = true;
                                _blnAdjustActive = true;

                                DebugTrace.LogError(strComponentName, "Sequence state ready for:" + Helper.CurrentSequenceName);

                                // The name is cleared before Adjust here, while the read handler
                                // clears it after Adjust. This handler never reads the name back,
                                // so the order does not matter here.
                                Helper.CurrentSequenceName = string.Empty;
                                _objParameterizeUpload.Adjust();
                                _blnAdjustActive = false;
                            }
                            else if (_blnAdjustComplete)
                            {
                                _blnAdjustComplete = false;
                                // This holds as long as the field was registered as
                                // Parameterize_Upload in Register.
                                if (_objParameterizeUpload.Identifier == "Parameterize_Upload")
                                {
                                    if (OnFDTManagerCallback != null)
                                    {
                                        // Two events are raised. OnFDTManagerCallback lets
                                        // AlwaysView finish its own actions before the update
                                        // signalled by OnParameterizeReadComplete.
                                        OnFDTManagerCallback(this, new CustomEventArgs());
                                    }
                                    //To raise the callback event
                                    if (OnParameterizeReadComplete != null)
                                        OnParameterizeReadComplete(this, new CustomEventArgs("Parameterize_Upload"));
                                }

                            }
                            break;
                        }
                    // Every other state, including failures, cancels the upload. The null check
                    // covers a call made before Register.
                    default:
                        {
                            if (e.SeqState != Sequence.SEQUENCE_READY)
                            {
                                if (_objParameterizeUpload != null)
                                    _objParameterizeUpload.DOAction(Sequence.SEQUENCE_CANCEL);
                            }
                            break;
                        }
                }
            }
            catch (Exception)
            {
                // Exceptions are swallowed. The upload is still cancelled unless the failure
                // happened while handling READY.
                if (e.SeqState != Sequence.SEQUENCE_READY)
                {
                    if (_objParameterizeUpload != null)
                        _objParameterizeUpload.DOAction(Sequence.SEQUENCE_CANCEL);
                }
            }
        }      
    }
}

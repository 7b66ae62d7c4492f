/*
 * Exposes a device view that other parts of the program use to run device sequences, read item
 * values, refresh cached device details and learn of read or upload results through its events.
 * The constructor gets the dialog instance and creates a resource server, and sets both the
 * resource culture and the frame culture to "en-US". It also creates empty request and record
 * collections. Sequences are started in three ways: directly through _objDtgItems, forced through
 * _objDtgItems, or queued through the frame callback. Each way first checks that the device is
 * connected. Calls to these methods expect _objDtgItems, ObjAppletItemManager, _objSequenceManager
 * and the HART revision item to already refer to objects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using System.Globalization;
using System.Resources;
using System.Linq;

using TELBEZO.Src;

using DRAVEVIO.DTM500.Library;


namespace TELBEZO
{
	public sealed partial class AlwaysView :  IView, IDTMStartAlwaysCallback, IAlwaysView, IResource , IDisposable, IUploadDownloadHandlingByDriver
	#region Events
	{
        /// <summary>
        /// Raised when the frame culture changes; handlers get a CustomEventArgs.
        /// </summary>
        public event EventHandler<CustomEventArgs> CultureChanged;       
        public event EventHandler<CustomEventArgs> OnUploadCompleted;
        public event EventHandler<AbortSeqEventArgs> OnAbortSequence;      
        public event EventHandler<CustomEventArgs> OnSimulationReadSequenceComplete;
        public event EventHandler<CustomEventArgs> OnCalibrationReadSequenceComplete;        
        public event EventHandler<CustomEventArgs> OnOperateReadSequenceComplete;  
        public event EventHandler<CustomEventArgs> OnParameterizeReadSequenceComplete;           
        public event EventHandler<System.EventArgs> OnHARTReadOnlyModeChanged;
        public event EventHandler<CustomEventArgs> OnNetworkSettingsUploadRead;
        public event EventHandler<CustomEventArgs> OnNetworkSettingsDownloadRead;
        public event EventHandler<CustomEventArgs> OnBurstSettingsUploadRead;
        public event EventHandler<CustomEventArgs> OnBurstSettingsDownloadRead;
        /// <summary>
        /// One read-completed event for each of five neighbor counts, so a handler can subscribe to
        /// a single count.
        /// </summary>
        public event EventHandler<CustomEventArgs> OnNeighborCount1Read;
        public event EventHandler<CustomEventArgs> OnNeighborCount2Read;
        public event EventHandler<CustomEventArgs> OnNeighborCount3Read;
        public event EventHandler<CustomEventArgs> OnNeighborCount4Read;
        public event EventHandler<CustomEventArgs> OnNeighborCount5Read;
        
		#endregion

		#region Const and Variables

		#region Private Members
		IDlg _objDlg;
        DTGSVItems _objDtgItems;
		IResourceServer _objResourceServer;
		DTGMenuManager _objMenuManager;
		int _intCountrycode;
        DTGSequenceManager _objSequenceManager;
        DTGSVItem _objHardwareRevHART;        
        internal IAppletItemManager ObjAppletItemManager;
        DTGSVItem _objSoftwareRevHART;
        DTGSVItem _objHartMappingPv;
        DTGSVItem _objHardwareRevDisplay;
        DTGSVItem _objSoftwareRevDisplay;
        DTGSequence _objEasySetupSequence;
        DeviceInfo _objDeviceInfo;
        DTGRecordManager _objRecordMgr;
        DTGSequence _objUploadSeq;
        DTGSequence _objDownloadSeq;
        bool _blnUploadReadActive;
        bool _blnUploadAdjust;
        DTGSequence _seqCurrentSequence;
        IFDTManagerCallback _objFDTManagerCallback;
        bool _blnSimMode;
        CultureInfo _objCurrentFrameCulture;
        ResponseCodesReader _objResCodeReader;
        bool _blnCalibrationActive;
        bool _blnCommunicationActive;
        EasySetupCalculate _objEasySetupCalculate;
        DTGSVItem _objDeviceSerialNumber0;
        DTGSVItem _objDeviceSerialNumber1;
        DTGSVItem _objSensorSerialNumber0;
        DTGSVItem _objSensorSerialNumber1;
        ItemListtype _objEnumType;
        DTGSVItem _objWriteProtection;
        DTGSVItem _objSwriteProtection;
        DTGSVItem _objWriteProtectionDisplay;
        bool _blnWriteLock;
        SV4USER _objUserLevel;
        int _intOldDataSource;
        DTGSVItem _objMfrDeviceType;
        DTGSVItem _objMfrId;
        DTGSVItem _objDeviceID;
        DTGSVItem _objDeviceSerialNumber;
        DTGSVItem _objSensorSerialNumber;
        DTGSVItem _objDeviceSerialNumberDisplay;
        DTGSVItem _objSensorSerialNumberDisplay;        
        bool _blnAdjustUploadActive;
        bool _blnAdjustComplete;
        bool _blnEasySetup;
        bool _blnIsConnected;
        bool _blnSimulationActive;
        bool _blnFDTItemListCall;
        bool _blnDownloadWriteActive;
        UnitConversion _objUnitConversion;
        bool _blnRecordsSequencesRegistered;
        string _strSoftwareRevision;
        bool _blnSensorPolarity;
        ReadOnlyMode _enmHARTReadOnlyMode;
        bool _blnModuleTypeUpdated;
        /// <summary>
        /// Component name passed with every log and trace message, so this class's messages can be
        /// picked out.
        /// </summary>
        private const string StrComponentName = "Contoso DTM Wi266 HART StartAlways View";
        int _intMinorSoftVersion = 1;
        int _intBuildSoftVersion = 14;
        /// <summary>
        /// Public state for the delay-response flow; the fields from here to ObjDelayResponseRdr
        /// are read and written from outside this class.
        /// </summary>
        public TELBEZO.Src.DelayResponse Objdelyresp = new TELBEZO.Src.DelayResponse();
        public List<string> Recordname = new List<string>();
        public bool Blndelyresponse = false, BlnDRMTimeout = false;
        
        public ISequence SeqDR = null;
        public Hashtable Hshtable;
        public string DelayResp1;
        public bool DelayRespsuccess1;
        public string DelayResp2;
        public bool DelayRespsuccess2;
        public List<string> ObjStrQueue;
        public bool BlnCommActive;
        public bool BlnAbortClick;
        public IExposed ObjExposed;
        public bool BToshow = true;

        public List<DTGRecord> ObjQueue;
        /// <summary>
        /// Both arrays hold four elements, fixed when the object is created.
        /// </summary>
        int[] _intarrDiagTmp = new int[4];
        byte[] bytarrDiagbytes = new byte[4];
        public DelayResponseReader ObjDelayResponseRdr;
        public bool ToRunDRSeq;
        string _enmStr = String.Empty;
		long _lDiagValue;
		ulong _ulErrValue;
        
		bool _blnFullDownloadRequest;
        bool _blnFullUploadRequest;

		#endregion
		#endregion
        
      

		#region Constructors
        /// <summary>
		/// Initialises a new instance of the <see cref="AlwaysView"/> class along with
		/// all the instances of the underlying classes which holds HartWI server items.
		/// </summary>
        public AlwaysView()
        {
            // Takes the shared dialog object from GetInstance instead of creating a new one.
            _objDlg = Dlg.GetInstance;            
            _objResourceServer = new ResourceServer();
            // The resource server and _objCurrentFrameCulture both start as "en-US", so the text
            // culture and the reported frame culture agree until one of them is changed.
            _objResourceServer.SetCulture("en-US");
            _objCurrentFrameCulture = new CultureInfo("en-US");
            // The request queue, record queue and hashtable are created empty here, so their
            // public fields are never null after construction.
            Hshtable = new Hashtable();
            ObjStrQueue = new List<string>();
            ObjQueue = new List<DTGRecord>();
        }
        #endregion
		#region Properties
        /// <summary>
        /// Gives the culture currently used by the frame
        /// </summary>
		CultureInfo IAlwaysView.CurrentFrameCulture 
		{ get {  return _objCurrentFrameCulture; } }
        /// <summary>
        /// Gives the status of communication
        /// </summary>
        public bool IsConnected { get { return _blnIsConnected; } }
        /// <summary>
        /// Gives the refrence to the applet item manager
        /// </summary>
        public IAppletItemManager AppletItemManager { get { return ObjAppletItemManager; } }

        /// <summary>
        /// Start the sequence pased as the parameter
        /// </summary>
        /// <param name="sequenceName"></param>
        /// <returns></returns>
        public GeneralCodes StartSequence(string sequenceName)
        {
            // FAIL is the default, so a disconnected device gives FAIL without touching
            // _objDtgItems.
            GeneralCodes enmReturn = GeneralCodes.FAIL;
            if (GetConnectState() != ConnectState.CONNECTED)
            {
                DebugTrace.LogError(StrComponentName, "Can't Start Sequence : Device State is not connected");
                // Each failure path calls SendCallBack before it returns; the success path does
                // not.
                SendCallBack();
                return enmReturn;
            }
            // Any code other than SUCCESS is passed back to the caller unchanged after the
            // callback is sent.
            enmReturn = _objDtgItems.StartSequence(sequenceName);
            if (enmReturn != GeneralCodes.SUCCESS)
            {
                DebugTrace.LogError(StrComponentName, " Error in Starting Sequence");             
                SendCallBack();
                return enmReturn;
            }
            DebugTrace.LogError(StrComponentName, "Sequence Started Successfully");            
            return enmReturn;
        }
       
        /// <summary>
        /// Start the sequence pased as the parameter. Then add the program to the queue and
        /// asks the frame for processing the queue
        /// </summary>
        /// <param name="sequenceName"></param>
        /// <returns></returns>
        public GeneralCodes StartSequenceUsingQueue(string sequenceName)
        {
            // Unlike StartSequence, the failure paths here return FAIL without calling
            // SendCallBack.
            GeneralCodes enmReturn = GeneralCodes.FAIL;
            if (GetConnectState() != ConnectState.CONNECTED)
            {
                DebugTrace.LogError(StrComponentName, "Can't Start Sequence : Device State is not connected");
                return enmReturn;
            }
            // With no frame callback registered, nothing can be queued, so the result is FAIL.
            if (_objFDTManagerCallback == null) return enmReturn;
            // A new GUID is made for every request, so queuing the same sequence name twice gives
            // two requests with different identifiers.
            bool blnReturn = _objFDTManagerCallback.NormalSequenceRequest(Guid.NewGuid().ToString(),
                              sequenceName);
            if (blnReturn == false)
            {
                DebugTrace.LogError(StrComponentName, " Error in adding to the queue:" + sequenceName);                
                return enmReturn;
            }
            DebugTrace.LogError(StrComponentName, "Sequence added to the queue Successfully");
            // SUCCESS here only means the frame accepted the request into its queue; the sequence
            // may not have run yet.
            return GeneralCodes.SUCCESS;
        }

        /// <summary>
        /// Works like StartSequence, including the connection check and the SendCallBack on
        /// failure, but calls ForceSequence on _objDtgItems.
        /// </summary>
        public GeneralCodes ForceSequence(string sequenceName)
        {
            GeneralCodes enmReturn = GeneralCodes.FAIL;
            if (GetConnectState() != ConnectState.CONNECTED)
            {
                DebugTrace.LogError(StrComponentName, "Can't Start Sequence : Device State is not connected");
                SendCallBack();
                return enmReturn;
            }
            enmReturn = _objDtgItems.ForceSequence(sequenceName);
            if (enmReturn != GeneralCodes.SUCCESS)
            {
                DebugTrace.LogError(StrComponentName, " Error in Starting Sequence");
                SendCallBack();
                return enmReturn;
            }
            DebugTrace.LogError(StrComponentName, "Sequence Started Successfully");           
            return enmReturn;
        }

       /// <summary>
       /// Reloads the cached device details from current item values. The device info object is
       /// updated only when it exists. The ID, serial number, revision, print file name, polarity
       /// and upload/download steps run in either case.
       /// </summary>
       public void RefreshDeviceInfo()
       {
           // Needs to update the current instance of deviceinfo with latest device info
           //If its in offline mode the update of device info class may not be possible
           if (_objDeviceInfo != null)
           {
               // The sensor type is read as the shadow value. If the lookup fails, -1 is passed
               // in.
               _objDeviceInfo.LoadDeviceInfo(GetUIntObjectValue("sensorType", true));
               _objDeviceInfo.HartMappingChanged();
           }
           
           // Need to UpdateDeviceId, UpdateDeviceSerialNo, UpdateSensorSerialNo, UpdatePrintFileName
               UpdateDeviceId();
           UpdateDeviceSerialNumber();
           UpdateSensorSerialNumber();
           // The hardware revision is looked up through the name of the stored HART item. The
           // software revision below is looked up by a literal item name with the shadow flag set.
           UpdateHardWareRevision(_objDtgItems.GetItemCurrentValue(_objHardwareRevHART.ItemName));
           UpdatePrintFileName();
           UpdateSoftwareRevision(_objDtgItems.GetItemCurrentValue("softwareRevisionHART",true));
           

           // Polarity is checked before the upload and download sequences are prepared, and the
           // sensor serial number is updated again after both.
           CheckSensorPolarity();
           PrepareUploadDownloadSequence();

           UpdateSensorSerialNumber();
       }
       
        /// <summary>
        /// Get the item value in int. 
        /// </summary>
        /// <param name="objectName">specify the item name</param>
        /// <param name="shadow">specify whether item is a shadow item</param>
        /// <returns></returns>
        public int GetUIntObjectValue(string objectName, bool shadow)
        {
            // Returns -1 if the handle lookup fails or if a NullReferenceException is raised
            // before GetUInt runs. Once GetUInt has been called, the result is whatever it left in
            // the ref argument, even when it returned a failure code.
            int intreturn = -1;           
            int intObjHandle = -1;
            GeneralCodes gnccodeGeneralCodes = GeneralCodes.NAME_NOT_FOUND;
            try
            {
                // Name lookup gives a handle first; values can only be read by handle.
                gnccodeGeneralCodes = ObjAppletItemManager.GetItemHandle(objectName, out intObjHandle);
                if (gnccodeGeneralCodes != GeneralCodes.SUCCESS)
                {
                    DTGDebuggerHelper.GetInstance.DTGTraceMessage(StrComponentName, Severity.ERROR, "Failed to get the Item Handle for " + objectName);
                }
                else
                {
                    // The shadow flag is passed straight through and chooses which copy of the
                    // item is read.
                    gnccodeGeneralCodes = ObjAppletItemManager.GetUInt(intObjHandle, ref intreturn, shadow);
                    if (gnccodeGeneralCodes != GeneralCodes.SUCCESS)
                    {
                        DTGDebuggerHelper.GetInstance.DTGTraceMessage(StrComponentName, Severity.ERROR, "Failed to update the value for " + objectName);
                    }
                }

                return intreturn;
            }

            catch (NullReferenceException ex)
            {
                // Only NullReferenceException is caught, for example when ObjAppletItemManager is
                // null. Other exceptions reach the caller.
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(StrComponentName, Severity.ERROR, ex.Message + " " + ex.StackTrace);
                return intreturn;
            }
        }          		
        /// <summary>
        /// Invokes the upload sequence engine to ascii cache from connected device
        /// </summary>
        /// <example>
        /// <code> UploadFromDevice(); </code>
        /// </example>
        public void UploadFromDevice()
        {
            // The "upload" sequence is registered on first use only. The state handler is attached
            // only at registration, so repeated uploads do not add duplicate handlers.
            _objUploadSeq = _objSequenceManager.GetSequenceByIdentifier("upload");
            if (_objUploadSeq == null)
            {
                _objUploadSeq = _objSequenceManager.RegisterSequence("upload", 0);
                _objUploadSeq.SequenceStateChanged += UploadSeqSequenceStateChanged;
            }
            // A failed start is logged only. No event or callback tells the caller.
            GeneralCodes generalCodes = _objUploadSeq.Start();
            if (generalCodes != GeneralCodes.SUCCESS)
            {
                DebugTrace.LogError(StrComponentName, "Error in starting the sequence:upload");
            }
        }
        ResponseCodesReader IAlwaysView.ResCodeReader
        { get { return _objResCodeReader; } }
        public bool SimMode
        { get { return _blnSimMode; } set { _blnSimMode = value; } }
        public bool IsCalibrationActive
        { get { return _blnCalibrationActive; } set { _blnCalibrationActive = value; } }
        public bool IsSimulationActive
        { get { return _blnSimulationActive; } set { _blnSimulationActive = value; } }
        public bool CommunicationActive
        { get { return _blnCommunicationActive; } set { if (_blnCommunicationActive != value) { _blnCommunicationActive = value; _objDtgItems.PutItemValue("&&private&&CommunicationActive", value); } } }
        public SV4USER UserLevel { get { return _objUserLevel; } }
        #endregion
		#region Public Methods
        /// <summary>
        /// Reports SUCCESS without releasing any of the objects or handlers this instance holds.
        /// </summary>
        ViewResult IView.Destroy()
        {             
            return ViewResult.SUCCESS;
        }        
		#endregion
    }
}

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace TELBEZO
{
    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable, IUploadDownloadHandlingByDriver
    {
        #region IAlwaysView Members

        /// <summary>
        /// Each reference is released and then set to null, so a second call to Dispose finds every
        /// field null and does nothing more.
        /// </summary>
        public void Dispose()
        {

            if (ObjAppletItemManager != null)
            {
                // The view is unregistered from the item manager before anything else is released,
                // while its members can still be reached.
                ObjAppletItemManager.fncUnRegisterView(this);
                ObjAppletItemManager = null;
            }
            if (_objFDTManagerCallback != null)
            {
                _objFDTManagerCallback.ReleaseStartAlwaysViewRef();
                _objFDTManagerCallback = null;
            }
            if (_objDtgItems != null)
            {
                _objDtgItems.Dispose();
                _objDtgItems = null;
            }
            _objRecordMgr = null;
            _objResourceServer = null;
            _objMenuManager = null;
            _objSequenceManager = null;
            if (_objDlg != null)
            {
                _objDlg.CleanUp();
                _objDlg = null;
            }
        }


        /// <summary>
        /// This function is called (called back) at the end of upload/download/any other functionality as started in Do() function
        /// </summary>
        /// <date> 10 Dec 2013 </date>
        public UploadDownloadCompletionCallBack Callback { get; set; }

        /// <summary>
        ///  Function to initialize process of upload/download. Always use this function to 
        ///  start your upload/download , don not use any other methods. 
        /// </summary>
        /// <date> 10 Dec 2013 </date>
        public GeneralCodes Do(OnlineParameterizeRequest fdtRequest, UploadDownloadCompletionCallBack callBack, IFrameProgress progress)
        {
            
            // The callback is stored before the switch because the download and abort branches may
            // call SendCallBack right away.
            Callback = callBack;
            // Both full-request flags are cleared on every call, so a flag from an earlier request
            // never carries over.
            _blnFullUploadRequest  = false;
            _blnFullDownloadRequest = false;
            switch (fdtRequest)
            {
                case OnlineParameterizeRequest.Upload:
                    StartSequence("upload");
                    break;

                case OnlineParameterizeRequest.Download:
                   
                    // In read-only mode no download starts; the user gets a warning and the caller
                    // is still told the request has ended.
                    if (_enmHARTReadOnlyMode == ReadOnlyMode.On)
                    {
                        _objDlg.DTGMessageBox(
                         ((IAlwaysView)this).LoadResString("HART_READ_ONLY_MODE_NO_DOWNLOAD_MESSAGE"),
                         System.Windows.Forms.MessageBoxButtons.OK,
                         System.Windows.Forms.MessageBoxIcon.Warning,
                         System.Windows.Forms.MessageBoxDefaultButton.Button1,
                         0,
                         "", "", 0);
                        this.SendCallBack();
                    }
                    else
                    {
                        _blnFullDownloadRequest  = true;
                        // If the module type is already updated, the full-download flag is cleared
                        // and the download sequence is forced at once. Otherwise the flag stays
                        // set and the module-type registration step runs first.
                        if (_blnModuleTypeUpdated)
                        {
                            _blnFullDownloadRequest  = false;
                            ForceSequence("download");
                        }
                        else
                        {
                            RegUnRegModuleType(true);
                        }
                    }
                    break;
                //Don't remove this case. FDTContainer will send abort upon ctrl+alt+Q(FDTContainer internal abort)
                //So DTM should set call back flag to true(means send GeneralCode => Success). If Callback flag is not set without method(Do(). Close the DTM using X) exception will occur.
                
                case OnlineParameterizeRequest.Abort:
                    // The callback is sent before the sequence is aborted, so the container is
                    // answered even when there is no sequence manager or no current sequence.
                    this.SendCallBack();
                    if (_objSequenceManager != null)
                    {
                        DTGSequence currentSequence = _objSequenceManager.GetSequenceByIdentifier(Helper.CurrentSequenceName);;
                        if (currentSequence != null)
                        {
                            currentSequence.DOAction(Sequence.Abort);
                        }
                    }
                    break;
            }
            // Success is returned for every request, including a blocked download. The real
            // outcome reaches the caller only through the callback.
            return GeneralCodes.Success;
        }

        /// <summary>
        /// Ends the process of upload/download. 
        /// 
        /// Always use this function, do not use any other methods.
        /// </summary>
        private void SendCallBack()
        {
            // The callback is cleared after it is invoked, so it fires at most once per Do call;
            // later calls do nothing.
            if (Callback != null)
            {
                this.Callback(true);
                Callback = null;
            }
        }

        /// <summary>
        /// A new dictionary is built on each read. Upload and download are both handled by the
        /// driver, and abort gets no entry.
        /// </summary>
        public IDictionary<OnlineParameterizeRequest, OnlineParameterizeResponsibilities> GetUploadDownloadResponsibilities
        {
            get
            {
                Dictionary<OnlineParameterizeRequest,OnlineParameterizeResponsibilities> objMinimumResponsibilities = new Dictionary<OnlineParameterizeRequest,OnlineParameterizeResponsibilities>();
                objMinimumResponsibilities.Add(OnlineParameterizeRequest.Upload,new OnlineParameterizeResponsibilities()
                {
                    UploadDownloadHandlingBy = ResponsibleForUploadDownload.DRIVER
                });
                objMinimumResponsibilities.Add(OnlineParameterizeRequest.Download, new OnlineParameterizeResponsibilities()
                {
                    UploadDownloadHandlingBy = ResponsibleForUploadDownload.DRIVER
                });
                return objMinimumResponsibilities;

            }
        }
        #endregion

        public delegate void DelTimeoutFunc();

    }
}

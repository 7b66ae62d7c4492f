using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using TELBEZO;

namespace DORVATO
{
    /// <summary>
    /// Partial class extension for Totalizer resetting.
    /// </summary>
    public sealed partial class ExtrasTotalizer : UserControl, IView
    {
        #region Variable Declarations

        private IAlwaysView _objAlwaysView;
        private DTGSVItems _objSvItems;
        /// <summary>
        /// These numbers are compared with the device's totalizerProtectionStatus value, so they
        /// must keep the values 0 and 1.
        /// </summary>
        private enum EnmProtectionStatus : int
        {
            LOCKED = 0,
            UNLOCKED = 1
        }
        private DTGSequenceManager _objSeqManager;
        private DTGSequence _objSeqDownload;
        private Boolean _blnDisposed;
        private Boolean _blnWriteActive;

        #endregion

        #region Constructors

        internal ExtrasTotalizer()
        {
            InitializeComponent();
        }

        #endregion

        #region Set Methods

        /// <summary>
        /// Gets or sets sequence manager.
        /// </summary>
        /// <value>
        /// Sequence manager.
        /// </value>
        internal DTGSequenceManager SetSequenceManager
        {
            set { _objSeqManager = value; }
        }

        #endregion
        #region Updating

        #region Setting Resources

        /// <summary>
        /// Sets the tranlated resousces.
        /// </summary>
        /// <param name="alwaysView">The always view.</param>
        internal void ApplyResources(IAlwaysView alwaysView)
        {
            // On entry, each control's Text holds a resource key, and that key is replaced by its
            // translation. Calling this a second time would look up the already translated text as
            // a key.
            _objAlwaysView = alwaysView;

            if (_objAlwaysView != null)
            {
                // use the always view to set our resource strings out of the dtm resx
                grpChangePassword.Text = _objAlwaysView.LoadResString(grpChangePassword.Text);
                grpResetTotalizer.Text = _objAlwaysView.LoadResString(grpResetTotalizer.Text);
                grpTotalizerProtect.Text = _objAlwaysView.LoadResString(grpTotalizerProtect.Text);
                lblResetTotalizer1.Text = _objAlwaysView.LoadResString(lblResetTotalizer1.Text);
                lblResetTotalizer2.Text = _objAlwaysView.LoadResString(lblResetTotalizer2.Text);
                lblRstTotalizerBatch.Text = _objAlwaysView.LoadResString(lblRstTotalizerBatch.Text);
                btnBatchReset.Text = _objAlwaysView.LoadResString(btnBatchReset.Text);
                btnExecutePassword.Text = _objAlwaysView.LoadResString(btnExecutePassword.Text);
                btnExecuteNewPwd.Text = _objAlwaysView.LoadResString(btnExecuteNewPwd.Text);
                btnResetTot1.Text = _objAlwaysView.LoadResString(btnResetTot1.Text);
                btnResetTot2.Text = _objAlwaysView.LoadResString(btnResetTot2.Text);
            }
        }
        #endregion

        #region Set access level

        /// <summary>
        /// Set the user access.
        /// </summary>
        /// <param name="fdtLocked">if set to <c>true</c> fdt locked.</param>
        internal void ApplyUserAccess(Boolean fdtLocked)
        {
            txtEntryPassword.Enabled = !fdtLocked;
            txtNewPassword.Enabled = !fdtLocked;
            btnExecutePassword.Enabled = !fdtLocked;
            btnExecuteNewPwd.Enabled = !fdtLocked;
            btnResetTot1.Enabled = !fdtLocked;
            btnResetTot2.Enabled = !fdtLocked;
            btnBatchReset.Enabled = !fdtLocked;

            // This reads _objAlwaysView without a null check, so ApplyResources must have been
            // called with a view first. Engineering and maintenance users get every action
            // disabled, except that the new-password box still follows the FDT lock.
            if (_objAlwaysView.UserLevel == SV4USER.ENGINEERING || _objAlwaysView.UserLevel == SV4USER.MAINTENANCE)
            {
                //Gracefully exit if the user does not have the required rights.
                txtEntryPassword.Enabled = false;
                txtNewPassword.Enabled = !fdtLocked;
                btnExecutePassword.Enabled = false;
                btnExecuteNewPwd.Enabled = false;
                btnResetTot1.Enabled = false;
                btnResetTot2.Enabled = false;
                btnBatchReset.Enabled = false;
            }

        }
        #endregion

        #region Finalizer Dispose Method

        /// <summary>
        /// Finalises this instance.
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // Cleanup can be called more than once; after the first full run it does nothing.
                if (_blnDisposed)
                {
                    return;
                }

                if (_objSvItems != null)
                {
                    // The view is unregistered from the item manager before the items are
                    // disposed, so no NotifyChanged arrives on disposed items.
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                }

                _blnDisposed = true;
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError("Historic Info Error", ex.Message);
            }
        }
        #endregion

        #endregion

        #region Button Events

        #region Password Actions

        private void BtnExecutePasswordClick(Object sender, EventArgs e)
        {
            if (_objSvItems != null)
            {
                PutObjectValue("totalizerPasswordAction", 1, DataTypeId.SHORT, false);
                // The field allows at most 6 characters (MaxLength 6), and the text is padded with
                // '*' to exactly 6. For example, "ab12" is sent as "ab12**", and an empty entry is
                // sent as "******". The action code 1 is put first, so the download carries both
                // values together.
                PutObjectValue("totalizerPassWord", txtEntryPassword.Text.PadRight(6, '*'), DataTypeId.STRING, false);
                DownloadToDevice("WRITE_TOT_PWD_233");

                // cleanup interface after writing
                txtEntryPassword.Text = "";
                // Both password boxes are cleared whichever button was used, so no typed password
                // stays on screen after the write is started.
                txtNewPassword.Text = "";
            }
        }

        private void BtnExecuteNewPwdClick(Object sender, EventArgs e)
        {
            if (_objSvItems != null)
            {
                // Action code 0 marks a password change, as opposed to 1 for an unlock entry. Both
                // use the same password item and the same WRITE_TOT_PWD_233 sequence.
                PutObjectValue("totalizerPasswordAction", 0, DataTypeId.SHORT, false);
                PutObjectValue("totalizerPassWord", txtNewPassword.Text.PadRight(6, '*'), DataTypeId.STRING, false);
                DownloadToDevice("WRITE_TOT_PWD_233");

                // cleanup interface after writing
                txtEntryPassword.Text = "";
                txtNewPassword.Text = "";
            }
        }

        #endregion

        #region Reset Totalizer

        #region Reset Totalizer 1

        /// <summary>
        /// Confirmation is required before any reset. Each reset button writes a different code to
        /// the same "totalizerReset" item: 0 for totalizer 1, 1 for totalizer 2 and 2 for the batch
        /// totalizer. The value is put into the item store and sent with RESET_TOT_234.
        /// </summary>
        private void BtnResetTot1Click(Object sender, EventArgs e)
        {
            /* Get the question about reset totalizer 1 */
            if (_objAlwaysView != null && DialogResult.OK == MessageBox.Show(_objAlwaysView.LoadResString("RES_TOT_1_TEXT"), _objAlwaysView.LoadResString("RES_TOT_1_CAPTN"),
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0))
            {
                PutObjectValue("totalizerReset", 0, DataTypeId.SHORT, false);
                DownloadToDevice("RESET_TOT_234");
            }
        }
        #endregion

        #region Reset Totalizer 2

        private void BtnResetTot2Click(Object sender, EventArgs e)
        {
            /* Get the question about reset totalizer 2 */
            if (_objAlwaysView != null && DialogResult.OK == MessageBox.Show(_objAlwaysView.LoadResString("RES_TOT_2_TEXT"), _objAlwaysView.LoadResString("RES_TOT_2_CAPTN"),
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0))
            {
                PutObjectValue("totalizerReset", 1, DataTypeId.SHORT, false);
                DownloadToDevice("RESET_TOT_234");
            }
        }
        #endregion

        #region Reset Batch Totalizer

        private void BtnBatchResetClick(Object sender, EventArgs e)
        {
            /* Get the question about reset batch totalizer */
            if (_objAlwaysView != null && DialogResult.OK == MessageBox.Show(_objAlwaysView.LoadResString("RES_TOT_BATCH_TEXT"), _objAlwaysView.LoadResString("RES_TOT_BATCH_CAPTN"),
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0))
            {
                PutObjectValue("totalizerReset", 2, DataTypeId.SHORT, false);
                DownloadToDevice("RESET_TOT_234");
            }
        }

        #endregion

        #endregion

        #endregion

        #region Values And Downloading

        #region Put Values To FDT Item

        /// <summary>
        /// Puts the item value.
        /// </summary>
        /// <param name="objectName">Name of the object.</param>
        /// <param name="value">The value.</param>
        /// <param name="dataType">Type of the data.</param>
        /// <param name="blnShadow">True if the value is a shadow copy.</param>
        private void PutObjectValue(String objectName, Object value, DataTypeId dataType, Boolean blnShadow)
        {
            /* Validate values against FDT library's DTGSVItems object */
            try
            {
                /* if the value is not empty, and the FDT library is available */
                if (!string.IsNullOrEmpty(objectName) && _objSvItems != null)
                {
                    /* if the value is not available in the FDT library add it
                     * (We check this only seeing as the item handler is a singleton to save on memory useage) */
                    if (_objSvItems.GetItemByName(objectName) == null)
                    {
                        // Items not already known are registered just for this write. The item is
                        // unregistered again right after the value is put, so every call registers
                        // it afresh.
                        _objSvItems.Register(dataType, objectName, blnShadow, DTGSVItemType.PARAMETER);
                    }

                    /* Put the value into the FDT library */
                    _objSvItems.PutItemValue(objectName, value);
                    // Unregistering comes after PutItemValue because the value has to be stored
                    // while the item is still registered.
                    _objSvItems.UnRegister(_objSvItems.GetItemByName(objectName));
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError("Historic Info ->Extras", ex.Message);
            }
        }

        #endregion

        #region Download

        /// <summary>
        /// Downloads to device.
        /// </summary>
        /// <param name="sequence">The sequence.</param>
        private void DownloadToDevice(String sequence)
        {
            if (!string.IsNullOrEmpty(sequence))
            {
                // SetSequenceManager must have been called before any download. Each call replaces
                // _objSeqDownload with the newly registered sequence.
                if (_objSeqDownload != null)
                {
                    _objSeqDownload.SequenceStateChanged -= ObjDownloadSequenceStateChanged;
                    _objSeqManager.UnRegisterSequence(_objSeqDownload.Identifier);
                    _objSeqDownload = null;
                    _blnWriteActive = false;
                }

                _objSeqDownload = _objSeqManager.RegisterSequence(sequence, 0);

                if (_objSeqDownload == null)
                {
                    return;
                }

                _objSeqDownload.SequenceStateChanged += ObjDownloadSequenceStateChanged;

                var eRet = _objSeqDownload.Force();

                if (eRet != GeneralCodes.offOK)
                {
                    // If the sequence cannot be forced, communication is marked inactive so the
                    // frame does not wait for a write that never started.
                    _objAlwaysView.CommunicationActive = false;
                    DebugTrace.LogError(Name, "Unable to start sequence: " + sequence);
                }
            }
        }

        /// <summary>
        /// Called when writing to the device's sequence changes.
        /// </summary>
        /// <param name="sender">Object Sender.</param>
        /// <param name="e">State Sequence Changed Event Arguements.</param>
        private void ObjDownloadSequenceStateChanged(Object sender, SequenceStateEventArgs e)
        {
            // Protocol: TRANSACT_BEGIN triggers the DO action, and COMMS_REQUEST records that a
            // write is under way. Only a TRANSACT_COMPLETE that follows COMMS_REQUEST unregisters
            // the sequence. Any other state that is not complete triggers DO again.
            try
            {
                /* If performing a connection */
                if (e.SeqState == Sequence.cnst_TRANSACT_BEGIN)
                {
                    /* do the true action */
                    _objSeqDownload.DOAction(Sequence.cnst_TRANSACT_DO);
                }
                else if (e.SeqState == Sequence.cnst_COMMS_REQUEST)
                {
                    /* set write comms active */
                    _blnWriteActive = true;
                }
                else if (e.SeqState == Sequence.cnst_TRANSACT_COMPLETE && _blnWriteActive)
                {
                    // The identifier is read before the field is nulled, because the later
                    // branches test _objSeqDownload for null.
                    _objSeqManager.UnRegisterSequence(_objSeqDownload.Identifier);
                    _objSeqDownload = null;
                    _blnWriteActive = false;
                }
                else if (e.SeqState != Sequence.cnst_TRANSACT_COMPLETE && _objSeqDownload != null)
                {
                    _objSeqDownload.DOAction(Sequence.cnst_TRANSACT_DO);
                }
            }
            catch (Exception)
            {
                /* Keep repeated the request if an exception happens and we should not have! */
                if (e.SeqState != Sequence.cnst_TRANSACT_COMPLETE && _objSeqDownload != null)
                {
                    // A DO action that throws is retried with the same conditions as the normal
                    // branch, so a completed sequence is never driven again.
                    _objSeqDownload.DOAction(Sequence.cnst_TRANSACT_DO);
                }
            }
        }

        #endregion

        #endregion

        #region Tool Tips

        void BtnResetTot1MouseHover(object sender, EventArgs e)
        {
            if (_objAlwaysView != null)
            {
              this.toolTip1.SetToolTip((Control)sender, _objAlwaysView.LoadResString("RST_TOTALIZR_RST_TOT1")); 
            }
        }

        void BtnResetTot2MouseHover(object sender, EventArgs e)
        {
            if (_objAlwaysView != null)
            {
                this.toolTip1.SetToolTip((Control)sender, _objAlwaysView.LoadResString("RST_TOTALIZR_RST_TOT2")); 
            }
        }

        void BtnBatchResetMouseHover(object sender, EventArgs e)
        {
            if (_objAlwaysView != null)
            {
                this.toolTip1.SetToolTip((Control)sender, _objAlwaysView.LoadResString("RST_TOTALIZR_RST_TOTBATCH")); 
            }
        }

        void BtnExecutePasswordMouseHover(object sender, EventArgs e)
        {
            if (_objAlwaysView != null)
            {
                this.toolTip1.SetToolTip((Control)sender, _objAlwaysView.LoadResString("DIAG_PILD_EXECUTE")); 
            }
        }

        void TxtEntryPasswordMouseHover(object sender, EventArgs e)
        {
            if (_objAlwaysView != null)
            {
                this.toolTip1.SetToolTip((Control)sender, _objAlwaysView.LoadResString("RST_TOTALIZR_ENTRY_PWD")); 
            }
        }

        #endregion
        #region IView Implementation Methods

        #region Destroy method

        /// <summary>
        /// Destroy
        /// </summary>
        /// <returns>VIEW_OK</returns>
        ViewResult IView.Destroy()
        {
            // Destroy releases the item registrations through Cleanup. Hide and Show have nothing
            // to do for this page.
            Cleanup();
            return ViewResult.OK;
        }

        #endregion

        #region Hide method
        /// <summary>
        /// Hide
        /// </summary>
        /// <returns>VIEW_OK</returns>
        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }
        #endregion

        #region NotifyChanged method

        /// <summary>
        /// Notify changed
        /// </summary>
        /// <param name="lAppletItemHandle">The Item Handler for FDT's library</param>
        /// <param name="bShadowValue">Shadow value</param>
        /// <param name="lStateInfo">State info</param>
        /// <param name="lUserlong">User long</param>
        /// <returns>VIEW_OK</returns>
        ViewResult IView.NotifyChanged(Int32 lAppletItemHandle, Boolean bShadowValue, Int32 lStateInfo, Int32 lUserlong)
        {
            try
            {
                if (_objSvItems == null)
                {
                    return ViewResult.OK;
                }

                // Notifications with state bit 8 or bit 16 set are ignored, and the value is not
                // read.
                if ((lStateInfo & 8) != 0)
                {
                    return ViewResult.OK;
                }

                if ((lStateInfo & 16) != 0)
                {
                    return ViewResult.OK;
                }

                var tItem = _objSvItems.GetItemByHandle(lAppletItemHandle);

                if (tItem == null)
                {
                    return ViewResult.OK;
                }

                var oValue = _objSvItems.GetItemCurrentValue(tItem);

                switch (tItem.ItemName)
                {
                    case "totalizerProtectionStatus":
                        {
                            // set protection status
                            if (int.Parse(oValue.ToString(), _objAlwaysView.CurrentFrameCulture) == ((int)EnmProtectionStatus.UNLOCKED))
                            {
                                grpChangePassword.Enabled = true;
                                grpResetTotalizer.Enabled = true;
                            }
                            else if (int.Parse(oValue.ToString(), _objAlwaysView.CurrentFrameCulture) == ((int)EnmProtectionStatus.LOCKED))
                            {
                                grpChangePassword.Enabled = false;
                                grpResetTotalizer.Enabled = false;
                            }
                        }
                        break;
                }

                return ViewResult.OK;
            }
            catch (Exception de)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage("Totalizer Extras", Severity.DTG_TR_CATEGORY_UX_COMP, de.Message);
                return ViewResult.OK;
            }
        }

        #endregion

        #region SetAppletItemManagerRef method
        /// <summary>
        /// SetAppletItemManagRef
        /// </summary>
        /// <param name="lViewHandle">lViewHandle is applet item manager's reference.</param>
        /// <param name="clsAppletItemManager">The applet item manager.</param>
        /// <returns>VIEW_OK</returns>
        ViewResult IView.SetAppletItemManagRef(Int32 lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                // Failure of the base FDT item registration makes the whole view fail. A failure
                // to register a single item below is only logged, and the view still reports OK.
                if (!_objSvItems.RegisterFDTItems())
                {
                    return ViewResult.ERROR;
                }

                /*Register Diagnostic Items*/
                if (_objSvItems.Register(DataTypeId.SHORT, "totalizerProtectionStatus", true, DTGSVItemType.PARAMETER) == null)
                {
                    /* Inform the user that we were unable to identify the item. */
                    DebugTrace.LogError(Name, "Unable to register totalizerProtectionStatus");
                }
                /*Add totalizer protect passwords to exception list*/
                if (_objSvItems.Register(DataTypeId.STRING, "totalizerPassWord", false, DTGSVItemType.PARAMETER) == null)
                {
                    /* Inform the user that we were unable to identify the item. */
                    DebugTrace.LogError(Name, "Unable to register totalizerPassWord");
                }
                return ViewResult.OK;
            }
            catch (NullReferenceException de)
            {
                /* Should we get a corrupted FDT library, or if disposed of from garbage collection, then, inform the user of an error */
                DebugTrace.LogError("Hist info error", de.Message);
                return ViewResult.ERROR;
            }
        }

        #endregion

        #region Show method
        /// <summary>
        /// Show
        /// </summary>
        /// <returns>VIEW_OK</returns>
        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }
        #endregion

        #endregion
    }
}

/*
 * Binds the current-output settings page to an applet item manager and switches which groups it
 * shows by the HART read-only mode. The host first calls SetAppletItemManagRef, which builds the
 * item collection, loads captions through ApplyResources and registers the fail-safe type item.
 * Changes to that item re-run ApplyRules on the UI thread. ExecuteHARTROModeRules swaps the
 * editable groups for the effective-alarm group and reports each group's state through
 * OnBusinessRuleExecution. Becoming visible in read-write mode registers two combos for cyclic
 * reads once; becoming hidden unregisters them.
 */
using System;
using System.Windows.Forms;

using DRAVEVIO.DTM500.Library;

namespace DORVATO
{

	sealed partial class CurrentOutput : UserControl, IView
	{
		/// <summary>
		/// Raised once for each of the three editable groups, carrying its caption and whether its
		/// rules apply; skipped when no handler is attached.
		/// </summary>
		internal event EventHandler<BusinessRuleEventArgs> OnBusinessRuleExecution;

		public CurrentOutput()
		{

			// This call is required by the Windows Form Designer.
			InitializeComponent();

		}
		/// <summary>
		/// Also sets _objAlwaysView, which ApplyRules, ExecuteHARTROModeRules and the visibility
		/// handler rely on. Each group's designer text serves as the resource key for its caption.
		/// The combos narrow from the designer's 229 to 135.
		/// </summary>
		internal void ApplyResources()
		{
			_objAlwaysView = TELBEZO.Helper.AlwaysView;
			grpAlarmLimits.Text = _objAlwaysView.LoadResString(grpAlarmLimits.Text);
			grpFailSafe.Text = _objAlwaysView.LoadResString(grpFailSafe.Text);
			grpSatLimits.Text = _objAlwaysView.LoadResString(grpSatLimits.Text);
			grpAlarmSelectionEffective.Text = _objAlwaysView.LoadResString(grpAlarmSelectionEffective.Text);
			cboFailSafe.ComboWidth = 135;
			cboCurrentOutFailSafeType.ComboWidth = 135;
			cboOutputFault.ComboWidth = 135;
			cboOutputFaultRO.ComboWidth = 135;
		}
		/// <summary>
		/// Does nothing until the fail-safe type item is registered. For example, a value of 1
		/// hides cboFailSafe while connected but shows it while disconnected; any other value shows
		/// it.
		/// </summary>
		internal void ApplyRules()
		{
			if (!ReferenceEquals(_objCurrentOutFailSafeType, null)) {
				if (global::System.Convert.ToInt32(_objAppItems.GetItemCurrentValue(_objCurrentOutFailSafeType.ItemName), _objAlwaysView.CurrentFrameCulture) == 1) {
					cboFailSafe.Visible = false;
					if (_objAlwaysView.IsConnected == false) {
						cboFailSafe.Visible = true;
					}
				} else {
					cboFailSafe.Visible = true;
				}

			}
		}
		/// <summary>
		/// Returns without changing anything while _objAlwaysView is unset, so calling it before
		/// SetAppletItemManagRef has no effect.
		/// </summary>
		internal void ExecuteHARTROModeRules()
		{
			ReadOnlyMode enmReadOnlyStatus = default(ReadOnlyMode);
			if (!ReferenceEquals(_objAlwaysView, null)) {
				enmReadOnlyStatus = _objAlwaysView.GetHARTReadOnlyMode;
			} else {
				return;
			}
			if (enmReadOnlyStatus == ReadOnlyMode.ReadOnlyHARTMode) {
				grpFailSafe.Visible = false;
				grpAlarmLimits.Visible = false;
				grpSatLimits.Visible = false;
				grpAlarmSelectionEffective.Visible = true;
			} else {
				grpFailSafe.Visible = true;
				grpAlarmLimits.Visible = true;
				grpSatLimits.Visible = true;
				grpAlarmSelectionEffective.Visible = false;

			}
			bool blnApplyRule = false;
			// False only in ReadOnlyHARTMode, matching the groups just hidden.
			blnApplyRule = System.Convert.ToBoolean((enmReadOnlyStatus == ReadOnlyMode.ReadOnlyHARTMode) ? false : true);
			if (this.OnBusinessRuleExecution is object) {
				OnBusinessRuleExecution(this, new BusinessRuleEventArgs(grpFailSafe.Text, blnApplyRule));
				OnBusinessRuleExecution(this, new BusinessRuleEventArgs(grpAlarmLimits.Text, blnApplyRule));
				OnBusinessRuleExecution(this, new BusinessRuleEventArgs(grpSatLimits.Text, blnApplyRule));
			}
		}

        ViewResult IView.Destroy()
        {
            return ViewResult.SV_SUCCESS;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.SV_SUCCESS;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {

            object objAppItem = null;
            DTGSVItem objItem = null;
            try
            {
                // Notifications with the bit of value 16 set in lStateInfo are acknowledged
                // without being forwarded.
                if ((lStateInfo & 16) != 0)
                {
                    return ViewResult.SV_SUCCESS;
                }
                if (ReferenceEquals(_objAppItems, null))
                {
                    return ViewResult.SV_SUCCESS;
                }
                objItem = _objAppItems.GetItemByHandle(lAppletItemHandle);
                if (ReferenceEquals(objItem, null))
                {
                    return ViewResult.SV_SUCCESS;
                }

                objAppItem = _objAppItems.GetItemCurrentValue(objItem);
                string strItemName = objItem.ItemName;
                DTGSVItemType enmItemType = objItem.ItemType;

                // Only applet variables get their event raised; other item types are still
                // reported as success.
                if (enmItemType == DTGSVItemType.ItemTypeAppletVariable)
                {
                    objItem.RaiseEvent(objAppItem, lStateInfo, bShadowValue);
                }
                return ViewResult.SV_SUCCESS;
            }
            catch (Exception ex)
            {
                // Any failure while reading or forwarding the item is logged and returned as
                // SV_FAILURE instead of propagating to the host.
                DebugTrace.LogError("Parameterize - Current Output", ex.Message);
                return ViewResult.SV_FAILURE;
            }
        }
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {

            _objAppItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            _objAppletItemManager = clsAppletItemManager;
            // Runs before the fail-safe item is registered, so _objAlwaysView is in place before
            // its first value change can reach ApplyRules.
            ApplyResources();

            _objCurrentOutFailSafeType = _objAppItems.Register(DataTypeId.SV_LOCAL_ENUM, "currentOutFailSafeType", true, DTGSVItemType.ItemTypeAppletVariable);
            _objCurrentOutFailSafeType.ValueChanged += CurrentOutFailSafeTypeValueChanged;
            return ViewResult.SV_SUCCESS;
        }

        ViewResult IView.Show()
        {
            return ViewResult.SV_SUCCESS;
        }

        private void CurrentOutFailSafeTypeValueChanged(object sender, ValueChangedEventArgs e)
        {
            // Value changes may arrive off the UI thread; BeginInvoke queues ApplyRules there
            // without blocking the caller.
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(ApplyRules));
            else
                ApplyRules();
        }

        private void CurrentOutputVisibleChanged(object sender, EventArgs e)
        {
            try
            {
                if (Visible == true)
                {
                    // Cyclic reads are registered only in ReadWriteMode, while hiding always
                    // unregisters.
                    if (_objAlwaysView.GetHARTReadOnlyMode == ReadOnlyMode.ReadWriteMode)
                    {
                        RegisterCyclicObjects();
                    }
                }
                else
                {
                    UnRegisterCyclicObjects();
                }
            }
            catch (NullReferenceException ex)
            {
                // Shown before SetAppletItemManagRef, _objAlwaysView is null; that case is traced
                // here, while other exception types propagate.
                DTGDebuggerHelper.GetInstance.DTGTraceMessage("Current Output", Severity.SV_ERROR, "Exception Occured in Current_Output_VisibleChanged :" + ex.Message);
            }
        }
        private void RegisterCyclicObjects()
        {
            // Repeated visibility changes would otherwise register the combos twice;
            // UnRegisterCyclicObjects clears the flag.
            if (_blnRegistered == true)
            {
                return;
            }
            cboOutputFault.CycleTimeCombo = 10;
            cboOutputFault.SetIcon = ComboParameterIcon.ParameterizeMode;
            cboOutputFault.Register(_objAppletItemManager, ParamCommonObjects.ParameterizeObject);

            cboCurrentOutFailSafeType.CycleTimeCombo = 10;
            cboCurrentOutFailSafeType.SetIcon = ComboParameterIcon.ParameterizeMode;
            cboCurrentOutFailSafeType.Register(_objAppletItemManager, ParamCommonObjects.ParameterizeObject);

            _blnRegistered = true;
        }

        private void UnRegisterCyclicObjects()
        {
            cboOutputFault.UnRegister();
            cboCurrentOutFailSafeType.UnRegister();
            _blnRegistered = false;
        }
    }
}

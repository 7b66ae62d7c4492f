/*
 * A WinForms view for static pressure output settings: a damping box, a unit combo, a custom unit
 * box, and lower and upper range limit boxes. The host calls SetAppletItemManagRef to register the
 * unit, free unit text and display items in one shared DTGSVItems collection; later calls read
 * that collection. A change to the unit or free text item raises ValueChanged, which runs
 * ApplyRules on the UI thread. ApplyRules writes the display item, and both limit boxes read it as
 * their unit label. NotifyChanged from the host re-raises parameter items to drive that path, and
 * ExecuteHARTROModeRules rebinds the damping box and toggles the scaling group.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using TELBEZO;

namespace DORVATO
{
	/// <summary>
	/// The Show, Hide and Destroy members of IView only report success; the real cleanup happens in
	/// Dispose.
	/// </summary>
	internal sealed class StaticPressureOutput : System.Windows.Forms.UserControl, DRAVEVIO.DTM500.Library.IView
	{
		
		/// <summary>
		/// Backing store for the unit enum item. Writes go through the property below so the
		/// ValueChanged handler follows the item.
		/// </summary>
		private DTGSVItem withEventsField__objStaticPressureCommunicationScaleOutUnit;

		/// <summary>
		/// Assigned in SetAppletItemManagRef. Until then ApplyRules does nothing, because it checks
		/// this property for null.
		/// </summary>
		private DTGSVItem _objStaticPressureCommunicationScaleOutUnit
		{
			get { return withEventsField__objStaticPressureCommunicationScaleOutUnit; }
			// Unhooks the old item before hooking the new one, so reassigning never doubles the
			// handler. Assigning null just detaches.
			set
			{
				if (withEventsField__objStaticPressureCommunicationScaleOutUnit != null)
				{
					withEventsField__objStaticPressureCommunicationScaleOutUnit.ValueChanged -= StaticPressureCommunicationScaleOutUnitValueChanged;
				}
				withEventsField__objStaticPressureCommunicationScaleOutUnit = value;
				if (withEventsField__objStaticPressureCommunicationScaleOutUnit != null)
				{
					withEventsField__objStaticPressureCommunicationScaleOutUnit.ValueChanged += StaticPressureCommunicationScaleOutUnitValueChanged;
				}
			}
		}
		
		private DTGSVItem withEventsField__objStaticPressureCommunicationScaleOutFreeUnitText;
		
		/// <summary>
		/// Uses the same hook pattern as the unit item. A change to the typed text also reruns
		/// ApplyRules, so the display unit follows the new text while unit 253 is selected.
		/// </summary>
		private DTGSVItem _objStaticPressureCommunicationScaleOutFreeUnitText
		{
			get { return withEventsField__objStaticPressureCommunicationScaleOutFreeUnitText; }
			set
			{
				if (withEventsField__objStaticPressureCommunicationScaleOutFreeUnitText != null)
				{
					withEventsField__objStaticPressureCommunicationScaleOutFreeUnitText.ValueChanged -= StaticPressureCommunicationScaleOutFreeUnitTextValueChanged;
				}
				withEventsField__objStaticPressureCommunicationScaleOutFreeUnitText = value;
				if (withEventsField__objStaticPressureCommunicationScaleOutFreeUnitText != null)
				{
					withEventsField__objStaticPressureCommunicationScaleOutFreeUnitText.ValueChanged += StaticPressureCommunicationScaleOutFreeUnitTextValueChanged;
				}
			}
		}
		/// <summary>
		/// Null until SetAppletItemManagRef creates it, and reset to null in Dispose.
		/// </summary>
		private DTGSVItems _objAppItems;
		/// <summary>
		/// Set from ParamCommonObjects.AlwaysView in SetAppletItemManagRef, and overwritten by
		/// ApplyResources. It supplies the culture for ApplyRules and the read-only mode for
		/// ExecuteHARTROModeRules.
		/// </summary>
		private IAlwaysView _objAlwaysView;
		/// <summary>
		/// Kept so ExecuteHARTROModeRules can re-register txtDamping after changing its item name.
		/// </summary>
		private DRAVEVIO.DTM500.Library.IAppletItemManager _objAppletItemManager;

		internal StaticPressureOutput()
		{



			// Only builds the controls. No item is bound to this view until the host calls
			// SetAppletItemManagRef.
			InitializeComponent();
		}

		private void StaticPressureCommunicationScaleOutFreeUnitTextValueChanged(object sender, DRAVEVIO.DTM500.Library.ValueChangedEventArgs e)
		{
			// ValueChanged can arrive off the UI thread. BeginInvoke queues ApplyRules on the UI
			// thread and returns without waiting.
			if (this.InvokeRequired)
			{
				this.BeginInvoke(new MethodInvoker(ApplyRules));
				return;
			}

			ApplyRules();
		}

		/// <summary>
		/// Handles changes to the unit enum item with the same UI-thread marshalling as the free
		/// text handler.
		/// </summary>
		private void StaticPressureCommunicationScaleOutUnitValueChanged(object sender, DRAVEVIO.DTM500.Library.ValueChangedEventArgs e)
		{
			if (this.InvokeRequired)
			{

				this.BeginInvoke(new MethodInvoker(ApplyRules));
				return;
			}

			ApplyRules();
		}

		/// <summary>
		/// Touches txtCustomUnit, so it must run on the UI thread; both handlers make sure of this
		/// before calling it.
		/// </summary>
		internal void ApplyRules()
		{
			if (_objStaticPressureCommunicationScaleOutUnit != null)
			{
				// Relies on SetAppletItemManagRef having already set _objAppItems and
				// _objAlwaysView. The enum value is parsed with the frame culture.
				int _currentVal = Convert.ToInt32(_objAppItems.GetItemCurrentValue(_objStaticPressureCommunicationScaleOutUnit.ItemName), _objAlwaysView.CurrentFrameCulture);
				
				// Only unit value 253 unlocks the custom text box, and then its text becomes the
				// unit shown beside both range limits. For any other value the combo's text is
				// used instead, and the box stays locked.
				if (_currentVal == 253)
				{
					//// 'Free single txtbox
					txtCustomUnit.Enabled = (ParamCommonObjects.FDTLock == false);
                    // The box's text is copied even when FDTLock keeps the box disabled, so a
                    // locked view still shows the custom unit on the limits.
                    _objAppItems.PutItemValue("staticPressureCommunicationScaleOutFreeUnitText_Display", txtCustomUnit.Text);
				}
				else
				{
					txtCustomUnit.Enabled = false;
					// Takes the combo's displayed text, so the limit boxes show the same label as
					// the selected unit.
					_objAppItems.PutItemValue("staticPressureCommunicationScaleOutFreeUnitText_Display", cboUnit.Text);
				}
				
			}
		}

		/// <summary>
		/// The control texts hold resource keys and are replaced by the loaded strings. A second
		/// call would pass the translated text as the key.
		/// </summary>
		internal void ApplyResources(IAlwaysView alwaysView)
		{
			// check if the resource ref is set

			if (alwaysView != null)
			{
				// load the resource messages for this view at the needed time, as into
				// method constructor the resources are not set, load in view mode show

				_objAlwaysView = alwaysView;

				/// Filter
				grpFilter.Text = _objAlwaysView.LoadResString(grpFilter.Text);

				grpOutputParameter.Text = _objAlwaysView.LoadResString(grpOutputParameter.Text);
				// Overrides the designer width of 304 once resources are loaded.
				cboUnit.ComboWidth  = 200;
			}
		}

		/// <summary>
		/// Uses the manager and always view stored by SetAppletItemManagRef, so it has to be called
		/// after that method.
		/// </summary>
		internal void ExecuteHARTROModeRules()
		{
			// Only a starting value. It is replaced before use, or the method returns first.
			DRAVEVIO.DTM500.Library.ReadOnlyMode roMode = 0;
			if (_objAlwaysView != null)
			{
				roMode = _objAlwaysView.GetHARTReadOnlyMode;
			}
			else
			{
				// Without the always view the read-only mode is unknown, so the layout is left as
				// it is.
				return;
			}



			// In easy burst mode the damping box is rebound to the primary value damping and the
			// scaling group is hidden. The other branch restores both.
			if (roMode == DRAVEVIO.DTM500.Library.ReadOnlyMode.EasyBurstMode)
			{
                this.txtDamping.ObjectNameText = "primaryValueDamping";
                // Register is called again after the name change so the box binds to the new item
                // instead of the old one.
                this.txtDamping.Register(_objAppletItemManager, ParamCommonObjects.ParameterizeObject);
				grpOutputParameter.Visible = false;
			}
			else
			{
				txtDamping.ObjectNameText = "staticPressureDamping";
                this.txtDamping.Register(_objAppletItemManager, ParamCommonObjects.ParameterizeObject);
				grpOutputParameter.Visible = true;
			}
		}

		#region "Interface IView implementation"

		DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Destroy()
		{
			return DRAVEVIO.DTM500.Library.ViewResult.IVIEW_S_SUCCESS;
		}

		DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Hide()
		{
			return DRAVEVIO.DTM500.Library.ViewResult.IVIEW_S_SUCCESS;
		}

        /// <summary>
        /// The host reports a changed item by handle here. The method always returns success,
        /// whatever happens inside.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
		{

			try
			{
				// state info 0 mean, notification by reseting dirty flag
				// no further action has to be done

				if (lStateInfo == 0)
				{
					
					return DRAVEVIO.DTM500.Library.ViewResult.IVIEW_S_SUCCESS;

				}

				// Only parameter items are re-raised, which fires ValueChanged and so reapplies
				// the unit rules.
				DTGSVItem item = _objAppItems.GetItemByHandle(lAppletItemHandle);
				// Read before the type check, because it is the value passed to RaiseEvent.
				object currentVal = _objAppItems.GetItemCurrentValue(item);

				DRAVEVIO.DTM500.Library.DTGSVItemType itemType = item.ItemType;

				switch (itemType)
				{
					// Items of any other type are skipped, and success is still returned.
					case DRAVEVIO.DTM500.Library.DTGSVItemType.APPLETITEM_PARAMETER:// its a parameter no further function 

						item.RaiseEvent(currentVal, lStateInfo, bShadowValue);
						break;
				}

				return DRAVEVIO.DTM500.Library.ViewResult.IVIEW_S_SUCCESS;
			}
			catch (Exception ex)
			{
				// Failures are only traced, and success is still reported to the host.
				DTGDebuggerHelper.GetInstance.DTGTraceMessage("Parameterize - SP Output", DRAVEVIO.DTM500.Library.Severity.Critical, ex.Message);
				return DRAVEVIO.DTM500.Library.ViewResult.IVIEW_S_SUCCESS;
			}
		}

		#region "Controls and object register"

		/// <summary>
		/// Must run before ApplyRules or NotifyChanged, since both read _objAppItems. The display
		/// item gets no handler: ApplyRules writes it and the two limit boxes read it as their
		/// unit.
		/// </summary>
		DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.SetAppletItemManagRef(int lViewHandle, DRAVEVIO.DTM500.Library.IAppletItemManager clsAppletItemManager)
		{
			// Builds the item collection for this view handle. Assigning the two properties below
			// hooks their ValueChanged handlers as the items are registered.
			_objAppItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
			_objAppletItemManager = clsAppletItemManager;
			// Taken from the shared ParamCommonObjects, so ApplyRules has a culture even when
			// ApplyResources has not run yet.
			_objAlwaysView = ParamCommonObjects.AlwaysView;

			//StaticPressureCommunicationScaleOutUnit
			_objStaticPressureCommunicationScaleOutUnit = _objAppItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.ENUM, "staticPressureCommunicationScaleOut_unit", false, DRAVEVIO.DTM500.Library.DTGSVItemType.APPLETITEM_PARAMETER);

			//StaticPressureCommunicationScaleOutFreeUnitText
			_objStaticPressureCommunicationScaleOutFreeUnitText = _objAppItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Str, "staticPressureCommunicationScaleOutFreeUnitText", false, DRAVEVIO.DTM500.Library.DTGSVItemType.APPLETITEM_PARAMETER);
           
            //Repesentative unit txt box
			_objAppItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Str, "staticPressureCommunicationScaleOutFreeUnitText_Display", false, DRAVEVIO.DTM500.Library.DTGSVItemType.APPLETITEM_PARAMETER);

			return DRAVEVIO.DTM500.Library.ViewResult.IVIEW_S_SUCCESS;
		}
		#endregion

		DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Show()
		{

			return DRAVEVIO.DTM500.Library.ViewResult.IVIEW_S_SUCCESS;
		}

		#endregion

		#region "Dispose handling"

		/// <summary>
		/// Releases the designer container and the item collection. Cleanup happens only when
		/// disposing is true.
		/// </summary>
		protected override void Dispose(bool disposing)

		{
			if (disposing)
			{
				if ((components != null))
				{
					components.Dispose();
				}
				if (_objAppItems != null)
				{
					_objAppItems.Dispose();
					// Cleared so a repeated Dispose does not dispose the items twice.
					_objAppItems = null;
				}
			}
			base.Dispose(disposing);
		}

		#endregion

		#region " Windows Form Designer generated code "

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox grpOutputParameter;
		/// <summary>
		/// Bound to the upper scaling limit, and txtLowerWarningLimit to the lower one.
		/// </summary>
		private DTGLabelTextUnit txtAlarmHysteresis;
        private DTGLabelTextUnit txtLowerWarningLimit;
        /// <summary>
        /// Bound to the free unit text item. Only ApplyRules enables it, and only while unit 253 is
        /// selected.
        /// </summary>
        private DTGLabelTextUnit txtCustomUnit;
		private System.Windows.Forms.GroupBox grpFilter;
		/// <summary>
		/// Its bound item name is switched by ExecuteHARTROModeRules between static pressure
		/// damping and primary value damping.
		/// </summary>
		private DTGLabelTextUnit txtDamping;
		/// <summary>
		/// Bound to the unit enum item through ObjectNameCombo. Its Text becomes the display unit
		/// for any unit value other than 253.
		/// </summary>
		private DTGLblCmbUnit cboUnit;

		/// <summary>
		/// Texts set here are resource keys, and ApplyResources later translates only the two group
		/// captions. Both limit boxes take their unit from the display item that ApplyRules writes.
		/// </summary>
		private void InitializeComponent()
		{
            this.grpOutputParameter = new System.Windows.Forms.GroupBox();
            this.cboUnit = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtAlarmHysteresis = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtLowerWarningLimit = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtCustomUnit = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpFilter = new System.Windows.Forms.GroupBox();
            this.txtDamping = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpOutputParameter.SuspendLayout();
            this.grpFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpOutputParameter
            // 
            this.grpOutputParameter.Controls.Add(this.cboUnit);
            this.grpOutputParameter.Controls.Add(this.txtAlarmHysteresis);
            this.grpOutputParameter.Controls.Add(this.txtLowerWarningLimit);
            this.grpOutputParameter.Controls.Add(this.txtCustomUnit);
            this.grpOutputParameter.Location = new System.Drawing.Point(17, 64);
            this.grpOutputParameter.Name = "grpOutputParameter";
            this.grpOutputParameter.Size = new System.Drawing.Size(600, 131);
            this.grpOutputParameter.TabIndex = 2;
            this.grpOutputParameter.TabStop = false;
            this.grpOutputParameter.Text = "DTM_SP_PV_SCALING";
            // 
            // cboUnit
            // 
            this.cboUnit.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.cboUnit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboUnit.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboUnit.CaptionLabel = "DTM_UNIT";
            this.cboUnit.CaptionUnit        = null;
            this.cboUnit.ComboWidth         = 304;
            this.cboUnit.CycleTimeCombo     = 0;
            this.cboUnit.DataSource         = null;
            this.cboUnit.DrawMode           = System.Windows.Forms.DrawMode.Normal;
            this.cboUnit.DropDownHeight     = 106;
            this.cboUnit.DropDownStyle      = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnit.DropDownWidth      = 200;
            this.cboUnit.Editable           = true;
            this.cboUnit.FlatStyle          = System.Windows.Forms.FlatStyle.Standard;
            this.cboUnit.FormatInfo         = null;
            this.cboUnit.FormattingEnabled  = true;
            this.cboUnit.IntegralHeight     = true;
            this.cboUnit.ItemHeight         = 13;
            this.cboUnit.LabelTextId        = "DTM_UNIT";
            this.cboUnit.LeftCombo = 250;
            this.cboUnit.LeftLabel = 0;
            this.cboUnit.LeftUnit = 560;
            this.cboUnit.Location = new System.Drawing.Point(7, 16);
            this.cboUnit.MaxDropDownItems = 8;
            this.cboUnit.MaxLength = 0;
            this.cboUnit.Name = "cboUnit";
            this.cboUnit.ObjectNameCombo = "staticPressureCommunicationScaleOut_unit";
            this.cboUnit.ObjectNameUnit = "";
            this.cboUnit.RegisterStatusCombo = false;
            this.cboUnit.RegisterStatusUnit = false;
            this.cboUnit.SelectedIndex = -1;
            this.cboUnit.SelectedItem = null;
            this.cboUnit.SelectedValue = null;
            this.cboUnit.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Reset;
            this.cboUnit.ShowIcon = true;
            this.cboUnit.Size = new System.Drawing.Size(562, 21);
            this.cboUnit.Sorted = false;
            this.cboUnit.SuppressResize = true;
            this.cboUnit.TabIndex = 3;
            this.cboUnit.Tag = "1";
            this.cboUnit.ToolTipIcon = null;
            this.cboUnit.ToolTipText = "TOOLTIP_PARA_PDP_OUTPUT_UNIT";
            this.cboUnit.UnitTextId = "";
            this.cboUnit.VisibleLabel = true;
            this.cboUnit.VisibleUnit = true;
            this.cboUnit.WidthLabel = 220;
            this.cboUnit.WidthUnit = 0;
            // 
            // txtAlarmHysteresis
            // 
            this.txtAlarmHysteresis.AcceptsReturn           = false;
            this.txtAlarmHysteresis.AlignmentLabel          = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAlarmHysteresis.AlignmentUnit           = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAlarmHysteresis.AutoCompleteMode        = System.Windows.Forms.AutoCompleteMode.None;
            this.txtAlarmHysteresis.AutoCompleteSource      = System.Windows.Forms.AutoCompleteSource.None;
            this.txtAlarmHysteresis.AutoSize                = true;
            this.txtAlarmHysteresis.BackColorControl        = System.Drawing.SystemColors.Window;
            this.txtAlarmHysteresis.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtAlarmHysteresis.CaptionLabel            = "DTM_UPPERRANGEVALUE";
            this.txtAlarmHysteresis.CaptionUnit             = "";
            this.txtAlarmHysteresis.CharacterCasing         = System.Windows.Forms.CharacterCasing.Normal;
            this.txtAlarmHysteresis.CycleTimeText = ((short)(0));
            this.txtAlarmHysteresis.CycleTimeUnit = ((short)(0));
            this.txtAlarmHysteresis.HideSelection           = true;
            this.txtAlarmHysteresis.LabelTextId             = "DTM_UPPERRANGEVALUE";
            this.txtAlarmHysteresis.LeftLabel = 0;
            this.txtAlarmHysteresis.LeftText = 250;
            this.txtAlarmHysteresis.LeftUnit = 456;
            this.txtAlarmHysteresis.Lines = new string[0];
            this.txtAlarmHysteresis.Location = new System.Drawing.Point(7, 99);
            this.txtAlarmHysteresis.MaxLength = 32767;
            this.txtAlarmHysteresis.MaxLimt = "";
            this.txtAlarmHysteresis.MinLimt = "";
            this.txtAlarmHysteresis.Multiline = false;
            this.txtAlarmHysteresis.Name = "txtAlarmHysteresis";
            this.txtAlarmHysteresis.ObjectNameDispVal = "";
            this.txtAlarmHysteresis.ObjectNameText = "staticPressureCommunicationScaleOut_hiLim";
            this.txtAlarmHysteresis.ObjectNameUnit = "staticPressureCommunicationScaleOutFreeUnitText_Display";
            this.txtAlarmHysteresis.PasswordChar = '\0';
            this.txtAlarmHysteresis.ReadOnly = false;
            this.txtAlarmHysteresis.RegisterStatusText = false;
            this.txtAlarmHysteresis.RegisterStatusUnit = false;
            this.txtAlarmHysteresis.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAlarmHysteresis.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Reset;
            this.txtAlarmHysteresis.SetPrecision = ((short)(4));
            this.txtAlarmHysteresis.ShowIcon = true;
            this.txtAlarmHysteresis.Size = new System.Drawing.Size(567, 20);
            this.txtAlarmHysteresis.SuppressResize = true;
            this.txtAlarmHysteresis.TabIndex = 6;
            this.txtAlarmHysteresis.Tag = "1";
            this.txtAlarmHysteresis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAlarmHysteresis.TextWidth = 200;
            this.txtAlarmHysteresis.ToolTipIcon = null;
            this.txtAlarmHysteresis.ToolTipText = "TOOLTIP_PARA_PDP_OUTPUT_URV";
            this.txtAlarmHysteresis.UnitTextId = "";
            this.txtAlarmHysteresis.UseSystemPasswordChar   = false;
            this.txtAlarmHysteresis.VisibleLabel            = true;
            this.txtAlarmHysteresis.VisibleUnit             = true;
            this.txtAlarmHysteresis.WidthLabel = 220;
            this.txtAlarmHysteresis.WidthUnit = 110;
            this.txtAlarmHysteresis.WordWrap                = true;
            // 
            // txtLowerWarningLimit
            // 
            this.txtLowerWarningLimit.AcceptsReturn          = false;
            this.txtLowerWarningLimit.AlignmentLabel         = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLowerWarningLimit.AlignmentUnit          = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLowerWarningLimit.AutoCompleteMode       = System.Windows.Forms.AutoCompleteMode.None;
            this.txtLowerWarningLimit.AutoCompleteSource     = System.Windows.Forms.AutoCompleteSource.None;
            this.txtLowerWarningLimit.AutoSize               = true;
            this.txtLowerWarningLimit.BackColorControl       = System.Drawing.SystemColors.Window;
            this.txtLowerWarningLimit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtLowerWarningLimit.CaptionLabel           = "DTM_LOWERRANGEVALUE";
            this.txtLowerWarningLimit.CaptionUnit            = "";
            this.txtLowerWarningLimit.CharacterCasing        = System.Windows.Forms.CharacterCasing.Normal;
            this.txtLowerWarningLimit.CycleTimeText = ((short)(0));
            this.txtLowerWarningLimit.CycleTimeUnit = ((short)(0));
            this.txtLowerWarningLimit.HideSelection          = true;
            this.txtLowerWarningLimit.LabelTextId            = "DTM_LOWERRANGEVALUE";
            this.txtLowerWarningLimit.LeftLabel = 0;
            this.txtLowerWarningLimit.LeftText = 250;
            this.txtLowerWarningLimit.LeftUnit = 456;
            this.txtLowerWarningLimit.Lines = new string[0];
            this.txtLowerWarningLimit.Location = new System.Drawing.Point(7, 71);
            this.txtLowerWarningLimit.MaxLength = 32767;
            this.txtLowerWarningLimit.MaxLimt = "";
            this.txtLowerWarningLimit.MinLimt = "";
            this.txtLowerWarningLimit.Multiline = false;
            this.txtLowerWarningLimit.Name = "txtLowerWarningLimit";
            this.txtLowerWarningLimit.ObjectNameDispVal = "";
            this.txtLowerWarningLimit.ObjectNameText = "staticPressureCommunicationScaleOut_loLim";
            this.txtLowerWarningLimit.ObjectNameUnit = "staticPressureCommunicationScaleOutFreeUnitText_Display";
            this.txtLowerWarningLimit.PasswordChar = '\0';
            this.txtLowerWarningLimit.ReadOnly = false;
            this.txtLowerWarningLimit.RegisterStatusText = false;
            this.txtLowerWarningLimit.RegisterStatusUnit = false;
            this.txtLowerWarningLimit.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtLowerWarningLimit.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Reset;
            this.txtLowerWarningLimit.SetPrecision = ((short)(4));
            this.txtLowerWarningLimit.ShowIcon = true;
            this.txtLowerWarningLimit.Size = new System.Drawing.Size(567, 20);
            this.txtLowerWarningLimit.SuppressResize = true;
            this.txtLowerWarningLimit.TabIndex = 5;
            this.txtLowerWarningLimit.Tag = "1";
            this.txtLowerWarningLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLowerWarningLimit.TextWidth = 200;
            this.txtLowerWarningLimit.ToolTipIcon = null;
            this.txtLowerWarningLimit.ToolTipText = "TOOLTIP_PARA_PDP_OUTPUT_LRV";
            this.txtLowerWarningLimit.UnitTextId = "";
            this.txtLowerWarningLimit.UseSystemPasswordChar  = false;
            this.txtLowerWarningLimit.VisibleLabel           = true;
            this.txtLowerWarningLimit.VisibleUnit            = true;
            this.txtLowerWarningLimit.WidthLabel = 220;
            this.txtLowerWarningLimit.WidthUnit = 110;
            this.txtLowerWarningLimit.WordWrap               = true;
            // 
            // txtCustomUnit
            // 
            this.txtCustomUnit.AcceptsReturn        = false;
            this.txtCustomUnit.AlignmentLabel       = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCustomUnit.AlignmentUnit        = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCustomUnit.AutoCompleteMode     = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCustomUnit.AutoCompleteSource   = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCustomUnit.AutoSize             = true;
            this.txtCustomUnit.BackColorControl     = System.Drawing.SystemColors.Window;
            this.txtCustomUnit.BorderStyle          = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtCustomUnit.CaptionLabel         = "DTM_CUST_UNIT";
            this.txtCustomUnit.CaptionUnit          = "";
            this.txtCustomUnit.CharacterCasing      = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCustomUnit.CycleTimeText = ((short)(0));
            this.txtCustomUnit.CycleTimeUnit = ((short)(0));
            this.txtCustomUnit.HideSelection        = true;
            this.txtCustomUnit.LabelTextId          = "DTM_CUST_UNIT";
            this.txtCustomUnit.LeftLabel = 0;
            this.txtCustomUnit.LeftText = 250;
            this.txtCustomUnit.LeftUnit = 456;
            this.txtCustomUnit.Lines = new string[0];
            this.txtCustomUnit.Location = new System.Drawing.Point(7, 44);
            this.txtCustomUnit.MaxLength = 32767;
            this.txtCustomUnit.MaxLimt = "";
            this.txtCustomUnit.MinLimt = "";
            this.txtCustomUnit.Multiline = false;
            this.txtCustomUnit.Name = "txtCustomUnit";
            this.txtCustomUnit.ObjectNameDispVal = "";
            this.txtCustomUnit.ObjectNameText = "staticPressureCommunicationScaleOutFreeUnitText";
            this.txtCustomUnit.ObjectNameUnit = "";
            this.txtCustomUnit.PasswordChar = '\0';
            this.txtCustomUnit.ReadOnly = false;
            this.txtCustomUnit.RegisterStatusText = false;
            this.txtCustomUnit.RegisterStatusUnit = false;
            this.txtCustomUnit.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCustomUnit.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Reset;
            this.txtCustomUnit.SetPrecision = ((short)(0));
            this.txtCustomUnit.ShowIcon = true;
            this.txtCustomUnit.Size = new System.Drawing.Size(567, 20);
            this.txtCustomUnit.SuppressResize = true;
            this.txtCustomUnit.TabIndex = 4;
            this.txtCustomUnit.Tag = "1";
            this.txtCustomUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCustomUnit.TextWidth = 200;
            this.txtCustomUnit.ToolTipIcon = null;
            this.txtCustomUnit.ToolTipText = "TOOLTIP_PARA_PDP_OUTPUT_CUSTOMUNIT";
            this.txtCustomUnit.UnitTextId = "";
            this.txtCustomUnit.UseSystemPasswordChar = false;
            this.txtCustomUnit.VisibleLabel = true;
            this.txtCustomUnit.VisibleUnit = true;
            this.txtCustomUnit.WidthLabel = 220;
            this.txtCustomUnit.WidthUnit = 110;
            this.txtCustomUnit.WordWrap = true;
            // 
            // grpFilter
            // 
            this.grpFilter.Controls.Add(this.txtDamping);
            this.grpFilter.Location = new System.Drawing.Point(17, 12);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.Size = new System.Drawing.Size(600, 49);
            this.grpFilter.TabIndex = 0;
            this.grpFilter.TabStop = false;
            this.grpFilter.Text = "DTM_FILTER";
            // 
            // txtDamping
            // 
            this.txtDamping.AcceptsReturn        = false;
            this.txtDamping.AlignmentLabel       = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDamping.AlignmentUnit        = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDamping.AutoCompleteMode     = System.Windows.Forms.AutoCompleteMode.None;
            this.txtDamping.AutoCompleteSource   = System.Windows.Forms.AutoCompleteSource.None;
            this.txtDamping.AutoSize             = true;
            this.txtDamping.BackColorControl     = System.Drawing.SystemColors.Window;
            this.txtDamping.BorderStyle          = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtDamping.CaptionLabel         = "DTM_DAMPINGRANGE";
            this.txtDamping.CaptionUnit          = "ENM_ALL_SECONDS";
            this.txtDamping.CharacterCasing      = System.Windows.Forms.CharacterCasing.Normal;
            this.txtDamping.CycleTimeText = ((short)(0));
            this.txtDamping.CycleTimeUnit = ((short)(0));
            this.txtDamping.HideSelection        = true;
            this.txtDamping.LabelTextId          = "DTM_DAMPINGRANGE";
            this.txtDamping.LeftLabel = 0;
            this.txtDamping.LeftText = 250;
            this.txtDamping.LeftUnit = 456;
            this.txtDamping.Lines = new string[0];
            this.txtDamping.Location = new System.Drawing.Point(7, 16);
            this.txtDamping.MaxLength = 32767;
            this.txtDamping.MaxLimt = "";
            this.txtDamping.MinLimt = "";
            this.txtDamping.Multiline = false;
            this.txtDamping.Name = "txtDamping";
            this.txtDamping.ObjectNameDispVal = "";
            this.txtDamping.ObjectNameText = "staticPressureDamping";
            this.txtDamping.ObjectNameUnit = "";
            this.txtDamping.PasswordChar = '\0';
            this.txtDamping.ReadOnly = false;
            this.txtDamping.RegisterStatusText = false;
            this.txtDamping.RegisterStatusUnit = false;
            this.txtDamping.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDamping.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Reset;
            this.txtDamping.SetPrecision = ((short)(2));
            this.txtDamping.ShowIcon = true;
            this.txtDamping.Size = new System.Drawing.Size(567, 20);
            this.txtDamping.SuppressResize = true;
            this.txtDamping.TabIndex = 1;
            this.txtDamping.Tag = "1";
            this.txtDamping.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDamping.TextWidth = 200;
            this.txtDamping.ToolTipIcon = null;
            this.txtDamping.ToolTipText = "TOOLTIP_PARA_PDP_OUTPUT_DAMPING";
            this.txtDamping.UnitTextId = "ENM_ALL_SECONDS";
            this.txtDamping.UseSystemPasswordChar = false;
            this.txtDamping.VisibleLabel = true;
            this.txtDamping.VisibleUnit = true;
            this.txtDamping.WidthLabel = 220;
            this.txtDamping.WidthUnit = 110;
            this.txtDamping.WordWrap = true;
            // 
            // StaticPressureOutput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpOutputParameter);
            this.Controls.Add(this.grpFilter);
            this.Name = "StaticPressureOutput";
            this.Size = new System.Drawing.Size(635, 207);
            this.grpOutputParameter.ResumeLayout(false);
            this.grpOutputParameter.PerformLayout();
            this.grpFilter.ResumeLayout(false);
            this.grpFilter.PerformLayout();
            this.ResumeLayout(false);
		}
		#endregion
	}
}

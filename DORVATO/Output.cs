/*
 * Shows a scaling block with a unit combo, a custom-unit text box and two pairs of lower and upper
 * range fields, and keeps it in step with device items. SetAppletItemManagRef must run first: it
 * builds the item collection and registers the unit, free-unit-text and display-text items that
 * every later call reads or writes. Frame notifications come through NotifyChanged and are passed
 * on to the items. A change of unit reaches ApplyRules on the UI thread, which shows one field
 * pair or the other and copies the chosen unit text into the display item. ExecuteHARTROModeRules
 * hides the whole block in limited read/write mode.
 */
using DRAVEVIO.DTM500.Library;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DORVATO
{
    /// <summary>
    /// This class contains code for output block and also contains methods to get notification , get current value of the from the non volatile memory , set to non volatile memory
    /// </summary>
    /// <remarks>
    /// This class is inherited from UserControl class.
    /// This class also implements IView.
    /// </remarks>
    ///
    internal sealed class Output : System.Windows.Forms.UserControl, DRAVEVIO.DTM500.Library.IView
    {
        /// <summary>
        /// Handle of the unit item; ApplyRules does nothing while it is still null.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGSVItem _objPdpCommunicationScaleOutUnit = null;
        /// <summary>
        /// Item collection created in SetAppletItemManagRef and released in Dispose; NotifyChanged,
        /// the free-text handler and ApplyRules all use it without a null check.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGSVItems _objAppItems = null;
        private DRAVEVIO.DTM500.Library.DTGSVItem _objPdpCommunicationScaleOutFreeUnitText = null;
        /// <summary>
        /// Gives ApplyRules the culture for converting the unit value and gives
        /// ExecuteHARTROModeRules the read-only mode; either ApplyResources or
        /// SetAppletItemManagRef can set it.
        /// </summary>
        private TELBEZO.IAlwaysView _objAlwaysView = null;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpOutputParameter;
        /// <summary>
        /// This pair and the pair below sit at matching places in the designer, and ApplyRules
        /// shows one pair and hides the other.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtAlarmHysteresis;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtLowerWarningLimit;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtCustomUnit;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboUnit;
        /// <summary>
        /// The two _Unit fields take their unit from the unit item, while txtAlarmHysteresis and
        /// txtLowerWarningLimit take it from the display-text item.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtAlarmHysteresis_Unit;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtLowerWarningLimit_Unit;

	#region "Constructor"
        /// <summary>
        /// This is an empty constructor
        /// used to initialise the output control and it's constituents
        /// </summary>
        internal Output()
        {
            // All the control fields are created here, so they are not null once the constructor
            // returns.
            InitializeComponent();
        }
	#endregion

	#region "Member function"
        /// <summary>
        /// Stores the AlwaysView object and applies the language resources
        /// to the group box and the unit combo box
        /// </summary>
        internal void ApplyResources(TELBEZO.IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                _objAlwaysView = objAlwaysView;
                // A null view leaves the text, the combo widths and the stored view unchanged;
                // otherwise the designer widths of 322 and 175 are replaced by 200.
                grpOutputParameter.Text = objAlwaysView.LoadResString(grpOutputParameter.Text);
                cboUnit.ComboWidth = 200;
                cboUnit.DropDownWidth = 200;
            }
        }

        /// <summary>
        /// This is an event to get the notification if any change is occured at anywhere under the project ,
        /// it will check the lit out data with corresponding item and apply that data to control
        /// </summary>
        /// <param name="lAppletItemHandle">lAppletItemHandle is a reference parameter which is passed from where the event is raised</param>
        /// <param name="bShadowValue">bShadowValue is a reference parameter which is passed from where the event is raised</param>
        /// <param name="lStateInfo">lStateInfo is a reference parameter which is passed from where the event is raised</param>
        /// <param name="lUserlong">lUserlong is a reference parameter which is passed from where the event is raised</param>
        /// <returns>Always returns ViewResult.VIEW_FUNCTION_SUCESS</returns>
        ///
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            //call another method to update the controls
            try
            {
                // A state of 0 returns before any item is looked up.
                if (lStateInfo == 0)
                    return ViewResult.VIEW_FUNCTION_SUCESS;

                DTGSVItem objItem = _objAppItems.GetItemByHandle(lAppletItemHandle);

                object objValue = _objAppItems.GetItemCurrentValue(objItem);

                // Only CONTROLLABLE items get the value, state and shadow flag passed to
                // RaiseEvent, and all three items registered here are of that type.
                switch (objItem.ItemType)
                {
                    case DTGSVItemType.CONTROLLABLE:
                        objItem.RaiseEvent(objValue, lStateInfo, bShadowValue);
                        break;
                }
                return ViewResult.VIEW_FUNCTION_SUCESS;
            }
            catch (Exception omException)
            {
                // Any failure is only traced, and success is still returned.
                DTGDebuggerHelper.GetInstance.DTGTraceMessage("Parameterize - PDP Output", Severity.TRACE_ERROR, omException.Message);
                return ViewResult.VIEW_FUNCTION_SUCESS;
            }
        }
        /// <summary>
        /// This method is to getin the items/variables to communicate with project
        /// </summary>
        /// <param name="lViewHandle">lViewHandle is a reference parameter which is used here</param>
        /// <param name="clsAppletItemManager">clsAppletItemManager is a reference parameter which is bolb object</param>
        /// <returns>On success returns 0</returns>
        ///
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.SetAppletItemManagRef(int lViewHandle, DRAVEVIO.DTM500.Library.IAppletItemManager clsAppletItemManager)
        {
            _objAppItems = new DRAVEVIO.DTM500.Library.DTGSVItems(clsAppletItemManager, lViewHandle);

            // Replaces whatever view ApplyResources stored with the shared one.
            _objAlwaysView = ParamCommonObjects.AlwaysView;

            _objPdpCommunicationScaleOutUnit = _objAppItems.Register(DataTypeId.FloatingPoint, "pdpCommunicationScaleOut_unit", false, DTGSVItemType.CONTROLLABLE);
            _objPdpCommunicationScaleOutUnit.ValueChanged += new EventHandler<DRAVEVIO.DTM500.Library.ValueChangedEventArgs>(PDPCommunicationScaleOutUnit_ValueChanged);


            _objPdpCommunicationScaleOutFreeUnitText = _objAppItems.Register(DataTypeId.AsciiString, "pdpCommunicationScaleOutFreeUnitText", false, DTGSVItemType.CONTROLLABLE);
            _objPdpCommunicationScaleOutFreeUnitText.ValueChanged += new EventHandler<DRAVEVIO.DTM500.Library.ValueChangedEventArgs>(PDPCommunicationScaleOutFreeUnitText_ValueChanged);

          
            // No handler is attached to the display item; the free-text handler and ApplyRules
            // write it, and the designer binds the unit of two limit fields to this name.
            _objAppItems.Register(DataTypeId.AsciiString, "pdpCommunicationScaleOutFreeUnitText_Display", false, DTGSVItemType.CONTROLLABLE);

            return ViewResult.VIEW_FUNCTION_SUCESS;
        }

        /// <summary>
        /// This is supported interface method to DTM frame,handling the usercontrol Output
        /// not in use here.
        /// </summary>
        ViewResult IView.Show()
        {
            return ViewResult.VIEW_FUNCTION_SUCESS;
        }

        /// <summary>
        /// This is supported interface method to DTM frame,handling the usercontrol Output
        /// not in use here.
        /// </summary>
        ViewResult IView.Hide()
        {
            return ViewResult.VIEW_FUNCTION_SUCESS;
        }

        /// <summary>
        /// This is supported interface method to DTM frame,handling the usercontrol Output
        /// not in use here.
        /// </summary>
        ViewResult IView.Destroy()
        {
            return ViewResult.VIEW_FUNCTION_SUCESS;
        }

        /// <summary>
        /// This method overriding the base class method Dispose, in addition to that here for memory cleanup
        /// components pointing to be null here
        /// </summary>
        ///
        ///<param name ="disposing">Pass argument as bool type</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            // The item collection is released on the disposing path.
            if (disposing && _objAppItems != null)
            {
                _objAppItems.Dispose();
                _objAppItems = null;
            }
            base.Dispose(disposing);
        }
	#endregion

	#region "Private Events"
        /// <summary>
        /// This is a event.On Free Unit Text changed.
        /// This method is to perform operations with items on regarding the change of Free Unit Text changed.
        /// </summary>
        /// <param name="sender">sender is a reference parameter</param>
        /// <param name="e">e is a reference parameter of type ValueChangedEventArgs</param>
        private void PDPCommunicationScaleOutFreeUnitText_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            if (_objPdpCommunicationScaleOutFreeUnitText != null)
            {
                // Copies the new free text straight into the display item, so those limit fields
                // show the custom unit.
                _objAppItems.PutItemValue("pdpCommunicationScaleOutFreeUnitText_Display", e.Value);
            }
        }

        /// <summary>
        /// This is a event.On PDP Communication Scale Out changed.
        /// This method is to perform operations with items on regarding the change of PDP Communication Scale Out changed.
        /// </summary>
        /// <param name="sender">sender is a reference parameter</param>
        /// <param name="e">e is a reference parameter of type ValueChangedEventArgs</param>
        private void PDPCommunicationScaleOutUnit_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            //value coming from different thread, so need an explicit delegate call
            //to ApplyRules(), for triggering event modification at any time, live. (MIS-13211)
            if (this.InvokeRequired)
            {
                // BeginInvoke queues ApplyRules on the UI thread and returns at once, so the
                // controls are changed later and never on the calling thread.
                this.BeginInvoke(new MethodInvoker(ApplyRules));
            }
            else
            {
                ApplyRules();
            }
        }
	#endregion

	#region "Public Function"
        /// <summary>
        /// ApplyRules is a method which contains the validation code to check valid data
        /// any thing enter to the controls or any thing send from the project to the controls
        /// and validate corresponds to the data without this validation we cannot get the proper data.
        /// </summary>
        internal void ApplyRules()
        {
            if (_objPdpCommunicationScaleOutUnit != null)
            {
              // Convert.ToInt32 rounds a floating-point value to the nearest whole number, with
              // halves going to the even neighbour, so 252.6 becomes 253 and takes the first
              // branch.
              int value = Convert.ToInt32(_objAppItems.GetItemCurrentValue(_objPdpCommunicationScaleOutUnit.ItemName), _objAlwaysView.CurrentFrameCulture);

                // Only this exact value shows the limit fields that use the display-text unit and
                // lets the user edit the custom unit text.
                if (value == 253)
                {
                    // Custom text stays disabled while the shared lock flag is set, even in this
                    // branch.
                    txtCustomUnit.Enabled = !(ParamCommonObjects.FDTLock);
                    txtAlarmHysteresis.Visible = true;
                    txtLowerWarningLimit.Visible = true;

                    txtAlarmHysteresis_Unit.Visible = false;
                    txtLowerWarningLimit_Unit.Visible = false;
                    // With this value, the display item takes the typed custom unit text.
                    _objAppItems.PutItemValue("pdpCommunicationScaleOutFreeUnitText_Display", txtCustomUnit.Text);
                }
                else
                {
                    // For any other unit, the _Unit pair is shown and the display item takes the
                    // combo text instead.
                    txtCustomUnit.Enabled = false;
                    txtAlarmHysteresis.Visible = false;
                    txtLowerWarningLimit.Visible = false;

                    txtAlarmHysteresis_Unit.Visible = true;
                    txtLowerWarningLimit_Unit.Visible = true;
                    _objAppItems.PutItemValue("pdpCommunicationScaleOutFreeUnitText_Display", cboUnit.Text);
                }
            }
        }
        internal void ExecuteHARTROModeRules()
        {
            // If no view is present the method returns with no change, so this default is never
            // applied to the group box.
            ReadOnlyMode readOnlyMode = ReadOnlyMode.HART_RW;
            if (_objAlwaysView != null)
            {
                readOnlyMode = _objAlwaysView.GetHARTReadOnlyMode;
            }
            else
            {
                return;
            }
            //Hide the output parameters in limited read/write mode
            grpOutputParameter.Visible = !(readOnlyMode.Equals(ReadOnlyMode.HART_LIMITED_RW));
        }
	#endregion

	#region "Component Designer generated code"
        /// <summary>
        /// Every field starts out visible, and the two limit pairs overlap, so the screen is only
        /// right after ApplyRules has run at least once.
        /// </summary>
        private void InitializeComponent()
        {
            grpOutputParameter = new System.Windows.Forms.GroupBox();
            cboUnit = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            txtAlarmHysteresis = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            txtLowerWarningLimit = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            txtCustomUnit = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            txtLowerWarningLimit_Unit = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            txtAlarmHysteresis_Unit = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            grpOutputParameter.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpOutputParameter
            // 
            grpOutputParameter.Controls.Add(txtAlarmHysteresis_Unit);
            grpOutputParameter.Controls.Add(txtLowerWarningLimit_Unit);
            grpOutputParameter.Controls.Add(cboUnit);
            grpOutputParameter.Controls.Add(txtAlarmHysteresis);
            grpOutputParameter.Controls.Add(txtLowerWarningLimit);
            grpOutputParameter.Controls.Add(txtCustomUnit);
            grpOutputParameter.Location = new System.Drawing.Point(17, 3);
            grpOutputParameter.Name = "grpOutputParameter";
            grpOutputParameter.Size = new System.Drawing.Size(605, 131);
            grpOutputParameter.TabIndex = 2;
            grpOutputParameter.TabStop = false;
            grpOutputParameter.Text = "DTM_SP_PV_SCALING";
            // 
            // cboUnit
            // 
            cboUnit.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            cboUnit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            cboUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cboUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cboUnit.BackColorControl = System.Drawing.SystemColors.Window;
            cboUnit.CaptionLabel = "DTM_UNIT";
            cboUnit.CaptionUnit = null;
            cboUnit.ComboWidth = 322;
            cboUnit.CycleTimeCombo = 0;
            cboUnit.DataSource = null;
            cboUnit.DrawMode = System.Windows.Forms.DrawMode.Normal;
            cboUnit.DropDownHeight = 106;
            cboUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboUnit.DropDownWidth = 175;
            cboUnit.Editable = true;
            cboUnit.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            cboUnit.FormatInfo = null;
            cboUnit.FormattingEnabled = true;
            cboUnit.IntegralHeight = true;
            cboUnit.ItemHeight = 13;
            cboUnit.LabelTextId = "DTM_UNIT";
            cboUnit.LeftCombo = 250;
            cboUnit.LeftLabel = 0;
            cboUnit.LeftUnit = 578;
            cboUnit.Location = new System.Drawing.Point(7, 16);
            cboUnit.MaxDropDownItems = 8;
            cboUnit.MaxLength = 0;
            cboUnit.Name = "cboUnit";
            cboUnit.ObjectNameCombo = "pdpCommunicationScaleOut_unit";
            cboUnit.ObjectNameUnit = "";
            cboUnit.RegisterStatusCombo = false;
            cboUnit.RegisterStatusUnit = false;
            cboUnit.SelectedIndex = -1;
            cboUnit.SelectedItem = null;
            cboUnit.SelectedValue = null;
            cboUnit.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.ReadWrite;
            cboUnit.ShowIcon = true;
            cboUnit.Size = new System.Drawing.Size(579, 21);
            cboUnit.Sorted = false;
            cboUnit.SuppressResize = true;
            cboUnit.TabIndex = 3;
            cboUnit.Tag = "1";
            cboUnit.ToolTipIcon = null;
            cboUnit.ToolTipText = "TOOLTIP_PARA_PDP_OUTPUT_UNIT";
            cboUnit.UnitTextId = "";
            cboUnit.VisibleLabel = true;
            cboUnit.VisibleUnit = true;
            cboUnit.WidthLabel = 220;
            cboUnit.WidthUnit = 0;
            // 
            // txtAlarmHysteresis
            // 
            txtAlarmHysteresis.AcceptsReturn = false;
            txtAlarmHysteresis.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            txtAlarmHysteresis.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            txtAlarmHysteresis.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            txtAlarmHysteresis.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            txtAlarmHysteresis.AutoSize = true;
            txtAlarmHysteresis.BackColorControl = System.Drawing.SystemColors.Window;
            txtAlarmHysteresis.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            txtAlarmHysteresis.CaptionLabel = "DTM_UPPERRANGEVALUE";
            txtAlarmHysteresis.CaptionUnit = "";
            txtAlarmHysteresis.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            txtAlarmHysteresis.CycleTimeText = 0;
            txtAlarmHysteresis.CycleTimeUnit = 0;
            txtAlarmHysteresis.HideSelection = true;
            txtAlarmHysteresis.LabelTextId = "DTM_UPPERRANGEVALUE";
            txtAlarmHysteresis.LeftLabel = 0;
            txtAlarmHysteresis.LeftText = 250;
            txtAlarmHysteresis.LeftUnit = 456;
            txtAlarmHysteresis.Lines = new string[0];
            txtAlarmHysteresis.Location = new System.Drawing.Point(7, 99);
            txtAlarmHysteresis.MaxLength = 32767;
            txtAlarmHysteresis.MaxLimt = "";
            txtAlarmHysteresis.MinLimt = "";
            txtAlarmHysteresis.Multiline = false;
            txtAlarmHysteresis.Name = "txtAlarmHysteresis";
            txtAlarmHysteresis.ObjectNameDispVal = "";
            txtAlarmHysteresis.ObjectNameText = "pdpCommunicationScaleOut_hiLim";
            txtAlarmHysteresis.ObjectNameUnit = "pdpCommunicationScaleOutFreeUnitText_Display";
            txtAlarmHysteresis.PasswordChar = '\0';
            txtAlarmHysteresis.ReadOnly = false;
            txtAlarmHysteresis.RegisterStatusText = false;
            txtAlarmHysteresis.RegisterStatusUnit = false;
            txtAlarmHysteresis.ScrollBars = System.Windows.Forms.ScrollBars.None;
            txtAlarmHysteresis.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadWrite;
            txtAlarmHysteresis.SetPrecision = 4;
            txtAlarmHysteresis.ShowIcon = true;
            txtAlarmHysteresis.Size = new System.Drawing.Size(567, 20);
            txtAlarmHysteresis.SuppressResize = true;
            txtAlarmHysteresis.TabIndex = 6;
            txtAlarmHysteresis.Tag = "1";
            txtAlarmHysteresis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtAlarmHysteresis.TextWidth = 200;
            txtAlarmHysteresis.ToolTipIcon = null;
            txtAlarmHysteresis.ToolTipText = "TOOLTIP_PARA_PDP_OUTPUT_URV";
            txtAlarmHysteresis.UnitTextId = "";
            txtAlarmHysteresis.UseSystemPasswordChar = false;
            txtAlarmHysteresis.VisibleLabel = true;
            txtAlarmHysteresis.VisibleUnit = true;
            txtAlarmHysteresis.WidthLabel = 220;
            txtAlarmHysteresis.WidthUnit = 110;
            txtAlarmHysteresis.WordWrap = true;
            // 
            // txtLowerWarningLimit
            // 
            txtLowerWarningLimit.AcceptsReturn = false;
            txtLowerWarningLimit.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            txtLowerWarningLimit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            txtLowerWarningLimit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            txtLowerWarningLimit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            txtLowerWarningLimit.AutoSize = true;
            txtLowerWarningLimit.BackColorControl = System.Drawing.SystemColors.Window;
            txtLowerWarningLimit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            txtLowerWarningLimit.CaptionLabel = "DTM_LOWERRANGEVALUE";
            txtLowerWarningLimit.CaptionUnit = "";
            txtLowerWarningLimit.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            txtLowerWarningLimit.CycleTimeText = 0;
            txtLowerWarningLimit.CycleTimeUnit = 0;
            txtLowerWarningLimit.HideSelection = true;
            txtLowerWarningLimit.LabelTextId = "DTM_LOWERRANGEVALUE";
            txtLowerWarningLimit.LeftLabel = 0;
            txtLowerWarningLimit.LeftText = 250;
            txtLowerWarningLimit.LeftUnit = 456;
            txtLowerWarningLimit.Lines = new string[0];
            txtLowerWarningLimit.Location = new System.Drawing.Point(7, 71);
            txtLowerWarningLimit.MaxLength = 32767;
            txtLowerWarningLimit.MaxLimt = "";
            txtLowerWarningLimit.MinLimt = "";
            txtLowerWarningLimit.Multiline = false;
            txtLowerWarningLimit.Name = "txtLowerWarningLimit";
            txtLowerWarningLimit.ObjectNameDispVal = "";
            txtLowerWarningLimit.ObjectNameText = "pdpCommunicationScaleOut_loLim";
            txtLowerWarningLimit.ObjectNameUnit = "pdpCommunicationScaleOutFreeUnitText_Display";
            txtLowerWarningLimit.PasswordChar = '\0';
            txtLowerWarningLimit.ReadOnly = false;
            txtLowerWarningLimit.RegisterStatusText = false;
            txtLowerWarningLimit.RegisterStatusUnit = false;
            txtLowerWarningLimit.ScrollBars = System.Windows.Forms.ScrollBars.None;
            txtLowerWarningLimit.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadWrite;
            txtLowerWarningLimit.SetPrecision = 4;
            txtLowerWarningLimit.ShowIcon = true;
            txtLowerWarningLimit.Size = new System.Drawing.Size(567, 20);
            txtLowerWarningLimit.SuppressResize = true;
            txtLowerWarningLimit.TabIndex = 5;
            txtLowerWarningLimit.Tag = "1";
            txtLowerWarningLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtLowerWarningLimit.TextWidth = 200;
            txtLowerWarningLimit.ToolTipIcon = null;
            txtLowerWarningLimit.ToolTipText = "TOOLTIP_PARA_PDP_OUTPUT_LRV";
            txtLowerWarningLimit.UnitTextId = "";
            txtLowerWarningLimit.UseSystemPasswordChar = false;
            txtLowerWarningLimit.VisibleLabel = true;
            txtLowerWarningLimit.VisibleUnit = true;
            txtLowerWarningLimit.WidthLabel = 220;
            txtLowerWarningLimit.WidthUnit = 110;
            txtLowerWarningLimit.WordWrap = true;
            // 
            // txtCustomUnit
            // 
            txtCustomUnit.AcceptsReturn = true;
            txtCustomUnit.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            txtCustomUnit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            txtCustomUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            txtCustomUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            txtCustomUnit.AutoSize = true;
            txtCustomUnit.BackColorControl = System.Drawing.SystemColors.Window;
            txtCustomUnit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            txtCustomUnit.CaptionLabel = "DTM_CUST_UNIT";
            txtCustomUnit.CaptionUnit = "";
            txtCustomUnit.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            txtCustomUnit.CycleTimeText = 0;
            txtCustomUnit.CycleTimeUnit = 0;
            txtCustomUnit.HideSelection = true;
            txtCustomUnit.LabelTextId = "DTM_CUST_UNIT";
            txtCustomUnit.LeftLabel = 0;
            txtCustomUnit.LeftText = 250;
            txtCustomUnit.LeftUnit = 456;
            txtCustomUnit.Lines = new string[0];
            txtCustomUnit.Location = new System.Drawing.Point(7, 44);
            txtCustomUnit.MaxLength = 32767;
            txtCustomUnit.MaxLimt = "";
            txtCustomUnit.MinLimt = "";
            txtCustomUnit.Multiline = false;
            txtCustomUnit.Name = "txtCustomUnit";
            txtCustomUnit.ObjectNameDispVal = "";
            txtCustomUnit.ObjectNameText = "pdpCommunicationScaleOutFreeUnitText";
            txtCustomUnit.ObjectNameUnit = "";
            txtCustomUnit.PasswordChar = '\0';
            txtCustomUnit.ReadOnly = false;
            txtCustomUnit.RegisterStatusText = false;
            txtCustomUnit.RegisterStatusUnit = false;
            txtCustomUnit.ScrollBars = System.Windows.Forms.ScrollBars.None;
            txtCustomUnit.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadWrite;
            txtCustomUnit.SetPrecision = 0;
            txtCustomUnit.ShowIcon = true;
            txtCustomUnit.Size = new System.Drawing.Size(567, 20);
            txtCustomUnit.SuppressResize = true;
            txtCustomUnit.TabIndex = 4;
            txtCustomUnit.Tag = "1";
            txtCustomUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            txtCustomUnit.TextWidth = 200;
            txtCustomUnit.ToolTipIcon = null;
            txtCustomUnit.ToolTipText = "TOOLTIP_PARA_PDP_OUTPUT_CUSTOMUNIT";
            txtCustomUnit.UnitTextId = "";
            txtCustomUnit.UseSystemPasswordChar = false;
            txtCustomUnit.VisibleLabel = true;
            txtCustomUnit.VisibleUnit = true;
            txtCustomUnit.WidthLabel = 220;
            txtCustomUnit.WidthUnit = 110;
            txtCustomUnit.WordWrap = true;
            // 
            // txtLowerWarningLimit_Unit
            // 
            txtLowerWarningLimit_Unit.AcceptsReturn = false;
            txtLowerWarningLimit_Unit.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            txtLowerWarningLimit_Unit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            txtLowerWarningLimit_Unit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            txtLowerWarningLimit_Unit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            txtLowerWarningLimit_Unit.AutoSize = true;
            txtLowerWarningLimit_Unit.BackColorControl = System.Drawing.SystemColors.Window;
            txtLowerWarningLimit_Unit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            txtLowerWarningLimit_Unit.CaptionLabel = "DTM_LOWERRANGEVALUE";
            txtLowerWarningLimit_Unit.CaptionUnit = "";
            txtLowerWarningLimit_Unit.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            txtLowerWarningLimit_Unit.CycleTimeText = 0;
            txtLowerWarningLimit_Unit.CycleTimeUnit = 0;
            txtLowerWarningLimit_Unit.HideSelection = true;
            txtLowerWarningLimit_Unit.LabelTextId = "DTM_LOWERRANGEVALUE";
            txtLowerWarningLimit_Unit.LeftLabel = 0;
            txtLowerWarningLimit_Unit.LeftText = 250;
            txtLowerWarningLimit_Unit.LeftUnit = 456;
            txtLowerWarningLimit_Unit.Lines = new string[0];
            txtLowerWarningLimit_Unit.Location = new System.Drawing.Point(7, 70);
            txtLowerWarningLimit_Unit.MaxLength = 32767;
            txtLowerWarningLimit_Unit.MaxLimt = "";
            txtLowerWarningLimit_Unit.MinLimt = "";
            txtLowerWarningLimit_Unit.Multiline = false;
            txtLowerWarningLimit_Unit.Name = "txtLowerWarningLimit_Unit";
            txtLowerWarningLimit_Unit.ObjectNameDispVal = "";
            txtLowerWarningLimit_Unit.ObjectNameText = "pdpCommunicationScaleOut_loLim";
            txtLowerWarningLimit_Unit.ObjectNameUnit = "pdpCommunicationScaleOut_unit";
            txtLowerWarningLimit_Unit.PasswordChar = '\0';
            txtLowerWarningLimit_Unit.ReadOnly = false;
            txtLowerWarningLimit_Unit.RegisterStatusText = false;
            txtLowerWarningLimit_Unit.RegisterStatusUnit = false;
            txtLowerWarningLimit_Unit.ScrollBars = System.Windows.Forms.ScrollBars.None;
            txtLowerWarningLimit_Unit.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadWrite;
            txtLowerWarningLimit_Unit.SetPrecision = 4;
            txtLowerWarningLimit_Unit.ShowIcon = true;
            txtLowerWarningLimit_Unit.Size = new System.Drawing.Size(567, 20);
            txtLowerWarningLimit_Unit.SuppressResize = true;
            txtLowerWarningLimit_Unit.TabIndex = 7;
            txtLowerWarningLimit_Unit.Tag = "1";
            txtLowerWarningLimit_Unit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtLowerWarningLimit_Unit.TextWidth = 200;
            txtLowerWarningLimit_Unit.ToolTipIcon = null;
            txtLowerWarningLimit_Unit.ToolTipText = "TOOLTIP_PARA_PDP_OUTPUT_LRV";
            txtLowerWarningLimit_Unit.UnitTextId = "";
            txtLowerWarningLimit_Unit.UseSystemPasswordChar = false;
            txtLowerWarningLimit_Unit.VisibleLabel = true;
            txtLowerWarningLimit_Unit.VisibleUnit = true;
            txtLowerWarningLimit_Unit.WidthLabel = 220;
            txtLowerWarningLimit_Unit.WidthUnit = 110;
            txtLowerWarningLimit_Unit.WordWrap = true;
            // 
            // txtAlarmHysteresis_Unit
            // 
            txtAlarmHysteresis_Unit.AcceptsReturn = false;
            txtAlarmHysteresis_Unit.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            txtAlarmHysteresis_Unit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            txtAlarmHysteresis_Unit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            txtAlarmHysteresis_Unit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            txtAlarmHysteresis_Unit.AutoSize = true;
            txtAlarmHysteresis_Unit.BackColorControl = System.Drawing.SystemColors.Window;
            txtAlarmHysteresis_Unit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            txtAlarmHysteresis_Unit.CaptionLabel = "DTM_UPPERRANGEVALUE";
            txtAlarmHysteresis_Unit.CaptionUnit = "";
            txtAlarmHysteresis_Unit.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            txtAlarmHysteresis_Unit.CycleTimeText = 0;
            txtAlarmHysteresis_Unit.CycleTimeUnit = 0;
            txtAlarmHysteresis_Unit.HideSelection = true;
            txtAlarmHysteresis_Unit.LabelTextId = "DTM_UPPERRANGEVALUE";
            txtAlarmHysteresis_Unit.LeftLabel = 0;
            txtAlarmHysteresis_Unit.LeftText = 250;
            txtAlarmHysteresis_Unit.LeftUnit = 456;
            txtAlarmHysteresis_Unit.Lines = new string[0];
            txtAlarmHysteresis_Unit.Location = new System.Drawing.Point(7, 99);
            txtAlarmHysteresis_Unit.MaxLength = 32767;
            txtAlarmHysteresis_Unit.MaxLimt = "";
            txtAlarmHysteresis_Unit.MinLimt = "";
            txtAlarmHysteresis_Unit.Multiline = false;
            txtAlarmHysteresis_Unit.Name = "txtAlarmHysteresis_Unit";
            txtAlarmHysteresis_Unit.ObjectNameDispVal = "";
            txtAlarmHysteresis_Unit.ObjectNameText = "pdpCommunicationScaleOut_hiLim";
            txtAlarmHysteresis_Unit.ObjectNameUnit = "pdpCommunicationScaleOut_unit";
            txtAlarmHysteresis_Unit.PasswordChar = '\0';
            txtAlarmHysteresis_Unit.ReadOnly = false;
            txtAlarmHysteresis_Unit.RegisterStatusText = false;
            txtAlarmHysteresis_Unit.RegisterStatusUnit = false;
            txtAlarmHysteresis_Unit.ScrollBars = System.Windows.Forms.ScrollBars.None;
            txtAlarmHysteresis_Unit.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadWrite;
            txtAlarmHysteresis_Unit.SetPrecision = 4;
            txtAlarmHysteresis_Unit.ShowIcon = true;
            txtAlarmHysteresis_Unit.Size = new System.Drawing.Size(567, 20);
            txtAlarmHysteresis_Unit.SuppressResize = true;
            txtAlarmHysteresis_Unit.TabIndex = 8;
            txtAlarmHysteresis_Unit.Tag = "1";
            txtAlarmHysteresis_Unit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtAlarmHysteresis_Unit.TextWidth = 200;
            txtAlarmHysteresis_Unit.ToolTipIcon = null;
            txtAlarmHysteresis_Unit.ToolTipText = "TOOLTIP_PARA_PDP_OUTPUT_URV";
            txtAlarmHysteresis_Unit.UnitTextId = "";
            txtAlarmHysteresis_Unit.UseSystemPasswordChar = false;
            txtAlarmHysteresis_Unit.VisibleLabel = true;
            txtAlarmHysteresis_Unit.VisibleUnit = true;
            txtAlarmHysteresis_Unit.WidthLabel = 220;
            txtAlarmHysteresis_Unit.WidthUnit = 110;
            txtAlarmHysteresis_Unit.WordWrap = true;
            // 
            // Output
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(grpOutputParameter);
            this.Name = "Output";
            this.Size = new System.Drawing.Size(643, 208);
            grpOutputParameter.ResumeLayout(false);
            grpOutputParameter.PerformLayout();
            this.ResumeLayout(false);
        }
	#endregion
    }
}

/*
 * Shows the sensor and static pressure limits read only, plus the writable damping and temperature
 * unit, each control bound to its item by name. Two rules hide groups: ApplyRules by the module
 * type, and ExecuteHARTROModeRules by the HART read-only mode. Each rule raises one event per
 * group it touches, carrying the group's current caption, so the host can match its tree nodes.
 * SetAppletItemManagRef must run before the rules for those captions to be translated; the other
 * IView calls only report success.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using TELBEZO;

namespace DORVATO
{
    /// <summary>
    /// Setup page "Sensor setup": the sensor limits and minimum span (read only), the static
    /// pressure limits of modules that measure it, the damping and the sensor temperature unit.
    /// The controls are bound to their items by name and registered through the Parameterize
    /// item handler.
    /// </summary>
    internal sealed class SensorSetup : UserControl, IView
    {
        /// <summary>
        /// Created when the page is attached and released in Dispose; the rules read the view's
        /// state rather than items, so they do not use it.
        /// </summary>
        private DTGSVItems _objAppItems;
        private System.ComponentModel.IContainer components = null;
        private GroupBox grpSensorLimits;
        private GroupBox grpStaticPressureLimits;
        private GroupBox grpDamping;
        private GroupBox grpSensorTemperature;
        private DTGLabelTextUnit txtLowerSensorLimit;
        private DTGLabelTextUnit txtUpperSensorLimit;
        private DTGLabelTextUnit txtMinimumSpan;
        private DTGLabelTextUnit txtLowerSPLimit;
        private DTGLabelTextUnit txtUpperSPLimit;
        private DTGLabelTextUnit txtDamping;
        private DTGLblCmbUnit cboTemperatureUnit;

        /// <summary>
        /// Raised with a group caption when a rule shows or hides that group, so the host can
        /// show or hide the tree node of the same name.
        /// </summary>
        internal event EventHandler<BusinessRuleEventArgs> OnBusinessRuleExecution;

        internal SensorSetup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Translates the group captions, which hold their resource keys until then.
        /// </summary>
        private void ApplyResources()
        {
            // There is no null check here because the only caller runs this after checking that
            // the view exists.
            IAlwaysView objAlwaysView = ParamCommonObjects.AlwaysView;
            grpSensorLimits.Text = objAlwaysView.LoadResString(grpSensorLimits.Text);
            grpStaticPressureLimits.Text = objAlwaysView.LoadResString(grpStaticPressureLimits.Text);
            grpDamping.Text = objAlwaysView.LoadResString(grpDamping.Text);
            grpSensorTemperature.Text = objAlwaysView.LoadResString(grpSensorTemperature.Text);
        }

        /// <summary>
        /// Only the differential modules measure static pressure, so only they show its limits.
        /// </summary>
        internal void ApplyRules()
        {
            if (ParamCommonObjects.AlwaysView == null)
            {
                return;
            }
            // For example, DifferentialMinden shows the group; every other module type hides it,
            // and the two limit boxes inside it with it.
            ModuleSensorType moduleType = ParamCommonObjects.AlwaysView.ModuleType;
            bool blnShow = moduleType == ModuleSensorType.DifferentialLenno || moduleType == ModuleSensorType.DifferentialMinden;
            grpStaticPressureLimits.Visible = blnShow;
            if (OnBusinessRuleExecution != null)
            {
                OnBusinessRuleExecution(this, new BusinessRuleEventArgs(grpStaticPressureLimits.Text, blnShow));
            }
        }

        /// <summary>
        /// In HART read-only mode the device takes no writes, so only the read-only limits stay.
        /// </summary>
        internal void ExecuteHARTROModeRules()
        {
            if (ParamCommonObjects.AlwaysView == null)
            {
                return;
            }
            // Any mode other than ReadOnly counts as writable, so both groups are shown; neither
            // rule touches the sensor limits group.
            bool blnWritable = ParamCommonObjects.AlwaysView.GetHARTReadOnlyMode != ReadOnlyMode.ReadOnly;
            grpDamping.Visible = blnWritable;
            grpSensorTemperature.Visible = blnWritable;
            if (OnBusinessRuleExecution != null)
            {
                // One event is raised per group, each with that group's caption, since the host
                // matches tree nodes by caption.
                OnBusinessRuleExecution(this, new BusinessRuleEventArgs(grpDamping.Text, blnWritable));
                OnBusinessRuleExecution(this, new BusinessRuleEventArgs(grpSensorTemperature.Text, blnWritable));
            }
        }

        ViewResult IView.Destroy()
        {
            return ViewResult.Success;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.Success;
        }

        ViewResult IView.Show()
        {
            return ViewResult.Success;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // The bound controls follow their items themselves.
            return ViewResult.Success;
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            _objAppItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            if (ParamCommonObjects.AlwaysView != null)
            {
                ApplyResources();
            }
            return ViewResult.Success;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Unlike the components check above, this runs whenever disposing is true, so the item
            // collection is released even when components is null.
            if (disposing && _objAppItems != null)
            {
                _objAppItems.Dispose();
                _objAppItems = null;
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Captions start as resource keys and are translated later; ObjectNameText and
        /// ObjectNameUnit name the items each box binds to, so renaming one breaks the binding.
        /// </summary>
        private void InitializeComponent()
        {
            grpSensorLimits = new GroupBox();
            grpStaticPressureLimits = new GroupBox();
            grpDamping = new GroupBox();
            grpSensorTemperature = new GroupBox();
            txtLowerSensorLimit = new DTGLabelTextUnit();
            txtUpperSensorLimit = new DTGLabelTextUnit();
            txtMinimumSpan = new DTGLabelTextUnit();
            txtLowerSPLimit = new DTGLabelTextUnit();
            txtUpperSPLimit = new DTGLabelTextUnit();
            txtDamping = new DTGLabelTextUnit();
            cboTemperatureUnit = new DTGLblCmbUnit();
            SuspendLayout();
            // 
            // grpSensorLimits
            // 
            grpSensorLimits.Controls.Add(txtLowerSensorLimit);
            grpSensorLimits.Controls.Add(txtUpperSensorLimit);
            grpSensorLimits.Controls.Add(txtMinimumSpan);
            grpSensorLimits.Location = new System.Drawing.Point(17, 3);
            grpSensorLimits.Name = "grpSensorLimits";
            grpSensorLimits.Size = new System.Drawing.Size(605, 100);
            grpSensorLimits.TabIndex = 0;
            grpSensorLimits.TabStop = false;
            grpSensorLimits.Text = "DTM_SENSOR_LIMITS";
            // 
            // txtLowerSensorLimit
            // 
            txtLowerSensorLimit.CaptionLabel = "DTM_LOWER_SENSOR_LIMIT";
            txtLowerSensorLimit.LabelTextId = "DTM_LOWER_SENSOR_LIMIT";
            txtLowerSensorLimit.LeftText = 250;
            txtLowerSensorLimit.Location = new System.Drawing.Point(7, 20);
            txtLowerSensorLimit.Name = "txtLowerSensorLimit";
            txtLowerSensorLimit.ObjectNameText = "pdpSensorLimits_loLim";
            txtLowerSensorLimit.ObjectNameUnit = "pdpScaleIn_unit";
            txtLowerSensorLimit.ReadOnly = true;
            txtLowerSensorLimit.SetIcon = ParameterIcon.ReadOnly;
            txtLowerSensorLimit.SetPrecision = 4;
            txtLowerSensorLimit.ShowIcon = true;
            txtLowerSensorLimit.Size = new System.Drawing.Size(567, 20);
            txtLowerSensorLimit.TabIndex = 1;
            txtLowerSensorLimit.TextWidth = 200;
            txtLowerSensorLimit.ToolTipText = "TOOLTIP_PARA_SENSORSETUP_LSL";
            txtLowerSensorLimit.WidthLabel = 220;
            // 
            // txtUpperSensorLimit
            // 
            txtUpperSensorLimit.CaptionLabel = "DTM_UPPER_SENSOR_LIMIT";
            txtUpperSensorLimit.LabelTextId = "DTM_UPPER_SENSOR_LIMIT";
            txtUpperSensorLimit.LeftText = 250;
            txtUpperSensorLimit.Location = new System.Drawing.Point(7, 46);
            txtUpperSensorLimit.Name = "txtUpperSensorLimit";
            txtUpperSensorLimit.ObjectNameText = "pdpSensorLimits_hiLim";
            txtUpperSensorLimit.ObjectNameUnit = "pdpScaleIn_unit";
            txtUpperSensorLimit.ReadOnly = true;
            txtUpperSensorLimit.SetIcon = ParameterIcon.ReadOnly;
            txtUpperSensorLimit.SetPrecision = 4;
            txtUpperSensorLimit.ShowIcon = true;
            txtUpperSensorLimit.Size = new System.Drawing.Size(567, 20);
            txtUpperSensorLimit.TabIndex = 2;
            txtUpperSensorLimit.TextWidth = 200;
            txtUpperSensorLimit.ToolTipText = "TOOLTIP_PARA_SENSORSETUP_USL";
            txtUpperSensorLimit.WidthLabel = 220;
            // 
            // txtMinimumSpan
            // 
            txtMinimumSpan.CaptionLabel = "DTM_MINIMUM_SPAN";
            txtMinimumSpan.LabelTextId = "DTM_MINIMUM_SPAN";
            txtMinimumSpan.LeftText = 250;
            txtMinimumSpan.Location = new System.Drawing.Point(7, 72);
            txtMinimumSpan.Name = "txtMinimumSpan";
            txtMinimumSpan.ObjectNameText = "pdpMinimumSpan_value";
            txtMinimumSpan.ObjectNameUnit = "pdpScaleIn_unit";
            txtMinimumSpan.ReadOnly = true;
            txtMinimumSpan.SetIcon = ParameterIcon.ReadOnly;
            txtMinimumSpan.SetPrecision = 4;
            txtMinimumSpan.ShowIcon = true;
            txtMinimumSpan.Size = new System.Drawing.Size(567, 20);
            txtMinimumSpan.TabIndex = 3;
            txtMinimumSpan.TextWidth = 200;
            txtMinimumSpan.ToolTipText = "TOOLTIP_PARA_SENSORSETUP_MINSPAN";
            txtMinimumSpan.WidthLabel = 220;
            // 
            // grpStaticPressureLimits
            // 
            grpStaticPressureLimits.Controls.Add(txtLowerSPLimit);
            grpStaticPressureLimits.Controls.Add(txtUpperSPLimit);
            grpStaticPressureLimits.Location = new System.Drawing.Point(17, 106);
            grpStaticPressureLimits.Name = "grpStaticPressureLimits";
            grpStaticPressureLimits.Size = new System.Drawing.Size(605, 74);
            grpStaticPressureLimits.TabIndex = 4;
            grpStaticPressureLimits.TabStop = false;
            grpStaticPressureLimits.Text = "DTM_SP_SENSOR_LIMITS";
            // 
            // txtLowerSPLimit
            // 
            txtLowerSPLimit.CaptionLabel = "DTM_LOWER_SENSOR_LIMIT";
            txtLowerSPLimit.LabelTextId = "DTM_LOWER_SENSOR_LIMIT";
            txtLowerSPLimit.LeftText = 250;
            txtLowerSPLimit.Location = new System.Drawing.Point(7, 20);
            txtLowerSPLimit.Name = "txtLowerSPLimit";
            txtLowerSPLimit.ObjectNameText = "staticPressureSensorLimits_loLim";
            txtLowerSPLimit.ObjectNameUnit = "staticPressureScaleIn_unit";
            txtLowerSPLimit.ReadOnly = true;
            txtLowerSPLimit.SetIcon = ParameterIcon.ReadOnly;
            txtLowerSPLimit.SetPrecision = 4;
            txtLowerSPLimit.ShowIcon = true;
            txtLowerSPLimit.Size = new System.Drawing.Size(567, 20);
            txtLowerSPLimit.TabIndex = 5;
            txtLowerSPLimit.TextWidth = 200;
            txtLowerSPLimit.ToolTipText = "TOOLTIP_PARA_SENSORSETUP_SP_LSL";
            txtLowerSPLimit.WidthLabel = 220;
            // 
            // txtUpperSPLimit
            // 
            txtUpperSPLimit.CaptionLabel = "DTM_UPPER_SENSOR_LIMIT";
            txtUpperSPLimit.LabelTextId = "DTM_UPPER_SENSOR_LIMIT";
            txtUpperSPLimit.LeftText = 250;
            txtUpperSPLimit.Location = new System.Drawing.Point(7, 46);
            txtUpperSPLimit.Name = "txtUpperSPLimit";
            txtUpperSPLimit.ObjectNameText = "staticPressureSensorLimits_hiLim";
            txtUpperSPLimit.ObjectNameUnit = "staticPressureScaleIn_unit";
            txtUpperSPLimit.ReadOnly = true;
            txtUpperSPLimit.SetIcon = ParameterIcon.ReadOnly;
            txtUpperSPLimit.SetPrecision = 4;
            txtUpperSPLimit.ShowIcon = true;
            txtUpperSPLimit.Size = new System.Drawing.Size(567, 20);
            txtUpperSPLimit.TabIndex = 6;
            txtUpperSPLimit.TextWidth = 200;
            txtUpperSPLimit.ToolTipText = "TOOLTIP_PARA_SENSORSETUP_SP_USL";
            txtUpperSPLimit.WidthLabel = 220;
            // 
            // grpDamping
            // 
            grpDamping.Controls.Add(txtDamping);
            grpDamping.Location = new System.Drawing.Point(17, 183);
            grpDamping.Name = "grpDamping";
            grpDamping.Size = new System.Drawing.Size(605, 48);
            grpDamping.TabIndex = 7;
            grpDamping.TabStop = false;
            grpDamping.Text = "DTM_FILTER";
            // 
            // txtDamping
            // 
            txtDamping.CaptionLabel = "DTM_DAMPINGRANGE";
            txtDamping.LabelTextId = "DTM_DAMPINGRANGE";
            txtDamping.LeftText = 250;
            txtDamping.Location = new System.Drawing.Point(7, 20);
            txtDamping.Name = "txtDamping";
            txtDamping.ObjectNameText = "pdpDamping";
            txtDamping.ObjectNameUnit = "s";
            txtDamping.SetIcon = ParameterIcon.ReadWrite;
            txtDamping.SetPrecision = 2;
            txtDamping.ShowIcon = true;
            txtDamping.Size = new System.Drawing.Size(567, 20);
            txtDamping.TabIndex = 8;
            txtDamping.TextWidth = 200;
            txtDamping.ToolTipText = "TOOLTIP_PARA_SENSORSETUP_DAMPING";
            txtDamping.WidthLabel = 220;
            // 
            // grpSensorTemperature
            // 
            grpSensorTemperature.Controls.Add(cboTemperatureUnit);
            grpSensorTemperature.Location = new System.Drawing.Point(17, 234);
            grpSensorTemperature.Name = "grpSensorTemperature";
            grpSensorTemperature.Size = new System.Drawing.Size(605, 48);
            grpSensorTemperature.TabIndex = 9;
            grpSensorTemperature.TabStop = false;
            grpSensorTemperature.Text = "DTM_SENSORTEMPERATURE";
            // 
            // cboTemperatureUnit
            // 
            cboTemperatureUnit.CaptionLabel = "DTM_UNIT";
            cboTemperatureUnit.ComboWidth = 200;
            cboTemperatureUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboTemperatureUnit.Editable = true;
            cboTemperatureUnit.LabelTextId = "DTM_UNIT";
            cboTemperatureUnit.LeftCombo = 250;
            cboTemperatureUnit.Location = new System.Drawing.Point(7, 20);
            cboTemperatureUnit.Name = "cboTemperatureUnit";
            cboTemperatureUnit.ObjectNameCombo = "sensorTemperatureUnit";
            cboTemperatureUnit.ObjectNameUnit = "";
            cboTemperatureUnit.SetIcon = ComboParameterIcon.ReadWrite;
            cboTemperatureUnit.ShowIcon = true;
            cboTemperatureUnit.Size = new System.Drawing.Size(567, 21);
            cboTemperatureUnit.TabIndex = 10;
            cboTemperatureUnit.ToolTipText = "TOOLTIP_PARA_SENSORSETUP_TEMPUNIT";
            cboTemperatureUnit.WidthLabel = 220;
            // 
            // SensorSetup
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(grpSensorLimits);
            Controls.Add(grpStaticPressureLimits);
            Controls.Add(grpDamping);
            Controls.Add(grpSensorTemperature);
            Name = "SensorSetup";
            Size = new System.Drawing.Size(628, 290);
            ResumeLayout(false);
        }
        #endregion
    }
}

/*
 * Shows the sensor's wetted materials and filling fluid as combos bound to their items by name,
 * and hides the filling fluid group when the device has remote seals. The host must call the
 * explicit SetAppletItemManagRef first. That call builds the item collection that ApplyRules reads
 * from, and it translates the group captions that ApplyRules later sends in its event. The other
 * IView calls do nothing and report success.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace DORVATO
{
    /// <summary>
    /// Setup page "Sensor material": the wetted materials of the sensor and its filling fluid.
    /// The controls are bound to their items by name and registered through the Parameterize
    /// item handler.
    /// </summary>
    internal sealed class SensorMaterial : UserControl, IView
    {
        /// <summary>
        /// Built from the host's item manager and view handle when the page is attached, and null
        /// until then; ApplyRules checks it before reading any item.
        /// </summary>
        private DTGSVItems _objAppItems;
        private System.ComponentModel.IContainer components = null;
        private GroupBox grpSensorMaterial;
        private GroupBox grpFillingFluid;
        private DTGLblCmbUnit cboDiaphragmMaterial;
        private DTGLblCmbUnit cboProcessConnectionMaterial;
        private DTGLblCmbUnit cboGasketMaterial;
        private DTGLblCmbUnit cboFillingFluid;

        /// <summary>
        /// Raised with a group caption when a rule shows or hides that group, so the host can
        /// show or hide the tree node of the same name.
        /// </summary>
        internal event EventHandler<BusinessRuleEventArgs> OnBusinessRuleExecution;

        internal SensorMaterial()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Translates the group captions, which hold their resource keys until then.
        /// </summary>
        private void ApplyResources()
        {
            // Each caption still holds its resource key from InitializeComponent, so this replaces
            // the key with its text; that translated caption is what ApplyRules later sends to the
            // host.
            grpSensorMaterial.Text = ParamCommonObjects.AlwaysView.LoadResString(grpSensorMaterial.Text);
            grpFillingFluid.Text = ParamCommonObjects.AlwaysView.LoadResString(grpFillingFluid.Text);
        }

        /// <summary>
        /// With remote seals (codes 2 to 4, as the remote seal node) the filling fluid is the
        /// seals' one, set on the remote seal page, so the sensor's own is not shown.
        /// </summary>
        internal void ApplyRules()
        {
            // Both the item collection and the view that supplies the number culture are needed;
            // before the page is attached, the rule does nothing and raises no event.
            if (_objAppItems == null || ParamCommonObjects.AlwaysView == null)
            {
                return;
            }
            // The item is registered just for this one read and unregistered right after it.
            DTGSVItem objItem = _objAppItems.Register(DataTypeId.Integer, "remoteSealNumber", false, DTGSVItemType.AppletItem);
            int intRemoteSealNumber = Convert.ToInt32(_objAppItems.GetItemCurrentValue(objItem), ParamCommonObjects.AlwaysView.CurrentFrameCulture);
            _objAppItems.UnRegister(objItem);
            // For example, 3 gives false and hides the group along with its combo, while 0 or 1
            // gives true; the event is raised with the result even when the visibility did not
            // change.
            bool blnShow = !(intRemoteSealNumber == 2 || intRemoteSealNumber == 3 || intRemoteSealNumber == 4);
            grpFillingFluid.Visible = blnShow;
            if (OnBusinessRuleExecution != null)
            {
                OnBusinessRuleExecution(this, new BusinessRuleEventArgs(grpFillingFluid.Text, blnShow));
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
                if (_objAppItems != null)
                {
                    _objAppItems.Dispose();
                    _objAppItems = null;
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            grpSensorMaterial = new GroupBox();
            grpFillingFluid = new GroupBox();
            cboDiaphragmMaterial = new DTGLblCmbUnit();
            cboProcessConnectionMaterial = new DTGLblCmbUnit();
            cboGasketMaterial = new DTGLblCmbUnit();
            cboFillingFluid = new DTGLblCmbUnit();
            SuspendLayout();
            // 
            // grpSensorMaterial
            // 
            grpSensorMaterial.Controls.Add(cboDiaphragmMaterial);
            grpSensorMaterial.Controls.Add(cboProcessConnectionMaterial);
            grpSensorMaterial.Controls.Add(cboGasketMaterial);
            grpSensorMaterial.Location = new System.Drawing.Point(17, 3);
            grpSensorMaterial.Name = "grpSensorMaterial";
            grpSensorMaterial.Size = new System.Drawing.Size(605, 100);
            grpSensorMaterial.TabIndex = 0;
            grpSensorMaterial.TabStop = false;
            grpSensorMaterial.Text = "DTM_SENSOR_MATERIAL";
            // 
            // cboDiaphragmMaterial
            // 
            cboDiaphragmMaterial.CaptionLabel = "DTM_DIAPHRAGM_MATERIAL";
            cboDiaphragmMaterial.ComboWidth = 200;
            cboDiaphragmMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboDiaphragmMaterial.Editable = true;
            cboDiaphragmMaterial.LabelTextId = "DTM_DIAPHRAGM_MATERIAL";
            cboDiaphragmMaterial.LeftCombo = 250;
            cboDiaphragmMaterial.Location = new System.Drawing.Point(7, 20);
            cboDiaphragmMaterial.Name = "cboDiaphragmMaterial";
            cboDiaphragmMaterial.ObjectNameCombo = "isolatingDiaphragmMaterial";
            cboDiaphragmMaterial.ObjectNameUnit = "";
            cboDiaphragmMaterial.SetIcon = ComboParameterIcon.ReadWrite;
            cboDiaphragmMaterial.ShowIcon = true;
            cboDiaphragmMaterial.Size = new System.Drawing.Size(567, 21);
            cboDiaphragmMaterial.TabIndex = 1;
            cboDiaphragmMaterial.ToolTipText = "TOOLTIP_PARA_SENSORMATERIAL_DIAPHRAGM";
            cboDiaphragmMaterial.WidthLabel = 220;
            // 
            // cboProcessConnectionMaterial
            // 
            cboProcessConnectionMaterial.CaptionLabel = "DTM_PROCESS_CONNECTION_MATERIAL";
            cboProcessConnectionMaterial.ComboWidth = 200;
            cboProcessConnectionMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboProcessConnectionMaterial.Editable = true;
            cboProcessConnectionMaterial.LabelTextId = "DTM_PROCESS_CONNECTION_MATERIAL";
            cboProcessConnectionMaterial.LeftCombo = 250;
            cboProcessConnectionMaterial.Location = new System.Drawing.Point(7, 46);
            cboProcessConnectionMaterial.Name = "cboProcessConnectionMaterial";
            cboProcessConnectionMaterial.ObjectNameCombo = "processConnectionMaterial";
            cboProcessConnectionMaterial.ObjectNameUnit = "";
            cboProcessConnectionMaterial.SetIcon = ComboParameterIcon.ReadWrite;
            cboProcessConnectionMaterial.ShowIcon = true;
            cboProcessConnectionMaterial.Size = new System.Drawing.Size(567, 21);
            cboProcessConnectionMaterial.TabIndex = 2;
            cboProcessConnectionMaterial.ToolTipText = "TOOLTIP_PARA_SENSORMATERIAL_PROCCONN";
            cboProcessConnectionMaterial.WidthLabel = 220;
            // 
            // cboGasketMaterial
            // 
            cboGasketMaterial.CaptionLabel = "DTM_GASKET_MATERIAL";
            cboGasketMaterial.ComboWidth = 200;
            cboGasketMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboGasketMaterial.Editable = true;
            cboGasketMaterial.LabelTextId = "DTM_GASKET_MATERIAL";
            cboGasketMaterial.LeftCombo = 250;
            cboGasketMaterial.Location = new System.Drawing.Point(7, 72);
            cboGasketMaterial.Name = "cboGasketMaterial";
            cboGasketMaterial.ObjectNameCombo = "gasketMaterial";
            cboGasketMaterial.ObjectNameUnit = "";
            cboGasketMaterial.SetIcon = ComboParameterIcon.ReadWrite;
            cboGasketMaterial.ShowIcon = true;
            cboGasketMaterial.Size = new System.Drawing.Size(567, 21);
            cboGasketMaterial.TabIndex = 3;
            cboGasketMaterial.ToolTipText = "TOOLTIP_PARA_SENSORMATERIAL_GASKET";
            cboGasketMaterial.WidthLabel = 220;
            // 
            // grpFillingFluid
            // 
            grpFillingFluid.Controls.Add(cboFillingFluid);
            grpFillingFluid.Location = new System.Drawing.Point(17, 106);
            grpFillingFluid.Name = "grpFillingFluid";
            grpFillingFluid.Size = new System.Drawing.Size(605, 48);
            grpFillingFluid.TabIndex = 4;
            grpFillingFluid.TabStop = false;
            grpFillingFluid.Text = "DTM_FILLING_FLUID";
            // 
            // cboFillingFluid
            // 
            cboFillingFluid.CaptionLabel = "DTM_FILLING_FLUID";
            cboFillingFluid.ComboWidth = 200;
            cboFillingFluid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboFillingFluid.Editable = true;
            cboFillingFluid.LabelTextId = "DTM_FILLING_FLUID";
            cboFillingFluid.LeftCombo = 250;
            cboFillingFluid.Location = new System.Drawing.Point(7, 20);
            cboFillingFluid.Name = "cboFillingFluid";
            cboFillingFluid.ObjectNameCombo = "fillingFluid";
            cboFillingFluid.ObjectNameUnit = "";
            cboFillingFluid.SetIcon = ComboParameterIcon.ReadWrite;
            cboFillingFluid.ShowIcon = true;
            cboFillingFluid.Size = new System.Drawing.Size(567, 21);
            cboFillingFluid.TabIndex = 5;
            cboFillingFluid.ToolTipText = "TOOLTIP_PARA_SENSORMATERIAL_FILLFLUID";
            cboFillingFluid.WidthLabel = 220;
            // 
            // SensorMaterial
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(grpSensorMaterial);
            Controls.Add(grpFillingFluid);
            Name = "SensorMaterial";
            Size = new System.Drawing.Size(628, 160);
            ResumeLayout(false);
        }
        #endregion
    }
}

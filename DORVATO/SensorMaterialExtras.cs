using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using TELBEZO;

namespace DORVATO
{
    /// <summary>
    /// The OEM page "Sensor material": the wetted materials and the filling fluid of the sensor and
    /// of its remote seals. The combos are bound to their items by name through the item handler of
    /// Oem, whose OK and Apply write them to the device with Seq_Write_OEM (all but the number of
    /// remote seals, which is read only).
    /// </summary>
    internal sealed class SensorMaterialExtras : UserControl
    {
        private const string StrComponentName = "Oem->Sensor Material";
        private IAlwaysView _objAlwaysView;
        private IContainer components;
        private GroupBox grpSensor;
        private GroupBox grpRemoteSeal;
        private DTGLblCmbUnit cboDiaphragmMaterial;
        private DTGLblCmbUnit cboProcessConnectionMaterial;
        private DTGLblCmbUnit cboGasketMaterial;
        private DTGLblCmbUnit cboFillingFluid;
        private DTGLblCmbUnit cboRemoteSealNumber;
        private DTGLblCmbUnit cboRemoteSealDiaphragmMaterial;
        private DTGLblCmbUnit cboRemoteSealFillingFluid;

        /// <summary>
        /// Raised with the caption of a group that a rule shows or hides, so the host can show or
        /// hide the tree node of the same name.
        /// </summary>
        internal event EventHandler<BusinessRuleEventArgs> OnBusinessRuleExecution;

        internal SensorMaterialExtras()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Oem calls this each time the page is shown, so the texts are loaded from the keys kept in
        /// the group tags and in the combos' LabelTextId, never from texts already translated.
        /// </summary>
        internal void ApplyResources(IAlwaysView alwaysView)
        {
            _objAlwaysView = alwaysView;
            if (_objAlwaysView == null)
            {
                return;
            }
            grpSensor.Text = _objAlwaysView.LoadResString((string)grpSensor.Tag);
            grpRemoteSeal.Text = _objAlwaysView.LoadResString((string)grpRemoteSeal.Tag);
            foreach (DTGLblCmbUnit combo in new[] { cboDiaphragmMaterial, cboProcessConnectionMaterial, cboGasketMaterial, cboFillingFluid,
                                                    cboRemoteSealNumber, cboRemoteSealDiaphragmMaterial, cboRemoteSealFillingFluid })
            {
                combo.CaptionLabel = _objAlwaysView.LoadResString(combo.LabelTextId);
            }
        }

        /// <summary>
        /// The remote seal group is shown only for 2 to 4 remote seals (the codes with which
        /// Parameterize shows its remote seal page); for any other number it is hidden, and the
        /// host shows or hides the tree node of the group's caption with it.
        /// </summary>
        internal void ApplyRules()
        {
            if (_objAlwaysView == null)
            {
                return;
            }
            IAppletItemManager objAppletItemManager = _objAlwaysView.AppletItemManager;
            int intHandle;
            int intRemoteSealNumber = 0;
            if (objAppletItemManager.GetItemHandle("remoteSealNumber", out intHandle) != GeneralCodes.SUCCESS
                || objAppletItemManager.GetUInt(intHandle, ref intRemoteSealNumber, false) != GeneralCodes.SUCCESS)
            {
                DebugTrace.LogError(StrComponentName, "Unable to read remoteSealNumber");
                return;
            }
            bool blnShow = intRemoteSealNumber >= 2 && intRemoteSealNumber <= 4;
            grpRemoteSeal.Visible = blnShow;
            if (OnBusinessRuleExecution != null)
            {
                OnBusinessRuleExecution(this, new BusinessRuleEventArgs(grpRemoteSeal.Text, blnShow));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static DTGLblCmbUnit NewCombo(string name, string objectName, string textId, int top)
        {
            return new DTGLblCmbUnit
            {
                Name = name,
                ObjectNameCombo = objectName,
                ObjectNameUnit = "",
                CaptionLabel = textId,
                LabelTextId = textId,
                ToolTipText = textId,
                DropDownStyle = ComboBoxStyle.DropDownList,
                Editable = true,
                SetIcon = ComboParameterIcon.ReadWrite,
                ShowIcon = true,
                LeftCombo = 250,
                ComboWidth = 200,
                WidthLabel = 220,
                Location = new Point(7, top),
                Size = new Size(567, 21),
            };
        }

        private void InitializeComponent()
        {
            components = new Container();
            grpSensor = new GroupBox();
            grpRemoteSeal = new GroupBox();
            cboDiaphragmMaterial = NewCombo("cboDiaphragmMaterial", "isolatingDiaphragmMaterial", "DTM_DIAPHRAGM_MATERIAL", 20);
            cboProcessConnectionMaterial = NewCombo("cboProcessConnectionMaterial", "processConnectionMaterial", "DTM_PROCESS_CONNECTION_MATERIAL", 46);
            cboGasketMaterial = NewCombo("cboGasketMaterial", "gasketMaterial", "DTM_GASKET_MATERIAL", 72);
            cboFillingFluid = NewCombo("cboFillingFluid", "fillingFluid", "DTM_FILLING_FLUID", 98);
            cboRemoteSealNumber = NewCombo("cboRemoteSealNumber", "remoteSealNumber", "DTM_REMOTESEAL_NUMBER", 124);
            // No record writes the number of remote seals: it is shown read only, as on RemoteSeals.
            cboRemoteSealNumber.Editable = false;
            cboRemoteSealNumber.SetIcon = ComboParameterIcon.NoIcon;
            cboRemoteSealDiaphragmMaterial = NewCombo("cboRemoteSealDiaphragmMaterial", "remoteSealDiaphragmMaterial", "DTM_REMOTESEAL_DIAPHRAGM_MATERIAL", 20);
            cboRemoteSealFillingFluid = NewCombo("cboRemoteSealFillingFluid", "FillingFluidRemoteSeals", "DTM_REMOTESEAL_FILLING_FLUID", 46);
            grpSensor.SuspendLayout();
            grpRemoteSeal.SuspendLayout();
            SuspendLayout();
            // 
            // grpSensor
            // 
            grpSensor.Controls.Add(cboDiaphragmMaterial);
            grpSensor.Controls.Add(cboProcessConnectionMaterial);
            grpSensor.Controls.Add(cboGasketMaterial);
            grpSensor.Controls.Add(cboFillingFluid);
            grpSensor.Controls.Add(cboRemoteSealNumber);
            grpSensor.Location = new Point(17, 3);
            grpSensor.Name = "grpSensor";
            grpSensor.Size = new Size(605, 154);
            grpSensor.TabIndex = 0;
            grpSensor.TabStop = false;
            grpSensor.Tag = "DTM_SENSOR";
            grpSensor.Text = "DTM_SENSOR";
            // 
            // grpRemoteSeal
            // 
            grpRemoteSeal.Controls.Add(cboRemoteSealDiaphragmMaterial);
            grpRemoteSeal.Controls.Add(cboRemoteSealFillingFluid);
            grpRemoteSeal.Location = new Point(17, 163);
            grpRemoteSeal.Name = "grpRemoteSeal";
            grpRemoteSeal.Size = new Size(605, 76);
            grpRemoteSeal.TabIndex = 1;
            grpRemoteSeal.TabStop = false;
            grpRemoteSeal.Tag = "DTM_REMOTESEAL";
            grpRemoteSeal.Text = "DTM_REMOTESEAL";
            // 
            // SensorMaterialExtras
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(grpSensor);
            Controls.Add(grpRemoteSeal);
            Name = "SensorMaterialExtras";
            Size = new Size(646, 244);
            grpSensor.ResumeLayout(false);
            grpRemoteSeal.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}

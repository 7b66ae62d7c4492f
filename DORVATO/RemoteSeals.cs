/*
 * Shows the number of fitted remote seals and, when seals are fitted, their type, diaphragm
 * material and filling fluid. The host calls SetAppletItemManagRef and ApplyResources first, then
 * ApplyRules. ApplyRules reads remoteSealNumber through a short-lived registration, shows or hides
 * the three detail combos, and raises OnBusinessRuleExecution with the group caption. The IView
 * calls do no work, and Dispose releases the item collection.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace DORVATO
{
    /// <summary>
    /// Setup page "Remote seal": the fitted remote seals (read only), their type, diaphragm
    /// material and filling fluid. The controls are bound to their items by name and registered
    /// through the Parameterize item handler.
    /// </summary>
    internal sealed class RemoteSeals : UserControl, IView
    {
        /// <summary>
        /// Created by SetAppletItemManagRef; ApplyRules does nothing while it is null.
        /// </summary>
        private DTGSVItems _objAppItems;
        /// <summary>
        /// Also needed by ApplyRules, for the frame culture.
        /// </summary>
        private TELBEZO.IAlwaysView _objAlwaysView;
        private System.ComponentModel.IContainer components = null;
        private GroupBox grpRemoteSeal;
        private DTGLblCmbUnit cboRemoteSealNumber;
        private DTGLblCmbUnit cboRemoteSealType;
        private DTGLblCmbUnit cboRemoteSealMaterial;
        private DTGLblCmbUnit cboRemoteSealFillingFluid;

        /// <summary>
        /// Raised with the group caption when a rule shows or hides the group, so the host can
        /// show or hide the tree node of the same name.
        /// </summary>
        internal event EventHandler<BusinessRuleEventArgs> OnBusinessRuleExecution;

        internal RemoteSeals()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Translates the group caption, which holds its resource key until then.
        /// </summary>
        internal void ApplyResources(TELBEZO.IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                _objAlwaysView = objAlwaysView;
                // After this the caption holds the translated text, and that text is what
                // ApplyRules sends to the host.
                grpRemoteSeal.Text = objAlwaysView.LoadResString(grpRemoteSeal.Text);
            }
        }

        /// <summary>
        /// Seal codes 2 to 4 (as the remote seal node) have seals to configure; with any other
        /// code only the number is shown.
        /// </summary>
        internal void ApplyRules()
        {
            // Until both are set, ApplyRules changes nothing and raises no event.
            if (_objAppItems == null || _objAlwaysView == null)
            {
                return;
            }
            // Registered only for this read and unregistered right after it.
            DTGSVItem objItem = _objAppItems.Register(DataTypeId.Integer, "remoteSealNumber", false, DTGSVItemType.AppletItem);
            // Converted with the frame's culture.
            int intRemoteSealNumber = Convert.ToInt32(_objAppItems.GetItemCurrentValue(objItem), _objAlwaysView.CurrentFrameCulture);
            _objAppItems.UnRegister(objItem);
            // For example, 3 shows the type, material and fluid combos, while 0, 1 or 5 hides
            // them.
            bool blnShow = intRemoteSealNumber == 2 || intRemoteSealNumber == 3 || intRemoteSealNumber == 4;
            cboRemoteSealType.Visible = blnShow;
            cboRemoteSealMaterial.Visible = blnShow;
            cboRemoteSealFillingFluid.Visible = blnShow;
            if (OnBusinessRuleExecution != null)
            {
                // Raised for both show and hide, so the host can match its tree node by the
                // caption text.
                OnBusinessRuleExecution(this, new BusinessRuleEventArgs(grpRemoteSeal.Text, blnShow));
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

        /// <summary>
        /// Changes do not rerun ApplyRules; the rules are applied only when the host calls it.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // The bound controls follow their items themselves.
            return ViewResult.Success;
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            _objAppItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            return ViewResult.Success;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing && _objAppItems != null)
            {
                _objAppItems.Dispose();
                _objAppItems = null;
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// The number combo is not editable and shows no icon, unlike the three detail combos,
        /// which are editable and marked read-write. Captions and tooltips are resource keys.
        /// </summary>
        private void InitializeComponent()
        {
            grpRemoteSeal = new GroupBox();
            cboRemoteSealNumber = new DTGLblCmbUnit();
            cboRemoteSealType = new DTGLblCmbUnit();
            cboRemoteSealMaterial = new DTGLblCmbUnit();
            cboRemoteSealFillingFluid = new DTGLblCmbUnit();
            SuspendLayout();
            // 
            // grpRemoteSeal
            // 
            grpRemoteSeal.Controls.Add(cboRemoteSealNumber);
            grpRemoteSeal.Controls.Add(cboRemoteSealType);
            grpRemoteSeal.Controls.Add(cboRemoteSealMaterial);
            grpRemoteSeal.Controls.Add(cboRemoteSealFillingFluid);
            grpRemoteSeal.Location = new System.Drawing.Point(17, 3);
            grpRemoteSeal.Name = "grpRemoteSeal";
            grpRemoteSeal.Size = new System.Drawing.Size(605, 126);
            grpRemoteSeal.TabIndex = 0;
            grpRemoteSeal.TabStop = false;
            grpRemoteSeal.Text = "DTM_REMOTESEAL";
            // 
            // cboRemoteSealNumber
            // 
            cboRemoteSealNumber.CaptionLabel = "DTM_REMOTESEAL_NUMBER";
            cboRemoteSealNumber.ComboWidth = 200;
            cboRemoteSealNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboRemoteSealNumber.Editable = false;
            cboRemoteSealNumber.LabelTextId = "DTM_REMOTESEAL_NUMBER";
            cboRemoteSealNumber.LeftCombo = 250;
            cboRemoteSealNumber.Location = new System.Drawing.Point(7, 20);
            cboRemoteSealNumber.Name = "cboRemoteSealNumber";
            cboRemoteSealNumber.ObjectNameCombo = "remoteSealNumber";
            cboRemoteSealNumber.ObjectNameUnit = "";
            cboRemoteSealNumber.SetIcon = ComboParameterIcon.NoIcon;
            cboRemoteSealNumber.ShowIcon = true;
            cboRemoteSealNumber.Size = new System.Drawing.Size(567, 21);
            cboRemoteSealNumber.TabIndex = 1;
            cboRemoteSealNumber.ToolTipText = "TOOLTIP_PARA_REMOTESEAL_NUMBER";
            cboRemoteSealNumber.WidthLabel = 220;
            // 
            // cboRemoteSealType
            // 
            cboRemoteSealType.CaptionLabel = "DTM_REMOTESEAL_TYPE";
            cboRemoteSealType.ComboWidth = 200;
            cboRemoteSealType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboRemoteSealType.Editable = true;
            cboRemoteSealType.LabelTextId = "DTM_REMOTESEAL_TYPE";
            cboRemoteSealType.LeftCombo = 250;
            cboRemoteSealType.Location = new System.Drawing.Point(7, 46);
            cboRemoteSealType.Name = "cboRemoteSealType";
            cboRemoteSealType.ObjectNameCombo = "remoteSealType";
            cboRemoteSealType.ObjectNameUnit = "";
            cboRemoteSealType.SetIcon = ComboParameterIcon.ReadWrite;
            cboRemoteSealType.ShowIcon = true;
            cboRemoteSealType.Size = new System.Drawing.Size(567, 21);
            cboRemoteSealType.TabIndex = 2;
            cboRemoteSealType.ToolTipText = "TOOLTIP_PARA_REMOTESEAL_TYPE";
            cboRemoteSealType.WidthLabel = 220;
            // 
            // cboRemoteSealMaterial
            // 
            cboRemoteSealMaterial.CaptionLabel = "DTM_DIAPHRAGM_MATERIAL";
            cboRemoteSealMaterial.ComboWidth = 200;
            cboRemoteSealMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboRemoteSealMaterial.Editable = true;
            cboRemoteSealMaterial.LabelTextId = "DTM_DIAPHRAGM_MATERIAL";
            cboRemoteSealMaterial.LeftCombo = 250;
            cboRemoteSealMaterial.Location = new System.Drawing.Point(7, 72);
            cboRemoteSealMaterial.Name = "cboRemoteSealMaterial";
            cboRemoteSealMaterial.ObjectNameCombo = "remoteSealDiaphragmMaterial";
            cboRemoteSealMaterial.ObjectNameUnit = "";
            cboRemoteSealMaterial.SetIcon = ComboParameterIcon.ReadWrite;
            cboRemoteSealMaterial.ShowIcon = true;
            cboRemoteSealMaterial.Size = new System.Drawing.Size(567, 21);
            cboRemoteSealMaterial.TabIndex = 3;
            cboRemoteSealMaterial.ToolTipText = "TOOLTIP_PARA_REMOTESEAL_MATERIAL";
            cboRemoteSealMaterial.WidthLabel = 220;
            // 
            // cboRemoteSealFillingFluid
            // 
            cboRemoteSealFillingFluid.CaptionLabel = "DTM_FILLING_FLUID";
            cboRemoteSealFillingFluid.ComboWidth = 200;
            cboRemoteSealFillingFluid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboRemoteSealFillingFluid.Editable = true;
            cboRemoteSealFillingFluid.LabelTextId = "DTM_FILLING_FLUID";
            cboRemoteSealFillingFluid.LeftCombo = 250;
            cboRemoteSealFillingFluid.Location = new System.Drawing.Point(7, 98);
            cboRemoteSealFillingFluid.Name = "cboRemoteSealFillingFluid";
            cboRemoteSealFillingFluid.ObjectNameCombo = "FillingFluidRemoteSeals";
            cboRemoteSealFillingFluid.ObjectNameUnit = "";
            cboRemoteSealFillingFluid.SetIcon = ComboParameterIcon.ReadWrite;
            cboRemoteSealFillingFluid.ShowIcon = true;
            cboRemoteSealFillingFluid.Size = new System.Drawing.Size(567, 21);
            cboRemoteSealFillingFluid.TabIndex = 4;
            cboRemoteSealFillingFluid.ToolTipText = "TOOLTIP_PARA_REMOTESEAL_FILLFLUID";
            cboRemoteSealFillingFluid.WidthLabel = 220;
            // 
            // RemoteSeals
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(grpRemoteSeal);
            Name = "RemoteSeals";
            Size = new System.Drawing.Size(628, 140);
            ResumeLayout(false);
        }
        #endregion
    }
}

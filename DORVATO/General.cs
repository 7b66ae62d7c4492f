/*
 * Binds four text controls to the device items tag, longTag, descriptor and deviceMessage through
 * the names in their ObjectNameText. The host calls SetAppletItemManagRef to create the item
 * collection and ApplyResources to translate the group caption. The IView calls need no work of
 * their own, and Dispose releases the collection.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace DORVATO
{
    /// <summary>
    /// Setup page "General": the device's tag, long tag, descriptor and message. The controls are
    /// bound to their items by name and registered through the Parameterize item handler.
    /// </summary>
    internal sealed class General : UserControl, IView
    {
        /// <summary>
        /// Created by SetAppletItemManagRef and null until then; Dispose releases it.
        /// </summary>
        private DTGSVItems _objAppItems;
        /// <summary>
        /// Set only when ApplyResources gets a non-null view, so it stays null after a null call.
        /// </summary>
        private TELBEZO.IAlwaysView _objAlwaysView;
        private System.ComponentModel.IContainer components = null;
        private GroupBox grpGeneral;
        private DTGLabelTextUnit txtTag;
        private DTGLabelTextUnit txtLongTag;
        private DTGLabelTextUnit txtDescriptor;
        private DTGLabelTextUnit txtMessage;

        internal General()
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
                // The caption text is both the key passed in and the place the result is written,
                // so the key is replaced by its translation.
                grpGeneral.Text = objAlwaysView.LoadResString(grpGeneral.Text);
            }
        }

        /// <summary>
        /// Destroy frees nothing; the item collection is released only in Dispose.
        /// </summary>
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
            // The bound controls follow their items themselves; no item of this view has rules.
            return ViewResult.Success;
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Each call builds a new collection over the given manager and view handle.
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
                // Nulled so that a second Dispose skips it.
                _objAppItems = null;
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Captions, the group text and the tooltips are resource keys. Only the group caption is
        /// translated in this class. MaxLength limits the entries to 8, 32, 16 and 32 characters
        /// for tag, long tag, descriptor and message.
        /// </summary>
        private void InitializeComponent()
        {
            grpGeneral = new GroupBox();
            txtTag = new DTGLabelTextUnit();
            txtLongTag = new DTGLabelTextUnit();
            txtDescriptor = new DTGLabelTextUnit();
            txtMessage = new DTGLabelTextUnit();
            grpGeneral.SuspendLayout();
            SuspendLayout();
            // 
            // grpGeneral
            // 
            grpGeneral.Controls.Add(txtTag);
            grpGeneral.Controls.Add(txtLongTag);
            grpGeneral.Controls.Add(txtDescriptor);
            grpGeneral.Controls.Add(txtMessage);
            grpGeneral.Location = new System.Drawing.Point(17, 3);
            grpGeneral.Name = "grpGeneral";
            grpGeneral.Size = new System.Drawing.Size(605, 131);
            grpGeneral.TabIndex = 0;
            grpGeneral.TabStop = false;
            grpGeneral.Text = "DTM_PARA_GENERAL";
            // 
            // txtTag
            // 
            txtTag.CaptionLabel = "DTM_TAG";
            txtTag.LabelTextId = "DTM_TAG";
            txtTag.LeftText = 250;
            txtTag.Location = new System.Drawing.Point(7, 20);
            txtTag.MaxLength = 8;
            txtTag.Name = "txtTag";
            txtTag.ObjectNameText = "tag";
            txtTag.ObjectNameUnit = "";
            txtTag.SetIcon = ParameterIcon.ReadWrite;
            txtTag.ShowIcon = true;
            txtTag.Size = new System.Drawing.Size(567, 20);
            txtTag.TabIndex = 1;
            txtTag.TextWidth = 200;
            txtTag.ToolTipText = "TOOLTIP_PARA_GENERAL_TAG";
            txtTag.WidthLabel = 220;
            // 
            // txtLongTag
            // 
            txtLongTag.CaptionLabel = "DTM_LONGTAG";
            txtLongTag.LabelTextId = "DTM_LONGTAG";
            txtLongTag.LeftText = 250;
            txtLongTag.Location = new System.Drawing.Point(7, 46);
            txtLongTag.MaxLength = 32;
            txtLongTag.Name = "txtLongTag";
            txtLongTag.ObjectNameText = "longTag";
            txtLongTag.ObjectNameUnit = "";
            txtLongTag.SetIcon = ParameterIcon.ReadWrite;
            txtLongTag.ShowIcon = true;
            txtLongTag.Size = new System.Drawing.Size(567, 20);
            txtLongTag.TabIndex = 2;
            txtLongTag.TextWidth = 200;
            txtLongTag.ToolTipText = "TOOLTIP_PARA_GENERAL_LONGTAG";
            txtLongTag.WidthLabel = 220;
            // 
            // txtDescriptor
            // 
            txtDescriptor.CaptionLabel = "DTM_DESCRIPTOR";
            txtDescriptor.LabelTextId = "DTM_DESCRIPTOR";
            txtDescriptor.LeftText = 250;
            txtDescriptor.Location = new System.Drawing.Point(7, 72);
            txtDescriptor.MaxLength = 16;
            txtDescriptor.Name = "txtDescriptor";
            txtDescriptor.ObjectNameText = "descriptor";
            txtDescriptor.ObjectNameUnit = "";
            txtDescriptor.SetIcon = ParameterIcon.ReadWrite;
            txtDescriptor.ShowIcon = true;
            txtDescriptor.Size = new System.Drawing.Size(567, 20);
            txtDescriptor.TabIndex = 3;
            txtDescriptor.TextWidth = 200;
            txtDescriptor.ToolTipText = "TOOLTIP_PARA_GENERAL_DESCRIPTOR";
            txtDescriptor.WidthLabel = 220;
            // 
            // txtMessage
            // 
            txtMessage.CaptionLabel = "DTM_MESSAGE";
            txtMessage.LabelTextId = "DTM_MESSAGE";
            txtMessage.LeftText = 250;
            txtMessage.Location = new System.Drawing.Point(7, 98);
            txtMessage.MaxLength = 32;
            txtMessage.Name = "txtMessage";
            txtMessage.ObjectNameText = "deviceMessage";
            txtMessage.ObjectNameUnit = "";
            txtMessage.SetIcon = ParameterIcon.ReadWrite;
            txtMessage.ShowIcon = true;
            txtMessage.Size = new System.Drawing.Size(567, 20);
            txtMessage.TabIndex = 4;
            txtMessage.TextWidth = 200;
            txtMessage.ToolTipText = "TOOLTIP_PARA_GENERAL_MESSAGE";
            txtMessage.WidthLabel = 220;
            // 
            // General
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(grpGeneral);
            Name = "General";
            Size = new System.Drawing.Size(628, 140);
            grpGeneral.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}

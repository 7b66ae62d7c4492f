namespace DORVATO
{
    internal sealed class HartMapping : global::System.Windows.Forms.UserControl, DRAVEVIO.DTM500.Library.IView
    {
        private DRAVEVIO.DTM500.Library.DTGSVItems _objAppItems;
        private global::System.ComponentModel.IContainer components;
        private global::System.Windows.Forms.GroupBox groupBox2;
        private global::DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboQuaterneryValueMapping;
        private global::DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboHARTPV;
        private global::DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboTertiaryValueMapping;
        private global::DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboSecValueMapping;
        /// <summary>
        /// Constructor HartMapping
        /// </summary>
        public HartMapping()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Set text to the controls
        /// </summary>
        /// <param name="objAlwaysView">Resource file</param>
        internal void ApplyResources(TELBEZO.IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                this.groupBox2.Text = objAlwaysView.LoadResString( this.groupBox2.Text );
                this.cboQuaterneryValueMapping.ComboWidth = 170;
                this.cboTertiaryValueMapping.ComboWidth = 170;
                this.cboHARTPV.ComboWidth = 170;
                this.cboSecValueMapping.ComboWidth = 170;
                this.cboQuaterneryValueMapping.DropDownWidth = 170;
                this.cboTertiaryValueMapping.DropDownWidth = 170;
                this.cboHARTPV.DropDownWidth = 170;
                this.cboSecValueMapping.DropDownWidth = 170;
            }
        }

        /// <summary>
        /// Function to apply rules to objects
        /// </summary>
        internal void ApplyRules()
        {
            cboHARTPV.Enabled = false;
            int[] arr = new int[6];
            if ( ParamCommonObjects.AlwaysView.ModuleType == TELBEZO.ModuleSensorType.DifferentialLenno )
            {
                arr = new int[] { 1, 1, 0, 0, 0, 0 };
            }
            else if ( ParamCommonObjects.AlwaysView.ModuleType == TELBEZO.ModuleSensorType.DifferentialMinden )
            {
                arr = new int[] { 1, 0, 0, 0, 0, 0 };
            }
            else
            {
                arr = new int[] { 1, 0, 0, 0, 0, 0 };
            }

            this.PutObjectValue( "&&ObjectLimit&&primaryValueMapping", arr, DRAVEVIO.DTM500.Library.DataTypeId.DTM_INT64, false );

            var arr1 = new int[6];
            if ( ParamCommonObjects.AlwaysView.ModuleType == TELBEZO.ModuleSensorType.DifferentialMinden )
            {
                arr1 = new int[] { 1, 1, 1, 1, 1, 1 };
            }
            else
            {
                arr1 = new int[] { 1, 0, 1, 1, 1, 1 };
            }
            this.PutObjectValue( "&&ObjectLimit&&secondaryValueMapping", arr1, DRAVEVIO.DTM500.Library.DataTypeId.DTM_INT64, false );

            var arr2 = new int[6];
            if ( ParamCommonObjects.AlwaysView.ModuleType == TELBEZO.ModuleSensorType.DifferentialMinden)
            {
                arr2 = new int[] { 1, 1, 1, 1, 1, 1 };
            }
            else
            {
                arr2 = new int[] { 1, 0, 1, 1, 1, 1 };
            }
            this.PutObjectValue( "&&ObjectLimit&&tertiaryValueMapping", arr2, DRAVEVIO.DTM500.Library.DataTypeId.DTM_INT64, false );

            var arr3 = new int[6];
            if ( ParamCommonObjects.AlwaysView.ModuleType == TELBEZO.ModuleSensorType.DifferentialMinden )
            {
                arr3 = new int[] { 1, 1, 1, 1, 1, 1 };
            }
            else
            {
                arr3 = new int[] { 1, 0, 1, 1, 1, 1 };
            }
            this.PutObjectValue( "&&ObjectLimit&&quaternaryValueMapping", arr3, DRAVEVIO.DTM500.Library.DataTypeId.DTM_INT64, false );           
        }

        /// <summary>
        /// Destroy function
        /// </summary>
        /// <returns>Return success</returns>
        global::DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Destroy()
        {
            return global::DRAVEVIO.DTM500.Library.ViewResult.VIEW_SUCCESS;
        }

        /// <summary>
        /// Hide function
        /// </summary>
        /// <returns>Return success</returns>
        global::DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Hide()
        {
            return global::DRAVEVIO.DTM500.Library.ViewResult.VIEW_SUCCESS;
        }

        /// <summary>
        /// Notify Changed
        /// </summary>
        /// <param name="lAppletItemHandle">AppletItemHandle.</param>
        /// <param name="bShadowValue">ShadowValue.</param>
        /// <param name="lStateInfo">StateInfo.</param>
        /// <param name="lUserlong">UserLong.</param>
        /// <returns>Return success</returns>
        global::DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            return global::DRAVEVIO.DTM500.Library.ViewResult.VIEW_SUCCESS;
        }

        /// <summary>
        /// AppletItemManaRef.
        /// </summary>
        /// <param name="lViewHandle">ViewHandle.</param>
        /// <param name="clsAppletItemManager">AppletItemMana clsRef.</param>
        /// <returns>Return success</returns>
        global::DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.SetAppletItemManagRef(int lViewHandle, global::DRAVEVIO.DTM500.Library.IAppletItemManager clsAppletItemManager)
        {
            this._objAppItems = new global::DRAVEVIO.DTM500.Library.DTGSVItems(clsAppletItemManager, lViewHandle);
            return global::DRAVEVIO.DTM500.Library.ViewResult.VIEW_SUCCESS; 
        }

        /// <summary>
        /// Show
        /// </summary>
        /// <returns>Returns success</returns>
        global::DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Show()
        {
            return global::DRAVEVIO.DTM500.Library.ViewResult.VIEW_SUCCESS; 
        }

        /// <summary>
        /// PutObject Value
        /// </summary>
        /// <param name="objectName">object name as string</param>
        /// <param name="value">object value</param>
        /// <param name="dataType">data type</param>
        /// <param name="blnShadow">True/False</param>
        private void PutObjectValue(string objectName, object value,  DRAVEVIO.DTM500.Library.DataTypeId dataType, bool blnShadow)
        {
            try
            {
                if (!string.IsNullOrEmpty(objectName) && (_objAppItems != null))
                {
                    if (_objAppItems.GetItemByName(objectName) == null)
                    {
                        _objAppItems.Register(dataType, objectName, blnShadow, DRAVEVIO.DTM500.Library.DTGSVItemType.SVITEM_PARAMETER);    
                    }

                    _objAppItems.PutItemValue(objectName, value);
                }
                if(_objAppItems != null)
                {
                    _objAppItems.UnRegister(_objAppItems.GetItemByName(objectName));
                }
            }
            catch (System.NullReferenceException exception)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError("Parameterize - Display", exception.Message);
            }
        }

        /// <summary>
        /// Component clean up
        /// </summary>
        /// <param name="disposing">releasing managed resources</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            if (disposing && this._objAppItems != null)
            {
                this._objAppItems.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cboQuaterneryValueMapping = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboHARTPV = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboTertiaryValueMapping = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboSecValueMapping = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add( this.cboQuaterneryValueMapping );
            this.groupBox2.Controls.Add( this.cboHARTPV );
            this.groupBox2.Controls.Add( this.cboTertiaryValueMapping );
            this.groupBox2.Controls.Add( this.cboSecValueMapping );
            this.groupBox2.Location = new System.Drawing.Point( 17, 12 );
            this.groupBox2.Margin = new System.Windows.Forms.Padding( 0 );
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size( 317, 134 );
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "DTM_VAR_ASSIGNMENT";
            // 
            // cboQuaterneryValueMapping
            // 
            this.cboQuaterneryValueMapping.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.cboQuaterneryValueMapping.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboQuaterneryValueMapping.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboQuaterneryValueMapping.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboQuaterneryValueMapping.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboQuaterneryValueMapping.CaptionLabel = "DTM_QV";
            this.cboQuaterneryValueMapping.CaptionUnit = null;
            this.cboQuaterneryValueMapping.ComboWidth = 134;
            this.cboQuaterneryValueMapping.CycleTimeCombo = 0;
            this.cboQuaterneryValueMapping.DataSource = null;
            this.cboQuaterneryValueMapping.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboQuaterneryValueMapping.DropDownHeight = 106;
            this.cboQuaterneryValueMapping.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboQuaterneryValueMapping.DropDownWidth = 280;
            this.cboQuaterneryValueMapping.Editable = true;
            this.cboQuaterneryValueMapping.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboQuaterneryValueMapping.FormatInfo = null;
            this.cboQuaterneryValueMapping.FormattingEnabled = true;
            this.cboQuaterneryValueMapping.IntegralHeight = true;
            this.cboQuaterneryValueMapping.ItemHeight = 13;
            this.cboQuaterneryValueMapping.LabelTextId = "DTM_QV";
            this.cboQuaterneryValueMapping.LeftCombo = 118;
            this.cboQuaterneryValueMapping.LeftLabel = 0;
            this.cboQuaterneryValueMapping.LeftUnit = 258;
            this.cboQuaterneryValueMapping.Location = new System.Drawing.Point(7, 100);
            this.cboQuaterneryValueMapping.MaxDropDownItems = 8;
            this.cboQuaterneryValueMapping.MaxLength = 0;
            this.cboQuaterneryValueMapping.Name = "cboQuaterneryValueMapping";
            this.cboQuaterneryValueMapping.ObjectNameCombo = "quaternaryValueMapping";
            this.cboQuaterneryValueMapping.ObjectNameUnit = "";
            this.cboQuaterneryValueMapping.RegisterStatusCombo = false;
            this.cboQuaterneryValueMapping.RegisterStatusUnit = false;
            this.cboQuaterneryValueMapping.SelectedIndex = -1;
            this.cboQuaterneryValueMapping.SelectedItem = null;
            this.cboQuaterneryValueMapping.SelectedValue = null;
            this.cboQuaterneryValueMapping.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.OpenList;
            this.cboQuaterneryValueMapping.ShowIcon = true;
            this.cboQuaterneryValueMapping.Size = new System.Drawing.Size( 259, 21 );
            this.cboQuaterneryValueMapping.Sorted = false;
            this.cboQuaterneryValueMapping.SuppressResize = true;
            this.cboQuaterneryValueMapping.TabIndex = 4;
            this.cboQuaterneryValueMapping.Tag = "1";
            this.cboQuaterneryValueMapping.ToolTipIcon = null;
            this.cboQuaterneryValueMapping.ToolTipText = "TOOLTIP_PARA_HARTMAPPING_QV";
            this.cboQuaterneryValueMapping.UnitTextId = "";
            this.cboQuaterneryValueMapping.VisibleLabel = true;
            this.cboQuaterneryValueMapping.VisibleUnit = true;
            this.cboQuaterneryValueMapping.WidthLabel = 88;
            this.cboQuaterneryValueMapping.WidthUnit = 0;
            // 
            // cboHARTPV
            // 
            this.cboHARTPV.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.cboHARTPV.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboHARTPV.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboHARTPV.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboHARTPV.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboHARTPV.CaptionLabel = "DTM_PROCESSVARIABLE";
            this.cboHARTPV.CaptionUnit = null;
            this.cboHARTPV.ComboWidth = 134;
            this.cboHARTPV.CycleTimeCombo = 0;
            this.cboHARTPV.DataSource = null;
            this.cboHARTPV.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboHARTPV.DropDownHeight = 106;
            this.cboHARTPV.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHARTPV.DropDownWidth = 280;
            this.cboHARTPV.Editable = true;
            this.cboHARTPV.Enabled = false;
            this.cboHARTPV.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboHARTPV.FormatInfo = null;
            this.cboHARTPV.FormattingEnabled = true;
            this.cboHARTPV.IntegralHeight = true;
            this.cboHARTPV.ItemHeight = 13;
            this.cboHARTPV.LabelTextId = "DTM_PROCESSVARIABLE";
            this.cboHARTPV.LeftCombo = 118;
            this.cboHARTPV.LeftLabel = 0;
            this.cboHARTPV.LeftUnit = 258;
            this.cboHARTPV.Location = new System.Drawing.Point(7, 16);
            this.cboHARTPV.MaxDropDownItems = 8;
            this.cboHARTPV.MaxLength = 0;
            this.cboHARTPV.Name = "cboHARTPV";
            this.cboHARTPV.ObjectNameCombo = "primaryValueMapping";
            this.cboHARTPV.ObjectNameUnit = "";
            this.cboHARTPV.RegisterStatusCombo = false;
            this.cboHARTPV.RegisterStatusUnit = false;
            this.cboHARTPV.SelectedIndex = -1;
            this.cboHARTPV.SelectedItem = null;
            this.cboHARTPV.SelectedValue = null;
            this.cboHARTPV.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.OpenList;
            this.cboHARTPV.ShowIcon = true;
            this.cboHARTPV.Size = new System.Drawing.Size( 259, 21 );
            this.cboHARTPV.Sorted = false;
            this.cboHARTPV.SuppressResize = true;
            this.cboHARTPV.TabIndex = 1;
            this.cboHARTPV.Tag = "1";
            this.cboHARTPV.ToolTipIcon = null;
            this.cboHARTPV.ToolTipText = "TOOLTIP_PARA_HARTMAPPING_PV";
            this.cboHARTPV.UnitTextId = "";
            this.cboHARTPV.VisibleLabel = true;
            this.cboHARTPV.VisibleUnit = true;
            this.cboHARTPV.WidthLabel = 88;
            this.cboHARTPV.WidthUnit = 0;
            // 
            // cboTertiaryValueMapping
            // 
            this.cboTertiaryValueMapping.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.cboTertiaryValueMapping.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboTertiaryValueMapping.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTertiaryValueMapping.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTertiaryValueMapping.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboTertiaryValueMapping.CaptionLabel = "DTM_TV";
            this.cboTertiaryValueMapping.CaptionUnit = null;
            this.cboTertiaryValueMapping.ComboWidth = 134;
            this.cboTertiaryValueMapping.CycleTimeCombo = 0;
            this.cboTertiaryValueMapping.DataSource = null;
            this.cboTertiaryValueMapping.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboTertiaryValueMapping.DropDownHeight = 106;
            this.cboTertiaryValueMapping.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTertiaryValueMapping.DropDownWidth = 280;
            this.cboTertiaryValueMapping.Editable = true;
            this.cboTertiaryValueMapping.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboTertiaryValueMapping.FormatInfo = null;
            this.cboTertiaryValueMapping.FormattingEnabled = true;
            this.cboTertiaryValueMapping.IntegralHeight = true;
            this.cboTertiaryValueMapping.ItemHeight = 13;
            this.cboTertiaryValueMapping.LabelTextId = "DTM_TV";
            this.cboTertiaryValueMapping.LeftCombo = 118;
            this.cboTertiaryValueMapping.LeftLabel = 0;
            this.cboTertiaryValueMapping.LeftUnit = 258;
            this.cboTertiaryValueMapping.Location = new System.Drawing.Point(7, 72);
            this.cboTertiaryValueMapping.MaxDropDownItems = 8;
            this.cboTertiaryValueMapping.MaxLength = 0;
            this.cboTertiaryValueMapping.Name = "cboTertiaryValueMapping";
            this.cboTertiaryValueMapping.ObjectNameCombo = "tertiaryValueMapping";
            this.cboTertiaryValueMapping.ObjectNameUnit = "";
            this.cboTertiaryValueMapping.RegisterStatusCombo = false;
            this.cboTertiaryValueMapping.RegisterStatusUnit = false;
            this.cboTertiaryValueMapping.SelectedIndex = -1;
            this.cboTertiaryValueMapping.SelectedItem = null;
            this.cboTertiaryValueMapping.SelectedValue = null;
            this.cboTertiaryValueMapping.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.OpenList;
            this.cboTertiaryValueMapping.ShowIcon = true;
            this.cboTertiaryValueMapping.Size = new System.Drawing.Size( 259, 21 );
            this.cboTertiaryValueMapping.Sorted = false;
            this.cboTertiaryValueMapping.SuppressResize = true;
            this.cboTertiaryValueMapping.TabIndex = 3;
            this.cboTertiaryValueMapping.Tag = "1";
            this.cboTertiaryValueMapping.ToolTipIcon = null;
            this.cboTertiaryValueMapping.ToolTipText = "TOOLTIP_PARA_HARTMAPPING_TV";
            this.cboTertiaryValueMapping.UnitTextId = "";
            this.cboTertiaryValueMapping.VisibleLabel = true;
            this.cboTertiaryValueMapping.VisibleUnit = true;
            this.cboTertiaryValueMapping.WidthLabel = 88;
            this.cboTertiaryValueMapping.WidthUnit = 0;
            // 
            // cboSecValueMapping
            // 
            this.cboSecValueMapping.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.cboSecValueMapping.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboSecValueMapping.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSecValueMapping.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSecValueMapping.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboSecValueMapping.CaptionLabel = "DTM_SV";
            this.cboSecValueMapping.CaptionUnit = null;
            this.cboSecValueMapping.ComboWidth = 134;
            this.cboSecValueMapping.CycleTimeCombo = 0;
            this.cboSecValueMapping.DataSource = null;
            this.cboSecValueMapping.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboSecValueMapping.DropDownHeight = 106;
            this.cboSecValueMapping.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSecValueMapping.DropDownWidth = 280;
            this.cboSecValueMapping.Editable = true;
            this.cboSecValueMapping.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboSecValueMapping.FormatInfo = null;
            this.cboSecValueMapping.FormattingEnabled = true;
            this.cboSecValueMapping.IntegralHeight = true;
            this.cboSecValueMapping.ItemHeight = 13;
            this.cboSecValueMapping.LabelTextId = "DTM_SV";
            this.cboSecValueMapping.LeftCombo = 118;
            this.cboSecValueMapping.LeftLabel = 0;
            this.cboSecValueMapping.LeftUnit = 258;
            this.cboSecValueMapping.Location = new System.Drawing.Point(7, 44);
            this.cboSecValueMapping.MaxDropDownItems = 8;
            this.cboSecValueMapping.MaxLength = 0;
            this.cboSecValueMapping.Name = "cboSecValueMapping";
            this.cboSecValueMapping.ObjectNameCombo = "secondaryValueMapping";
            this.cboSecValueMapping.ObjectNameUnit = "";
            this.cboSecValueMapping.RegisterStatusCombo = false;
            this.cboSecValueMapping.RegisterStatusUnit = false;
            this.cboSecValueMapping.SelectedIndex = -1;
            this.cboSecValueMapping.SelectedItem = null;
            this.cboSecValueMapping.SelectedValue = null;
            this.cboSecValueMapping.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.OpenList;
            this.cboSecValueMapping.ShowIcon = true;
            this.cboSecValueMapping.Size = new System.Drawing.Size( 259, 21 );
            this.cboSecValueMapping.Sorted = false;
            this.cboSecValueMapping.SuppressResize = true;
            this.cboSecValueMapping.TabIndex = 2;
            this.cboSecValueMapping.Tag = "1";
            this.cboSecValueMapping.ToolTipIcon = null;
            this.cboSecValueMapping.ToolTipText = "TOOLTIP_PARA_HARTMAPPING_SV";
            this.cboSecValueMapping.UnitTextId = "";
            this.cboSecValueMapping.VisibleLabel = true;
            this.cboSecValueMapping.VisibleUnit = true;
            this.cboSecValueMapping.WidthLabel = 88;
            this.cboSecValueMapping.WidthUnit = 0;
            // 
            // HartMapping
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 240 ) ) ) ), ( (int)( ( (byte)( 240 ) ) ) ), ( (int)( ( (byte)( 240 ) ) ) ) );
            this.Controls.Add( this.groupBox2 );
            this.Name = "HartMapping";
            this.Size = new System.Drawing.Size( 367, 163 );
            this.groupBox2.ResumeLayout( false );
            this.ResumeLayout( false );

        }

        #endregion
    }
}

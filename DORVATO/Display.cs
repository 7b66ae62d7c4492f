using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using TELBEZO;

namespace DORVATO
{

    internal sealed partial class Display : UserControl, DRAVEVIO.DTM500.Library.IView
   {
      // FDT Variables
      #region "FDT"
      private DTGSVItems _objAppItems;
      DTGSVItem _objLowLevelSoftwareRevision;
      DTGSVItem _objDisplayMode1Item;
      DTGSVItem _objMainOperatorView12;
      DTGSVItem _objMainOperatorView11;
      DTGSVItem _objMainOperatorView1BarGraph;
      DTGSVItem _objPrimaryValueHmiScaleOutUnit;
      DTGSVItem _objPrimaryValueHmiFreeUnitTextItem;
      IAlwaysView _objAlwaysView;
      #endregion

      //Added to check rules execution
      internal event EventHandler<BusinessRuleEventArgs> OnBusinessRuleExecution;

      // Class Variables
      DTGSVItem _objContrastDisplay;
      int _intOldContrastDisplayValue;
      DTGSVItem _objContrast;
      int _intOldContrastValue;
      bool _blnDontChangeDisplayValue;

      //Constructor
      internal Display()
      {
         InitializeComponent();
      }

      /// <summary>
      /// Apply the resource to label or text;
      /// </summary>
      internal void ApplyResources()
      {
         // Without AlwaysView the captions keep their resource IDs and the widths stay as set in
         // the designer.
         if (ParamCommonObjects.AlwaysView != null)
         {
            _objAlwaysView = ParamCommonObjects.AlwaysView;

            //Apply the Resource

            this.grpGeneral.Text = _objAlwaysView.LoadResString(this.grpGeneral.Text);
            this.grpDispSetting.Text = _objAlwaysView.LoadResString(this.grpDispSetting.Text);
            this.grpDisplayScaling.Text = _objAlwaysView.LoadResString(this.grpDisplayScaling.Text);

            // Widen the value fields so that translated descriptions fit
            this.txtContrast.TextWidth = 175;
            // Every value field is set to the same width of 175 so the columns line up after
            // translation.
            this.txtRevision.TextWidth = 175;
            this.cboLine2View.ComboWidth = 175;
            this.cboDisplayLanguage.ComboWidth = 175;
            this.cboDisplayMode.ComboWidth = 175;
            this.cboLine1View.ComboWidth = 175;
            this.cboBarGraphView.ComboWidth = 175;
            this.cboLinearizationType.ComboWidth = 175;
            this.cboUnit.ComboWidth = 175;
         }
      }

      /// <summary>
      /// Applies the rules when sub window loaded.
      /// </summary>
      internal void ApplyRules()
      {

         if(_objLowLevelSoftwareRevision != null)
         {
            // The current value is read with the frame culture; a value that cannot be converted
            // raises an exception, which this method does not catch.
            int isItemValue = System.Convert.ToInt32(_objAppItems.GetItemCurrentValue(_objLowLevelSoftwareRevision.ItemName),_objAlwaysView.CurrentFrameCulture);
            // Revision 0 hides the contrast, language, display setting and scaling fields, and the
            // event passes each group caption so the listener can show or hide the matching
            // section.
            if (isItemValue == 0)
            {
               this.txtContrast.Visible = false;
               this.grpDispSetting.Visible = false;
               this.cboDisplayLanguage.Visible = false;
               this.grpDisplayScaling.Visible = false;
               if (null != this.OnBusinessRuleExecution)
               {
                  this.OnBusinessRuleExecution(this, new BusinessRuleEventArgs(this.grpDispSetting.Text, false));
                  this.OnBusinessRuleExecution(this, new BusinessRuleEventArgs(this.grpDisplayScaling.Text, false));
               }
            }
            else
            {
               this.txtContrast.Visible = true;
               this.grpDispSetting.Visible = true;
               this.cboDisplayLanguage.Visible = true;
               this.grpDisplayScaling.Visible = true;
               if (null != this.OnBusinessRuleExecution)
               {
                  this.OnBusinessRuleExecution(this, new BusinessRuleEventArgs(this.grpDispSetting.Text, true));
                  this.OnBusinessRuleExecution(this, new BusinessRuleEventArgs(this.grpDisplayScaling.Text, true));
               }
            }
         }

         if(_objDisplayMode1Item != null)
         {
            int isItemValue = System.Convert.ToInt32(_objAppItems.GetItemCurrentValue(_objDisplayMode1Item.ItemName), _objAlwaysView.CurrentFrameCulture);
            // Display modes 5 and 6 hide line 2, and modes 5 and 9 hide the bar graph, so mode 5
            // hides both of them.
            if (isItemValue == 5 ||
               isItemValue == 6)
            {
                this.cboLine2View.Visible = false;
            }
            else
            {
                this.cboLine2View.Visible = true;
            }

            if (isItemValue == 5 ||
                isItemValue == 9)
            {
                this.cboBarGraphView.Visible = false;
            }
            else
            {
                this.cboBarGraphView.Visible = true;
            }
         }

          // This block reads the visibility of cboLine2View and cboBarGraphView, so it has to run
          // after the display mode block that sets them.
          if(_objMainOperatorView11 != null && _objMainOperatorView12 != null && _objMainOperatorView1BarGraph != null)
          {
             int currentValMO11 = System.Convert.ToInt32(_objAppItems.GetItemCurrentValue(_objMainOperatorView11.ItemName), _objAlwaysView.CurrentFrameCulture);
             int currentValMO12 = System.Convert.ToInt32(_objAppItems.GetItemCurrentValue(_objMainOperatorView12.ItemName), _objAlwaysView.CurrentFrameCulture);
             int currentValMO13 = System.Convert.ToInt32(_objAppItems.GetItemCurrentValue(_objMainOperatorView1BarGraph.ItemName), _objAlwaysView.CurrentFrameCulture);
             // Scaling stays disabled unless one of the views below shows the primary value in HMI
             // free units, and the line 2 and bar graph views only count while they are visible.
             grpDisplayScaling.Enabled = false;
             //If Main operator view 1-1(MO11) or 1-2(MO12)equals 9 or Bargraph equals 9
             if(currentValMO11 == (int)MainOperatorView.PrimaryVariableInHmiFreeUnits||
                (currentValMO12 == (int)MainOperatorView.PrimaryVariableInHmiFreeUnits && this.cboLine2View.Visible == true)||
                (currentValMO13 == (int)MainOperatorView.PrimaryVariableInHmiFreeUnits && this.cboBarGraphView.Visible == true))
             {
                // When scaling is enabled through this branch, the sensor type rules below are
                // skipped and the linearization combo keeps whatever enabled state it already had.
                grpDisplayScaling.Enabled = true;
             }
             //if Module type is equals pressure or Temperature or DP Meter or Amp sensor
             else if (ParamCommonObjects.AlwaysView.ModuleType == ModuleSensorType.GaugePressure ||
                      ParamCommonObjects.AlwaysView.ModuleType == ModuleSensorType.AbsolutPressure ||
                      ParamCommonObjects.AlwaysView.ModuleType == ModuleSensorType.GaugeDifferentialPressure ||
                      ParamCommonObjects.AlwaysView.ModuleType == ModuleSensorType.AbsoluteDifferentialPressure)
             {
                // For these sensor types linearization is forced to 0 and locked, so the device
                // value and the combo always agree.
                PutObjectValue("primaryValueHmiTransferFunction", 0, DataTypeId.Int32, false);
                cboLinearizationType.Enabled = false;
             }              
             else if(ParamCommonObjects.AlwaysView.ModuleType == ModuleSensorType.DifferentialLenno)
             {
                          // GetObjectValue registers the item only for this one read and
                          // unregisters it afterwards; if the read fails it returns a plain
                          // object, which Convert.ToInt32 cannot turn into a number.
                          int primaryValMap = System.Convert.ToInt32(GetObjectValue("primaryValueMapping", DataTypeId.Int32, false), _objAlwaysView.CurrentFrameCulture);
                          if (primaryValMap == 0)
                          {
                              // Mapping 0 leaves linearization editable unless the FDT lock is on;
                              // any mapping other than 0 or 1 leaves the enabled state unchanged.
                              cboLinearizationType.Enabled = !ParamCommonObjects.FDTLock;
                          }
                          else if (primaryValMap == 1)
                          {
                              PutObjectValue("primaryValueHmiTransferFunction", 0, DataTypeId.Int32, false);
                              cboLinearizationType.Enabled = false;
                          }                    
              
             }
             else if (ParamCommonObjects.AlwaysView.ModuleType == ModuleSensorType.DifferentialMinden)
             {
                 cboLinearizationType.Enabled = !ParamCommonObjects.FDTLock;
             }
          }
          // This is called directly, without a value change, so the custom unit field and the unit
          // text shown are refreshed on every rule pass.
          OnPrimaryValueHMIScaleOutUnitChanged(this, null);
      }

      #region IView Members

      /// <summary>
      /// Implements the destroy method of IView interface. 
      /// Not Required for this application.
      /// </summary>
      /// <returns>0</returns>
      ViewResult IView.Destroy()
      {
         return 0;
      }

      /// <summary>
      /// Implements the Hide method of IView interface. 
      /// Not Required for this application.
      /// </summary>
      /// <returns>0</returns>
      ViewResult IView.Hide()
      {
         return 0;
      }

      /// <summary>
      /// Gets Notified when the user changes the value
      /// </summary>
      /// <param name="lAppletItemHandle">lAppletItemHandle</param>
      /// <param name="bShadowValue">bShadowValue</param>
      /// <param name="lStateInfo">lStateInfo</param>
      /// <param name="lUserlong">lUserlong</param>
      /// <returns>ViewResult</returns>
      ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
      {
         try
         {
            // A state of 0 carries no change to handle, and users without access rights get no
            // update.
            if (lStateInfo == 0)
            {
               return 0;
            }
            if ((lStateInfo & (int)AppletItemState.UserHasAccessDeniedRight) != 0)
            {
               return 0;
            }
            // if device is not intialized return
            //maintanence when we are writing
            if (_objAppItems == null)
            {
               return 0;
            }

            // A handle that does not belong to this view returns null and is ignored.
            DTGSVItem objEventItem = _objAppItems.GetItemByHandle(lAppletItemHandle);

            // check if the passed handle belongs to this view
            if (objEventItem == null)
            {
               return 0;
            }

            object objNewValue = _objAppItems.GetItemCurrentValue(objEventItem);
            string strItemName = objEventItem.ItemName;
            DTGSVItemType itemType = objEventItem.ItemType;
            // Process the request depending upon the Type of event. for example
            switch (itemType)
            {
               // Only global items forward the event, which runs the ValueChanged handlers
               // attached in SetAppletItemManagRef.
               case DTGSVItemType.Global:
                  objEventItem.RaiseEvent(objNewValue, lStateInfo, bShadowValue);
                  break;
               default:
                  break;
            }
            return 0;
         }
         catch (Exception ex)
         {
            DebugTrace.LogError("Parameterize - Display", ex.Message);
            return ViewResult.ViewFailed;
         }
      }

      /// <summary>
      /// Sets the FDT Server interface used by the view to access FDT server
      /// This needs to be stored to access FDT services
      /// </summary>
      /// <param name="lViewHandle">View Handle</param>
      /// <param name="clsAppletItemManager">Applet Item Manager</param>
      /// 
      /// <returns>Success or Failure of Initializing View</returns>
      ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
      {
         //Create an Item Class instance for this view
         //This Class is used to access the FDT Item related services
         //This is where the View Handle stored
         _objAppItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

         _objAlwaysView = ParamCommonObjects.AlwaysView;

         _objLowLevelSoftwareRevision = _objAppItems.Register(DataTypeId.Int32, "lowLevelSoftwareRevision", false, DTGSVItemType.Global);
         _objLowLevelSoftwareRevision.ValueChanged += ApplyRulesForObjectValueChange;

         _objDisplayMode1Item = _objAppItems.Register(DataTypeId.Int32, "displayMode_1", false, DTGSVItemType.Global);
         _objDisplayMode1Item.ValueChanged += ApplyRulesForObjectValueChange;

         _objMainOperatorView11 = _objAppItems.Register(DataTypeId.Int32, "mainOperatorView_1_1", false, DTGSVItemType.Global);
         _objMainOperatorView11.ValueChanged += ApplyRulesForObjectValueChange;

         _objMainOperatorView12 = _objAppItems.Register(DataTypeId.Int32, "mainOperatorView_1_2", false, DTGSVItemType.Global);
         _objMainOperatorView12.ValueChanged += ApplyRulesForObjectValueChange;

         _objMainOperatorView1BarGraph = _objAppItems.Register(DataTypeId.Int32, "mainOperatorView_1_bargraph", false, DTGSVItemType.Global);
         _objMainOperatorView1BarGraph.ValueChanged += ApplyRulesForObjectValueChange;

         _objPrimaryValueHmiScaleOutUnit = _objAppItems.Register(DataTypeId.Int32, "primaryValueHmiScaleOut_unit", false, DTGSVItemType.Global);
         _objPrimaryValueHmiScaleOutUnit.ValueChanged += OnPrimaryValueHMIScaleOutUnitChanged;

         _objPrimaryValueHmiFreeUnitTextItem = _objAppItems.Register(DataTypeId.String, "primaryValueHmiFreeUnitText", false, DTGSVItemType.Global);
         _objPrimaryValueHmiFreeUnitTextItem.ValueChanged += PrimaryValueHmiFreeUnitTextItemValueChanged;

         _objContrast = _objAppItems.Register(DataTypeId.Int32, "contrast", false, DTGSVItemType.Global);
         // The starting values are cached before the handlers are attached, so the first event
         // only counts as a change when it differs from what the device already holds.
         _intOldContrastValue = Convert.ToInt32(_objAppItems.GetItemCurrentValue("contrast"), ParamCommonObjects.AlwaysView.CurrentFrameCulture);
         _objContrast.ValueChanged += ObjContrastValueChanged;

         _objContrastDisplay = _objAppItems.Register(DataTypeId.Float, "contrast_display", false, DTGSVItemType.Global);
         _intOldContrastDisplayValue = Convert.ToInt32(_objAppItems.GetItemCurrentValue("contrast_display"), ParamCommonObjects.AlwaysView.CurrentFrameCulture);
         _objContrastDisplay.ValueChanged += ObjContrastDisplayValueChanged;

         // This item is registered with no handler so that the PutItemValue calls for the shown
         // unit text have a registered target to write to.
         _objAppItems.Register(DataTypeId.String, "primaryValueHmiFreeUnitText_Display", false, DTGSVItemType.Global);

         // Resources are applied before the rules, and the rules are run after every item is
         // registered, since ApplyRules reads and writes those items.
         ApplyResources();
         ApplyRules();

         return 0;
      }

      /// <summary>
      /// Implements the ObjContrastValueChanged  for Contrast parameter
      /// </summary>
      /// <param name="sender">The source of the event</param>
      /// <param name="e">An ValueChangedEventArgs that contains the event data</param> 
      void ObjContrastValueChanged( object sender, ValueChangedEventArgs e)
      {
         int intContrastVal = Convert.ToInt32(e.Value, _objAlwaysView.CurrentFrameCulture);

         if (_intOldContrastValue != intContrastVal)
         {
            // The flag stops the contrast_display change event from writing "contrast" back while
            // this write is in progress, so the two paired values do not bounce between each
            // other.
            _blnDontChangeDisplayValue = true;
            // Write the new value to Device
            _objAppItems.PutItemValue("contrast_display", intContrastVal);
            // The flag is cleared right after the write, so this guard only holds if the
            // contrast_display event fires during PutItemValue; an event raised later would not
            // see it.
            _blnDontChangeDisplayValue = false;
            // Both cached values are updated so that a later display-side event carrying this same
            // number is treated as no change and is not written back again.
            _intOldContrastValue = intContrastVal;
            _intOldContrastDisplayValue = intContrastVal;
         }
      }

      /// <summary>
      /// Implements the ObjContrastDisplayValueChanged for Contrast_Display
      /// </summary>
      /// <param name="sender">The source of the event</param>
      /// <param name="e">An ValueChangedEventArgs that contains the event data</param> 
      void ObjContrastDisplayValueChanged( object sender, ValueChangedEventArgs e)
      {
         int intContrastVal = Convert.ToInt32(e.Value, _objAlwaysView.CurrentFrameCulture);
         // A write only goes back to "contrast" when the value really differs from the cache and
         // is not the echo of a write made by ObjContrastValueChanged.
         if (_intOldContrastDisplayValue != intContrastVal && !_blnDontChangeDisplayValue)
         {
            _objAppItems.PutItemValue("contrast", intContrastVal);
            _intOldContrastDisplayValue = intContrastVal;
         }
      }
      /// <summary>
      /// Implements the Show method of IView interface. 
      /// Not Required for this application.
      /// </summary>
      /// <returns>0</returns>
      ViewResult IView.Show()
      {
         return 0;
      }

      /// <summary>
      /// Reapplies the rules when one of the watched values changes
      /// </summary>
      /// <param name="sender">The source of the event</param>
      /// <param name="e">An ValueChangedEventArgs that contains the event data</param> 
      void ApplyRulesForObjectValueChange( object sender, ValueChangedEventArgs e)
      {
         if (this.InvokeRequired)
         {
            // Value change events can arrive off the UI thread, and BeginInvoke moves the rule
            // pass onto it; the call returns before the rules have run.
            this.BeginInvoke(new MethodInvoker(ApplyRules));
         }
         else
         {
            ApplyRules();
         }
      }

      /// <summary>
      /// Implements the PrimaryValueHmiFreeUnitTextItemValueChanged
      /// </summary>
      /// <param name="sender">The source of the event</param>
      /// <param name="e">An ValueChangedEventArgs that contains the event data</param> 
      void PrimaryValueHmiFreeUnitTextItemValueChanged(object sender, ValueChangedEventArgs e)
      {
         if (_objPrimaryValueHmiFreeUnitTextItem != null)
         {
            // Keeps the display copy of the free unit text in step with the device value even when
            // no custom unit is selected.
            _objAppItems.PutItemValue("primaryValueHmiFreeUnitText_Display", e.Value);
         }
      }

      /// <summary>
      /// Implements the OnPrimaryValueHMIScaleOutUnitChanged
      /// </summary>
      /// <param name="sender">The source of the event</param>
      /// <param name="e">An ValueChangedEventArgs that contains the event data</param> 
      void OnPrimaryValueHMIScaleOutUnitChanged(object sender, ValueChangedEventArgs e)
      {
         if (this.InvokeRequired)
         {
            this.BeginInvoke(new MethodInvoker(delegate { OnPrimaryValueHMIScaleOutUnitChanged(sender, e); }));
            return;
         }
         if (_objPrimaryValueHmiScaleOutUnit != null)
         {
            int isItemValue = System.Convert.ToInt32(_objAppItems.GetItemCurrentValue(_objPrimaryValueHmiScaleOutUnit.ItemName), _objAlwaysView.CurrentFrameCulture);

            // 253 is the custom unit
            if (isItemValue == 253)
            {
               txtCustomUnit.Enabled = !ParamCommonObjects.FDTLock;
               // With the custom unit selected, the display text comes from the custom unit box;
               // for any other unit it is the combo's visible text, so the text mirrors whatever
               // the combo shows at that moment.
               _objAppItems.PutItemValue("primaryValueHmiFreeUnitText_Display", txtCustomUnit.Text);
            }
            else
            {
               txtCustomUnit.Enabled = false;
               _objAppItems.PutItemValue("primaryValueHmiFreeUnitText_Display", cboUnit.Text);
            }
         }
      }
      #endregion

      #region Private Methods

      /// <summary>
      /// Gets the Object value
      /// </summary>
      /// <param name="objectName">Object Name</param>
      /// <param name="dataType">dataType</param>
      /// <param name="blnShadow">isShadow</param>
      /// <returns>objRetValue</returns>
      private object GetObjectValue(string objectName, DataTypeId dataType, bool blnShadow)
      {
            // Variable to hold the result.
            object objRetValue = new object();

            // Set the return value, if the object is already registered with FDT.
            try
            {
                if (!string.IsNullOrEmpty(objectName) && _objAppItems != null)
                {
                    // An item is registered here only when it is not already registered, but it is
                    // unregistered afterwards in every case, so calling this for one of the view's
                    // own items would drop that registration too.
                    if (_objAppItems.GetItemByName(objectName) == null)
                    {
                        _objAppItems.Register(dataType, objectName, blnShadow, DTGSVItemType.Global);
                    }
                    objRetValue = _objAppItems.GetItemCurrentValue(objectName);

                    // Every lookup goes through the item manager, so each call costs a register, a
                    // read and an unregister.
                    _objAppItems.UnRegister(_objAppItems.GetItemByName(objectName));
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError("Parameterize - Display", ex.Message);
            }

            return objRetValue;
      }

      /// <summary>
      /// Write the value
      /// </summary>
      /// <param name="objectName">Object Name</param>
      /// <param name="value">Object Value</param>
      /// <param name="dataType">dataType</param>
      private void PutObjectValue(string objectName, object value, DataTypeId dataType, bool blnShadow)
      {
         try
         {
            if (!string.IsNullOrEmpty(objectName) && _objAppItems != null)
            {
                if (_objAppItems.GetItemByName(objectName) == null)
                {
                    _objAppItems.Register(dataType, objectName, blnShadow, DTGSVItemType.Global);
                }
                _objAppItems.PutItemValue(objectName,value); 
            }

            if (_objAppItems != null)
            {
                // Unregister runs even when the name is empty, and passes whatever GetItemByName
                // returns for that name.
                _objAppItems.UnRegister(_objAppItems.GetItemByName(objectName));
            }
         }
         catch (NullReferenceException ex)
         {
            DebugTrace.LogError("Parameterize - Display", ex.Message);
         }
      }
      #endregion
   }

}

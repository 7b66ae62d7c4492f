/*
 * Shows and edits a device's linearization curve through registered applet items and device
 * sequences. SetAppletItemManagRef must run first: it creates the item collection and registers
 * the curve type, the 22 X/Y table points, the cut-off and linearization points and the table
 * operation code, then builds the fixed curve equations. NotifyChanged passes item changes on to
 * handlers that switch panels and redraw the square-root curve. A read runs READ_USERCURVE, and
 * its final IDLE plots the table with ReadPoints. A write chains sequences: operation code 1, then
 * the points, then operation code 2, then a table status read. CommunicationActive stays true
 * until that chain ends or a step fails to start.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using System.Globalization;

namespace DORVATO
{
    /// <summary>
    /// Implements IView so the applet item manager can hand over its reference and report item
    /// changes. Show, Hide and Destroy only return ST_OK.
    /// </summary>
    internal sealed class TransferFunctionNew : UserControl, DRAVEVIO.DTM500.Library.IView
    {
        #region Private Fields

        /// <summary>
        /// Component name written into the trace and error logs of the visibility, read and write
        /// handlers.
        /// </summary>
        private const string StrComponentName = "Parameterize-Transfer funtion";
        /// <summary>
        /// Item collection bound to the view handle and created in SetAppletItemManagRef. Every
        /// item read and write goes through it, and most methods use it without a null check, so
        /// they need that call to have run.
        /// </summary>
        private DTGSVItems _objAppItems;
        /// <summary>
        /// Registered curve-type item. Its ValueChanged drives OnUserCurveTypeChanged, and
        /// CutOffPointValueChanged reads its current value to pick the curve to redraw.
        /// </summary>
        private DTGSVItem _objPdpCommunicationTransferFunction;
        /// <summary>
        /// Each sequence field holds the object from the latest RegisterSequence call for that
        /// step. Its state handler uses it to confirm, adjust, unregister and start the next step.
        /// </summary>
        private DTGSequence _objSeqPointRead;
        private DTGSequence _objSeqPointWrite;
        private DTGSequence _objSeqTableOpCode;
        private DTGSequence _objSeqTableStatus;
        /// <summary>
        /// Injected through SetSequenceManager. It must be set before a read or write starts,
        /// because the start methods and state handlers call it without a null check.
        /// </summary>
        private DTGSequenceManager _objSequenceManager;

        /// <summary>
        /// _blnAdjustActive stops the read handler from starting a second Adjust if an IDLE arrives
        /// while Adjust runs. _blnAdjustComplete marks that the next IDLE should unregister the
        /// sequence and plot the points.
        /// </summary>
        private bool _blnAdjustActive;
        private bool _blnAdjustComplete;
        /// <summary>
        /// These flags are set when their sequence reports it has started and cleared on the IDLE
        /// that ends it. An IDLE that arrives before a start therefore does nothing.
        /// </summary>
        private bool _blnReadTableStatus;
        private bool _blnSeqPointRead;
        private bool _blnTableOpCode;
        /// <summary>
        /// Plays the same guarding role for the table status sequence that _blnAdjustActive plays
        /// for the read sequence.
        /// </summary>
        private bool _blnUploadAdjust;
        private bool _blnWritePoint;
        /// <summary>
        /// Point index for the WritePoints loop. It is reset to 0 when a write starts and after a
        /// read or point write finishes.
        /// </summary>
        private int _intPointcount;

        /// <summary>
        /// Set by ApplyResources, or taken from ParamCommonObjects.AlwaysView in ApplyUserAccess
        /// and SetAppletItemManagRef. It supplies the culture, module type, user level, read-only
        /// mode and connection state.
        /// </summary>
        private TELBEZO.IAlwaysView _objAlwaysView;

        private DTGSVItem _objCutOffPoint;
        private DTGSVItem _objLinearizationPoint;
        private DTGSVItem _objTableOperationalCode;
        /// <summary>
        /// Result of the last Start of the read sequence; anything other than ST_OK ends the read.
        /// </summary>
        private GeneralCodes _retCode;
        private IAppletItemManager _objAppletItemManager;

        /// <summary>
        /// Two rows, X first and Y second, in percent. Each row is reallocated with 22 entries, one
        /// per table index 00 to 21, in SetAppletItemManagRef and at the start of every read and
        /// write.
        /// </summary>
        private double[][] dblLinear21points = new double[2][];

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpLinearization;
        private DTGUserCurveNew userCurve;
        private DTGLabelTextUnit txtStatus;
        private System.Windows.Forms.GroupBox grpsqrtSetting;
        private DTGLabelTextUnit txtLowerWarningLimit;
        private DTGLabelTextUnit txtLowerAlarmLimit;
        private DTGLblCmbUnit dtgLblCmbUnit1;

        #endregion

        #region User defined Functions

        #region Init Functions

        /// <summary>
        /// Constructor
        /// </summary>
        internal TransferFunctionNew()
        {                        
            // Designer setup leaves the curve's read and write commands disabled and hidden until
            // access rights and the curve type are applied.
            InitializeComponent();
        }

        /// <summary>
        /// Replaces the resource keys held in the two group captions and the curve caption with the
        /// strings LoadResString returns for them. A null view leaves the captions and the stored
        /// view unchanged.
        /// </summary>
        internal void ApplyResources(TELBEZO.IAlwaysView alwaysView)
        {
           if(null != alwaysView)
           {
              this._objAlwaysView = alwaysView;
			  grpLinearization.Text = _objAlwaysView.LoadResString(grpLinearization.Text);
			  grpsqrtSetting.Text = _objAlwaysView.LoadResString(grpsqrtSetting.Text);
              this.userCurve.UserCurveCaptionID = _objAlwaysView.LoadResString(this.userCurve.UserCurveCaptionID);
           }
        }

        /// <summary>
        /// Enables the curve's read and write commands only when connected, not locked and not
        /// read-only, and the user level is neither operator nor maintenance. If no view has been
        /// set yet, the shared view from ParamCommonObjects is used.
        /// </summary>
        internal void ApplyUserAccess(ReadOnlyMode enmHARTReadOnlyMode)
        {
            if (this._objAlwaysView == null)
			{
                this._objAlwaysView = ParamCommonObjects.AlwaysView;
			}

            // Either the global FDT lock or the HART read-only mode alone makes the view
            // read-only.
            bool blnHARTReadOnlyActive = ParamCommonObjects.FDTLock || enmHARTReadOnlyMode == ReadOnlyMode.intReadOnlyActive;

            if (!this._objAlwaysView.IsConnected)
            {
                this.userCurve.EnableReadCmdItem = false;
                this.userCurve.EnableWriteCmdItem = false;
            }
            else
            {
                this.userCurve.EnableReadCmdItem = !blnHARTReadOnlyActive;
                this.userCurve.EnableWriteCmdItem = !blnHARTReadOnlyActive;
            }

            // This runs after the connection check, so operator and maintenance levels lose read
            // and write even when the device is connected and writable.
            switch (this._objAlwaysView.UserLevel)
            {
                case SV4USER.ENM_USER_OPERATOR:
                case SV4USER.ENM_USER_MAINTENANCE:
                    this.userCurve.EnableReadCmdItem = false;
                    this.userCurve.EnableWriteCmdItem = false;
                    break;
            }
        }

        /// <summary>
        /// Sets the DTGSequenceManager From parameterize Object
        /// </summary>
        internal DTGSequenceManager SetSequenceManager
        {
            // Write-only. The sequence manager is stored as given and later used directly by the
            // read and write chains.
            set
            {
                this._objSequenceManager = value;
            }
        }

        #endregion

        #region Limits

        /// <summary>
        /// Pushes a limit array for the curve-type item through the one-shot PutObjectValue. The
        /// four pressure module types get one array and every other module type gets all ones. It
        /// uses _objAppItems, so it must follow SetAppletItemManagRef.
        /// </summary>
        private void LimitTransferFunction()
        {
            if (this._objAlwaysView.ModuleType == TELBEZO.ModuleSensorType.GaugePressure ||
                this._objAlwaysView.ModuleType == TELBEZO.ModuleSensorType.AbsolutPressure || 
                this._objAlwaysView.ModuleType == TELBEZO.ModuleSensorType.GaugeDifferentialPressure ||
                this._objAlwaysView.ModuleType == TELBEZO.ModuleSensorType.AbsoluteDifferentialPressure
                )
            {
                this.PutObjectValue("&&ObjectLimit&&pdpCommunicationTransferFunction", new int[] { 1, 0, 0, 0, 1, 0, 1, 1 }, DataTypeId.dtgEnumerated, false);
            }                
            else
            {
                this.PutObjectValue("&&ObjectLimit&&pdpCommunicationTransferFunction", new int[] { 1, 1, 1, 1, 1, 1, 1, 1 }, DataTypeId.dtgEnumerated, false);
            }
        }
        #endregion
        #endregion
        #region User Defined Functions

        #region Init Functions

        /// <summary>
        /// Puts the values into the corresponding objects
        /// </summary>
        /// <param name="objectName"></param>
        /// <param name="value"></param>
        /// <param name="dataType"></param>
        /// <param name="blnShadow"></param>
        private void PutObjectValue(string objectName, object value, DataTypeId dataType, bool blnShadow)
        {
            // Registers the named item if it is absent, puts the value, then unregisters the item
            // by name. The registration therefore lasts only for this one write. A null or empty
            // name writes nothing, and a null collection skips everything. Only
            // NullReferenceException is caught and logged; anything else reaches the caller.
            try
            {
                if (!string.IsNullOrEmpty(objectName) && this._objAppItems != null)
                {
                    if (this._objAppItems.GetItemByName(objectName) == null)
                        this._objAppItems.Register(dataType, objectName, blnShadow, DTGSVItemType.ReadCommandItem);

                    this._objAppItems.PutItemValue(objectName, value);
                }

                if (this._objAppItems != null)
                {
                    this._objAppItems.UnRegister(this._objAppItems.GetItemByName(objectName));
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError("Parameterize - Display", ex.Message);
            }
        }

        /// <summary>
        /// Read points
        /// </summary>
        private void ReadPoints()
        {
            // Converts the table items tableXValue_00..21 and tableYValue_00..21, held as
            // fractions, into percent points in dblLinear21points, then displays them. Index 0 is
            // always stored as (0, 0). Later (0, 0) points are skipped until a (1, 1) end point
            // appears. The first (1, 1) becomes (100, 100) and fixes how many points are shown. It
            // needs the 22-entry rows allocated by UserCurveReadUserCurve.
            int i;
            // Next free slot in the rows. It advances only for points that are not skipped, so
            // skipped zero points leave no gaps.
            int iLinearPoints = 0;
            int iValidPoints = 0;               //Number of points up to the cutoff point

            // Int used as a flag, 0 or 1. Once set it stays set for the rest of the loop, which
            // also stops later (0, 0) points from being skipped.
            int blnCutOff = 0;                  //Flag to track cutoff points
            // Makes sure only the first end point after index 0 is stored as (100, 100).
            bool blnIsCutOffPretected = false;

            //Read data for 21 points
            for (i = 0; i <= 21; i++)
            {
                //Check for 21st point
                if (Convert.ToDouble(_objAppItems.GetItemCurrentValue("tableXValue_" + i.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0')), _objAlwaysView.CurrentFrameCulture) == 1
                    && Convert.ToDouble(_objAppItems.GetItemCurrentValue("tableYValue_" + i.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0')), _objAlwaysView.CurrentFrameCulture) == 1)
                {                    
                    //If present set breaking point
                    blnCutOff = 1;
                }
                else if (Convert.ToDouble(_objAppItems.GetItemCurrentValue("tableXValue_" + i.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0')), _objAlwaysView.CurrentFrameCulture) == 0
                    && Convert.ToDouble(_objAppItems.GetItemCurrentValue("tableYValue_" + i.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0')), _objAlwaysView.CurrentFrameCulture) == 0
                    && (i > 0) && blnCutOff != 1 && (i != float.MaxValue))
                {
                    //Skip empty points
                    continue;
                }

                //Check if 0th point read
                if (i == 0 || i == float.MaxValue || blnCutOff == 1)
                {
                    // Index 0 lands here even if it holds (1, 1). It is then stored as (0, 0) with
                    // the cut-off flag already set, so index 1 becomes the (100, 100) end point
                    // whatever its values.
                    if (i == 0)
                    {
                        //0th point to be set to 0, 0
                        this.dblLinear21points[0][iLinearPoints] = 0;
                        this.dblLinear21points[1][iLinearPoints] = 0;
                    }
                    else
                    {
                        //21st point present after x points read
                        if (blnCutOff == 1 && !blnIsCutOffPretected)
                        {
							// Points after the stored end point still reach this branch but store
							// nothing. They only advance iLinearPoints, which no longer affects
							// iValidPoints.
							blnIsCutOffPretected = true;
                            this.dblLinear21points[0][iLinearPoints] = 100;
                            this.dblLinear21points[1][iLinearPoints] = 100;
                            // Example: index 0, then index 1 = (0.25, 0.5), index 2 = (0, 0),
                            // index 3 = (1, 1). This gives slots (0, 0), (25, 50), (100, 100), so
                            // iValidPoints = 3 and nothing after index 3 is shown.
                            iValidPoints = iLinearPoints + 1;
                        }
                    }
                }
                else
                {
                    //If not 0th point read read X point and Y point
                    this.dblLinear21points[0][iLinearPoints] = Convert.ToDouble(_objAppItems.GetItemCurrentValue("tableXValue_" + i.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0')), _objAlwaysView.CurrentFrameCulture) * 100;
                    // Multiplying by 100 turns the device fractions into the 0..100 range of the
                    // curve's axes; for example, 0.42 becomes 42.
                    this.dblLinear21points[1][iLinearPoints] = Convert.ToDouble(_objAppItems.GetItemCurrentValue("tableYValue_" + i.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0')), _objAlwaysView.CurrentFrameCulture) * 100;
                }
                iLinearPoints = iLinearPoints + 1;
            }
            
            if (iValidPoints == 0)
            {
                // With no (1, 1) point, every stored point is shown. For example, index 0 plus
                // five non-zero points gives 6.
                iValidPoints = iLinearPoints;
            }

            var dblLinear = new double[2][];
            dblLinear[0] = new double[iValidPoints];
            dblLinear[1] = new double[iValidPoints];
           
            // The device does not necessarily provide the correct correlation between starting X value and its Y value.
            // Y = 0 corresponds to X = 0 and Y = 100 corresponds to X = 100
            for (int count = 0; count < iValidPoints; count++)
            {
                dblLinear[0][count] = dblLinear21points[0][count];
                dblLinear[1][count] = dblLinear21points[1][count];
            }

            // The read chain ends here, so the CommunicationActive set in UserCurveReadUserCurve
            // is cleared before the curve is displayed.
            ParamCommonObjects.AlwaysView.CommunicationActive = false;
            if (dblLinear[0].GetLength(0) > 0)
            {
                userCurve.DisplayUserCurve(dblLinear);
            }
        }

        /// <summary>
        /// Write points
        /// </summary>
        private void WritePoints()
        {
            //Write points for 21 graph points
            _intPointcount = 1;
            // Sends indexes 1 to 21 from the curve editor as fractions (percent / 100); index 0 is
            // never written. Points up to and including the first (100, 100) are written, and
            // every later index gets float.MaxValue in both X and Y. A later point that is again
            // (100, 100) moves the end marker and is written as well.
            bool blnCutOff = false;
            // Holds the end point's index plus one, or 0 while no (100, 100) point has been seen.
            int iLinearPoints = 0;    //to identify the last valid point

            while (_intPointcount <= 21)
            {
                //Loop till 21
                //Get X and Y points from user curve
                var fltXYPoint = new float[2];
                fltXYPoint[0] = userCurve.GetXPoint(_intPointcount);
                fltXYPoint[1] = userCurve.GetYPoint(_intPointcount);

                //check for any break points
                if (fltXYPoint[0] == 100 && fltXYPoint[1] == 100)
                {
                    blnCutOff = true;
                    this.dblLinear21points[0][_intPointcount] = 100;
                    this.dblLinear21points[1][_intPointcount] = 100;
                    // Example: point 1 = (20, 40) and point 2 = (100, 100) write 0.2/0.4 and 1/1,
                    // then float.MaxValue for points 3 to 21; iLinearPoints becomes 3.
                    iLinearPoints = _intPointcount + 1;
                }

                //If no breaking points available, or this is the end point itself
                if (!blnCutOff || iLinearPoints == _intPointcount + 1)
                {
                    //Write X and Y points to HART device
                    _objAppItems.PutItemValue("tableXValue_" + _intPointcount.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0'), fltXYPoint[0] / 100);
                    _objAppItems.PutItemValue("tableYValue_" + _intPointcount.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0'), fltXYPoint[1] / 100);
                    // The written point is also kept in dblLinear21points at the same index, in
                    // percent.
                    this.dblLinear21points[0][_intPointcount] = fltXYPoint[0];
                    this.dblLinear21points[1][_intPointcount] = fltXYPoint[1];
                }
                else //Write InvalidValue to HART device
                {
                    _objAppItems.PutItemValue("tableXValue_" + _intPointcount.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0'), (double)float.MaxValue);
                    _objAppItems.PutItemValue("tableYValue_" + _intPointcount.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0'), (double)float.MaxValue);

                }
                //Incremrtn point count
                _intPointcount = _intPointcount + 1;
            }

            if (iLinearPoints == 0)
            {
                iLinearPoints = _intPointcount;
            }

            var dblLinear = new double[2][];
            dblLinear[0] = new double[iLinearPoints];
            dblLinear[1] = new double[iLinearPoints];

            for (int count = 0; count < iLinearPoints; count++)
            {
                dblLinear[0][count] = dblLinear21points[0][count];
                dblLinear[1][count] = dblLinear21points[1][count];
            }

            // Starts WRITE_USERCURVE only after all 21 point items have been put. Its IDLE handler
            // continues with operation code 2. If Force does not return ST_OK, the chain stops
            // here and CommunicationActive is cleared.
            this._objSeqPointWrite = _objSequenceManager.RegisterSequence("WRITE_USERCURVE", 0);
            this._objSeqPointWrite.SequenceStateChanged += this.SeqPointWriteSequenceStateChanged;

            if (this._objSeqPointWrite.Force() != GeneralCodes.ST_OK)
            {
                ParamCommonObjects.AlwaysView.CommunicationActive = false;
            }
        }

        /// <summary>
        /// Adjusts the panel to the selected curve type. First the read/write commands and the
        /// status field are hidden, and the status field is unregistered. Then types 1 and 240 show
        /// the square-root settings, type 4 shows the status field with cyclic reading, and any
        /// other type shows only the curve. Nothing happens until the curve-type item is
        /// registered.
        /// </summary>
        private void OnUserCurveTypeChanged(object pdpCommTransferFuncValue)
        {
            if (this._objPdpCommunicationTransferFunction != null)
            {
                this.userCurve.VisibleReadWriteCmdItems = false;
                // The value comes either from the ValueChanged arguments or from the stored item
                // value read in SetAppletItemManagRef.
                int iCurveType = Convert.ToInt32(pdpCommTransferFuncValue, _objAlwaysView.CurrentFrameCulture);

                txtStatus.Visible = false;
                txtStatus.UnRegister();

                if (iCurveType == 240 || iCurveType == 1)
                {
                    this.grpsqrtSetting.Visible = true;

                    if (iCurveType == 240)
                    {
                        // Sets the minimum limit of the linearization point item: 5 for type 240
                        // and 0 for type 1.
                        _objAppItems.PutItemValue("&&CurrentLimitMin&&linearizationPoint", 5);
                    }
                    else
                    {                       
                        _objAppItems.PutItemValue("&&CurrentLimitMin&&linearizationPoint", 0);
                    }

                    // Only types 1 and 240 return here, which keeps the square-root group visible
                    // and the status field hidden.
                    return;
                }
                else if (iCurveType == 4)
                {
                    txtStatus.Visible = true;

                    // The read and write commands appear for type 4 only while HART read-only mode
                    // is deactivated.
                    if (this._objAlwaysView.GetHARTReadOnlyMode == ReadOnlyMode.intReadOnlyDeactive)
                    {
                        this.userCurve.VisibleReadWriteCmdItems = true;
                    }
                    else
                    {
                        this.userCurve.VisibleReadWriteCmdItems = false;
                    }
                    
                    // Cycle time 10, the same as RegisterCyclicObjects uses, before registering
                    // the status field for cyclic reading.
                    this.txtStatus.CycleTimeText = 10;
                    this.txtStatus.Register(this._objAppletItemManager, ParamCommonObjects.ParameterizeObject);
                }


                // Reached for type 4 and for every type other than 1 and 240.
                this.grpsqrtSetting.Visible = false;
            }
        }

        /// <summary>
        /// Rebuilds the square-root equation for the given curve type from the current cut-off and
        /// linearization point values. Each value is rounded to one decimal, divided by 10 and
        /// squared, which gives the x at which 10*x^(1/2) equals that percentage. Nothing is drawn
        /// unless both items are registered.
        /// </summary>
        private void DrawSqRoot(int userCurveType)
        {
            if (this._objLinearizationPoint != null && this._objCutOffPoint != null)
            {
                var nCutOffPoint = Convert.ToDouble(_objAppItems.GetItemCurrentValue("cutOffPoint"), ParamCommonObjects.AlwaysView.CurrentFrameCulture);
                var nCurrentLimit_LinearizationPoint =Convert.ToDouble(_objAppItems.GetItemCurrentValue("linearizationPoint"), ParamCommonObjects.AlwaysView.CurrentFrameCulture); 

                // Example: a cut-off of 6.0 gives 0.6^2 = 0.36 and a linearization point of 10.0
                // gives 1.0^2 = 1. At x = 0.36 the root part 10*x^(1/2) equals 6, matching the
                // cut-off.
                var fromSqrtRoot = (float) (Math.Pow(Convert.ToDouble((Math.Round(Convert.ToDecimal(nCutOffPoint), 1)/10), ParamCommonObjects.AlwaysView.CurrentFrameCulture), 2));
                var toSqrtRoot = (float) (Math.Pow(Convert.ToDouble((Math.Round(Convert.ToDecimal(nCurrentLimit_LinearizationPoint), 1)/10), ParamCommonObjects.AlwaysView.CurrentFrameCulture), 2));
                
		     	//1 is selection for SquareCurveEnhanced
                if (userCurveType == 1)
                {          
                    // Deleting and re-adding the equation lets repeated calls rebuild the parts
                    // instead of appending to the old ones.
                    this.userCurve.Equation.DeleteEquation(userCurveType);
                    this.userCurve.Equation.AddEquation(userCurveType);
                }
                else //if the selection is SquareCurve then the negative values needs to be handled properly 
                {
                    this.userCurve.Equation.DeleteEquation(userCurveType);
                    this.userCurve.Equation.AddEquation(userCurveType);
                    this.userCurve.Equation.AddEquationPart(userCurveType, "-1*(x^2)", 0, -1, -0.2);
                }                
                
                // A cut-off of 0 gives fromSqrtRoot 0, so no flat zero part is added.
                if (fromSqrtRoot > 0)
                {
                    //graph till cut off point
                    this.userCurve.Equation.AddEquationPart(userCurveType, "0", 0, fromSqrtRoot, fromSqrtRoot);
                }
                // Example: cut-off 6 and linearization point 10 give 1 - 0.36 = 0.64, so two root
                // parts are added. Equal values give a difference of 0, so only the single part
                // from the cut-off to 100 is added.
                if (toSqrtRoot - fromSqrtRoot > 0.1)     // If cut off point and current limit are same then no need to draw any line.
                {
                    //graph in between "0 & 10 squareroot")
                    this.userCurve.Equation.AddEquationPart(userCurveType, "10*x^(1/2)", fromSqrtRoot, toSqrtRoot, toSqrtRoot - fromSqrtRoot);

                    //graph beyond "0 & 10 squareroot")
                    this.userCurve.Equation.AddEquationPart(userCurveType, "10*x^(1/2)", toSqrtRoot, 100, 2);
                }
                else
                {
                    //graph between cutoff point and 100
                    this.userCurve.Equation.AddEquationPart(userCurveType, "10*x^(1/2)", fromSqrtRoot, 100, 2);
                }
                // Redraws the curve control after its equation parts change.
                userCurve.Refresh();
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Showing the view starts cyclic status reading only while HART read-only mode is
        /// deactivated. Hiding always stops it. A null view is caught as NullReferenceException and
        /// traced.
        /// </summary>
        private void TransferFunctionNewVisibleChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.Visible)
                {
                    if (this._objAlwaysView.GetHARTReadOnlyMode == ReadOnlyMode.intReadOnlyDeactive)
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
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(StrComponentName, Severity.SEVERITY_FLOW, "Exception Occured in TransferFunction_new_VisibleChanged :" + ex.Message);
            }
        }
        /// <summary>
        /// Tracks whether RegisterCyclicObjects has registered txtStatus without a matching
        /// UnRegisterCyclicObjects.
        /// </summary>
        bool _blnRegistered = false;

        private void RegisterCyclicObjects()
        {
            // The early return needs both conditions. In every other case the status field is
            // registered again, even if it is already registered.
            if (_blnRegistered && _objAlwaysView.GetHARTReadOnlyMode == ReadOnlyMode.intReadOnlyActive)
                return;
            
			txtStatus.CycleTimeText = 10;
			// The status field is given the first-request icon just before it registers for cyclic
			// reading.
			txtStatus.SetIcon = ParameterIcon.FirstRequest;
			txtStatus.Register(_objAppletItemManager, ParamCommonObjects.ParameterizeObject);
			_blnRegistered = true;
        }

        private void UnRegisterCyclicObjects()
        {
			txtStatus.UnRegister();
			_blnRegistered = false;
        }

        /// <summary>
        /// Shared by the cut-off and linearization point items. It redraws the square-root curve
        /// only when the current curve type is 1 or 240; other types ignore the change.
        /// </summary>
        private void CutOffPointValueChanged(object sender, ValueChangedEventArgs e)
        {
            if (this._objCutOffPoint != null && this._objLinearizationPoint != null)
            {
                int linType = Convert.ToInt32(_objAppItems.GetItemCurrentValue(this._objPdpCommunicationTransferFunction.ItemName), _objAlwaysView.CurrentFrameCulture);
                if (linType == 1 || linType == 240)
                {
                    this.DrawSqRoot(linType);
                }
            }
        }

        /// <summary>
        /// Starts a read: marks communication active, resets both point rows, registers
        /// READ_USERCURVE and starts it. A start result other than ST_OK or a
        /// NullReferenceException clears CommunicationActive again.
        /// </summary>
        private void UserCurveReadUserCurve(object sender, EventArgs e)
        {
            try
            {
                ParamCommonObjects.AlwaysView.CommunicationActive = true;

                // Fresh 22-entry rows, so ReadPoints never sees points from an earlier read or
                // write.
                dblLinear21points[0] = new double[22];
                dblLinear21points[1] = new double[22];

                this._objSeqPointRead = _objSequenceManager.RegisterSequence("READ_USERCURVE", 0);
                this._objSeqPointRead.SequenceStateChanged += this.SeqPointReadSequenceStateChanged;

                this._retCode = this._objSeqPointRead.Start();

                if (this._retCode != GeneralCodes.ST_OK)
                {
                    ParamCommonObjects.AlwaysView.CommunicationActive = false;
                }
            }
            catch (NullReferenceException ex)
            {
                ParamCommonObjects.AlwaysView.CommunicationActive = false;
                DebugTrace.LogError(StrComponentName, "Error occured in userCurve_ReadUserCurve:" + ex.Message);
            }
        }

        /// <summary>
        /// Drives the read sequence. The first IDLE after execution starts runs Adjust; the next
        /// IDLE with the adjust marked complete unregisters the sequence and plots the points.
        /// </summary>
        private void SeqPointReadSequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.RECEIVED:
                        // A RECEIVED state gets a CONFIRM reply so the read continues.
                        this._objSeqPointRead.DOAction(Sequence.CONFIRM);   // send reply
                        break;            
                    case Sequence.EXECUTION_STARTED:
                        this._blnSeqPointRead = true;
                        break;
                    case Sequence.IDLE:
                        // _blnAdjustComplete is set before Adjust runs. An IDLE raised during
                        // Adjust, or a later one, therefore skips this branch and takes the
                        // unregister-and-plot branch instead.
                        if (this._blnSeqPointRead && !this._blnAdjustActive)
                        {
                            this._blnAdjustComplete = true;
                            this._blnAdjustActive = true;
                            this._objSeqPointRead.Adjust();
                            this._blnAdjustActive = false;
                            this._blnSeqPointRead = false;
                        }
                        else if (this._blnAdjustComplete)
                        {
                            //Unregister the sequence.
                            if (this._objSeqPointRead != null)
                            {
                                // The sequence is unregistered before ReadPoints, so the next read
                                // registers READ_USERCURVE from scratch.
                                this._objSequenceManager.UnRegisterSequence(this._objSeqPointRead.Identifier);
                            }
                            this.ReadPoints();
                            // After the points are plotted, the always-view is told that the FDT
                            // item list has changed.
                            _objAlwaysView.CallFDTItemListChanged();
                            this._blnAdjustComplete = false;
                            // Clears the adjust marker so a later IDLE does nothing until a new
                            // read starts.
                            this._intPointcount = 0;
                        }
                        break;
                    default:
                        // Any other state gets a CONFIRM reply.
                        if (e.SeqState != Sequence.IDLE && this._objSeqPointRead != null)
                        {
                            this._objSeqPointRead.DOAction(Sequence.CONFIRM);   // send reply
                        }
                        break;
                }
            }
            catch (Exception)
            {
                // After an exception, a CONFIRM is still sent for non-IDLE states. The exception
                // itself is dropped.
                if (e.SeqState != Sequence.IDLE && this._objSeqPointRead != null)
                {
                    this._objSeqPointRead.DOAction(Sequence.CONFIRM);   // send reply
                }
            }
        }

        /// <summary>
        /// Starts a write by putting operation code 1 into tableOperationalCode and forcing
        /// WRITE_TABLEOPERATIONALCODE. The rest of the chain runs from its IDLE handler.
        /// </summary>
        private void UserCurveWriteUserCurve(object sender, EventArgs e)
        {
            try
            {
                ParamCommonObjects.AlwaysView.CommunicationActive = true;

                this._intPointcount = 0;
                dblLinear21points[0] = new double[22];
                dblLinear21points[1] = new double[22];

                this._objSeqTableOpCode = _objSequenceManager.RegisterSequence("WRITE_TABLEOPERATIONALCODE", 0);
                this._objSeqTableOpCode.SequenceStateChanged += this.SeqTableOpCodeSequenceStateChanged;

                // The value must be put before Force. SeqTableOpCodeSequenceStateChanged reads it
                // back to decide whether to send the points.
                _objAppItems.PutItemValue(_objTableOperationalCode.ItemName, 1);

                if (this._objSeqTableOpCode.Force() != GeneralCodes.ST_OK)
                {
                    ParamCommonObjects.AlwaysView.CommunicationActive = false;
                }
            }
            catch (NullReferenceException ex)
            {
                ParamCommonObjects.AlwaysView.CommunicationActive = false;
                DebugTrace.LogError(StrComponentName, "Error occured in userCurve_WriteUserCurve:" + ex.Message);
            }
        }

        /// <summary>
        /// Shared by both operation-code writes of the chain. FORCE_STARTED arms it, and the IDLE
        /// that follows unregisters the sequence and picks the next step.
        /// </summary>
        private void SeqTableOpCodeSequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.CONFIRM:          // send request
                        this._objSeqTableOpCode.DOAction(Sequence.CONFIRM);   // send reply
                        break;
                    case Sequence.FORCE_STARTED:          // response received
                        this._blnTableOpCode = true;
                        break;
                    case Sequence.IDLE:             // error occured or sequence ended
                        if (this._blnTableOpCode)
                        {
                            this._blnTableOpCode = false;
                            //Unregister the sequence.
                            if (this._objSeqTableOpCode != null)
                            {
                                this._objSequenceManager.UnRegisterSequence(this._objSeqTableOpCode.Identifier);
                            }

                            //Check command response
                            if (Convert.ToInt32(_objAppItems.GetItemCurrentValue(this._objTableOperationalCode.ItemName), _objAlwaysView.CurrentFrameCulture) == 1)
                            {
                                this.WritePoints();
                            }
                            else
                            {
                                // Final step of the write chain. If it does not start,
                                // CommunicationActive is cleared.
                                this._objSeqTableStatus = _objSequenceManager.RegisterSequence("READ_TABLESTATUS", 0);
                                this._objSeqTableStatus.SequenceStateChanged += this.SeqTableStatusSequenceStateChanged;

                                if (this._objSeqTableStatus.Start() != GeneralCodes.ST_OK)
                                {
                                    ParamCommonObjects.AlwaysView.CommunicationActive = false;
                                }
                            }
                        }
                        break;
                    default:
                        if (e.SeqState != Sequence.IDLE && this._objSeqTableOpCode != null)
                        {
                            this._objSeqTableOpCode.DOAction(Sequence.CONFIRM);   // send reply
                        }
                        break;
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.IDLE && this._objSeqTableOpCode != null)
                {
                    this._objSeqTableOpCode.DOAction(Sequence.CONFIRM);   // send reply
                }
            }
        }

        /// <summary>
        /// Drives the table status read. The first IDLE after execution starts runs Adjust,
        /// unregisters the sequence and clears CommunicationActive, which ends the write chain.
        /// </summary>
        private void SeqTableStatusSequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.RECEIVED:           // send request
                        this._objSeqTableStatus.DOAction(Sequence.CONFIRM);   // send reply
                        break;            
                    case Sequence.EXECUTION_STARTED:                  // request received
                        this._blnReadTableStatus = true;
                        break;
                    case Sequence.IDLE:                     // error occured or sequence ended
                        if (this._blnReadTableStatus && !this._blnUploadAdjust)
                        {
                            // Set around Adjust so an IDLE raised during Adjust does not start a
                            // second Adjust.
                            this._blnUploadAdjust = true;
                            this._objSeqTableStatus.Adjust();
                            this._blnUploadAdjust = false;
                            this._blnReadTableStatus = false;
               
                            //Unregister the sequence.
                            if (this._objSeqTableStatus != null)
            					{
                                this._objSequenceManager.UnRegisterSequence(this._objSeqTableStatus.Identifier);
                            }
                                                        
                            ParamCommonObjects.AlwaysView.CommunicationActive = false;
                            }

                        break;    
                    default:
                        if (e.SeqState != Sequence.IDLE && this._objSeqTableStatus != null)
                        {
                            this._objSeqTableStatus.DOAction(Sequence.CONFIRM);   // send reply
                        }
                        break;
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.IDLE && this._objSeqTableStatus != null)
                {
                    this._objSeqTableStatus.DOAction(Sequence.CONFIRM);   // send reply
                }
            }
        }

        /// <summary>
        /// Drives the point write. Its IDLE unregisters the sequence and starts the second
        /// operation-code write with value 2.
        /// </summary>
        private void SeqPointWriteSequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.CONFIRM:               // send request
                        this._objSeqPointWrite.DOAction(Sequence.CONFIRM);    // send reply
                        break;
                    case Sequence.FORCE_STARTED:                   // response received
                        this._blnWritePoint = true;
                        break;
                    case Sequence.IDLE:  
                        if (this._blnWritePoint)
                        {
                            this._blnWritePoint = false;
                            // The point index is reset here because the point loop has already
                            // finished.
                            this._intPointcount = 0;

                            //Unregister the sequence.
                    				    if (this._objSeqPointWrite != null)
                            {
                                this._objSequenceManager.UnRegisterSequence(this._objSeqPointWrite.Identifier);
                            }
                            // Operation code 2 is put before forcing, so the shared operation-code
                            // handler reads back 2 and moves on to the table status read.
                            this._objAppItems.PutItemValue(_objTableOperationalCode.ItemName, 2);
                            
                            this._objSeqTableOpCode = _objSequenceManager.RegisterSequence("WRITE_TABLEOPERATIONALCODE", 0);
                            this._objSeqTableOpCode.SequenceStateChanged += this.SeqTableOpCodeSequenceStateChanged;
               

                            // If this Force fails, the chain stops and CommunicationActive is
                            // cleared.
                            if (this._objSeqTableOpCode.Force() != GeneralCodes.ST_OK)
                            {
                                ParamCommonObjects.AlwaysView.CommunicationActive = false;
                            }
                        }
                        break;
                    default:
                        if (e.SeqState != Sequence.IDLE && this._objSeqPointWrite != null)
                        {
                            this._objSeqPointWrite.DOAction(Sequence.CONFIRM);    // send reply
                        }
                        break;
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.IDLE && this._objSeqPointWrite != null)
                {
                    this._objSeqPointWrite.DOAction(Sequence.CONFIRM);    // send reply
                }
            }
        }

        private void PDPCommunicationTransferFunctionValueChanged(object sender, ValueChangedEventArgs e)
        {
            // Item events may arrive off the UI thread. The panel update is posted with
            // BeginInvoke in that case and runs directly otherwise.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() => this.OnUserCurveTypeChanged(e.Value)));
            }
            else
            {
                this.OnUserCurveTypeChanged(e.Value);
            }
        }
        #endregion
        #endregion
        #region IView Implementation

        /// <summary>
        /// Destroy, Hide and Show do no work here and always report ST_OK.
        /// </summary>
        ViewResult IView.Destroy()
        {
            return ViewResult.ST_OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.ST_OK;
        }

        /// <summary>
        /// Notify the changes to View component
        /// </summary>
        /// <param name="lAppletItemHandle"></param>
        /// <param name="bShadowValue"></param>
        /// <param name="lStateInfo"></param>
        /// <param name="lUserlong"></param>
        /// <returns></returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Ignores pure state notices, handles the private connect item, and re-raises value
            // changes of read-command items so their ValueChanged handlers run. Every path,
            // including exceptions, returns ST_OK.
            try
            {
                if (lStateInfo == (int)FlagTypeNew.INFO_NONE)
                {
                    return ViewResult.ST_OK;
                }

                // A state with the ENABLE or DISABLE bit set is ignored even when other bits are
                // also set.
                if ((lStateInfo & (int)FlagTypeNew.INFO_ENABLE) != 0)
                {
                    return ViewResult.ST_OK;
                }

                if ((lStateInfo & (int)FlagTypeNew.INFO_DISABLE) != 0)
                {
                    return ViewResult.ST_OK;
                }

                // The item is looked up by its handle. If none is found, the member access below
                // throws and the exception is only traced.
                var objSVItem = this._objAppItems.GetItemByHandle(lAppletItemHandle);
                var itemCurrentValue = this._objAppItems.GetItemCurrentValue(objSVItem);

                switch (objSVItem.ItemName)
                {
                    case "&&private&&Connect":
                        var connectStateValue = ConnectState.NoConnect;

                        // The connect state is handled here: the read and write buttons follow
                        // connect and disconnect.
                        connectStateValue = (ConnectState)Convert.ToInt16
                               (this._objAppItems.GetItemCurrentValue("&&private&&Connect"), ParamCommonObjects.AlwaysView.CurrentFrameCulture);

                        // Connect changes may also arrive off the UI thread, so OnConnect is
                        // marshalled in the same way.
                        if (this.InvokeRequired)
                        {
                            this.BeginInvoke(new MethodInvoker(() => this.OnConnect(connectStateValue)));
                        }
                        else
                        {
                            this.OnConnect(connectStateValue);
                        }
                        break;
                    default:
                        // Every item this class registers uses ReadCommandItem, so only the
                        // connect item is kept out of this path.
                        switch (objSVItem.ItemType)
                        {
                            case DTGSVItemType.ReadCommandItem:
                                objSVItem.RaiseEvent(itemCurrentValue, lStateInfo, bShadowValue);
                                break;
                        }
                        break;
                }
                return ViewResult.ST_OK;
            }
            catch (Exception ex)
            {
                // Any failure is traced at minor severity, and the caller still gets ST_OK.
                DTGDebuggerHelper.GetInstance.DTGTraceMessage("Parameterize - TransferFunction", Severity.SEVERITY_MINOR, ex.Message);
                return ViewResult.ST_OK;
            }
        }

        /// <summary>
        /// Disconnecting disables read and write. Connecting re-runs the full access check. Any
        /// other connect state leaves the commands as they are.
        /// </summary>
        private void OnConnect(ConnectState connectStateValue)
        {
            if (connectStateValue == ConnectState.NoConnect)
            {
                this.userCurve.EnableReadCmdItem = false;
                this.userCurve.EnableWriteCmdItem = false;
            }
            else if (connectStateValue == ConnectState.Connected)
            {
                // When connected, the FDT lock, HART read-only mode and user level are checked.
                ApplyUserAccess(this._objAlwaysView.GetHARTReadOnlyMode);
            }
        }

        /// <summary>
        /// Set AppletItemManagerReference to Views
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {

            // The order matters. The collection must exist before LimitTransferFunction pushes
            // through it, and the cut-off and linearization items must be registered before
            // DrawSqRoot, which draws nothing without them. The curve type is applied only after
            // every item is registered.
            _objAppItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            this._objAppletItemManager = clsAppletItemManager;
            this._objAlwaysView = ParamCommonObjects.AlwaysView;

                //Register the private applet items.
                if (this._objAppItems.Register(DataTypeId.dtgUnsignedByte, "&&private&&Connect", false, DTGSVItemType.ReadCommandItem) == null)
                {
                DebugTrace.LogError(StrComponentName, "Failed to Register private applet item connect");
                }

                this.userCurve.FreeCurveStartupMode = EnumFreeCurveStartupMode.InitializeWithExisting;

            // The ValueChanged handler is attached right after registering, so later curve-type
            // changes update the panel.
            this._objPdpCommunicationTransferFunction = this._objAppItems.Register(DataTypeId.dtgUnsignedByte, "pdpCommunicationTransferFunction", false, DTGSVItemType.ReadCommandItem);
            this._objPdpCommunicationTransferFunction.ValueChanged += new EventHandler<ValueChangedEventArgs>(this.PDPCommunicationTransferFunctionValueChanged);
                
                LimitTransferFunction();
			
			// The curve's read and write events are attached on the UI thread.
			if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(this.RegisterEvent));
            }
            else
            {
                this.RegisterEvent();
            }

                // Registers 22 item pairs named with two-digit indexes; for example, index 5 gives
                // tableXValue_05. ReadPoints and WritePoints use the same names.
                for (int i = 0; i <= 21; i++)
                {
                    this._objAppItems.Register(DataTypeId.dtgFloat, "tableXValue_" + i.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0'), false, DTGSVItemType.ReadCommandItem);
                    this._objAppItems.Register(DataTypeId.dtgFloat, "tableYValue_" + i.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0'), false, DTGSVItemType.ReadCommandItem);
                }

                this._objCutOffPoint = this._objAppItems.Register(DataTypeId.dtgFloat, "cutOffPoint", false, DTGSVItemType.ReadCommandItem);   
                // Both the cut-off and linearization point use CutOffPointValueChanged, so a
                // change to either one redraws the square-root curve.
                this._objCutOffPoint.ValueChanged += this.CutOffPointValueChanged;

                this._objLinearizationPoint = this._objAppItems.Register(DataTypeId.dtgFloat, "linearizationPoint", false, DTGSVItemType.ReadCommandItem);
                // Registered so OnUserCurveTypeChanged can set the linearization point's minimum
                // limit.
                this._objAppItems.Register(DataTypeId.dtgFloat, "&&CurrentLimitMin&&linearizationPoint", false, DTGSVItemType.ReadCommandItem);
                this._objLinearizationPoint.ValueChanged += this.CutOffPointValueChanged;


                this._objTableOperationalCode = this._objAppItems.Register(DataTypeId.dtgUnsignedByte, "tableOperationalCode", false, DTGSVItemType.ReadCommandItem);     

                // One equation per curve type id: 0 is a straight line, and 1 and 240 are the
                // square-root curves built by DrawSqRoot. The other ids have single polynomial
                // parts over 0 to 100.
                this.userCurve.Equation.AddEquation(0);
                this.userCurve.Equation.AddEquationPart(0, "x^1", 0, 100, 100);
                this.DrawSqRoot(1);

                this.userCurve.Equation.AddEquation(2);
                this.userCurve.Equation.AddEquationPart(2, "(x^(3/2))/10", 0, 100, 5);

                this.userCurve.Equation.AddEquation(3);
                this.userCurve.Equation.AddEquationPart(3, "(x^(5/2))/1000", 0, 100, 5);
                                
                this.DrawSqRoot(240);

                this.userCurve.Equation.AddEquation(241);
                this.userCurve.Equation.AddEquationPart(241, "0.4*x+0.0181*x^2-0.000121*x^3", 0, 100, 5);

                this.userCurve.Equation.AddEquation(242);
                this.userCurve.Equation.AddEquationPart(242, "0.03*x^2-0.0002*x^3", 0, 100, 5);

			// Reads the curve type already held for the item and applies it at once, instead of
			// waiting for a value change.
			int linType = Convert.ToInt32(_objAppItems.GetItemCurrentValue(this._objPdpCommunicationTransferFunction.ItemName));
			
			if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() => this.OnUserCurveTypeChanged(linType)));
			}
            else
            {
                this.OnUserCurveTypeChanged(linType);
            }
			
			// Both point rows get 22 entries before any read or write can run.
			dblLinear21points[0] = new double[22];
            dblLinear21points[1] = new double[22];			
			
			return ViewResult.ST_OK;
        }

        /// <summary>
        /// Links the curve control's read and write commands to the sequence chains; it is called
        /// once from SetAppletItemManagRef.
        /// </summary>
        private void RegisterEvent()
        {
            this.userCurve.ReadUserCurve += this.UserCurveReadUserCurve;
            this.userCurve.WriteUserCurve += this.UserCurveWriteUserCurve;
        }
        ViewResult IView.Show()
        {
            return ViewResult.ST_OK;

        }

        /// <summary>
        /// Redraws the curve control if it exists.
        /// </summary>
        internal void RefreshCurve()
        {
            if (this.userCurve != null)
            {
                this.userCurve.Refresh();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The applet items are disposed on the disposing path, and then they are set to
            // null so a second Dispose skips them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && this._objAppItems != null)
            {
                this._objAppItems.Dispose();
                this._objAppItems = null;
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Designer layout. The status field is bound to tableStatus, and the two square-root
        /// fields to linearizationPoint and cutOffPoint. The curve control takes its fixed curves
        /// from pdpCommunicationTransferFunction, with 0 to 100 axes and at most 22 rows. The
        /// curve-type combo starts hidden, and VisibleChanged is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpLinearization = new System.Windows.Forms.GroupBox();
            this.txtStatus = new DTGLabelTextUnit();
            this.grpsqrtSetting = new System.Windows.Forms.GroupBox();
            this.txtLowerWarningLimit = new DTGLabelTextUnit();
            this.txtLowerAlarmLimit = new DTGLabelTextUnit();
            this.userCurve = new DTGUserCurveNew();
            this.dtgLblCmbUnit1 = new DTGLblCmbUnit();
            this.grpLinearization.SuspendLayout();
            this.grpsqrtSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpLinearization
            // 
            this.grpLinearization.Controls.Add(this.txtStatus);
            this.grpLinearization.Controls.Add(this.grpsqrtSetting);
            this.grpLinearization.Controls.Add(this.userCurve);
            this.grpLinearization.Controls.Add(this.dtgLblCmbUnit1);
            this.grpLinearization.Location = new System.Drawing.Point(17, 12);
            this.grpLinearization.Name = "grpLinearization";
            this.grpLinearization.Size = new System.Drawing.Size(606, 540);
            this.grpLinearization.TabIndex = 0;
            this.grpLinearization.TabStop = false;
            this.grpLinearization.Text = "ENM_USERCURVETYPE_LINEARIZATION";
            // 
            // txtStatus
            // 
            this.txtStatus.AcceptsReturn = false;
            this.txtStatus.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtStatus.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtStatus.AutoSize = true;
            this.txtStatus.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtStatus.CaptionLabel = "Status";
            this.txtStatus.CaptionUnit = "";
            this.txtStatus.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtStatus.CycleTimeText = 0;
            this.txtStatus.CycleTimeUnit = 0;
            this.txtStatus.HideSelection = true;
            this.txtStatus.LabelTextId = "DTM_STATUS";
            this.txtStatus.LeftLabel = 0;
            this.txtStatus.LeftText = 155;
            this.txtStatus.LeftUnit = 361;
            this.txtStatus.Lines = new string[0];
            this.txtStatus.Location = new System.Drawing.Point(22, 422);
            this.txtStatus.MaxLength = 32767;
            this.txtStatus.MaxLimt = "";
            this.txtStatus.MinLimt = "";
            this.txtStatus.Multiline = false;
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.ObjectNameDispVal = "";
            this.txtStatus.ObjectNameText = "tableStatus";
            this.txtStatus.ObjectNameUnit = "";
            this.txtStatus.PasswordChar = '\0';
            this.txtStatus.ReadOnly = false;
            this.txtStatus.RegisterStatusText = false;
            this.txtStatus.RegisterStatusUnit = false;
            this.txtStatus.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtStatus.SetIcon = ParameterIcon.NoIcon;
            this.txtStatus.SetPrecision = 3;
            this.txtStatus.ShowIcon = false;
            this.txtStatus.Size = new System.Drawing.Size(362, 20);
            this.txtStatus.SuppressResize = true;
            this.txtStatus.TabIndex = 9;
            this.txtStatus.TabStop = false;
            this.txtStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtStatus.TextWidth = 200;
            this.txtStatus.ToolTipIcon = null;
            this.txtStatus.ToolTipText = "TOOLTIP_PARA_TRANSFERFUNC_TABLESTATUS";
            this.txtStatus.UnitTextId = "";
            this.txtStatus.UseSystemPasswordChar = false;
            this.txtStatus.VisibleLabel = true;
            this.txtStatus.VisibleUnit = true;
            this.txtStatus.WidthLabel = 125;
            this.txtStatus.WidthUnit = 0;
            this.txtStatus.WordWrap = true;
            // 
            // grpsqrtSetting
            // 
            this.grpsqrtSetting.Controls.Add(this.txtLowerWarningLimit);
            this.grpsqrtSetting.Controls.Add(this.txtLowerAlarmLimit);
            this.grpsqrtSetting.Location = new System.Drawing.Point(17, 448);
            this.grpsqrtSetting.Name = "grpsqrtSetting";
            this.grpsqrtSetting.Size = new System.Drawing.Size(575, 74);
            this.grpsqrtSetting.TabIndex = 8;
            this.grpsqrtSetting.TabStop = false;
            this.grpsqrtSetting.Text = "PAR_SQRT_SETTING";
            // 
            // txtLowerWarningLimit
            // 
            this.txtLowerWarningLimit.AcceptsReturn = false;
            this.txtLowerWarningLimit.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLowerWarningLimit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLowerWarningLimit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtLowerWarningLimit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtLowerWarningLimit.AutoSize = true;
            this.txtLowerWarningLimit.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtLowerWarningLimit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtLowerWarningLimit.CaptionLabel = "DTM_LINSQRTPOINT";
            this.txtLowerWarningLimit.CaptionUnit = "%";
            this.txtLowerWarningLimit.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtLowerWarningLimit.CycleTimeText = 0;
            this.txtLowerWarningLimit.CycleTimeUnit = 0;
            this.txtLowerWarningLimit.HideSelection = true;
            this.txtLowerWarningLimit.LabelTextId = "DTM_LINSQRTPOINT";
            this.txtLowerWarningLimit.LeftLabel = 0;
            this.txtLowerWarningLimit.LeftText = 155;
            this.txtLowerWarningLimit.LeftUnit = 286;
            this.txtLowerWarningLimit.Lines = new string[0];
            this.txtLowerWarningLimit.Location = new System.Drawing.Point(5, 42);
            this.txtLowerWarningLimit.MaxLength = 32767;
            this.txtLowerWarningLimit.MaxLimt = "";
            this.txtLowerWarningLimit.MinLimt = "";
            this.txtLowerWarningLimit.Multiline = false;
            this.txtLowerWarningLimit.Name = "txtLowerWarningLimit";
            this.txtLowerWarningLimit.ObjectNameDispVal = "";
            this.txtLowerWarningLimit.ObjectNameText = "linearizationPoint";
            this.txtLowerWarningLimit.ObjectNameUnit = "%";
            this.txtLowerWarningLimit.PasswordChar = '\0';
            this.txtLowerWarningLimit.ReadOnly = false;
            this.txtLowerWarningLimit.RegisterStatusText = false;
            this.txtLowerWarningLimit.RegisterStatusUnit = false;
            this.txtLowerWarningLimit.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtLowerWarningLimit.SetIcon = ParameterIcon.NoIcon;
            this.txtLowerWarningLimit.SetPrecision = 3;
            this.txtLowerWarningLimit.ShowIcon = true;
            this.txtLowerWarningLimit.Size = new System.Drawing.Size(317, 20);
            this.txtLowerWarningLimit.SuppressResize = true;
            this.txtLowerWarningLimit.TabIndex = 3;
            this.txtLowerWarningLimit.Tag = "1";
            this.txtLowerWarningLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLowerWarningLimit.TextWidth = 125;
            this.txtLowerWarningLimit.ToolTipIcon = null;
            this.txtLowerWarningLimit.ToolTipText = "TOOLTIP_PARA_TRANSFERFUNC_SQROOTPT";
            this.txtLowerWarningLimit.UnitTextId = "";
            this.txtLowerWarningLimit.UseSystemPasswordChar = false;
            this.txtLowerWarningLimit.VisibleLabel = true;
            this.txtLowerWarningLimit.VisibleUnit = true;
            this.txtLowerWarningLimit.WidthLabel = 125;
            this.txtLowerWarningLimit.WidthUnit = 30;
            this.txtLowerWarningLimit.WordWrap = true;
            // 
            // txtLowerAlarmLimit
            // 
            this.txtLowerAlarmLimit.AcceptsReturn = false;
            this.txtLowerAlarmLimit.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLowerAlarmLimit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLowerAlarmLimit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtLowerAlarmLimit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtLowerAlarmLimit.AutoSize = true;
            this.txtLowerAlarmLimit.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtLowerAlarmLimit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtLowerAlarmLimit.CaptionLabel = "DTM_CUTOFF";
            this.txtLowerAlarmLimit.CaptionUnit = "";
            this.txtLowerAlarmLimit.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtLowerAlarmLimit.CycleTimeText = 0;
            this.txtLowerAlarmLimit.CycleTimeUnit = 0;
            this.txtLowerAlarmLimit.HideSelection = true;
            this.txtLowerAlarmLimit.LabelTextId = "DTM_CUTOFF";
            this.txtLowerAlarmLimit.LeftLabel = 0;
            this.txtLowerAlarmLimit.LeftText = 155;
            this.txtLowerAlarmLimit.LeftUnit = 286;
            this.txtLowerAlarmLimit.Lines = new string[0];
            this.txtLowerAlarmLimit.Location = new System.Drawing.Point(5, 16);
            this.txtLowerAlarmLimit.MaxLength = 32767;
            this.txtLowerAlarmLimit.MaxLimt = "";
            this.txtLowerAlarmLimit.MinLimt = "";
            this.txtLowerAlarmLimit.Multiline = false;
            this.txtLowerAlarmLimit.Name = "txtLowerAlarmLimit";
            this.txtLowerAlarmLimit.ObjectNameDispVal = "";
            this.txtLowerAlarmLimit.ObjectNameText = "cutOffPoint";
            this.txtLowerAlarmLimit.ObjectNameUnit = "%";
            this.txtLowerAlarmLimit.PasswordChar = '\0';
            this.txtLowerAlarmLimit.ReadOnly = false;
            this.txtLowerAlarmLimit.RegisterStatusText = false;
            this.txtLowerAlarmLimit.RegisterStatusUnit = false;
            this.txtLowerAlarmLimit.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtLowerAlarmLimit.SetIcon = ParameterIcon.NoIcon;
            this.txtLowerAlarmLimit.SetPrecision = 0;
            this.txtLowerAlarmLimit.ShowIcon = true;
            this.txtLowerAlarmLimit.Size = new System.Drawing.Size(317, 20);
            this.txtLowerAlarmLimit.SuppressResize = true;
            this.txtLowerAlarmLimit.TabIndex = 2;
            this.txtLowerAlarmLimit.Tag = "1";
            this.txtLowerAlarmLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLowerAlarmLimit.TextWidth = 125;
            this.txtLowerAlarmLimit.ToolTipIcon = null;
            this.txtLowerAlarmLimit.ToolTipText = "TOOLTIP_PARA_TRANSFERFUNC_CUTOFF";
            this.txtLowerAlarmLimit.UnitTextId = "";
            this.txtLowerAlarmLimit.UseSystemPasswordChar = false;
            this.txtLowerAlarmLimit.VisibleLabel = true;
            this.txtLowerAlarmLimit.VisibleUnit = true;
            this.txtLowerAlarmLimit.WidthLabel = 125;
            this.txtLowerAlarmLimit.WidthUnit = 30;
            this.txtLowerAlarmLimit.WordWrap = true;
            // 
            // userCurve
            // 
            this.userCurve.CurveMode = EnumCurveMode.FixedAndFree;
            this.userCurve.CurveReadyForDownload = true;
            this.userCurve.EnableReadCmdItem = false;
            this.userCurve.EnableWriteCmdItem = false;
            this.userCurve.FreeCurveStartupMode = EnumFreeCurveStartupMode.InitializeWithExisting;
            this.userCurve.HelpContextID = 0;
            this.userCurve.Location = new System.Drawing.Point(17, 19);
            this.userCurve.MaxNoOfRows = 22;
            this.userCurve.MaxNoOfRowsNeeded = false;
            this.userCurve.Name = "userCurve";
            this.userCurve.ObjectNameFixedCurves = "pdpCommunicationTransferFunction";
            this.userCurve.ObjectNamePointCount = "tableMaxNumber";
            this.userCurve.ObjectNameX = "";
            this.userCurve.ObjectNameY = "";
            this.userCurve.Size = new System.Drawing.Size(575, 390);
            this.userCurve.TabIndex = 7;
            this.userCurve.UserCurveCaptionID = "DTGUserCurve_Curve";
            this.userCurve.VisibleReadWriteCmdItems = false;
            this.userCurve.X_AxisTitle = "X";
            this.userCurve.X_DuplicatesAllowed = false;
            this.userCurve.X_MaxValue = 100;
            this.userCurve.X_MinValue = 0;
            this.userCurve.Y_AxisTitle = "Y";
            this.userCurve.Y_CurveBehaviour = EnumCurveBehaviour.None;
            this.userCurve.Y_MaxValue = 100;
            this.userCurve.Y_MinValue = 0;
            // 
            // dtgLblCmbUnit1
            // 
            this.dtgLblCmbUnit1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLblCmbUnit1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLblCmbUnit1.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblCmbUnit1.CaptionLabel = "DTM_LINEARIZATIONTYPE";
            this.dtgLblCmbUnit1.CaptionUnit = null;
            this.dtgLblCmbUnit1.ComboWidth = 187;
            this.dtgLblCmbUnit1.CycleTimeCombo = 0;
            this.dtgLblCmbUnit1.DataSource = null;
            this.dtgLblCmbUnit1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLblCmbUnit1.DropDownHeight = 106;
            this.dtgLblCmbUnit1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLblCmbUnit1.DropDownWidth = 125;
            this.dtgLblCmbUnit1.Editable = true;
            this.dtgLblCmbUnit1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLblCmbUnit1.FormatInfo = null;
            this.dtgLblCmbUnit1.FormattingEnabled = true;
            this.dtgLblCmbUnit1.IntegralHeight = true;
            this.dtgLblCmbUnit1.ItemHeight = 13;
            this.dtgLblCmbUnit1.LabelTextId = "DTM_LINEARIZATIONTYPE";
            this.dtgLblCmbUnit1.LeftCombo = 155;
            this.dtgLblCmbUnit1.LeftLabel = 0;
            this.dtgLblCmbUnit1.LeftUnit = 348;
            this.dtgLblCmbUnit1.Location = new System.Drawing.Point(258, 422);
            this.dtgLblCmbUnit1.MaxDropDownItems = 8;
            this.dtgLblCmbUnit1.MaxLength = 0;
            this.dtgLblCmbUnit1.Name = "dtgLblCmbUnit1";
            this.dtgLblCmbUnit1.ObjectNameCombo = "pdpCommunicationTransferFunction";
            this.dtgLblCmbUnit1.ObjectNameUnit = "";
            this.dtgLblCmbUnit1.RegisterStatusCombo = false;
            this.dtgLblCmbUnit1.RegisterStatusUnit = false;
            this.dtgLblCmbUnit1.SelectedIndex = -1;
            this.dtgLblCmbUnit1.SelectedItem = null;
            this.dtgLblCmbUnit1.SelectedValue = null;
            this.dtgLblCmbUnit1.SetIcon = ComboParameterIcon.NoIcon;
            this.dtgLblCmbUnit1.ShowIcon = true;
            this.dtgLblCmbUnit1.Size = new System.Drawing.Size(351, 21);
            this.dtgLblCmbUnit1.Sorted = false;
            this.dtgLblCmbUnit1.SuppressResize = true;
            this.dtgLblCmbUnit1.TabIndex = 11;
            this.dtgLblCmbUnit1.Tag = "1";
            this.dtgLblCmbUnit1.ToolTipIcon = null;
            this.dtgLblCmbUnit1.ToolTipText = "TOOLTIP_PARA_TRANSFERFUNC_LINEARTYPE";
            this.dtgLblCmbUnit1.UnitTextId = "";
            this.dtgLblCmbUnit1.Visible = false;
            this.dtgLblCmbUnit1.VisibleLabel = true;
            this.dtgLblCmbUnit1.VisibleUnit = true;
            this.dtgLblCmbUnit1.WidthLabel = 125;
            this.dtgLblCmbUnit1.WidthUnit = 2;
            // 
            // TransferFunctionNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpLinearization);
            this.Name = "TransferFunctionNew";
            this.Size = new System.Drawing.Size(644, 564);
            this.VisibleChanged += new System.EventHandler(this.TransferFunctionNewVisibleChanged);
            this.grpLinearization.ResumeLayout(false);
            this.grpLinearization.PerformLayout();
            this.grpsqrtSetting.ResumeLayout(false);
            this.grpsqrtSetting.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}

/*
 * Shows a device's diagnosis conditions in one of two trees, a live overview and a simulation
 * tree, and keeps an optional recording list of raised alarms that can be sorted, printed, saved
 * as CSV or cleared. SetStartAlwView and then SetAppletItemManagRef must run first: they store the
 * shared view and culture, register both trees and the device items, and start the cyclic status
 * read. NotifyChanged decodes status bytes and condition-code lists into per-condition flag items,
 * which the trees turn into alarm events for the recording list. Simulation is switched from the
 * check box, from the device's reported status or after an aborted write, and each path rebuilds
 * both trees.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Media;
using System.Text;
using System.Windows.Forms;

using DRAVEVIO.DTM500.Library;

using TELBEZO;

namespace DORVATO
{
  /// <summary>
  /// This is the Diagnosis view class.
  /// </summary>
  public sealed class DiagnosisOverview : UserControl, IView, IResource
  {
    #region constants
    /// <summary>
    /// Component name used throughout the DTM for DebugTrace and exceptions
    /// </summary>
    private const string ComponentName = "DRAVEVIO DTM 266 HART->Diagnosis->Overview";

    /// <summary>
    /// This constant defines the update interval
    /// </summary>
    private const short DiagUpdateinterval = 5;

    /// <summary>
    /// The index for the diagnosis exit button
    /// </summary>
    private const int IntHARTDIAG = 0;
    #endregion

    #region instance Variables

    /// <summary>
    /// The DTG items, used to register with the fiedbus and to communicate with other views
    /// </summary>
    private DTGSVItems _objDtgItems;

    /// <summary>
    /// Contains the diagnosis sequence manager
    /// </summary>
    private DTGSequenceManager _objSeqManager;

    /// <summary>
    /// Column comparer to sort any column for ListView.
    /// </summary>
    private ListViewColumnSorter _objListviewSorter;

    /// <summary>
    /// Interface to the FDT callbacks
    /// </summary>
    private IFDTManagerCallback _objFDTManagerRef;

    /// <summary>
    /// The applet item manager the views are registered with
    /// </summary>
    private IAppletItemManager _objAppManager;

    /// <summary>
    /// This variable contains the AlwaysView functionalities
    /// </summary>
    internal IAlwaysView ObjAlwaysView;

    /// <summary>
    /// This is the DTM's dialog interface. This is the only place where we need the full Dlg instance
    /// this is used to popup a custom message box. 
    /// </summary>
    private IDlg _objDlg;

    /// <summary>
    /// Gets or sets the current culture.
    /// </summary>
    /// <value>The current culture.</value>
    private CultureInfo _objCurrentCulture;

    /// <summary>
    /// boolean to ensure only one item is handled in the notifychanged function at a time
    /// </summary>
    private bool _blnInitializing;

    /// <summary>
    /// Contains the current tree name being selected from the dtg tree control menu
    /// </summary>
    private string _strActiveTree;

    /// <summary>
    /// Contains the enumeration string used for Diagnosis Bit definition.
    /// </summary>
    private string _strEnmString;

    /// <summary>
    /// Contains the simulation mode of the device
    /// </summary>
    internal bool BlnSimlnMode;

    /// <summary>
    /// Checks for the write access 
    /// true: FDT Locked
    /// </summary>
    private bool _blnFdtLocked;

    /// <summary>
    /// Used to register the sequence to go enter into simulation mode
    /// </summary>
    private DTGSequence _objWriteDiagSimulation;

    /// <summary>
    /// This variable checks for the Write activity for the Network Diag Commands
    /// </summary>
    private bool _blnWriteActive;

    /// <summary>
    /// This variable contains the DiagnosticStatus enumeration dataset
    /// </summary>
    private Dictionary<int, string> _enumDiagData;

    /// <summary>
    /// This variable contains the condition of initialization of 30
    /// </summary>
    private bool _blnArrOldConditionCodes30Init;

    /// <summary>
    /// This variable contains the condition of initialization of 10
    /// </summary>
    private bool _blnArrOldConditionCodes10Init;

    /// <summary>
    /// This variable contains the alarms details
    /// </summary>
    private List<string> lstAlarms;

    /// <summary>
    /// This variable contains the exception alarms details
    /// </summary>
    private List<string> lstExAlarms;

    /// <summary>
    /// This variable contains the simulation active status
    /// </summary>
    private int _intSimulationStatus;

    /// <summary>
    /// This variable contains the enumeration string of command 199
    /// </summary>
    private string _strCommand199Responses;

    /// <summary>
    /// This variable tells whether the shadow needs to be unregistered
    /// </summary>
    private bool _blnunregister;

    /// <summary>
    /// This variable tells whether the shadow needs to be unregistered
    /// </summary>
    private bool _blndontunregister;

    /// <summary>
    /// This variable tells whether the 38 shadow is registered
    /// </summary>
    private bool _blnRegistered38Shadow;

    /// <summary>
    /// This variable tells whether the 10 shadow is registered
    /// </summary>
    private bool _blnRegistered10Shadow;

    /// <summary>
    /// This variable tells whether the 30 shadow is registered
    /// </summary>
    private bool _blnRegistered30Shadow;

    /// <summary>
    /// This variable tells whether the 35 shadow is registered
    /// </summary>
    private bool _blnRegistered35Shadow;

    /// <summary>
    /// This variable tells whether the 37 shadow is registered
    /// </summary>
    private bool _blnRegistered37Shadow;

    /// <summary>
    /// This variable tells whether the 41 shadow is registered
    /// </summary>
    private bool _blnRegistered41Shadow;

    /// <summary>
    /// This variable tells whether the 36 shadow is registered
    /// </summary>
    private bool _blnRegistered36Shadow;

    /// <summary>
    /// This variable tells whether the parent bit of 10 is set
    /// </summary>
    private bool _isParentBit10Set;

    /// <summary>
    /// This variable tells whether the parent bit of 30 is set
    /// </summary>
    private bool _isParentBit30Set;

    /// <summary>
    /// This variable contains the diagnosis status
    /// </summary>
    private int[] _intarrDiagExtTmp = new int[8];

    /// <summary>
    /// This variable contains the condition codes 30
    /// </summary>
    private double[] dblarrConditionCodes30 = new double[14];

    /// <summary>
    /// This variable contains the old condition codes 30
    /// </summary>
    private double[] _dblarrOldConditionCodes30 = new double[14];

    /// <summary>
    /// This variable contains the condition codes 10
    /// </summary>
    private double[] dblarrConditionCodes10 = new double[14];

    /// <summary>
    /// This variable contains the old condition codes 10
    /// </summary>
    private double[] _dblarrOldConditionCodes10 = new double[14];
    #endregion

    #region controls

    private IContainer components;
    private ImageList imglstIcons;
    private GroupBox gbxDiagnosisRecording;
    /// <summary>
    /// Tree shown in normal mode; it is the only tree whose raised and cleared alarm events are
    /// subscribed, so only it feeds the recording list.
    /// </summary>
    private DiagnosisTree diagOverviewTree;
    /// <summary>
    /// Recording list with seven columns; sub-item 1 holds the condition text used to find a row,
    /// and each row's Tag holds the re-raise mark used by UpdateDiagnosisRecording and
    /// RemoveAlarmFromRecording.
    /// </summary>
    private PrintableListView prntlstviewDiagnosisRec;
    private ColumnHeader clmSeverity;
    private ColumnHeader clmCondition;
    private ColumnHeader clmPosCause;
    private ColumnHeader clmSugAction;
    private ColumnHeader clmTimeStamp;
    /// <summary>
    /// The simulation switch reacts to Click, not CheckedChanged, so setting Checked from code
    /// changes the box without opening the confirmation dialog.
    /// </summary>
    private CheckBox chkSimOffOn;
    /// <summary>
    /// Recording switch; its CheckedChanged event enables or disables the list and its three
    /// buttons, for user clicks and code changes alike.
    /// </summary>
    private CheckBox ChkStartProtolRec;
    /// <summary>
    /// Simulation tree; its tick marks are the selection that WriteSimulation packs into the
    /// simulation bit mask.
    /// </summary>
    private DiagnosisTree diagnosisTreeSimln;
    private ToolTip toolTip1;
    private Button btnPrint;
    private Button btnSave;
    private Button btnDelete;
    private ColumnHeader clmCount;
    private ColumnHeader clmLastTimestamp;
    #endregion

    #region constructor

    /// <summary>
    /// Initializes a new instance of the DiagnosisOverview class
    /// </summary>
    public DiagnosisOverview()
    {
      // creates and initalizes the gui
      this.InitializeComponent();
      // The alarm lists exist from construction on, so the clear calls in the mode switches and
      // the delete button work even before setup has run.
      this.lstAlarms = new List<string>();
      this.lstExAlarms = new List<string>();
    }
    #endregion

    #region Properties

    /// <summary>
    /// Gets the current tree name being selected
    /// </summary>
    internal string ActiveTree
    {
      // Holds the localized title set by ShowOverview or ShowOverviewSimln; it stays null until
      // one of them has run.
      get { return this._strActiveTree; }
    }

    /// <summary>
    /// Gets or sets the sequence manager object
    /// </summary>
    internal DTGSequenceManager SetSequenceManager
    {
      // Must be set before any simulation write, since WriteSimulation and SwitchOffSimulation
      // look up and register their write sequence through this manager.
      set { this._objSeqManager = value; }
    }

    #endregion

    #region update General UI
    /// <summary>
    /// Updates the controls of the UI to current selected language
    /// </summary>
    internal void UpdateDisplay()
    {
      // Sets the language specific text to the controls
      gbxDiagnosisRecording.Text = ObjAlwaysView.LoadResString("DTM_DIAG_REC");
      // The check box texts are passed to LoadResString as they stand, so their current text
      // serves as the resource key; the designer starts them with resource keys.
      chkSimOffOn.Text = ObjAlwaysView.LoadResString(chkSimOffOn.Text);
      ChkStartProtolRec.Text = ObjAlwaysView.LoadResString(ChkStartProtolRec.Text);
      // Headers are set by column index and match what UpdateDiagnosisRecording writes into the
      // sub-items: 4 holds the alarm count, 5 the time text and 6 the latest timestamp.
      prntlstviewDiagnosisRec.Columns[0].Text = ObjAlwaysView.LoadResString("DTM_DIAG_SEVERITY");
      prntlstviewDiagnosisRec.Columns[1].Text = ObjAlwaysView.LoadResString("DTM_DIAG_COND");
      prntlstviewDiagnosisRec.Columns[2].Text = ObjAlwaysView.LoadResString("DTM_DIAG_POSS_CAUSE");
      prntlstviewDiagnosisRec.Columns[3].Text = ObjAlwaysView.LoadResString("DTM_DIAG_SUGG_ACT");
      prntlstviewDiagnosisRec.Columns[4].Text = ObjAlwaysView.LoadResString("DTM_ALARMCOUNT");
      prntlstviewDiagnosisRec.Columns[5].Text = ObjAlwaysView.LoadResString("DTM_TIMECOUNTER");
      prntlstviewDiagnosisRec.Columns[6].Text = ObjAlwaysView.LoadResString("DTM_DIAG_TIMESTAMP");
    }

    /// <summary>
    /// This method calls the HandleSimlnMode method to start the simulation
    /// </summary>
    internal void SwitchOnSimulation()
    {
      // Builds the bit mask from the ticked simulation nodes and starts the write sequence;
      // BlnSimlnMode becomes true only if that sequence starts successfully.
      this.WriteSimulation();
    }

    /// <summary>
    /// This method calls the HandleSimlnMode method to stop the simulation
    /// </summary>
    internal void SwitchOffSimulation()
    {
      // Bug 25538- As per review comments
      GeneralCodes returnValue = GeneralCodes.OK;
      // All 16 words are zero, so the write selects no simulated condition; the status item
      // written next gets 0, the counterpart of the 1 that WriteSimulation writes.
      int[] HandleSimlnModeValue = new int[16];
      returnValue = _objDtgItems.PutItemValue("diagnosisSimulationWrite", HandleSimlnModeValue);

      // Only the result of this status write decides whether the sequence is requested; the result
      // of the mask write above is overwritten by it.
      returnValue = _objDtgItems.PutItemValue("diagnosisSimulationStatusWrite", 0);
      if (returnValue == GeneralCodes.OK)
      {
        // The sequence is looked up first and registered with its state handler only when absent,
        // so the handler is attached once per registered sequence; the IDLE case of the handler
        // unregisters it after a write.
        _objWriteDiagSimulation = _objSeqManager.GetSequenceByIdentifier("WRITE_DIAG_SIMLN");
        if (_objWriteDiagSimulation == null)
        {
          _objWriteDiagSimulation = _objSeqManager.RegisterSequence("WRITE_DIAG_SIMLN", 0);
          _objWriteDiagSimulation.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(WriteDiagSimulationSequenceStateChanged);
        }

        // Unlike WriteSimulation, which calls Start on the sequence, this path asks the FDT
        // callback to run it under a fresh GUID request id, and BlnSimlnMode is cleared at once
        // without waiting for the write to finish.
        this._objFDTManagerRef.NormalSequenceRequest(Guid.NewGuid().ToString(), "WRITE_DIAG_SIMLN");
        this.BlnSimlnMode = false;

        
      }
    }

    /// <summary>
    /// This method is to Switch the Simulation Mode
    /// </summary>
    /// <param name="sender">parameter depicting sender</param>
    /// <param name="e">EventArgs parameter</param>
    private void ChkSimOffOnClick(object sender, EventArgs e)
    {
     
      // Suppresses device notifications while the trees are rebuilt. It is cleared in both
      // confirmed branches, and below when the user declines.
      this._blnInitializing = true;
      // Click fires after the check state has already toggled, so Checked true means the user asks
      // to enter simulation and false means the user asks to leave it.
      if (chkSimOffOn.Checked)
      {
        // Only Yes enters simulation; any other answer restores the box to unchecked in the else
        // branch.
        if (this._objDlg.DTGMessageBox(ObjAlwaysView.LoadResString("DTM_START_SIMULATION"), MessageBoxButtons.YesNo,
          MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, ObjAlwaysView.LoadResString("DTM_SIMULATION"), "", 0) == DialogResult.Yes)
        {
          // BlnSimlnMode is not changed here, so the Init calls below run with its value from
          // before the click; within this class it becomes true in WriteSimulation,
          // HandleDiagnosisSimulation and RestoreSimulation.
          this.ShowOverviewSimln();
          // Rows and both tracking lists are dropped together, so any alarm raised later is
          // recorded again as a fresh row with count 1.
          if (this.prntlstviewDiagnosisRec.Items.Count > 0)
          {
            this.lstAlarms.Clear();
            this.lstExAlarms.Clear();
            this.prntlstviewDiagnosisRec.Items.Clear();
          }

          // Both trees are cleared but only the simulation tree is rebuilt below; the overview
          // tree stays empty while simulation is shown.
          this.diagnosisTreeSimln.ClearNodes();
          this.diagOverviewTree.ClearNodes();
          this.diagnosisTreeSimln.Initialize(ObjAlwaysView, DiagnosisControlType.OverviewSimulation);
          // Tick marks start cleared, so nothing is selected for simulation until the user picks
          // nodes.
          this.diagnosisTreeSimln.ClearCheckState();
          // Resets flag items from the two bit enumerations; which ones are kept depends on
          // BlnSimlnMode and the tick marks, see InitOverviewDiag and InitSimlnDiag.
          this.InitOverviewDiag();
          this.InitSimlnDiag();
          // Recording is switched off and locked while simulating; the CheckedChanged event raised
          // by this line disables the list and its buttons.
          this.ChkStartProtolRec.CheckState = CheckState.Unchecked;
          this.ChkStartProtolRec.Enabled = false;
          this._blnInitializing = false;

        }
        else
        { 
          // The dialog was declined, so the box returns to unchecked; this raises CheckedChanged
          // only, never Click, so the handler is not re-entered.
          chkSimOffOn.Checked = false;
        }
      }
      else
      {
        // OK leaves simulation; Cancel keeps it and re-checks the box in the else branch.
        if (this._objDlg.DTGMessageBox(ObjAlwaysView.LoadResString("DIA_STOP_DIAG_SIMLN_NOCLOSE"), MessageBoxButtons.OKCancel,
            MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, ObjAlwaysView.LoadResString("DTM_SIMULATION"), "", 0) == DialogResult.OK)
        {
          // ShowOverview also enables or disables the recording list and buttons according to the
          // recording check box.
          this.ShowOverview();
          this.ChkStartProtolRec.Enabled = true;
          // Writes the zero mask and status 0 and requests the write sequence before the trees are
          // rebuilt; BlnSimlnMode is false afterwards.
          this.SwitchOffSimulation();         
          this.diagOverviewTree.ClearNodes();
          this.diagnosisTreeSimln.ClearNodes();
          
          // With BlnSimlnMode now false, both Init calls reset every enumerated flag item to 0,
          // whatever the tick marks say.
          this.InitOverviewDiag();
          this.InitSimlnDiag();
          // Only the overview tree is rebuilt; the simulation tree stays cleared until simulation
          // is entered again.
          this.diagOverviewTree.Initialize(ObjAlwaysView, DiagnosisControlType.Overview);
          // Quick fix for 23314 - Showing wrong Diagnosis overview page
          // with the introduction of DIAGNOSIS_INFO_AVAILABLE_SIMLN_PREDEFINED, this little quick hack is required
          this._objDtgItems.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.ALL_OK);
          this._blnInitializing = false;

          
        }
        else
        {
          // Cancel keeps simulation on, so the box is checked again from code without raising
          // Click.
          chkSimOffOn.Checked = true;
        }
      }

      // Clears the flag on every path, including the two declined ones, whose branches only
      // restore the check box.
      this._blnInitializing = false;

      // the diagnosis state machine must be called, otherwise there is no change
      this.diagOverviewTree.FireTimerEvent();
      // Both trees get the timer event, so whichever tree is visible after the switch is evaluated
      // at once instead of waiting for the next tick.
      this.diagnosisTreeSimln.FireTimerEvent();
    }

    /// <summary>
    /// This method is used to save the Diagnostic records
    /// </summary>
    /// <param name="sender">parameter depicting sender</param>
    /// <param name="e">EventArgs parameter</param>
    private void BtnSaveClick(object sender, EventArgs e)
    {
     // Only NullReferenceException is caught here; any other exception from the dialog or the file
     // write leaves the handler.
     try
      {
        ICComDlg objSaveDlg = Dlg.GetInstance.ComDlg;
        objSaveDlg.AddExtension = true;
        // The first filter entry makes CSV the default file type; All files is offered as the
        // second choice.
        objSaveDlg.Filter = "csv files (*.csv)|*.csv|All files (*.*)|*.*";
        objSaveDlg.DefaultExt = ".csv";

        // Set the title of common dialog
        objSaveDlg.Title = ObjAlwaysView.LoadResString("SAVE_AS");

        // Bug 21341- Diagnosis status is written into a CSV file when user presses "YES"
        DialogResult dlgRes = (DialogResult)objSaveDlg.ShowSaveFileDialog();

        // If user clicks "NO", return
        if (dlgRes == DialogResult.Cancel)
        {
          // Only Cancel aborts; any other dialog result goes on to write the file.
          return;
        }

        object filename = objSaveDlg.FileName;
        // Opening the writer with a path creates the file or overwrites an existing file of the
        // same name.
        StreamWriter objStreamWriter = new StreamWriter((string)filename);

        // Insert heading
        string stringRecord = ObjAlwaysView.LoadResString("DTM_DIAG_SEVERITY") + ',' +
                              ObjAlwaysView.LoadResString("DTM_DIAG_COND") + ',' +
                              ObjAlwaysView.LoadResString("DTM_DIAG_POSS_CAUSE") + ',' +
                              ObjAlwaysView.LoadResString("DTM_DIAG_SUGG_ACT") + ',' +
                              ObjAlwaysView.LoadResString("DTM_DIAG_TIMESTAMP");
        // The header has five fields, one per value written for each row below; fields are joined
        // by plain commas without quoting, which is why UpdateDiagnosisRecording turns commas
        // inside the texts into semicolons.
        objStreamWriter.WriteLine(stringRecord);

        // Write items
        for (int line = 0; line < this.prntlstviewDiagnosisRec.Items.Count; line++)
        {
          stringRecord = string.Empty;
          // Rows are written in the order currently shown, so a column sort by the user also
          // changes the order in the file.
          ListViewItem lstItem = this.prntlstviewDiagnosisRec.Items[line];
          StringBuilder buffer = new StringBuilder();
          // Severity, condition, cause, action and the latest timestamp (sub-item 6) are written,
          // matching the five header fields. The same loop also adds a comma before every field
          // except the first.
          for (int index = 0; index < 5; index++)
          {
            int column = index < 4 ? index : 6;
            // An empty buffer marks the first field; every later field is preceded by one comma,
            // giving four commas per row.
            if (string.IsNullOrEmpty(buffer.ToString()))
            {
              buffer.Append(lstItem.SubItems[column].Text);
            }
            else
            {
              buffer.Append(",");
              buffer.Append(lstItem.SubItems[column].Text);
            }
          }

          // Now it is in the File
          objStreamWriter.WriteLine(buffer.ToString());
        }

        // Close flushes the buffered text to disk and releases the file handle.
        objStreamWriter.Close();
      }
      catch (NullReferenceException ex)
      {
        // The failure only reaches the debug trace; the user sees no message.
        DebugTrace.LogError(ComponentName, "Exception Occured in DiagOverview:" + ex.Message);
        DebugTrace.LogError(ComponentName, "Stack Trace :" + ex.StackTrace);
      }
    }

    /// <summary>
    /// Sorts the contents of the list view base on certain column
    /// </summary>
    /// <param name="sender">ListView</param>
    /// <param name="e">ColumnClickEventArgs</param>
    private void PrntlstviewDiagnosisRecColumnClick(object sender, ColumnClickEventArgs e)
    {
      try
      {
        // Clicking the current sort column again flips the order, a different column starts
        // ascending. UpdateDiagnosisRecording calls this handler with column 4, so that call flips
        // the order too when column 4 is already the sort column.
        if (e.Column == this._objListviewSorter.SortColumn)
        {
          // Reverse the current sort direction for string if this column is clicked.
          if (this._objListviewSorter.Order == SortOrder.Ascending)
          {
            this._objListviewSorter.Order = SortOrder.Descending;
          }
          else
          {
            this._objListviewSorter.Order = SortOrder.Ascending;
          }
        }
        else
        {
          // Set the column number that is to be sorted; default to ascending for string.
          this._objListviewSorter.SortColumn = e.Column;
          this._objListviewSorter.Order = SortOrder.Ascending;
        }

        // Perform the sort with these new sort options.
        this.prntlstviewDiagnosisRec.Sort();
      }
      catch (NullReferenceException ex)
      {
        DebugTrace.LogError(ComponentName, "Exception Occured in DiagOverview:" + ex.Message);
        DebugTrace.LogError(ComponentName, "Stack Trace :" + ex.StackTrace);
      }
    }

    /// <summary>
    /// This method is to Print 
    /// </summary>
    /// <param name="sender">Printable list view sender parameter</param>
    /// <param name="e">EventArgs parameter</param>
    private void BtnPrintClick(object sender, EventArgs e)
    {
      // Printing is delegated to the list view control.
      this.prntlstviewDiagnosisRec.Print();
    }

    /// <summary>
    /// This method is to Delete the Diagnosis Record
    /// </summary>
    /// <param name="sender">parameter depicting sender</param>
    /// <param name="e">EventArgs parameter</param>
    private void BtnDeleteClick(object sender, EventArgs e)
    {
      // The second button, No, is the default, so pressing Enter keeps the records.
      DialogResult dlgRes = Dlg.GetInstance.DTGMessageBox(
        ObjAlwaysView.LoadResString("DTM_DIAG_DEL_DIAG_REC"), MessageBoxButtons.YesNo,
        MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, 0, ObjAlwaysView.LoadResString("DTM_DIAGNOSTICS"), "", 0);

      // Any result other than No goes on to clear the rows and both tracking lists.
      if (dlgRes == DialogResult.No)
      {
        return;
      }

      // Clear the Diagnosis operator trace
      prntlstviewDiagnosisRec.Items.Clear();

      // Remove Status Entries from Entries
      this.lstAlarms.Clear();

      // Clear the exceptions alarm lists
      this.lstExAlarms.Clear();

      // Enable the save, delete, and print when the list is update
      this.ListViewupdated();
    }

    /// <summary>
    /// This method is to Check/Uncheck the Diagnosis recording
    /// </summary>
    /// <param name="sender">parameter depicting sender</param>
    /// <param name="e">EventArgs parameter</param>
    private void ChkStartProtolRecCheckedChanged(object sender, System.EventArgs e)
    {   
      // Enables or disables the list and its three buttons to match the new state; it also runs
      // when code checks the box, such as the automatic check in NotifyChanged.
      this.EnableDisableRecordingGrid();
    }
    #endregion

    #region IView Iplementation
    #region IView_Destroy

    /// <summary>
    /// Interface function to destroy the handle for the object
    /// </summary>
    /// <returns>ViewResult code for the destroy</returns>
    ViewResult IView.Destroy()
    {
      // Items are disposed before CleanUp unregisters the trees from the applet item manager and
      // removes the abort handler.
      if (this._objDtgItems != null)
      {
        this._objDtgItems.Dispose();
      }

      this.CleanUp();

      // Destroy reports Ok on every path.
      return ViewResult.Ok;
    }
    #endregion
    #region IView_Hide
    /// <summary>
    /// Interface function to hide the windows of the view UI
    /// </summary>
    /// <returns>ViewResult code for the hiding</returns>
    ViewResult IView.Hide()
    {
      // Nothing is hidden here; the request is simply acknowledged.
      return ViewResult.Ok;
    }
    #endregion
    #region IView_NotifyChanged

    /// <summary>
    /// Interface function to notify the changes between the UI of the view and the device
    /// </summary>
    /// <param name="lAppletItemHandle">Item Handle of the variable which entiated the notification</param>
    /// <param name="bShadowValue">True-Shadow value, false normal value</param>
    /// <param name="lStateInfo">current state of the item</param>
    /// <param name="lUserlong">in case of immediate read this variable is used</param>
    /// <returns>ViewResult code from the notification</returns>
    ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
    {
      try
      {
        // While trees are rebuilt or items registered, every notification is dropped and reported
        // as handled, so changes arriving in that window are not processed.
        if (this._blnInitializing)
        {
          return ViewResult.Ok;
        }

        // Get the changed DTGItem
        DTGSVItem currentDTGSVItem = this._objDtgItems.GetItemByHandle(lAppletItemHandle);
        // An unknown handle is the only case reported as Invalid_Handle; the caught exceptions at
        // the end still return Ok.
        if (currentDTGSVItem == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to retrieve any items using DTGSVItem ");
          return ViewResult.Invalid_Handle;
        }

        // Get the current value
        object valueObject = this._objDtgItems.GetItemCurrentValue(currentDTGSVItem.ItemName);
        int[] intArrValue = new int[16];
        bool tempbolValue;
        MethodInvoker Handler = null;

       
        // Dispatch is by item name; names not listed here fall through and return Ok without any
        // action.
        switch (currentDTGSVItem.ItemName)
        {
          case "&&private_Fdt&&Locked":
            // The lock flag is converted with the current culture's number format, then CheckAcess
            // recomputes which check boxes the user may use.
            this._blnFdtLocked = Convert.ToBoolean(this._objDtgItems.GetItemCurrentValue("&&private_Fdt&&Locked"), this._objCurrentCulture.NumberFormat);
            this.CheckAcess();
            break;

          case "diagnosisSimulationStatus":
            // The status is converted before any marshalling, so the closure below captures the
            // value as it was when the notification arrived.
            int currentSimulationStatus = Convert.ToInt32(valueObject, ObjAlwaysView.CurrentFrameCulture);
            // Notifications may arrive on a worker thread, while HandleDiagnosisSimulation changes
            // controls; BeginInvoke queues it on the control's thread without blocking the caller.
            if (this.InvokeRequired)
            {
              if (Handler == null)
              {
                Handler = () =>
                {
                  this.HandleDiagnosisSimulation(currentSimulationStatus);
                };
              }

              this.BeginInvoke(Handler);
            }
            else
            {
              this.HandleDiagnosisSimulation(currentSimulationStatus);
            }

            break;

          case "diagnosisDeviceStatus":
            // The status is an int array; each tested bit below drives one flag item, written only
            // when its current value differs, so repeated identical reads cause no writes.
            // Example: element 0 equal to 0x0011 sets PDP_SENSOR_FAIL and PDP_OUT_LIMIT to 1 and
            // clears the other element-0 flags that are still 1.
            this._intarrDiagExtTmp = (int[])this._objDtgItems.GetItemCurrentValue("diagnosisDeviceStatus");

            if ((this._intarrDiagExtTmp[0] & 0x0001) != 0)
            {
              if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("PDP_SENSOR_FAIL")) != 1)
              {
                this._objDtgItems.PutItemValue("PDP_SENSOR_FAIL", 1);

                // In simulation mode the matching simulation tree node is ticked as well, found by
                // its localized text; clearing the bit later does not untick it.
                if (this.BlnSimlnMode == true)
                {
                  this.diagnosisTreeSimln.SetCheckState(ObjAlwaysView.LoadResString("PDP_SENSOR_FAIL"), true);
                }
              }
            }
            else
            {
              if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("PDP_SENSOR_FAIL")) != 0)
              {
                this._objDtgItems.PutItemValue("PDP_SENSOR_FAIL", 0);
              }
            }

            if ((this._intarrDiagExtTmp[0] & 0x0002) != 0)
            {
              if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("STATIC_PRESS_SENSOR_FAIL")) != 1)
              {
                this._objDtgItems.PutItemValue("STATIC_PRESS_SENSOR_FAIL", 1);
                
                if (this.BlnSimlnMode == true)
                {
                  this.diagnosisTreeSimln.SetCheckState(ObjAlwaysView.LoadResString("STATIC_PRESS_SENSOR_FAIL"), true);
                }
              }
            }
            else
            {
              if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("STATIC_PRESS_SENSOR_FAIL")) != 0)
              {
                this._objDtgItems.PutItemValue("STATIC_PRESS_SENSOR_FAIL", 0);
              }
            }

            if ((this._intarrDiagExtTmp[0] & 0x0004) != 0)
            {
              if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("SENSOR_TEMP_FAIL")) != 1)
              {
                this._objDtgItems.PutItemValue("SENSOR_TEMP_FAIL", 1);
                
                if (this.BlnSimlnMode == true)
                {
                  this.diagnosisTreeSimln.SetCheckState(ObjAlwaysView.LoadResString("SENSOR_TEMP_FAIL"), true);
                }
              }
            }
            else
            {
              if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("SENSOR_TEMP_FAIL")) != 0)
              {
                this._objDtgItems.PutItemValue("SENSOR_TEMP_FAIL", 0);
              }
            }

            if ((this._intarrDiagExtTmp[0] & 0x0010) != 0)
            {
              if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("PDP_OUT_LIMIT")) != 1)
              {
                // A rising out-of-limit bit switches recording on by itself, which also enables
                // the recording list through CheckedChanged.
                if (ChkStartProtolRec.Checked == false)
                {
                  this.ChkStartProtolRec.Checked = true;
                }

                this._objDtgItems.PutItemValue("PDP_OUT_LIMIT", 1);

                if (this.BlnSimlnMode == true)
                {
                  this.diagnosisTreeSimln.SetCheckState(ObjAlwaysView.LoadResString("PDP_OUT_LIMIT"), true);
                }
                // The box was just checked above, so this test passes; the alarm counter item for
                // this limit is then registered for cyclic reads every DiagUpdateinterval, and
                // UpdateDiagnosisRecording unregisters it once the alarm row exists.
                if (this.ChkStartProtolRec.Checked == true)
                {
                 this._objDtgItems.Register(DataTypeId.ALARM_COUNTER, "diagnosisConditionDetailsAlarmCounter_4", true,0,DiagUpdateinterval,DTGSVItemType.VOLATILE);
                }
                }
              
              }
            else
            {
              if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("PDP_OUT_LIMIT")) != 0)
              {
                this._objDtgItems.PutItemValue("PDP_OUT_LIMIT", 0);
              }
            }

            if ((this._intarrDiagExtTmp[0] & 0x0020) != 0)
            {
              if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("STATIC_PRESS_OUT_LIMIT")) != 1)
              {
                if (ChkStartProtolRec.Checked == false)
                {
                  this.ChkStartProtolRec.Checked = true;
                }
             
                this._objDtgItems.PutItemValue("STATIC_PRESS_OUT_LIMIT", 1);
                
                if (this.BlnSimlnMode == true)
                {
                  this.diagnosisTreeSimln.SetCheckState(ObjAlwaysView.LoadResString("STATIC_PRESS_OUT_LIMIT"), true);
                }
                if (this.ChkStartProtolRec.Checked == true)
                {
                  // Same pattern as the limit above, with alarm counter item 5 for the static
                  // pressure limit.
                  this._objDtgItems.Register(DataTypeId.ALARM_COUNTER, "diagnosisConditionDetailsAlarmCounter_5", true, 0, DiagUpdateinterval, DTGSVItemType.VOLATILE);
                }
              }
            }
            else
            {
              if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("STATIC_PRESS_OUT_LIMIT")) != 0)
              {
                this._objDtgItems.PutItemValue("STATIC_PRESS_OUT_LIMIT", 0);
              }
            }

            if ((this._intarrDiagExtTmp[0] & 0x0040) != 0)
            {
              if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("SENS_TEMP_OUT_LIMIT")) != 1)
              {
                if (ChkStartProtolRec.Checked == false)
                {
                  this.ChkStartProtolRec.Checked = true;
                }
                this._objDtgItems.PutItemValue("SENS_TEMP_OUT_LIMIT", 1);
             
                if (this.BlnSimlnMode == true)
                {
                  this.diagnosisTreeSimln.SetCheckState(ObjAlwaysView.LoadResString("SENS_TEMP_OUT_LIMIT"), true);
                }
                if (this.ChkStartProtolRec.Checked == true)
                {
                  // Same pattern again, with alarm counter item 6 for the sensor temperature
                  // limit.
                  this._objDtgItems.Register(DataTypeId.ALARM_COUNTER, "diagnosisConditionDetailsAlarmCounter_6", true, 0, DiagUpdateinterval, DTGSVItemType.VOLATILE);
                }
              }
            }
            else
            {
              if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("SENS_TEMP_OUT_LIMIT")) != 0)
              {
                this._objDtgItems.PutItemValue("SENS_TEMP_OUT_LIMIT", 0);
              }
            }

            // SENSOR_INVALID is the one element-2 flag that never touches the simulation tree.
            if ((this._intarrDiagExtTmp[2] & 0x0001) != 0)
            {
              if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("SENSOR_INVALID")) != 1)
              {
                this._objDtgItems.PutItemValue("SENSOR_INVALID", 1);
              }
            }
            else
            {
              if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("SENSOR_INVALID")) != 0)
              {
                this._objDtgItems.PutItemValue("SENSOR_INVALID", 0);
              }
            }

            if ((this._intarrDiagExtTmp[2] & 0x0002) != 0)
            {
              if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("SENSOR_MEM_FAIL")) != 1)
              {
                this._objDtgItems.PutItemValue("SENSOR_MEM_FAIL", 1);
                
                if (this.BlnSimlnMode == true)
                {
                  this.diagnosisTreeSimln.SetCheckState(ObjAlwaysView.LoadResString("SENSOR_MEM_FAIL"), true);
                }
              }
            }
            else
            {
              if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("SENSOR_MEM_FAIL")) != 0)
              {
                this._objDtgItems.PutItemValue("SENSOR_MEM_FAIL", 0);
              }
            }

            if ((this._intarrDiagExtTmp[2] & 0x0004) != 0)
            {
              if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("NON_VOL_MEM_BURN_ERROR_SENSOR")) != 1)
              {
                this._objDtgItems.PutItemValue("NON_VOL_MEM_BURN_ERROR_SENSOR", 1);
                
                if (this.BlnSimlnMode == true)
                {
                  this.diagnosisTreeSimln.SetCheckState(ObjAlwaysView.LoadResString("NON_VOL_MEM_BURN_ERROR_SENSOR"), true);
                }
              }
            }
            else
            {
              if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("NON_VOL_MEM_BURN_ERROR_SENSOR")) != 0)
              {
                this._objDtgItems.PutItemValue("NON_VOL_MEM_BURN_ERROR_SENSOR", 0);
              }
            }

            if ((this._intarrDiagExtTmp[2] & 0x0080) != 0)
            {
              if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("MEM_FAILURE")) != 1)
              {
                this._objDtgItems.PutItemValue("MEM_FAILURE", 1);
                
                if (this.BlnSimlnMode == true)
                {
                  this.diagnosisTreeSimln.SetCheckState(ObjAlwaysView.LoadResString("MEM_FAILURE"), true);
                }
              }
            }
            else
            {
              if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("MEM_FAILURE")) != 0)
              {
                this._objDtgItems.PutItemValue("MEM_FAILURE", 0);
              }
            }

            // Element 1 bit 0x04 is the parent of the extended list read through
            // diagnosisConditionDetailsCodes_0_10; _isParentBit10Set tells that item's handler
            // whether to keep the list or reset and unregister it.
            if ((this._intarrDiagExtTmp[1] & 0x04) != 0)
            {
              if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("PRI_VAL_OUT_RANGE")) != 1)
              {
              
              this._isParentBit10Set = true;
              this._objDtgItems.PutItemValue("PRI_VAL_OUT_RANGE", 1);
              }
              // The list item is registered for cyclic reads only while _blnRegistered10Shadow is
              // false, so repeated status reads with the bit set register it once; the flag is
              // cleared when the list is unregistered.
              if (!this._blnRegistered10Shadow)
              {
                this._objDtgItems.Register(DataTypeId.DIAG_CONDITION_CODES, "diagnosisConditionDetailsCodes_0_10", true, 0, DiagUpdateinterval, DTGSVItemType.VOLATILE);
                this._blnRegistered10Shadow = true;
              }
            }
            else
            {
              if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("PRI_VAL_OUT_RANGE")) != 0)
              {
                // Clearing the parent also clears the high and low range simulation flags in
                // simulation mode; the list item itself is unregistered later by its own
                // notification, which sees the parent flag false.
                this._isParentBit10Set = false;
                this._objDtgItems.PutItemValue("PRI_VAL_OUT_RANGE", 0);
                
                if (this.BlnSimlnMode == true)
                {
                  // Resetting the PDP Simulation Checkboxes
                  if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("PRI_VAL_OUT_HIGH_RANGE")) != 0)
                  {
                    this._objDtgItems.PutItemValue("PRI_VAL_OUT_HIGH_RANGE", 0);
                    
                  }

                  if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("PRI_VAL_OUT_LOW_RANGE")) != 0)
                  {
                    this._objDtgItems.PutItemValue("PRI_VAL_OUT_LOW_RANGE", 0);
                   
                  }
                }
              }
            }

            // Element 1 bits 0x80, 0x40 and 0x08 drive the three wireless flags with the same
            // write-on-change pattern.
            if ((this._intarrDiagExtTmp[1] & 0x80) != 0)
            {
              if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("WIRELESS_COMM_RADIO_FAILURE")) != 1)
              {
                this._objDtgItems.PutItemValue("WIRELESS_COMM_RADIO_FAILURE", 1);
                
                if (this.BlnSimlnMode == true)
                {
                  this.diagnosisTreeSimln.SetCheckState(ObjAlwaysView.LoadResString("WIRELESS_COMM_RADIO_FAILURE"), true);
                }
              }
            }
            else
            {
              if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("WIRELESS_COMM_RADIO_FAILURE")) != 0)
              {
                this._objDtgItems.PutItemValue("WIRELESS_COMM_RADIO_FAILURE", 0);
              }
            }

            if ((this._intarrDiagExtTmp[1] & 0x40) != 0)
            {
              if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("WIRELESS_COMM_JOIN_STATUS")) != 1)
              {
                this._objDtgItems.PutItemValue("WIRELESS_COMM_JOIN_STATUS", 1);
                
                if (this.BlnSimlnMode == true)
                {
                  this.diagnosisTreeSimln.SetCheckState(ObjAlwaysView.LoadResString("WIRELESS_COMM_JOIN_STATUS"), true);
                }
              }
            }
            else
            {
              if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("WIRELESS_COMM_JOIN_STATUS")) != 0)
              {
                this._objDtgItems.PutItemValue("WIRELESS_COMM_JOIN_STATUS", 0);
              }
            }

            if ((this._intarrDiagExtTmp[1] & 0x08) != 0)
            {
              if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("WIRELESS_COMM_BATTERY_LEVEL")) != 1)
              {
                this._objDtgItems.PutItemValue("WIRELESS_COMM_BATTERY_LEVEL", 1);
                
                if (this.BlnSimlnMode == true)
                {
                  this.diagnosisTreeSimln.SetCheckState(ObjAlwaysView.LoadResString("WIRELESS_COMM_BATTERY_LEVEL"), true);
                }
              }
            }
            else
            {
              if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("WIRELESS_COMM_BATTERY_LEVEL")) != 0)
              {
                this._objDtgItems.PutItemValue("WIRELESS_COMM_BATTERY_LEVEL", 0);
              }
            }

            if ((this._intarrDiagExtTmp[3] & 0x0001) != 0)
            {
              if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("NON_VOL_MEMBURN_ERROR")) != 1)
              {
                this._objDtgItems.PutItemValue("NON_VOL_MEMBURN_ERROR", 1);
                
                if (this.BlnSimlnMode == true)
                {
                  this.diagnosisTreeSimln.SetCheckState(ObjAlwaysView.LoadResString("NON_VOL_MEMBURN_ERROR"), true);
                }
              }
            }
            else
            {
              if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("NON_VOL_MEMBURN_ERROR")) != 0)
              {
                this._objDtgItems.PutItemValue("NON_VOL_MEMBURN_ERROR", 0);
              }
            }

            // Element 3 bit 0x40 is the parent of the second extended list,
            // diagnosisConditionDetailsCodes_0_30, handled like the 10 list with _isParentBit30Set
            // and _blnRegistered30Shadow.
            if ((this._intarrDiagExtTmp[3] & 0x40) != 0)
            {
              if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("INP_SIMLN_ACTIVE")) != 1)
              {
                this._isParentBit30Set = true;
                this._objDtgItems.PutItemValue("INP_SIMLN_ACTIVE", 1);
              }
              if (!this._blnRegistered30Shadow)
              {
                this._objDtgItems.Register(DataTypeId.DIAG_CONDITION_CODES, "diagnosisConditionDetailsCodes_0_30", true, 0, DiagUpdateinterval, DTGSVItemType.VOLATILE);
                this._blnRegistered30Shadow = true;
              }
            }
            else
            {
              if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("INP_SIMLN_ACTIVE")) != 0)
              {
                this._isParentBit30Set = false;
                this._objDtgItems.PutItemValue("INP_SIMLN_ACTIVE", 0);
                // In simulation mode the four per-input simulation flags are cleared together with
                // their parent flag.
                if (this.BlnSimlnMode == true)
                {
                  // Resetting the PDP Simulation Checkboxes
                  if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("PDP_SIMLN_ACTIVE")) != 0)
                  {
                    this._objDtgItems.PutItemValue("PDP_SIMLN_ACTIVE", 0);
                    
                  }

                  if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("SENS_TEMP_SIMLN_ACTIVE")) != 0)
                  {
                    this._objDtgItems.PutItemValue("SENS_TEMP_SIMLN_ACTIVE", 0);
                    
                  }

                  if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("STAT_PRESS_SIMLN_ACTIVE")) != 0)
                  {
                    this._objDtgItems.PutItemValue("STAT_PRESS_SIMLN_ACTIVE", 0);

                  }

                  if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("SCALED_OUT_SIMLN_ACTIVE")) != 0)
                  {
                    this._objDtgItems.PutItemValue("SCALED_OUT_SIMLN_ACTIVE", 0);

                  }
                }
              }
            }

            if ((this._intarrDiagExtTmp[3] & 0x80) != 0)
            {
              if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("MAX_WORK_PRESS_EXCEED")) != 1)
              {
                this._objDtgItems.PutItemValue("MAX_WORK_PRESS_EXCEED", 1);
                
                if (this.BlnSimlnMode == true)
                {
                  this.diagnosisTreeSimln.SetCheckState(ObjAlwaysView.LoadResString("MAX_WORK_PRESS_EXCEED"), true);
                }
              }
            }
            else
            {
              if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("MAX_WORK_PRESS_EXCEED")) != 0)
              {
                this._objDtgItems.PutItemValue("MAX_WORK_PRESS_EXCEED", 0);
              }
            }

            // Element 4 bit 0x08 sets UNREL_OUT_CURR and registers list item 13_35 once; its two
            // sub-flags are cleared only in simulation mode when the bit drops.
            if ((this._intarrDiagExtTmp[4] & 0x08) != 0)
            {
              if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("UNREL_OUT_CURR")) != 1)
              {
                this._objDtgItems.PutItemValue("UNREL_OUT_CURR", 1);
              }

             if (!this._blnRegistered35Shadow)
              {
                this._objDtgItems.Register(DataTypeId.DIAG_CONDITION_CODES, "diagnosisConditionDetailsCodes_13_35", true, 0, DiagUpdateinterval, DTGSVItemType.VOLATILE);
                this._blnRegistered35Shadow = true;
              }
            }
            else
            {
              if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("UNREL_OUT_CURR")) != 0)
              {
                this._objDtgItems.PutItemValue("UNREL_OUT_CURR", 0);

                // Resetting the UNREL_OUT_CURR Simulation Checkboxes
                if (this.BlnSimlnMode == true)
                {
                  if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("DIG_ANALOG_CONV_PRO")) != 0)
                  {
                    this._objDtgItems.PutItemValue("DIG_ANALOG_CONV_PRO", 0);
                   
                  }

                  if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("WRONG_DEV_CONFIG")) != 0)
                  {
                    this._objDtgItems.PutItemValue("WRONG_DEV_CONFIG", 0);
                   
                  }
                }
              }
            }

            // Bits 0x10, 0x20 and 0x40 of element 4 only register list items 36, 37 and 38 for
            // cyclic reads; no flag is written for them, and their registered flags are set true
            // nowhere but here.
            if ((this._intarrDiagExtTmp[4] & 0x0010) != 0)
            {
              if (!this._blnRegistered36Shadow)
              {
                this._objDtgItems.Register(DataTypeId.DIAG_CONDITION_CODES, "diagnosisConditionDetailsCodes_13_36", true, 0, DiagUpdateinterval, DTGSVItemType.VOLATILE);
                this._blnRegistered36Shadow = true;
              }
            }

            if ((this._intarrDiagExtTmp[4] & 0x0020) != 0)
            {
              if (!this._blnRegistered37Shadow)
              {
                this._objDtgItems.Register(DataTypeId.DIAG_CONDITION_CODES, "diagnosisConditionDetailsCodes_13_37", true, 0, DiagUpdateinterval, DTGSVItemType.VOLATILE);
                this._blnRegistered37Shadow = true;
              }
            }

            if ((this._intarrDiagExtTmp[4] & 0x0040) != 0)
            {
              if (!this._blnRegistered38Shadow)
              {
                this._objDtgItems.Register(DataTypeId.DIAG_CONDITION_CODES, "diagnosisConditionDetailsCodes_13_38", true, 0, DiagUpdateinterval, DTGSVItemType.VOLATILE);
                this._blnRegistered38Shadow = true;
              }
            }

            // Element 5 bit 0x02 sets ELEC_TEMP_OUT_LIMIT and registers list item 13_41 once.
            if ((this._intarrDiagExtTmp[5] & 0x02) != 0)
            {
              if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("ELEC_TEMP_OUT_LIMIT")) != 1)
              {
                this._objDtgItems.PutItemValue("ELEC_TEMP_OUT_LIMIT", 1);
               
              }

              if (!this._blnRegistered41Shadow)
              {
                this._objDtgItems.Register(DataTypeId.DIAG_CONDITION_CODES, "diagnosisConditionDetailsCodes_13_41", true, 0, DiagUpdateinterval, DTGSVItemType.VOLATILE);
                this._blnRegistered41Shadow = true;
              }
            }
            else
            {
              if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("ELEC_TEMP_OUT_LIMIT")) != 0)
              {
                this._objDtgItems.PutItemValue("ELEC_TEMP_OUT_LIMIT", 0);
              }
            }

            // REPLACE_INFO is the last check of this case, so returning early when it already
            // holds the wanted value skips only its own write; the result is Ok either way.
            if ((this._intarrDiagExtTmp[5] & 0x04) != 0)
            {
              if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("REPLACE_INFO")) == 1)
              {
                return ViewResult.Ok;
              }

              this._objDtgItems.PutItemValue("REPLACE_INFO", 1);
            }
            else
            {
              if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("REPLACE_INFO")) == 0)
              {
                return ViewResult.Ok;
              }

              this._objDtgItems.PutItemValue("REPLACE_INFO", 0);
            }

            break;

          case "&&Record_Response&&HART_CMD_048_R":

            // The command 48 response is read as an int array; only elements 0 and 2 are examined.
            intArrValue = (int[])this._objDtgItems.GetItemCurrentValue("&&Record_Response&&HART_CMD_048_R");

            // The test passes only when elements 2 and 0 are both zero, and then CONFIG_CHANGED is
            // left unchanged. Example: element 2 equal to 0 with element 0 equal to 5 goes on,
            // finds bit 0x40 of element 2 clear and resets the flag if it is set.
            if (intArrValue[2] == 0 && ((intArrValue[2] != 0) || (intArrValue[0] == 0)))
            {
              break;
            }
          
            // Bit 0x40 of element 2 sets CONFIG_CHANGED to 1; in both directions the flag is
            // written only when it changes.
            if ((intArrValue[2] & 0x40) == 0x40)
            {
              tempbolValue = Convert.ToBoolean(this._objDtgItems.GetItemCurrentValue("CONFIG_CHANGED"), ObjAlwaysView.CurrentFrameCulture);
              if (tempbolValue == true)
              {
                break;
              }

              this._objDtgItems.PutItemValue("CONFIG_CHANGED", 1);
            }
            else
            {              
              tempbolValue = Convert.ToBoolean(this._objDtgItems.GetItemCurrentValue("CONFIG_CHANGED"), ObjAlwaysView.CurrentFrameCulture);
              if (tempbolValue == false)
              {
                break;
              }

              this._objDtgItems.PutItemValue("CONFIG_CHANGED", 0);
            }

            break;

          case "diagnosisConditionDetailsCodes_0_30":
            // The list is diffed into flag items first; the parent check afterwards decides
            // whether the list stays registered.
            this.SetResetExtendedDiagnosis(30);
            // With the parent bit gone, the simulation flags tied to this list are cleared, the
            // stored codes reset to zeros and the item unregistered until the parent bit returns.
            // _blnArrOldConditionCodes30Init stays set, so the next change is diffed against the
            // all-zero array.
            if (this._isParentBit30Set == false)  // ISIS-12247
            {
              // Resetting the SIN_SIMLN_ACTIVE Simulation Checkboxes
              if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("PDP_SIMLN_ACTIVE")) != 0)
              {
                this._objDtgItems.PutItemValue("PDP_SIMLN_ACTIVE", 0);
              }

              if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("SENS_TEMP_SIMLN_ACTIVE")) != 0)
              {
                this._objDtgItems.PutItemValue("SENS_TEMP_SIMLN_ACTIVE", 0);
              }

              if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("STAT_PRESS_SIMLN_ACTIVE")) != 0)
              {
                this._objDtgItems.PutItemValue("STAT_PRESS_SIMLN_ACTIVE", 0);
              }

              if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("SCALED_OUT_SIMLN_ACTIVE")) != 0)
              {
                this._objDtgItems.PutItemValue("SCALED_OUT_SIMLN_ACTIVE", 0);

              }

              this._blnRegistered30Shadow = false;
              this._dblarrOldConditionCodes30 = new double[14]; 
              // Unregister the diagnosisConditionDetailsCodes_0_30
              if (this._objDtgItems.GetItemByName("diagnosisConditionDetailsCodes_0_30") != null)
              {
                this._objDtgItems.UnRegister(this._objDtgItems.GetItemByName("diagnosisConditionDetailsCodes_0_30"), true);
              }
            }

            break;

          case "diagnosisConditionDetailsCodes_0_10":
            // Same order as the 30 list: diff first, then reset and unregister when the parent bit
            // of element 1 is clear.
            this.SetResetExtendedDiagnosis(10);
            if (this._isParentBit10Set == false)
            {
              // Resetting the PDP Simulation Checkboxes
              if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("PRI_VAL_OUT_HIGH_RANGE")) != 0)
              {
                this._objDtgItems.PutItemValue("PRI_VAL_OUT_HIGH_RANGE", 0);
                
              }

              if (Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("PRI_VAL_OUT_LOW_RANGE")) != 0)
              {
                this._objDtgItems.PutItemValue("PRI_VAL_OUT_LOW_RANGE", 0);
               
              }

              this._blnRegistered10Shadow = false;
              this._dblarrOldConditionCodes10 = new double[14];
              // Unregister the diagnosisConditionDetailsCodes_0_10
              if (this._objDtgItems.GetItemByName("diagnosisConditionDetailsCodes_0_10") != null)
              {
                this._objDtgItems.UnRegister(this._objDtgItems.GetItemByName("diagnosisConditionDetailsCodes_0_10"), true);
              }
            }

            break;
        }

        return ViewResult.Ok;
      }
      catch (NullReferenceException ex)
      {
        // Both handled exception types are only traced and reported as Ok, so the caller sees no
        // failure.
        DTGDebuggerHelper.GetInstance.DTGTraceMessage("Diagnosis Overview", Severity.Errortype, ex.Message);
        return ViewResult.Ok;
      }
      catch (InvalidCastException ex)
      {
        DTGDebuggerHelper.GetInstance.DTGTraceMessage("Diagnosis Overview", Severity.Errortype, ex.Message + ex.StackTrace);
        return ViewResult.Ok;
      }
    }

    /// <summary>
    /// This method is to handle the Overview Mode based on the Simulation flag
    /// </summary>
    /// <param name="currentSimulationStatus">true value for Enter otherwise False</param>
    private void HandleDiagnosisSimulation(int currentSimulationStatus)
    {
      // Acts only on a change from the last known status, which starts as the value read at
      // registration. Example: stored 0 and notification 1 switch to simulation; a second
      // notification of 1 does nothing.
      if (currentSimulationStatus != this._intSimulationStatus)
      {
        // Only 1 counts as simulation; any other value, not only 0, switches to the normal
        // overview.
        if (currentSimulationStatus == 1)
        {
          // Setting Checked from code raises no Click, so the confirmation dialog of
          // ChkSimOffOnClick is bypassed for device-driven switches.
          this.chkSimOffOn.Checked = true;
          this.ShowOverviewSimln();
          // BlnSimlnMode is set before the Init calls so they run with the simulation rules.
          this.BlnSimlnMode = true;
          if (this.prntlstviewDiagnosisRec.Items.Count > 0)
          {
            this.lstAlarms.Clear();
            this.lstExAlarms.Clear();
            this.prntlstviewDiagnosisRec.Items.Clear();
          }

          this.diagnosisTreeSimln.ClearNodes();
          this.diagOverviewTree.ClearNodes();
          this.diagnosisTreeSimln.Initialize(ObjAlwaysView, DiagnosisControlType.OverviewSimulation);
          this.diagnosisTreeSimln.ClearCheckState();
          // ClearCheckState above left every node unticked, so with BlnSimlnMode true
          // InitOverviewDiag resets all its flags to 0 and InitSimlnDiag resets none.
          this.InitOverviewDiag();
          this.InitSimlnDiag();
          this.ChkStartProtolRec.CheckState = CheckState.Unchecked;
          this.ChkStartProtolRec.Enabled = false;
          this._blnInitializing = false;
        }
        else
        {
          this.chkSimOffOn.Checked = false;
          this.BlnSimlnMode = false;
          this.ShowOverview();
          this.ChkStartProtolRec.Enabled = true;
          this.diagOverviewTree.ClearNodes();
          this.diagnosisTreeSimln.ClearNodes();
          this.InitOverviewDiag();
          this.InitSimlnDiag();
          // Only the overview tree is rebuilt; the simulation tree stays cleared until simulation
          // is entered again.
          this.diagOverviewTree.Initialize(ObjAlwaysView, DiagnosisControlType.Overview);
          this._blnInitializing = false;
        }

        // The stored status is updated only after the UI switch, and only when the value changed.
        this._intSimulationStatus = currentSimulationStatus;
      }
    }

    /// <summary>
    /// This method sets the selectd bits in Extended Diagnosis Commands(30 & 10)
    /// </summary>
    /// <param name="bitNo">Bit Number</param>
    private void SetResetExtendedDiagnosis(int bitNo)
    {
      string strEnmStringDiag;
      int intCount;
      string tempString;
      string strOldEnumStringDiag;
      string strNewEnumStringDiag;

      int intValZero;

      // Only 10 and 30 are handled; any other number does nothing.
      switch (bitNo)
      {
        case 10:

          // All 14 code items of the 10 list, positions 0 to 13, are read into the current array
          // before anything is compared.
          this.dblarrConditionCodes10[0] = Convert.ToDouble(this._objDtgItems.GetItemCurrentValue("diagnosisConditionDetailsCodes_0_10", true), ObjAlwaysView.CurrentFrameCulture);
          this.dblarrConditionCodes10[1] = Convert.ToDouble(this._objDtgItems.GetItemCurrentValue("diagnosisConditionDetailsCodes_1_10", true), ObjAlwaysView.CurrentFrameCulture);
          this.dblarrConditionCodes10[2] = Convert.ToDouble(this._objDtgItems.GetItemCurrentValue("diagnosisConditionDetailsCodes_2_10", true), ObjAlwaysView.CurrentFrameCulture);
          this.dblarrConditionCodes10[3] = Convert.ToDouble(this._objDtgItems.GetItemCurrentValue("diagnosisConditionDetailsCodes_3_10", true), ObjAlwaysView.CurrentFrameCulture);
          this.dblarrConditionCodes10[4] = Convert.ToDouble(this._objDtgItems.GetItemCurrentValue("diagnosisConditionDetailsCodes_4_10", true), ObjAlwaysView.CurrentFrameCulture);
          this.dblarrConditionCodes10[5] = Convert.ToDouble(this._objDtgItems.GetItemCurrentValue("diagnosisConditionDetailsCodes_5_10", true), ObjAlwaysView.CurrentFrameCulture);
          this.dblarrConditionCodes10[6] = Convert.ToDouble(this._objDtgItems.GetItemCurrentValue("diagnosisConditionDetailsCodes_6_10", true), ObjAlwaysView.CurrentFrameCulture);
          this.dblarrConditionCodes10[7] = Convert.ToDouble(this._objDtgItems.GetItemCurrentValue("diagnosisConditionDetailsCodes_7_10", true), ObjAlwaysView.CurrentFrameCulture);
          this.dblarrConditionCodes10[8] = Convert.ToDouble(this._objDtgItems.GetItemCurrentValue("diagnosisConditionDetailsCodes_8_10", true), ObjAlwaysView.CurrentFrameCulture);
          this.dblarrConditionCodes10[9] = Convert.ToDouble(this._objDtgItems.GetItemCurrentValue("diagnosisConditionDetailsCodes_9_10", true), ObjAlwaysView.CurrentFrameCulture);
          this.dblarrConditionCodes10[10] = Convert.ToDouble(this._objDtgItems.GetItemCurrentValue("diagnosisConditionDetailsCodes_10_10", true), ObjAlwaysView.CurrentFrameCulture);
          this.dblarrConditionCodes10[11] = Convert.ToDouble(this._objDtgItems.GetItemCurrentValue("diagnosisConditionDetailsCodes_11_10", true), ObjAlwaysView.CurrentFrameCulture);
          this.dblarrConditionCodes10[12] = Convert.ToDouble(this._objDtgItems.GetItemCurrentValue("diagnosisConditionDetailsCodes_12_10", true), ObjAlwaysView.CurrentFrameCulture);
          this.dblarrConditionCodes10[13] = Convert.ToDouble(this._objDtgItems.GetItemCurrentValue("diagnosisConditionDetailsCodes_13_10", true), ObjAlwaysView.CurrentFrameCulture);

          // An unchanged list does nothing. The stored array starts as all zeros, so a first read
          // of all zeros counts as unchanged and leaves the first-read path pending.
          if (!IsDataEqual(this.dblarrConditionCodes10, this._dblarrOldConditionCodes10))
          {
            // First change: each code with a text sets its flag item to 1; nothing is cleared, as
            // there is no earlier list to compare with.
            if (!this._blnArrOldConditionCodes10Init)
            {
              // The enumeration is fetched as a code-to-text dictionary; if the call fails an
              // empty dictionary is used, so no flag is set in this pass.
              GeneralCodes returnValue = this._objAppManager.DDManagInst.GetEnumerationData("CMD_199_Response", out strEnmStringDiag, out this._enumDiagData);
              if (returnValue != GeneralCodes.OK)
              {
                this._enumDiagData = new Dictionary<int, string>();
              }

              // Looks up each of the 14 reported codes in the enumeration dictionary. A code without
              // a text leaves that position without a flag write.
              for (intCount = 0; intCount < 14; intCount++)
              {
                tempString = string.Empty;
                if (this._enumDiagData.ContainsKey((int)this.dblarrConditionCodes10[intCount]))
                {
                  tempString = this._enumDiagData[(int)this.dblarrConditionCodes10[intCount]];
                }

                if (!string.IsNullOrEmpty(tempString))
                {
                  this._objDtgItems.PutItemValue(tempString, 1);

                  if (this.BlnSimlnMode == true)
                  {
                    this.diagnosisTreeSimln.SetCheckState(ObjAlwaysView.LoadResString(tempString), true);
                  }
                }
              }

              // The current list becomes the baseline for the next diff; the init flag routes
              // every later change to the diff branch.
              this.dblarrConditionCodes10.CopyTo(this._dblarrOldConditionCodes10, 0);
              
              this._blnArrOldConditionCodes10Init = true;
            }
            else
            {
              // Diff by membership, not position: a code leaving the list clears its flag, a code
              // entering it sets its flag. Example: old {3, 7, rest 0} and new {7, 9, rest 0}
              // clear the flag for 3, set the flag for 9 and leave 7 alone although it moved.
              for (intCount = 0; intCount < 14; intCount++)
              {
                if (FindValueInArray(this.dblarrConditionCodes10, this._dblarrOldConditionCodes10[intCount]) == false)
                {
                  // Later passes look texts up in the enumeration string loaded at registration
                  // instead of the dictionary used on the first pass.
                  strOldEnumStringDiag = DTGHelper.FncStringValFromEnmString(ref this._strCommand199Responses, (long)this._dblarrOldConditionCodes10[intCount]);
                  if (!string.IsNullOrEmpty(strOldEnumStringDiag))
                  {
                    this._objDtgItems.PutItemValue(strOldEnumStringDiag, 0);

                    if (this.BlnSimlnMode == true)
                    {
                      this.diagnosisTreeSimln.SetCheckState(ObjAlwaysView.LoadResString(strOldEnumStringDiag), false);
                    }
                  }
                }

                if (FindValueInArray(this._dblarrOldConditionCodes10, this.dblarrConditionCodes10[intCount]) == false)
                {
                  strNewEnumStringDiag = DTGHelper.FncStringValFromEnmString(ref this._strCommand199Responses, (long)this.dblarrConditionCodes10[intCount]);
                  if (!string.IsNullOrEmpty(strNewEnumStringDiag))
                  {
                    this._objDtgItems.PutItemValue(strNewEnumStringDiag, 1);
                    
                    if (this.BlnSimlnMode == true)
                    {
                      this.diagnosisTreeSimln.SetCheckState(ObjAlwaysView.LoadResString(strNewEnumStringDiag), true);
                    }
                  }
                }
              }

              this.dblarrConditionCodes10.CopyTo(this._dblarrOldConditionCodes10, 0);
              this._blnArrOldConditionCodes10Init = true;
            }

            // After every change the list item is unregistered when all stored codes equal 255;
            // the registered flag is then cleared so the parent bit can register the item again.
            if (this.UnRegistercommand199("diagnosisConditionDetailsCodes_0_10", this._dblarrOldConditionCodes10))
            {
              this._blnRegistered10Shadow = false;
            }

            
          }
        
          break;

        case 30:

          this.dblarrConditionCodes30[0] = Convert.ToDouble(this._objDtgItems.GetItemCurrentValue("diagnosisConditionDetailsCodes_0_30", true), ObjAlwaysView.CurrentFrameCulture);
          this.dblarrConditionCodes30[1] = Convert.ToDouble(this._objDtgItems.GetItemCurrentValue("diagnosisConditionDetailsCodes_1_30", true), ObjAlwaysView.CurrentFrameCulture);
          this.dblarrConditionCodes30[2] = Convert.ToDouble(this._objDtgItems.GetItemCurrentValue("diagnosisConditionDetailsCodes_2_30", true), ObjAlwaysView.CurrentFrameCulture);
          this.dblarrConditionCodes30[3] = Convert.ToDouble(this._objDtgItems.GetItemCurrentValue("diagnosisConditionDetailsCodes_3_30", true), ObjAlwaysView.CurrentFrameCulture);
          this.dblarrConditionCodes30[4] = Convert.ToDouble(this._objDtgItems.GetItemCurrentValue("diagnosisConditionDetailsCodes_4_30", true), ObjAlwaysView.CurrentFrameCulture);
          this.dblarrConditionCodes30[5] = Convert.ToDouble(this._objDtgItems.GetItemCurrentValue("diagnosisConditionDetailsCodes_5_30", true), ObjAlwaysView.CurrentFrameCulture);
          this.dblarrConditionCodes30[6] = Convert.ToDouble(this._objDtgItems.GetItemCurrentValue("diagnosisConditionDetailsCodes_6_30", true), ObjAlwaysView.CurrentFrameCulture);
          this.dblarrConditionCodes30[7] = Convert.ToDouble(this._objDtgItems.GetItemCurrentValue("diagnosisConditionDetailsCodes_7_30", true), ObjAlwaysView.CurrentFrameCulture);
          this.dblarrConditionCodes30[8] = Convert.ToDouble(this._objDtgItems.GetItemCurrentValue("diagnosisConditionDetailsCodes_8_30", true), ObjAlwaysView.CurrentFrameCulture);
          this.dblarrConditionCodes30[9] = Convert.ToDouble(this._objDtgItems.GetItemCurrentValue("diagnosisConditionDetailsCodes_9_30", true), ObjAlwaysView.CurrentFrameCulture);
          this.dblarrConditionCodes30[10] = Convert.ToDouble(this._objDtgItems.GetItemCurrentValue("diagnosisConditionDetailsCodes_10_30", true), ObjAlwaysView.CurrentFrameCulture);
          this.dblarrConditionCodes30[11] = Convert.ToDouble(this._objDtgItems.GetItemCurrentValue("diagnosisConditionDetailsCodes_11_30", true), ObjAlwaysView.CurrentFrameCulture);
          this.dblarrConditionCodes30[12] = Convert.ToDouble(this._objDtgItems.GetItemCurrentValue("diagnosisConditionDetailsCodes_12_30", true), ObjAlwaysView.CurrentFrameCulture);
          this.dblarrConditionCodes30[13] = Convert.ToDouble(this._objDtgItems.GetItemCurrentValue("diagnosisConditionDetailsCodes_13_30", true), ObjAlwaysView.CurrentFrameCulture);

          if (!IsDataEqual(this.dblarrConditionCodes30, this._dblarrOldConditionCodes30))
          {
            if (!this._blnArrOldConditionCodes30Init)
            {
              // Unlike the 10 list, the first pass of this list looks texts up in the enumeration
              // string, the same source as its later diffs.
              for (intCount = 0; intCount < 14; intCount++)
              {
                // The code is truncated to int for this lookup, while the diff branch converts
                // codes to long.
                intValZero = (int)this.dblarrConditionCodes30[intCount];
                tempString = DTGHelper.FncStringValFromEnmString(ref this._strCommand199Responses, intValZero);
                
                if (!string.IsNullOrEmpty(tempString))
                {
                  this._objDtgItems.PutItemValue(tempString, 1);

                  if (this.BlnSimlnMode == true)
                  {
                    this.diagnosisTreeSimln.SetCheckState(ObjAlwaysView.LoadResString(tempString), true);
                  }
                }
              }

              this.dblarrConditionCodes30.CopyTo(this._dblarrOldConditionCodes30, 0);
              this._blnArrOldConditionCodes30Init = true;
            }
            else
            {
              // Same membership diff as for the 10 list: leaving codes clear their flag, entering
              // codes set it.
              for (intCount = 0; intCount < 14; intCount++)
              {
                if (FindValueInArray(this.dblarrConditionCodes30, this._dblarrOldConditionCodes30[intCount]) == false)
                {
                  strOldEnumStringDiag = DTGHelper.FncStringValFromEnmString(ref this._strCommand199Responses, (long)this._dblarrOldConditionCodes30[intCount]);
                  if (!string.IsNullOrEmpty(strOldEnumStringDiag))
                  {
                    this._objDtgItems.PutItemValue(strOldEnumStringDiag, 0);

                    if (this.BlnSimlnMode == true)
                    {
                      this.diagnosisTreeSimln.SetCheckState(ObjAlwaysView.LoadResString(strOldEnumStringDiag), false);
                    }
                  }
                }

                if (FindValueInArray(this._dblarrOldConditionCodes30, this.dblarrConditionCodes30[intCount]) == false)
                {
                  strNewEnumStringDiag = DTGHelper.FncStringValFromEnmString(ref this._strCommand199Responses, (long)this.dblarrConditionCodes30[intCount]);
                  if (!string.IsNullOrEmpty(strNewEnumStringDiag))
                  {
                    this._objDtgItems.PutItemValue(strNewEnumStringDiag, 1);

                    if (this.BlnSimlnMode == true)
                    {
                      this.diagnosisTreeSimln.SetCheckState(ObjAlwaysView.LoadResString(strNewEnumStringDiag), true);
                    }
                  }
                }
              }

              this.dblarrConditionCodes30.CopyTo(this._dblarrOldConditionCodes30, 0);
              this._blnArrOldConditionCodes30Init = true;
            }

            // Same unregister rule as for the 10 list, clearing _blnRegistered30Shadow when the
            // item was dropped.
            if (this.UnRegistercommand199("diagnosisConditionDetailsCodes_0_30", this._dblarrOldConditionCodes30))
            {
              this._blnRegistered30Shadow = false;
            }
          }
         
              break;
      }

        }


    /// <summary>
    /// This method UnRegisters command 199 sub commands
    /// </summary>
    /// <param name="objectName">the object name to unregister</param>
    /// <param name="arrOldConditions">Old Object where the object can be found</param>
    /// <returns>Boolean whether to unregister or not</returns>
    private bool UnRegistercommand199(string objectName, double[] arrOldConditions)
    {
      // Both fields are reset on each call and then describe only the array just scanned: one
      // records a 255 entry, the other any other entry.
      this._blnunregister = false;
      this._blndontunregister = false;
      
      foreach (double code in arrOldConditions)
      {
        double value = code;
        if (value == 255)
        {
          this._blnunregister = true;
        }
        else
        {
          this._blndontunregister = true;
        }
      }

      // True only when every entry is 255. Example: 14 entries of 255 unregister the item; 13
      // entries of 255 and one 7 keep it. An empty array sets neither field and returns false.
      if (this._blnunregister && !this._blndontunregister)
      {
        if (this._objDtgItems.GetItemByName(objectName) != null)
        {
          this._objDtgItems.UnRegister(this._objDtgItems.GetItemByName(objectName), true);
        }
       
         // True is returned even when the item is no longer found, so the caller still clears its
         // registered flag.
         return true;
        }

      return false;
    }

    /// <summary>
    /// This method is to check that whether 30 new arry Condition codes available in old array
    /// </summary>
    /// <param name="search">Search values</param>
    /// <param name="value">value need to be searched in array</param>
    /// <returns>Returns boolean based on the value</returns>
    private static bool FindValueInArray(double[] search, double value)
    {
      // Scans exactly the first 14 entries, so the array must hold at least 14; entries are
      // compared by exact double equality.
      for (int findCount = 0; findCount < 14; findCount++)
      {
        if (search[findCount] == value)
        {
          return true;
        }
      }

      return false;
    }

    /// <summary>
    /// This method is to check that Condition Codes 30 are compatible
    /// </summary>
    /// <param name="conditionCodesNew">new code of an array needs to be verified</param>
    /// <param name="conditionCodesOld">old code of an array needs to be verified</param>
    /// <returns>Returns boolean value to extended diagnosis</returns>
    private static bool IsDataEqual(double[] conditionCodesNew, double[] conditionCodesOld)
    {
      // Compares position by position over 14 entries; the same codes in another order count as
      // changed, and the membership diff that follows then writes no flag for them.
      for (int count = 0; count < 14; count++)
      {
        if (conditionCodesOld[count] != conditionCodesNew[count])
        {
          return false;
        }
      }

      return true;
    }
    #endregion

    #region IView_SetAppletItemManagRef

    /// <summary>
    /// This function is used to register all the members used for Diagnose overview
    /// </summary>
    /// <param name="lViewHandle">Holds the handle of the view</param>
    /// <param name="clsAppletItemManager">An object in which the AppletItemManager interface is already
    /// implemented</param>
    /// <returns>Viewresult </returns>
    ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
    {
      // Starts as Invalid_Handle so that the catch below reports failure when an exception cuts
      // setup short.
      ViewResult res = ViewResult.Invalid_Handle;
      // Cleared by each checked registration that fails; setup still runs to the end, and only the
      // returned code shows the failure.
      bool isRegisterSuccess = true;
      try
      {
        this._objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
        if (this._objDtgItems == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to retrieve any items using DTGSVItems ");
          return ViewResult.Invalid_Handle;
        }

        // The manager is kept for the enumeration lookup in SetResetExtendedDiagnosis and for
        // unregistering the trees in CleanUp, which does nothing while it is null.
        this._objAppManager = clsAppletItemManager;

        // Needs ObjAlwaysView, so SetStartAlwView must run first; this culture is used by the list
        // sorter and by the bool conversions in NotifyChanged and RingAlarm.
        this._objCurrentCulture = new CultureInfo(ObjAlwaysView.GetCountryCode);

        // Both trees are registered as views of their own with the same manager and are
        // unregistered again in CleanUp.
        clsAppletItemManager.fncRegisterView(this.diagOverviewTree);
        clsAppletItemManager.fncRegisterView(this.diagnosisTreeSimln);
        this._objDlg = Dlg.GetInstance;

        // Bug 25522- To check the device software version
        this.CheckSoftwareVersion();

        // The simulation check box is still unchecked here, so InitializeOverview loads the
        // overview tree after subscribing to its alarm events.
        this.ShowOverview();
        this.InitializeOverview();
        // From here to the end of setup NotifyChanged drops every notification, including those
        // caused by the registrations below.
        this._blnInitializing = true;
        // A culture change refreshes the localized texts through UpdateDisplay.
        this.ObjAlwaysView.CultureChanged += this.ObjAlwaysViewCultureChanged;

        // The enumeration text for condition-code lookups is loaded once here and reused by every
        // later lookup in SetResetExtendedDiagnosis.
        this._strCommand199Responses = this._objDtgItems.FncEnumFromDdm2String("CMD_199_Response");
        this._objDtgItems.Register(DataTypeId.DIAG_ALARM_BELL, "ALARM_BELL_ENABLE", false, DTGSVItemType.VOLATILE);

        // Register returns null on failure; each checked failure below is logged and marks the
        // result as failed.
        if (this._objDtgItems.Register(DataTypeId.PRIV_APPLETITEM_FDT_LOCKED, "&&private_Fdt&&Locked", false, DTGSVItemType.VOLATILE) == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to Register PRIV_APPLETITEM_FDT_LOCKED");
          isRegisterSuccess = false;
        }

        if (this._objDtgItems.Register(DataTypeId.DIAG_READ_ONLY_RESPONSE, "NON_VOL_MEMBURN_ERROR", false, DTGSVItemType.VOLATILE) == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to Register NON_VOL_MEMBURN_ERROR");
          isRegisterSuccess = false;
        }

        if (this._objDtgItems.Register(DataTypeId.DIAG_READ_ONLY_RESPONSE, "UNREL_OUT_CURR", false, DTGSVItemType.VOLATILE) == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to Register UNREL_OUT_CURR");
          isRegisterSuccess = false;
        }

        if (this._objDtgItems.Register(DataTypeId.DIAG_READ_ONLY_RESPONSE, "DIG_ANALOG_CONV_PRO", false, DTGSVItemType.VOLATILE) == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to Register DIG_ANALOG_CONV_PRO");
          isRegisterSuccess = false;
        }

        if (this._objDtgItems.Register(DataTypeId.DIAG_READ_ONLY_RESPONSE, "WRONG_DEV_CONFIG", false, DTGSVItemType.VOLATILE) == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to Register WRONG_DEV_CONFIG");
          isRegisterSuccess = false;
        }

        if (this._objDtgItems.Register(DataTypeId.DIAG_READ_ONLY_RESPONSE, "SENSOR_INVALID", false, DTGSVItemType.VOLATILE) == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to Register SENSOR_INVALID");
          isRegisterSuccess = false;
        }

        if (this._objDtgItems.Register(DataTypeId.DIAG_READ_ONLY_RESPONSE, "SENSOR_MEM_FAIL", false, DTGSVItemType.VOLATILE) == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to Register SENSOR_MEM_FAIL");
          isRegisterSuccess = false;
        }

        if (this._objDtgItems.Register(DataTypeId.DIAG_READ_ONLY_RESPONSE, "PDP_SENSOR_FAIL", false, DTGSVItemType.VOLATILE) == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to Register PDP_SENSOR_FAIL");
          isRegisterSuccess = false;
        }

        if (this._objDtgItems.Register(DataTypeId.DIAG_READ_ONLY_RESPONSE, "STATIC_PRESS_SENSOR_FAIL", false, DTGSVItemType.VOLATILE) == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to Register STATIC_PRESS_SENSOR_FAIL");
          isRegisterSuccess = false;
        }

        if (this._objDtgItems.Register(DataTypeId.DIAG_READ_ONLY_RESPONSE, "SENSOR_TEMP_FAIL", false, DTGSVItemType.VOLATILE) == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to Register SENSOR_TEMP_FAIL");
          isRegisterSuccess = false;
        }

        if (this._objDtgItems.Register(DataTypeId.DIAG_READ_ONLY_RESPONSE, "NON_VOL_MEM_BURN_ERROR_SENSOR", false, DTGSVItemType.VOLATILE) == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to Register NON_VOL_MEM_BURN_ERROR");
          isRegisterSuccess = false;
        }

        if (this._objDtgItems.Register(DataTypeId.DIAG_READ_ONLY_RESPONSE, "INP_SIMLN_ACTIVE", false, DTGSVItemType.VOLATILE) == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to Register INP_SIMLN_ACTIVE");
          isRegisterSuccess = false;
        }

        if (this._objDtgItems.Register(DataTypeId.DIAG_READ_ONLY_RESPONSE, "PDP_SIMLN_ACTIVE", false, DTGSVItemType.VOLATILE) == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to Register PDP_SIMLN_ACTIVE");
          isRegisterSuccess = false;
        }

        if (this._objDtgItems.Register(DataTypeId.DIAG_READ_ONLY_RESPONSE, "STAT_PRESS_SIMLN_ACTIVE", false, DTGSVItemType.VOLATILE) == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to Register ONE_UNDETECT_IMPULSE_LINSTAT_PRESS_SIMLN_ACTIVEE_PLUG");
          isRegisterSuccess = false;
        }

        if (this._objDtgItems.Register(DataTypeId.DIAG_READ_ONLY_RESPONSE, "SENS_TEMP_SIMLN_ACTIVE", false, DTGSVItemType.VOLATILE) == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to Register SENS_TEMP_SIMLN_ACTIVE");
          isRegisterSuccess = false;
        }

        if (this._objDtgItems.Register(DataTypeId.DIAG_READ_ONLY_RESPONSE, "CONFIG_CHANGED", false, DTGSVItemType.VOLATILE) == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to Register CONFIG_CHANGED");
          isRegisterSuccess = false;
        }

        if (this._objDtgItems.Register(DataTypeId.DIAG_READ_ONLY_RESPONSE, "PDP_OUT_LIMIT", false, DTGSVItemType.VOLATILE) == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to Register PDP_OUT_LIMIT");
          isRegisterSuccess = false;
        }

        if (this._objDtgItems.Register(DataTypeId.DIAG_READ_ONLY_RESPONSE, "STATIC_PRESS_OUT_LIMIT", false, DTGSVItemType.VOLATILE) == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to Register STATIC_PRESS_OUT_LIMIT");
          isRegisterSuccess = false;
        }

        if (this._objDtgItems.Register(DataTypeId.DIAG_READ_ONLY_RESPONSE, "SENS_TEMP_OUT_LIMIT", false, DTGSVItemType.VOLATILE) == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to Register SENS_TEMP_OUT_LIMIT");
          isRegisterSuccess = false;
        }

        if (this._objDtgItems.Register(DataTypeId.DIAG_READ_ONLY_RESPONSE, "MAX_WORK_PRESS_EXCEED", false, DTGSVItemType.VOLATILE) == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to Register MAX_WORK_PRESS_EXCEED");
          isRegisterSuccess = false;
        }

        if (this._objDtgItems.Register(DataTypeId.DIAG_READ_ONLY_RESPONSE, "PRI_VAL_OUT_RANGE", false, DTGSVItemType.VOLATILE) == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to Register PRI_VAL_OUT_RANGE");
          isRegisterSuccess = false;
        }

        if (this._objDtgItems.Register(DataTypeId.DIAG_READ_ONLY_RESPONSE, "PRI_VAL_OUT_LOW_RANGE", false, DTGSVItemType.VOLATILE) == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to Register PRI_VAL_OUT_LOW_RANGE");
          isRegisterSuccess = false;
        }

        if (this._objDtgItems.Register(DataTypeId.DIAG_READ_ONLY_RESPONSE, "PRI_VAL_OUT_HIGH_RANGE", false, DTGSVItemType.VOLATILE) == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to Register PRI_VAL_OUT_HIGH_RANGE");
          isRegisterSuccess = false;
        }

        if (this._objDtgItems.Register(DataTypeId.DIAG_READ_ONLY_RESPONSE, "ELEC_TEMP_OUT_LIMIT", false, DTGSVItemType.VOLATILE) == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to Register ELEC_TEMP_OUT_LIMIT");
          isRegisterSuccess = false;
        }

        if (this._objDtgItems.Register(DataTypeId.DIAG_READ_ONLY_RESPONSE, "WIRELESS_COMM_BATTERY_LEVEL", false, DTGSVItemType.VOLATILE) == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to Register SVD_WIRELESS_COMM_BATTERY_LEVEL");
          isRegisterSuccess = false;
        }

        if (this._objDtgItems.Register(DataTypeId.DIAG_READ_ONLY_RESPONSE, "WIRELESS_COMM_JOIN_STATUS", false, DTGSVItemType.VOLATILE) == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to Register SVD_WIRELESS_COMM_JOIN_STATUS");
          isRegisterSuccess = false;
        }

        if (this._objDtgItems.Register(DataTypeId.DIAG_READ_ONLY_RESPONSE, "WIRELESS_COMM_RADIO_FAILURE", false, DTGSVItemType.VOLATILE) == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to Register SVD_WIRELESS_COMM_RADIO_FAILURE");
          isRegisterSuccess = false;
        }

        if (this._objDtgItems.Register(DataTypeId.DIAG_READ_ONLY_RESPONSE, "REPLACE_INFO", false, DTGSVItemType.VOLATILE) == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to Register REPLACE_INFO");
          isRegisterSuccess = false;
        }

        if (this._objDtgItems.Register(DataTypeId.DIAG_READ_ONLY_RESPONSE, "MEM_FAILURE", false, DTGSVItemType.VOLATILE) == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to Register SVD_MEM_FAIL");
          isRegisterSuccess = false;
        }

        // A failure of this registration is logged but does not change the returned result.
        if (this._objDtgItems.Register(DataTypeId.DIAG_READ_ONLY_RESPONSE, "SCALED_OUT_SIMLN_ACTIVE", false, DTGSVItemType.VOLATILE) == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to Register SVD_SCALED_OUT_SIMLN_ACTIVE");
        }

        // This response item feeds the CONFIG_CHANGED case of NotifyChanged.
        if (this._objDtgItems.Register(DataTypeId.DIAG_INFO_AVAILABLE, "&&Record_Response&&HART_CMD_048_R", false, DTGSVItemType.GARBAGE) == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to register SVD OBJECT HART_CMD_48_DIAGNOSIS");
          isRegisterSuccess = false;
        }     

        // for EELaunch
        if (this._objDtgItems.Register(DataTypeId.DIAG_SIMLN_STATE, "diagnosisSimulationWrite", false, DTGSVItemType.VOLATILE) == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to register SVD OBJECTdiagnosisSimulationWrite");
          isRegisterSuccess = false;
        }

        // The status item is the only one in this block registered with true as third argument;
        // its notifications drive HandleDiagnosisSimulation.
        if (this._objDtgItems.Register(DataTypeId.DIAG_SIMLN_DIAGSTATUS, "diagnosisSimulationStatus", true, DTGSVItemType.VOLATILE) == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to Register SVD_DIAG_SIMUL_STATUS");
          isRegisterSuccess = false;
        }

        // The status read now becomes the baseline, so HandleDiagnosisSimulation reacts only to
        // later changes.
        this._intSimulationStatus = Convert.ToInt32(this._objDtgItems.GetItemCurrentValue("diagnosisSimulationStatus"), ObjAlwaysView.CurrentFrameCulture);

        if (this._objDtgItems.Register(DataTypeId.DIAG_SIMLN_DIAGSTATUS, "diagnosisSimulationStatusWrite", false, DTGSVItemType.VOLATILE) == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to Register SVD_DIAG_SIMUL_STATUS_W");
          isRegisterSuccess = false;
        }

        if (this._objDtgItems.Register(DataTypeId.DIAG_INFO_AVAILABLE, "&&Record_Response&&HART_CMD_202_R", false, DTGSVItemType.GARBAGE) == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to register SVD OBJECT SVD_DIAG_REC_202_RESP");
          isRegisterSuccess = false;
        }

        if (this._objDtgItems.Register(DataTypeId.GARBAGE_WRITE, "&&Record_Response&&HART_CMD_203_W", false, DTGSVItemType.GARBAGE) == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to register SVD OBJECT SVD_DIAG_REC_203_RESP");
          isRegisterSuccess = false;
        }

        // All 14 code items of the 30 list are registered here; the first one is registered again
        // with DiagUpdateinterval when its parent bit is set.
        if (this._objDtgItems.Register(DataTypeId.DIAG_CONDITION_CODES, "diagnosisConditionDetailsCodes_0_30", false, DTGSVItemType.VOLATILE) == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_0");
          isRegisterSuccess = false;
        }

        if (this._objDtgItems.Register(DataTypeId.DIAG_CONDITION_CODES, "diagnosisConditionDetailsCodes_1_30", false, DTGSVItemType.VOLATILE) == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_1");
          isRegisterSuccess = false;
        }

        if (this._objDtgItems.Register(DataTypeId.DIAG_CONDITION_CODES, "diagnosisConditionDetailsCodes_2_30", false, DTGSVItemType.VOLATILE) == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_2");
          isRegisterSuccess = false;
        }

        if (this._objDtgItems.Register(DataTypeId.DIAG_CONDITION_CODES, "diagnosisConditionDetailsCodes_3_30", false, DTGSVItemType.VOLATILE) == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_3");
          isRegisterSuccess = false;
        }

        if (this._objDtgItems.Register(DataTypeId.DIAG_CONDITION_CODES, "diagnosisConditionDetailsCodes_4_30", false, DTGSVItemType.VOLATILE) == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_4");
          isRegisterSuccess = false;
        }

        if (this._objDtgItems.Register(DataTypeId.DIAG_CONDITION_CODES, "diagnosisConditionDetailsCodes_5_30", false, DTGSVItemType.VOLATILE) == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_5");
          isRegisterSuccess = false;
        }

        if (this._objDtgItems.Register(DataTypeId.DIAG_CONDITION_CODES, "diagnosisConditionDetailsCodes_6_30", false, DTGSVItemType.VOLATILE) == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_6");
          isRegisterSuccess = false;
        }

        if (this._objDtgItems.Register(DataTypeId.DIAG_CONDITION_CODES, "diagnosisConditionDetailsCodes_7_30", false, DTGSVItemType.VOLATILE) == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_7");
          isRegisterSuccess = false;
        }

        if (this._objDtgItems.Register(DataTypeId.DIAG_CONDITION_CODES, "diagnosisConditionDetailsCodes_8_30", false, DTGSVItemType.VOLATILE) == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_8");
          isRegisterSuccess = false;
        }

        if (this._objDtgItems.Register(DataTypeId.DIAG_CONDITION_CODES, "diagnosisConditionDetailsCodes_9_30", false, DTGSVItemType.VOLATILE) == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_9");
          isRegisterSuccess = false;
        }

        if (this._objDtgItems.Register(DataTypeId.DIAG_CONDITION_CODES, "diagnosisConditionDetailsCodes_10_30", false, DTGSVItemType.VOLATILE) == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_10");
          isRegisterSuccess = false;
        }

        if (this._objDtgItems.Register(DataTypeId.DIAG_CONDITION_CODES, "diagnosisConditionDetailsCodes_11_30", false, DTGSVItemType.VOLATILE) == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_11");
          isRegisterSuccess = false;
        }

        if (this._objDtgItems.Register(DataTypeId.DIAG_CONDITION_CODES, "diagnosisConditionDetailsCodes_12_30", false, DTGSVItemType.VOLATILE) == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_12");
          isRegisterSuccess = false;
        }

        if (this._objDtgItems.Register(DataTypeId.DIAG_CONDITION_CODES, "diagnosisConditionDetailsCodes_13_30", false, DTGSVItemType.VOLATILE) == null)
        {
          DebugTrace.LogError(ComponentName, "Failed to register SVD OBJECT diagnosisConditionDetailsCodes_13");
          isRegisterSuccess = false;
        }

        // Codes 1 to 13 of the 10 list are read together with diagnosisConditionDetailsCodes_0_10.
        for (int code = 1; code < 14; code++)
        {
          // These 13 registrations have no failure check and do not affect the result; item 0 of
          // the 10 list is registered by NotifyChanged when its parent bit is set.
          this._objDtgItems.Register(DataTypeId.DIAG_CONDITION_CODES, "diagnosisConditionDetailsCodes_" + code.ToString(CultureInfo.InvariantCulture) + "_10", false, DTGSVItemType.VOLATILE);
        }

        // Starts the cyclic read of diagnosisDeviceStatus, the source of every flag update in
        // NotifyChanged.
        this.RegisterCyclicObjects();

        // Applies the user level and lock state to both check boxes before notifications are let
        // through.
        this.CheckAcess();

        this._objDtgItems.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.ALL_OK); // for 23746
        // With BlnSimlnMode false, both calls reset every enumerated flag item to 0.
        this.InitOverviewDiag();
        this.InitSimlnDiag();
        // Notifications are processed from here on.
        this._blnInitializing = false;

        if (isRegisterSuccess)
        {
          res = ViewResult.Ok;
        }
        else
        {
          res = ViewResult.Invalid_Handle;
        }

        return res;
      }
      catch (NullReferenceException ex)
      {
        DebugTrace.LogError(ComponentName, "Exception Occured in DiagOverview:" + ex.Message);
        DebugTrace.LogError(ComponentName, "Stack Trace :" + ex.StackTrace);
        // An exception returns the initial Invalid_Handle and skips every remaining step of setup.
        return res;
      }
    }

    /// <summary>
    /// This method is to Register the Data Object for Cyclic Commands
    /// </summary>
    internal void RegisterCyclicObjects()
    {
      // Registered with true, offset 0 and DiagUpdateinterval, the same arguments used for the
      // on-demand items in NotifyChanged; a failure is only logged. UnRegisterCyclicObjects is the
      // counterpart.
      if (this._objDtgItems.Register(DataTypeId.DIAG_STATUS, "diagnosisDeviceStatus", true, 0, DiagUpdateinterval, DTGSVItemType.VOLATILE) == null)
      {
        DebugTrace.LogError(ComponentName, "Failed to register SVD OBJECTdiagnosisDeviceStatus");
      }
    }

    /// <summary>
    /// This method is to UnRegister the Data Object for Cyclic Commands
    /// </summary>
    internal void UnRegisterCyclicObjects()
    {
      // UnRegister the diagnosisDeviceStatus
      if (this._objDtgItems.GetItemByName("diagnosisDeviceStatus") != null)
      {
        // The item is looked up by name and unregistered only when it is found.
        this._objDtgItems.UnRegister(this._objDtgItems.GetItemByName("diagnosisDeviceStatus"), true);
      }
    }

    /// <summary>
    /// This method checks to current HCF version
    /// </summary>
    private void CheckSoftwareVersion()
    {
      if (ObjAlwaysView != null && ObjAlwaysView.SoftwareRevision != null)
      {
        string[] strRevision = ObjAlwaysView.SoftwareRevision.Split('.');
        int length = strRevision.Length;
      }
    }

    /// <summary>
    /// Gets called when the Culture is changed
    /// </summary>
    /// <param name="sender">Default Parameter</param>
    /// <param name="e">Default Parameter</param>
    private void ObjAlwaysViewCultureChanged(object sender, CustomEventArgs e)
    {
      this.UpdateDisplay();
    }
    #endregion

    #region IView_Show

    /// <summary>
    /// Interface function to show the windows of the view UI
    /// </summary>
    /// <returns>ViewResult code for the show</returns>
    ViewResult IView.Show()
    {
      return ViewResult.Ok;
    }
    #endregion
    #endregion

    #region PrivateFunctions
    #region Diagnosis Overview
    /// <summary>
    /// Initalize the diagnosis tree view menu with the values in the XML file
    /// </summary>
    private void InitializeOverview()
    {
      // Texts are localized first; this and the sorter below rely on ObjAlwaysView and
      // _objCurrentCulture set by SetAppletItemManagRef.
      this.UpdateDisplay();

      // Create an instance of a ListView column sorter and assign it to the ListView control
      this._objListviewSorter = new ListViewColumnSorter(this._objCurrentCulture);
      // The sorter object is kept in a field so the column click handler can change its column and
      // order before sorting.
      this.prntlstviewDiagnosisRec.ListViewItemSorter = this._objListviewSorter;
      // Raised alarms from the overview tree feed the recording list; the simulation tree has no
      // such subscription, so simulated alarms are not recorded.
      this.diagOverviewTree.UpdateDiagRecordingEventHandler += this.diagOverviewTree_UpdateDiagRecordingEventHandler;

      // For removing the alarms from the diag_recording if the issues are resolved
      this.diagOverviewTree.AlarmRemovedHandler += this.RemoveAlarmFromRecording;

      // Added to build the Diagnosis Config tree in a DTM present in HART Build
      this.diagOverviewTree.ConfigFileName = "DRAVEVIO DTM WI266-HART DiagnosisConfig.xml";
      // Both trees read their nodes from the same configuration file, set before either Initialize
      // call.
      this.diagnosisTreeSimln.ConfigFileName = "DRAVEVIO DTM WI266-HART DiagnosisConfig.xml";

      // Fill out the tree with all values
      // Normal online or SimulationStatus? Load tree accordingly
      if (this.chkSimOffOn.CheckState == CheckState.Checked)
      {
        this.ShowOverviewSimln();
        this._blnInitializing = true;
        this.diagnosisTreeSimln.Initialize(ObjAlwaysView, DiagnosisControlType.OverviewSimulation);
        this._blnInitializing = false;
      }
      else
      {
        this.ShowOverview();
        this._blnInitializing = true;
        this.diagOverviewTree.Initialize(ObjAlwaysView, DiagnosisControlType.Overview);
        this._blnInitializing = false;
      }
    }

    /// <summary>
    /// This method removes the alarm from recording
    /// </summary>
    /// <param name="sender">Represents the sender</param>
    /// <param name="e">event arguments</param>
    private void RemoveAlarmFromRecording(object sender, CustomDiagnosisInfo e)
    {
      // Nothing is tracked while recording is off.
      if (this.ChkStartProtolRec.CheckState == CheckState.Unchecked)
      {
        return;
      }

      // The tree node's Tag is cast to DiagNodeProperties; its display text is matched against
      // sub-item 1 of the rows.
      DiagNodeProperties nodeProp = (DiagNodeProperties)e.RadTreeNodeInfo.Tag;

      // First clearing of a recorded alarm: its text is only added to lstExAlarms, and the row
      // keeps Tag false.
      if (!this.lstExAlarms.Contains(nodeProp.DisplayText))
      {
        if (this.FindListViewItem(nodeProp.DisplayText) != null)
        {
          this.lstExAlarms.Add(nodeProp.DisplayText);
          return;
        }
      }
      else
      {
        // Later clearings: a row whose Tag is true, meaning it was raised again, is reset to false
        // and moved to the top; a row already false is left where it is.
        ListViewItem item = this.FindListViewItem(nodeProp.DisplayText);
        if (item == null)
        {
          return;
        }

        if (item.Tag != null && (Convert.ToBoolean(item.Tag, ObjAlwaysView.CurrentFrameCulture)))
        {
          item.Tag = false;
        }
        else
        {
          return;
        }

        // Removing and re-inserting at index 0 moves the row to the top.
        this.prntlstviewDiagnosisRec.Items.Remove(item);
        this.prntlstviewDiagnosisRec.Items.Insert(0, item);
      }
    }

    /// <summary>
    /// Search for the existence of the ListViewItem based on sName in the list view "PrntlstviewDiagnosisRec".
    /// if exists returns the object otherwise returns null
    /// </summary>
    /// <param name="sName">specified name to be searched</param>
    /// <returns>Found list view item.</returns>
    private ListViewItem FindListViewItem(string sName)
    {
      // Linear scan returning the first row whose sub-item 1 equals sName exactly, case included;
      // null when no row matches.
      IEnumerator enumerator = this.prntlstviewDiagnosisRec.Items.GetEnumerator();
      while (enumerator.MoveNext())
      {
        ListViewItem listItem = (ListViewItem)enumerator.Current;
        if (listItem != null && listItem.SubItems[1].Text.Equals(sName))
        {
          return listItem;
        }
      }

      return null;
    }

    /// <summary>
    /// This event handler is for the respnse of UpdateDiagRecordingEventHandler
    /// </summary>
    /// <param name="sender">Represents the sender</param>
    /// <param name="e">event arguments, main event for HMI updation in overview</param>
    private void diagOverviewTree_UpdateDiagRecordingEventHandler(object sender, CustomDiagnosisInfo e)
    {
      // With recording off only the bell is rung, and only for a non-zero value.
      if (this.ChkStartProtolRec.CheckState == CheckState.Unchecked)
      { 
        if (e.Value == 0)
        {
          return;
        }

        this.RingAlarm();
        return;
      }

      try
      {
        // A zero value is ignored with recording on as well.
        if (e.Value == 0)
        {
          return;
        }

        // A node Tag of another type throws InvalidCastException here, which the general catch
        // below shows as a warning dialog.
        DiagNodeProperties nodeProp = (DiagNodeProperties)e.RadTreeNodeInfo.Tag;
        this.RingAlarm();
        this.UpdateDiagnosisRecording(nodeProp, e.Value);
      }
      catch (NullReferenceException ex)
      {
        DebugTrace.LogError(ComponentName, "Exception Occured in DiagOverview:" + ex.Message);
        DebugTrace.LogError(ComponentName, "Stack Trace :" + ex.StackTrace);
      }
      catch (Exception ex)
      {
        // When setup has not stored the dialog yet, the shared instance is fetched here.
        if (this._objDlg == null)
        {
          this._objDlg = Dlg.GetInstance;
        }

        this._objDlg.DTGErrorMsg(ComponentName, SeverityLevel.Warning, ex.Message + ex.StackTrace);
      }
    }

    /// <summary>
    /// This function updates the list view control in diagnosis overview recording
    /// </summary>
    /// <param name="diagNodeProp">Properties of nodes of the tree control</param>
    /// <param name="value">Value of Diagnosis</param>
    private void UpdateDiagnosisRecording(DiagNodeProperties diagNodeProp, int value)
    {
      if (diagNodeProp == null)
      {
        return;
      }

      // Seven fields, one per column: severity, condition, cause, action, count, time and latest
      // timestamp.
      string[] arrListViewItem = new string[7];
      // An alarm already cleared once while recording updates its existing row instead of adding a
      // new one.
      if (this.lstExAlarms.Contains(diagNodeProp.DisplayText))
      {
        ListViewItem item = this.FindListViewItem(diagNodeProp.DisplayText);
        if (item == null)
        {
          return;
        }

        int count = 0;
        // Only a row with Tag false is counted, so one re-raise is counted once. Example: count
        // text 2 becomes 3. An empty count text, as in out-of-limit rows, leaves count at 0 and
        // the cell unchanged below.
        if (item.Tag != null && !(Convert.ToBoolean(item.Tag, ObjAlwaysView.CurrentFrameCulture)))
        {
          // The count text is parsed with the frame culture. Rows of the out-of-limit alarms keep
          // no count and are not parsed.
          if (item.SubItems[4].Text.Length > 0)
          {
            count = (int.Parse(item.SubItems[4].Text, ObjAlwaysView.CurrentFrameCulture)) + 1;
          }
        }
        else
        {
          return;
        }

        this.prntlstviewDiagnosisRec.Items.Remove(item);
        // Out-of-limit rows keep their empty count, time and timestamp cells.
        if (diagNodeProp.ObjectName == "PDP_OUT_LIMIT" || diagNodeProp.ObjectName == "STATIC_PRESS_OUT_LIMIT" ||
            diagNodeProp.ObjectName == "SENS_TEMP_OUT_LIMIT")
        {
        }
        else
        {
          item.SubItems[4].Text = count.ToString(ObjAlwaysView.CurrentFrameCulture);                /* Alarm Count*/
          item.SubItems[5].Text = ObjAlwaysView.LoadResString("DTM_CHAR_HYPHEN");                    /* Time*/
          // The timestamp uses the frame culture's format with slashes replaced by dots.
          item.SubItems[6].Text = DateTime.Now.ToString(ObjAlwaysView.CurrentFrameCulture).Replace('/', '.');  /* Latest Timestamp*/
        }

        // Tag true marks the row as raised again, so the next clearing in RemoveAlarmFromRecording
        // moves it up and resets the mark.
        item.Tag = true;
        this.prntlstviewDiagnosisRec.Items.Insert(0, item);
        return;
      }

      // lstAlarms holds node names that already have a row, so an alarm raised again before any
      // clearing is not added twice.
      if (this.lstAlarms.Contains(diagNodeProp.Name))
      {
        return;
      }

      this.lstAlarms.Add(diagNodeProp.Name);
      // The message condition whose Value text equals the event value supplies the texts; when
      // several match the last one wins, and when none matches the fields stay unset.
      foreach (MessageConditionStruct temp in diagNodeProp.MessageCondition)
      {
        if (temp.Value == value.ToString(ObjAlwaysView.CurrentFrameCulture))
        {
          // Commas become semicolons so each text stays one field in the CSV file written by
          // BtnSaveClick.
          arrListViewItem[0] = temp.Severity.Replace(',', ';'); // "Severity";
          arrListViewItem[1] = diagNodeProp.DisplayText.Replace(',', ';'); // "Condition";
          arrListViewItem[2] = temp.DiagCause.Replace(',', ';');  // "Possible Cause";
          arrListViewItem[3] = temp.DiagAction.Replace(',', ';'); // "Suggested Actions";
          if (diagNodeProp.ObjectName == "PDP_OUT_LIMIT" || diagNodeProp.ObjectName == "STATIC_PRESS_OUT_LIMIT" ||
              diagNodeProp.ObjectName == "SENS_TEMP_OUT_LIMIT")
          {
           
            // Please do not add the initial timestamp only for percentage values for now so nothing has to be done here
           }
          else
          {
            // A new row starts with count 1 and a hyphen as time.
            arrListViewItem[4] = "1";   /* Alarm Count*/
            arrListViewItem[5] = "-";   /* Time*/
            arrListViewItem[6] = DateTime.Now.ToString(ObjAlwaysView.CurrentFrameCulture).Replace('/', '.');  /* Latest Timestamp*/
          }
        }
      }

      ListViewItem lstItem = new ListViewItem(arrListViewItem);
      // Tag false means no re-raise is pending; UpdateDiagnosisRecording counts a re-raise only
      // from false.
      lstItem.Tag = false;
      // At 100 rows the list is sorted by column 4 through the click handler, then rows 99 down to
      // 49 are removed, from the end so indexes stay valid. Example: 100 rows lose 51, leaving 49,
      // and the insert below makes 50.
      if (this.prntlstviewDiagnosisRec.Items.Count >= 100)
      {
        ColumnClickEventArgs h = new ColumnClickEventArgs(4);
        this.PrntlstviewDiagnosisRecColumnClick(new object(), h);
        for (int p = 99; p >= 49; p--)
        {
          this.prntlstviewDiagnosisRec.Items.RemoveAt(p);
        }
      }

      // New rows are inserted at index 0.
      this.prntlstviewDiagnosisRec.Items.Insert(0, lstItem);

      // Enables Save, Delete and Print now that the list has at least one row.
      this.ListViewupdated();

      // Once the row for an out-of-limit alarm exists, the alarm counter item registered in
      // NotifyChanged when its bit rose is unregistered.
      if (diagNodeProp.ObjectName == "PDP_OUT_LIMIT")
      {
        // Unregister the diagnosisConditionDetailsAlarmCounter_4
        if (this._objDtgItems.GetItemByName("diagnosisConditionDetailsAlarmCounter_4") != null)
        {
          this._objDtgItems.UnRegister(this._objDtgItems.GetItemByName("diagnosisConditionDetailsAlarmCounter_4"), true);
        }
    
      }
      else if (diagNodeProp.ObjectName == "STATIC_PRESS_OUT_LIMIT")
      {
        // Unregister the diagnosisConditionDetailsAlarmCounter_5
        if (this._objDtgItems.GetItemByName("diagnosisConditionDetailsAlarmCounter_5") != null)
        {
          this._objDtgItems.UnRegister(this._objDtgItems.GetItemByName("diagnosisConditionDetailsAlarmCounter_5"), true);
        }
     }
      else if (diagNodeProp.ObjectName == "SENS_TEMP_OUT_LIMIT")
      {
        // Unregister the diagnosisConditionDetailsAlarmCounter_6
        if (this._objDtgItems.GetItemByName("diagnosisConditionDetailsAlarmCounter_6") != null)
        {
          this._objDtgItems.UnRegister(this._objDtgItems.GetItemByName("diagnosisConditionDetailsAlarmCounter_6"), true);
        }
      }
    }

    /// <summary>
    /// This method is to show the Overview Normal Online Mode
    /// </summary>
    private void ShowOverview()
    {
      // The active tree name becomes the localized overview title, and the recording list follows
      // the recording check box.
      this._strActiveTree = ObjAlwaysView.LoadResString("DIAG_OVERVIEW");
      this.diagOverviewTree.Visible = true;
      this.diagnosisTreeSimln.Visible = false;
      this.EnableDisableRecordingGrid();
    }

    /// <summary>
    /// Enables the state of the Diagnosis Recording Elements 
    /// </summary>
    private void EnableDisableRecordingGrid()
    {
      // Controls follow the check box only; ListViewupdated may later set the buttons from the row
      // count instead, and the last call wins.
      bool state = this.ChkStartProtolRec.Checked;

      this.prntlstviewDiagnosisRec.Enabled = state;
      this.btnDelete.Enabled = state;
      this.btnPrint.Enabled = state;
      this.btnSave.Enabled = state;
    }

    /// <summary>
    /// This method is to show the Overview Simulation method
    /// </summary>
    private void ShowOverviewSimln()
    {
      // Unlike ShowOverview this leaves the recording list as it is; the mode switches uncheck
      // recording themselves afterwards.
      this._strActiveTree = ObjAlwaysView.LoadResString("DTM_SIMULATION"); // Actually "Overview Simulation";
      this.diagnosisTreeSimln.Visible = true;
      this.diagOverviewTree.Visible = false;
    }
    #endregion

    /// <summary>
    /// This function will be called when we start using the UI of DTM to grab the alwaysview functions
    /// </summary>
    /// <param name="alwaysView">Which implements functions of alwaysView methods.</param>
    public void SetStartAlwView(IAlwaysView alwaysView)
    {
      // Must run before SetAppletItemManagRef, which uses ObjAlwaysView for culture, texts and
      // tree setup.
      this.ObjAlwaysView = alwaysView;

      // Register Abort event
      if (this.ObjAlwaysView != null)
      {
        // Aborts of the simulation write sequence arrive through this subscription; CleanUp
        // removes it again.
        this.ObjAlwaysView.OnAbortSequence += this.objAlwaysView_OnAbortSequence;
      }
    }

    /// <summary>
    /// This method sets the fdt callback object for variable handle.
    /// </summary>
    /// <param name="fdtManagerCallBack">interface to FDT callbacks</param>
    internal void SetFDTCallBackObject(IFDTManagerCallback fdtManagerCallBack)
    {
      // Used by SwitchOffSimulation to request the write sequence.
      this._objFDTManagerRef = fdtManagerCallBack;
    }

    /// <summary>
    /// Clean up tasks
    /// </summary>
    internal void CleanUp()
    {
      // Runs only after SetAppletItemManagRef stored the manager; before that the trees were never
      // registered with it.
      if (this._objAppManager != null)
      {
        this.diagOverviewTree.ClearNodes();
        this.diagnosisTreeSimln.ClearNodes();
        this.diagOverviewTree.CleanUp();
        // The abort handler is removed before the trees are unregistered.
        this.ObjAlwaysView.OnAbortSequence -= this.objAlwaysView_OnAbortSequence;

        this._objAppManager.fncUnRegisterView(this.diagnosisTreeSimln);
        this._objAppManager.fncUnRegisterView(this.diagOverviewTree);
      }
    }

    /// <summary>
    /// This method checks whether any alarms are recorded and if so, it enables the Save, Delete and Print Button
    /// </summary>
    private void ListViewupdated()
    {
      // Buttons follow the row count: any row enables all three, an empty list disables them, as
      // after BtnDeleteClick.
      if (this.prntlstviewDiagnosisRec.Items.Count > 0)
      {
        this.btnDelete.Enabled = true;
        this.btnPrint.Enabled = true;
        this.btnSave.Enabled = true;
      }
      else
      {
        this.btnDelete.Enabled = false;
        this.btnPrint.Enabled = false;
        this.btnSave.Enabled = false;
      }
    }

    /// <summary>
    /// Extracted from notifychange for better code clarity.
    /// Checks the diagnosis enumeration property values and initializes them with 0.
    /// </summary>
    private void InitOverviewDiag()
    {
      int counter = 0;
      bool checkState;
      string tempString;

      // Walks enumeration values 0 to 41 of Diagnosis_Bit_Def; values without a text are skipped.
      string strEnmString = this._objDtgItems.FncEnumFromDdm2String("Diagnosis_Bit_Def");
      for (counter = 0; counter <= 41; counter++)
      {
        tempString = DTGHelper.FncStringValFromEnmString(ref strEnmString, counter);

        if (!string.IsNullOrEmpty(tempString))
        {
          // In simulation mode a flag whose node is ticked in the simulation tree keeps its value;
          // outside simulation every flag is reset to 0.
          if (this.BlnSimlnMode == true)
          {
            checkState = this.diagnosisTreeSimln.GetCheckState(ObjAlwaysView.LoadResString(tempString));
            if (!checkState)
            {
              this._objDtgItems.PutItemValue(tempString, 0);
            }
          }
          else
          {
            this._objDtgItems.PutItemValue(tempString, 0);
          }
        }
      }
    }

    /// <summary>
    /// Extracted from notifychange for better code clarity.
    /// Checks the diagnosis simulation enumeration property values and initializes them with 0.
    /// </summary>
    private void InitSimlnDiag()
    {
      int counter = 0;
      bool checkState;
      string tempString;

      string strEnmString = this._objDtgItems.FncEnumFromDdm2String("Diagnosis_Simln_Bit_Def");
      // Walks enumeration values 0 to 44 of Diagnosis_Simln_Bit_Def; values without a text are
      // skipped.
      for (counter = 0; counter <= 44; counter++)
      {
        tempString = DTGHelper.FncStringValFromEnmString(ref strEnmString, counter);

        if (!string.IsNullOrEmpty(tempString))
        {
          // The simulation-mode rule is the reverse of InitOverviewDiag: only flags whose node is
          // ticked are reset to 0, unticked ones keep their value.
          if (this.BlnSimlnMode == true)
          {
            checkState = this.diagnosisTreeSimln.GetCheckState(ObjAlwaysView.LoadResString(tempString));
            if (checkState)
            {
              this._objDtgItems.PutItemValue(tempString, 0);
            }
          }
          else
          {
            this._objDtgItems.PutItemValue(tempString, 0);
          }
        }
      }
    }

    /// <summary>
    /// Play the alarm sound if needed
    /// </summary>
    private void RingAlarm()
    {
      // The bell item is converted with the current culture's number format; the system asterisk
      // sound plays once per call, only when the value is true.
      object valueObj = this._objDtgItems.GetItemCurrentValue("ALARM_BELL_ENABLE");
      bool isEnabled = Convert.ToBoolean(valueObj, this._objCurrentCulture.NumberFormat);

      if (isEnabled == true)
      {
        SystemSounds.Asterisk.Play();
      }
    }

    /// <summary>
    /// Write selected simulation values to device. 
    /// </summary>
    private void WriteSimulation()
    {
      string tempString;
      int counter = 0;
      bool isChecked = false;
      GeneralCodes returnValue = GeneralCodes.OK;
      int[] diagSimln = new int[16];
      int index = 0;
      int x = 0;

      // The enumeration text is kept in the field, which HandleAbortSequence reloads the same way.
      this._strEnmString = this._objDtgItems.FncEnumFromDdm2String("Diagnosis_Simln_Bit_Def");

      // Each value 0 to 47 is one bit: word counter / 8, bit counter % 8. Example: value 19 is
      // word 2, bit 3, so a ticked node adds 8 to diagSimln[2]. Only words 0 to 5 of the 16 are
      // used.
      for (counter = 0; counter <= 47; counter++)
      {
        index = counter / 8;
        x = counter % 8;
        tempString = DTGHelper.FncStringValFromEnmString(ref this._strEnmString, counter);
        if (!string.IsNullOrEmpty(tempString))
        {
          // Nodes are looked up by the localized text of the enumeration entry, as everywhere else
          // in this class.
          isChecked = this.diagnosisTreeSimln.GetCheckState(ObjAlwaysView.LoadResString(tempString));
          if (isChecked == true)
          {
            // Adding 2 to the power x equals setting bit x, since each counter adds its bit at
            // most once.
            diagSimln[index] = diagSimln[index] + (Convert.ToInt32(Math.Pow(2, x)));
          }
        }
      }

      // Only the status write's result decides whether the sequence starts; the mask write's
      // result is overwritten.
      returnValue = this._objDtgItems.PutItemValue("diagnosisSimulationWrite", diagSimln);
      returnValue = this._objDtgItems.PutItemValue("diagnosisSimulationStatusWrite", 1);

      if (returnValue == GeneralCodes.OK)
      {
        this._objWriteDiagSimulation = this._objSeqManager.GetSequenceByIdentifier("WRITE_DIAG_SIMLN");
        if (this._objWriteDiagSimulation == null)
        {
          this._objWriteDiagSimulation = this._objSeqManager.RegisterSequence("WRITE_DIAG_SIMLN", 0);
          this._objWriteDiagSimulation.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(this.WriteDiagSimulationSequenceStateChanged);
        }

        // BlnSimlnMode is set as soon as the sequence starts, before the write has finished; the
        // state handler completes it.
        returnValue = this._objWriteDiagSimulation.Start();
        if (returnValue == GeneralCodes.OK)
        {
          this.BlnSimlnMode = true;
        }
      }
    }

    /// <summary>
    /// On sequence state change, write to device/read from device
    /// </summary>
    /// <param name="sender">Object causing the event, in our case DTGSequence.
    /// </param>
    /// <param name="e">Event arguments.</param>
    private void WriteDiagSimulationSequenceStateChanged(object sender, SequenceStateEventArgs e)
    {
      try
      {
        switch (e.SeqState)
        {
          case Sequence.INPUTCHECK:
            // The input check is confirmed at once, since the values were already put into the
            // items.
            this._objWriteDiagSimulation.DOAction(Sequence.INPUTCHECK); // input validation
            break;

          case Sequence.PREPARE:
            // Marks that a write is under way, so the next IDLE is taken as its end.
            this._blnWriteActive = true;
            break;

          case Sequence.IDLE:
            // IDLE without a preceding PREPARE is ignored.
            if (this._blnWriteActive == true)
            {
              this._blnWriteActive = false;
              // At the end of a write the communication flag is cleared, the sequence unregistered
              // and the field set to null, so the next write registers a fresh sequence.
              ObjAlwaysView.CommunicationActive = false;
              this._objSeqManager.UnRegisterSequence(this._objWriteDiagSimulation.Identifier);

              // the diagnosis state machine must be called, otherwise there is no change
              this.diagnosisTreeSimln.FireTimerEvent();
              this._objWriteDiagSimulation = null;
            }

            break;

          // Any other state is answered with the input-check action while the sequence still
          // exists.
          default:
            if (e.SeqState != Sequence.IDLE)
            {
              if (this._objWriteDiagSimulation != null)
              {
                this._objWriteDiagSimulation.DOAction(Sequence.INPUTCHECK);
              }
            }

            break;
        }
      }
      catch (Exception)
      {
        // A failing step is answered the same way as an unlisted state.
        if (e.SeqState != Sequence.IDLE)
        {
          if (this._objWriteDiagSimulation != null)
          {
            this._objWriteDiagSimulation.DOAction(Sequence.INPUTCHECK);
          }
        }
      }
    }

    /// <summary>
    /// Handle the abort sequence
    /// </summary>
    /// <param name="sender">object sending the event.</param>
    /// <param name="e">event arguments.</param>
    private void objAlwaysView_OnAbortSequence(object sender, AbortSeqEventArgs e)
    {
      // Only aborts of the simulation write sequence are handled.
      if (e.SequenceName != "WRITE_DIAG_SIMLN")
      {
        return;
      }

      if (this.InvokeRequired)
      {
        // Abort events may arrive on a worker thread, so the control changes are queued to the
        // control's thread.
        this.BeginInvoke(new MethodInvoker(this.HandleAbortSequence));
      }
      else
      {
        this.HandleAbortSequence();
      }
    }

    /// <summary>
    /// Handles the abort sequence in a thread-safe way
    /// </summary>
    private void HandleAbortSequence()
    {
      // The box returns to the last status reported by the device: 0 unchecks it, any non-zero
      // value checks it.
      this.chkSimOffOn.Checked = Convert.ToBoolean(this._intSimulationStatus);

      // Rebuilds the trees for that mode before the ticks are cleared below.
      this.RestoreSimulation();

      this._strEnmString = this._objDtgItems.FncEnumFromDdm2String("Diagnosis_Simln_Bit_Def");
      // Every ticked simulation node among values 0 to 47 is unticked, so the aborted selection is
      // not kept.
      for (int count = 0; count <= 47; count++)
      {
        string strSubstring = DTGHelper.FncStringValFromEnmString(ref this._strEnmString, count);
        if (!string.IsNullOrEmpty(strSubstring))
        {
          string temp = ObjAlwaysView.LoadResString(strSubstring);
          bool isChecked = this.diagnosisTreeSimln.GetCheckState(temp);
          if (isChecked)
          {
            this.diagnosisTreeSimln.SetCheckState(temp, false);
          }
        }
      }
    }

    /// <summary>
    /// This method restores the simulation
    /// </summary>
    private void RestoreSimulation()
    {
      // Same rebuild as HandleDiagnosisSimulation for each mode, driven by the check box instead
      // of a status change; the simulation branch clears the rows but not lstAlarms and
      // lstExAlarms.
      if (this.chkSimOffOn.Checked)
      {
        this.ShowOverviewSimln();
        if (this.prntlstviewDiagnosisRec.Items.Count > 0)
        {
          this.prntlstviewDiagnosisRec.Items.Clear();
        }

        this.BlnSimlnMode = true;
        this.diagnosisTreeSimln.ClearNodes();
        this.diagOverviewTree.ClearNodes();
        this.diagnosisTreeSimln.Initialize(ObjAlwaysView, DiagnosisControlType.OverviewSimulation);
        this.diagnosisTreeSimln.ClearCheckState();
        this.InitOverviewDiag();
        this.InitSimlnDiag();
        this.ChkStartProtolRec.CheckState = CheckState.Unchecked;
        this.ChkStartProtolRec.Enabled = false;
        this._blnInitializing = false;
      }
      else
      {
        this.BlnSimlnMode = false;
        this.ShowOverview();
        this.ChkStartProtolRec.Enabled = true;
        this.diagOverviewTree.ClearNodes();
        this.diagnosisTreeSimln.ClearNodes();
        this.InitOverviewDiag();
        this.InitSimlnDiag();
        this.diagOverviewTree.Initialize(ObjAlwaysView, DiagnosisControlType.Overview);
        // Outside simulation the private diagnosis status is reset to ALL_OK, as in
        // ChkSimOffOnClick.
        this._objDtgItems.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.ALL_OK); //// Quick fix for 23314
        this._blnInitializing = false;
      }
    }

    /// <summary>
    /// Clears all nodes in overview tree & simulation tree
    /// </summary>
    internal void ClearAllNodes()
    {
      this.diagOverviewTree.ClearNodes();
      this.diagnosisTreeSimln.ClearNodes();
    }

    /// <summary>
    /// This method is to Check Acess Level
    /// </summary>
    private void CheckAcess()
    {
      // && binds tighter than ||, so this branch runs when locked or when the user is neither
      // maintenance nor specialist. Unlocked maintenance or specialist enables both boxes; an
      // operator may record but not simulate; any other case, including a locked maintenance user,
      // disables both.
      if (this._blnFdtLocked ||
        (this.ObjAlwaysView.UserLevel != SV4USER.UserLevel_MAINTENANCE) &&
        (this.ObjAlwaysView.UserLevel != SV4USER.UserLevel_SPECIALIST))
      {
        // This checking is made according to the bug 21335. if the userlevel is only operator 
        // then the diagnosis recording should be enaled. In simulation mode the simulation
        // check box is disabled because simlation mode cannot be enabled with operation level
        // only maintenece level can start and stop the simlation mode
        if (this.ObjAlwaysView.UserLevel == SV4USER.UserLevel_OPERATOR)
        {
          this.ChkStartProtolRec.Enabled = true;
          this.chkSimOffOn.Enabled = false;
        }
        else
        {
          this.chkSimOffOn.Enabled = false;
          this.ChkStartProtolRec.Enabled = false;
        }
      }
      else
      {
        this.chkSimOffOn.Enabled = true;
        this.ChkStartProtolRec.Enabled = true;
      }
    }
    #endregion

    #region IResource Members

    /// <summary>
    /// Gets a icon object based on the resource if specified
    /// </summary>
    /// <param name="resourceId">Represents the name of the resource to be 
    /// loadedRepresents the name of the resource to be loaded</param>
    /// <returns>Icon object</returns>
    Icon IResource.GetIconFromResource(string resourceId)
    {
      // The as cast yields null when the resource is not an Icon instead of throwing.
      return ObjAlwaysView.LoadResIcon(resourceId) as Icon;
    }

    /// <summary>
    /// Gets a Image object based on the resource if specified
    /// </summary>
    /// <param name="resourceId">Represents the name of the resource to be loaded</param>
    /// <returns>Image object needed</returns>
    Image IResource.GetImageFromResource(string resourceId)
    {
      return ObjAlwaysView.LoadResImage(resourceId) as Image;
    }

    /// <summary>
    /// Gets a string whose value is based on the given resource
    /// </summary>
    /// <param name="resourceId">Represents the name of the resource to be loaded</param>
    /// <returns>resource text</returns>
    string IResource.GetTextFromResource(string resourceId)
    {
      if (ObjAlwaysView == null) 
      { 
        // Returns null when SetStartAlwView has not stored a view yet.
        return null; 
      }
      
      return ObjAlwaysView.LoadResString(resourceId);
    }

    /// <summary>
    /// Calls Function which establishes communication and collects data to provide 
    /// resource while DTM launch
    /// </summary>
    void IResource.IsLaunchedFromEasySetUp()
    { 
      // unimplemented at dtm level
    }

    /// <summary>
    /// Sets whether the DTm pages are launched from mdi or Standalone
    /// </summary>
    /// <param name="setValue">whether the stream is from mdi</param>
    bool IResource.IsLaunchedfromMDI
    {
      set
      {
        // Not used, stub implementation
      }
    }

    /// <summary>
    /// Method for Audit trail
    /// </summary>
    /// <param name="parameterName">parameter Name</param>
    /// <param name="changedFrom">oldValue</param>
    /// <param name="changedTo">new Value</param>
    void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
    {
    }

    /// <summary>
    /// Update the parameter data instance state with the enum type <see cref="DRAVEVIO.DTM500.Library.DataState"/>.
    /// </summary>
    /// <param name="objectName">Object Name to update</param>
    /// <param name="parameterState">Instance of datate changed.</param>
    void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
    {
    }

    /// <summary>
    /// Implementation of IResource
    /// </summary>
    /// <param name="nextControlIndex">The nextt object to be hooked</param>
    /// <param name="isLastControl">If last control to be made visible</param>
    /// <param name="isError">Error active</param>
    void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
    { 
      // do not do anything in single view dtm
    }
    #endregion

    #region COM_Dll_Dispose
    /// <summary>
    /// Dispose the resource
    /// </summary>
    /// <param name="disposing">Whether disposing desired.</param>
    protected override void Dispose(bool disposing)
    {
      // Items are disposed only on an explicit dispose with components present, and the reference
      // is cleared afterwards.
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
        if (this._objDtgItems != null)
        {
          this._objDtgItems.Dispose();
          this._objDtgItems = null;
        }
      }

      base.Dispose(disposing);
    }
    #endregion

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new Container();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(DiagnosisOverview));
      this.imglstIcons = new ImageList(this.components);
      this.diagOverviewTree = new DiagnosisTree();
      this.diagnosisTreeSimln = new DiagnosisTree();
      this.gbxDiagnosisRecording = new GroupBox();
      this.btnPrint = new Button();
      this.btnSave = new Button();
      this.btnDelete = new Button();
      this.ChkStartProtolRec = new CheckBox();
      this.prntlstviewDiagnosisRec = new PrintableListView();
      this.clmSeverity = new ColumnHeader();
      this.clmCondition = new ColumnHeader();
      this.clmPosCause = new ColumnHeader();
      this.clmSugAction = new ColumnHeader();
      this.clmTimeStamp = new ColumnHeader();
      this.clmCount = new ColumnHeader();
      this.clmLastTimestamp = new ColumnHeader();
      this.chkSimOffOn = new CheckBox();
      this.toolTip1 = new ToolTip(this.components);
      this.gbxDiagnosisRecording.SuspendLayout();
      this.SuspendLayout();

      // imglstIcons
      this.imglstIcons.ImageStream = (ImageListStreamer)resources.GetObject("imglstIcons.ImageStream");
      this.imglstIcons.TransparentColor = Color.Transparent;
      this.imglstIcons.Images.SetKeyName(0, "");
      this.imglstIcons.Images.SetKeyName(1, "");
      this.imglstIcons.Images.SetKeyName(2, "");
      this.imglstIcons.Images.SetKeyName(3, "");
      this.imglstIcons.Images.SetKeyName(4, "");
      this.imglstIcons.Images.SetKeyName(5, "Blank.ico");

      // diagOverviewTree
      this.diagOverviewTree.BackColor = Color.FromArgb(240, 240, 240);
      this.diagOverviewTree.ConfigFileName = null;
      this.diagOverviewTree.Location = new Point(18, 41);
      this.diagOverviewTree.Name = "diagOverviewTree";
      this.diagOverviewTree.Size = new Size(800, 338);
      this.diagOverviewTree.TabIndex = 6;

      // diagnosisTreeSimln
      this.diagnosisTreeSimln.BackColor = Color.FromArgb(240, 240, 240);
      this.diagnosisTreeSimln.ConfigFileName = null;
      this.diagnosisTreeSimln.Location = new Point(18, 41);
      this.diagnosisTreeSimln.Name = "diagnosisTreeSimln";
      this.diagnosisTreeSimln.Size = new Size(800, 338);
      this.diagnosisTreeSimln.TabIndex = 10;

      // gbxDiagnosisRecording
      this.gbxDiagnosisRecording.Controls.Add(this.btnPrint);
      this.gbxDiagnosisRecording.Controls.Add(this.btnSave);
      this.gbxDiagnosisRecording.Controls.Add(this.btnDelete);
      this.gbxDiagnosisRecording.Controls.Add(this.ChkStartProtolRec);
      this.gbxDiagnosisRecording.Controls.Add(this.prntlstviewDiagnosisRec);
      this.gbxDiagnosisRecording.Location = new Point(18, 383);
      this.gbxDiagnosisRecording.Name = "gbxDiagnosisRecording";
      this.gbxDiagnosisRecording.Size = new Size(802, 195);
      this.gbxDiagnosisRecording.TabIndex = 1;
      this.gbxDiagnosisRecording.TabStop = false;
      this.gbxDiagnosisRecording.Text = "DIA_DIAGNOSISRECORDING";

      // btnPrint
      this.btnPrint.BackgroundImage = (Image)resources.GetObject("btnPrint.BackgroundImage");
      this.btnPrint.BackgroundImageLayout = ImageLayout.Stretch;
      this.btnPrint.Enabled = false;
      this.btnPrint.ImageKey = "(none)";
      this.btnPrint.ImageList = this.imglstIcons;
      this.btnPrint.Location = new Point(725, 0);
      this.btnPrint.Name = "btnPrint";
      this.btnPrint.Size = new Size(19, 19);
      this.btnPrint.TabIndex = 15;
      this.btnPrint.UseVisualStyleBackColor = true;
      this.btnPrint.Click += new EventHandler(this.BtnPrintClick);

      // btnSave
      this.btnSave.BackgroundImage = (Image)resources.GetObject("btnSave.BackgroundImage");
      this.btnSave.BackgroundImageLayout = ImageLayout.Stretch;
      this.btnSave.Enabled = false;
      this.btnSave.Location = new Point(747, 0);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new Size(19, 19);
      this.btnSave.TabIndex = 14;
      this.btnSave.UseVisualStyleBackColor = true;
      this.btnSave.Click += new EventHandler(this.BtnSaveClick);

      // btnDelete
      this.btnDelete.BackgroundImage = (Image)resources.GetObject("btnDelete.BackgroundImage");
      this.btnDelete.BackgroundImageLayout = ImageLayout.Stretch;
      this.btnDelete.Enabled = false;
      this.btnDelete.Location = new Point(769, 0);
      this.btnDelete.Name = "btnDelete";
      this.btnDelete.Size = new Size(19, 19);
      this.btnDelete.TabIndex = 13;
      this.btnDelete.UseVisualStyleBackColor = true;
      this.btnDelete.Click += new EventHandler(this.BtnDeleteClick);

      // ChkStartProtolRec
      this.ChkStartProtolRec.AutoSize = true;
      this.ChkStartProtolRec.Location = new Point(8, 18);
      this.ChkStartProtolRec.Name = "ChkStartProtolRec";
      this.ChkStartProtolRec.Size = new Size(137, 17);
      this.ChkStartProtolRec.TabIndex = 11;
      this.ChkStartProtolRec.Text = "DTM_DIAG_START_PROT_REC";
      this.ChkStartProtolRec.UseVisualStyleBackColor = true;
      this.ChkStartProtolRec.CheckedChanged += new EventHandler(this.ChkStartProtolRecCheckedChanged);

      // prntlstviewDiagnosisRec
      this.prntlstviewDiagnosisRec.Columns.AddRange(new ColumnHeader[]
      {
        this.clmSeverity,
        this.clmCondition,
        this.clmPosCause,
        this.clmSugAction,
        this.clmTimeStamp,
        this.clmCount,
        this.clmLastTimestamp
      });
      this.prntlstviewDiagnosisRec.GridLines = true;
      this.prntlstviewDiagnosisRec.Location = new Point(8, 41);
      this.prntlstviewDiagnosisRec.Name = "prntlstviewDiagnosisRec";
      this.prntlstviewDiagnosisRec.Size = new Size(782, 139);
      this.prntlstviewDiagnosisRec.TabIndex = 5;
      this.prntlstviewDiagnosisRec.UseCompatibleStateImageBehavior = false;
      this.prntlstviewDiagnosisRec.View = View.Details;
      this.prntlstviewDiagnosisRec.ColumnClick += new ColumnClickEventHandler(this.PrntlstviewDiagnosisRecColumnClick);

      // column widths
      this.clmCondition.Width = 100;
      this.clmPosCause.Width = 130;
      this.clmSugAction.Width = 130;
      this.clmCount.Width = 140;
      this.clmLastTimestamp.Width = 140;

      // chkSimOffOn
      this.chkSimOffOn.AutoSize = true;
      this.chkSimOffOn.Location = new Point(18, 18);
      this.chkSimOffOn.Name = "chkSimOffOn";
      this.chkSimOffOn.Size = new Size(158, 17);
      this.chkSimOffOn.TabIndex = 9;
      this.chkSimOffOn.Text = "DTM_SIMULATION_ONOFF";
      this.chkSimOffOn.TextAlign = ContentAlignment.MiddleCenter;
      this.chkSimOffOn.UseVisualStyleBackColor = true;
      this.chkSimOffOn.Click += new EventHandler(this.ChkSimOffOnClick);

      // DiagnosisOverview
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = Color.FromArgb(240, 240, 240);
      this.Controls.Add(this.diagnosisTreeSimln);
      this.Controls.Add(this.chkSimOffOn);
      this.Controls.Add(this.diagOverviewTree);
      this.Controls.Add(this.gbxDiagnosisRecording);
      this.Name = "DiagnosisOverview";
      this.Size = new Size(835, 593);
      this.gbxDiagnosisRecording.ResumeLayout(false);
      this.gbxDiagnosisRecording.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
    }
  }

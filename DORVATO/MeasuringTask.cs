/*
 * Provides an Easy Setup page, exposed to COM as an ActiveX control. The page shows the input
 * lower and upper range values with their computed span, and lets the user set the output scaling
 * unit or a custom unit text. The host calls IDtmActiveXControl.Init first, which finds the FDT
 * manager and always view, registers this view, binds the designer controls and localizes the
 * captions. IView.SetAppletItemManagRef creates the item collection that NotifyChanged,
 * CalculateSpan, ApplyRules and the read/write helpers all rely on. NextClickedinEasySetup
 * validates the entries, commits them and starts the device write sequences. Destroy and
 * PrepareToRelease both end in Cleanup, which runs only once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using System.Diagnostics;
using System.Windows.Forms.Design;
using Microsoft.Win32;
using TELBEZO;
/// <summary>
/// Description : This file defines the methods and variables required for Measuring Class without calculation under Easy Setup tab.
/// </summary>
namespace DORVATO
{
	/// <summary>
	/// COM-visible so the host can create it as an ActiveX control; the static register and
	/// unregister functions below write and remove the registry entries COM activation needs.
	/// </summary>
	[ComVisible(true)]
	public sealed class MeasuringTask : UserControl, IResource, IView, IDtmActiveXControl, IContextHelp
	{
		/// <summary>
		/// Tag used in traces and error messages; UpdateDisplay replaces this default with
		/// localized text, so only messages raised before UpdateDisplay runs carry the default.
		/// </summary>
		string _strComponentName = "Easy Setup - Level measurement without calculation";
		#region VARIABLES USED IN THIS CLASS

		#region DTM Private Variables
		/// <summary>
		/// Created in SetAppletItemManagRef and set to null by Cleanup or Dispose; every item read,
		/// write and registration goes through it, so those calls throw NullReferenceException
		/// outside that window.
		/// </summary>
		DTGSVItems _objSvItems;
		/// <summary>
		/// Caption pieces loaded from resources in UpdateDisplay and joined into the window title.
		/// </summary>
		string _strConnectState;
		string _strSeparator;
		string _strWithoutCalc;

		/// <summary>
		/// Set in Init by casting the dtm argument, so it stays null when the dtm does not
		/// implement the callback interface; cleared again in Cleanup.
		/// </summary>
		IFDTManagerCallback _objFDTManagerRef;
		/// <summary>
		/// Variable to hold the reference of Always view used to call common functions.
		/// </summary>
		IAlwaysView _objAlwaysView;
		/// <summary>
		/// Shared dialog instance taken from Dlg.GetInstance; the error handlers fetch it again if
		/// it is still null when they run.
		/// </summary>
		IDlg _objDlg;
		/// <summary>
		/// Saved only after Init succeeds; CloseActivex uses it to close this control.
		/// </summary>
		string _strInvokeID;
		/// <summary>
		/// Lets Cleanup run once, although both Destroy and PrepareToRelease call it.
		/// </summary>
		bool _blnDisposed;
		IDlgHelp objHelp;
		/// <summary>
		/// After a successful Next this is true, so the following NextClickedinEasySetup call
		/// resets it and returns with the ref arguments untouched; the call after that runs in full
		/// again.
		/// </summary>
		bool _blnInNext;
		/// <summary>
		/// Holds this control; it is passed by ref to the host registration calls.
		/// </summary>
		IView _objIView;
		IAppletItemManager _objAppManager;
		/// <summary>
		/// Set by IsLaunchedFromEasySetUp; when true, PrepareToRelease also closes the control
		/// through the item collection.
		/// </summary>
		bool _blnIsLaunchedfromEasySetup;
		/// <summary>
		/// Input range items registered in RegisterSVDObjects; either may be null if its
		/// registration failed, and CalculateSpan then does nothing.
		/// </summary>
		DTGSVItem _objLowerRangeItem;
		DTGSVItem _objUpperRangeItem;
		/// <summary>
		/// Output unit items registered in SetAppletItemManagRef, each with a ValueChanged handler
		/// attached.
		/// </summary>
		DTGSVItem _objPdpCommunicationScaleOutUnit;
		DTGSVItem _objPdpCommunicationScaleOutFreeUnitText;

		#endregion //DTM Private Variables
		#endregion //VARIABLES USED IN THIS CLASS

		/// <summary>
		/// Builds the designer controls and hooks F1 help; the help handler needs the item
		/// collection and the always view, so help requested before initialization throws.
		/// </summary>
		public MeasuringTask()
		{
			//Initializing the tab page
			InitializeComponent();
			//Creating Dlghelp object to bind the help messages
			objHelp = new DlgHelp();
			HelpRequested += OnHelpRequested;

		}

		#region COM Registration functions
		/// <summary>
		/// Registry function for com registration. Must be here FDT requirement.
		/// </summary>
		/// <param name="type"></param>
		[ComRegisterFunction(), ComVisible(false)]
		static void RegisterFunction(Type type)
		{
			// Writes entries under HKCR CLSID\{guid}; if that key does not exist, rk is null and
			// only the version lookup runs.
			try
			{
				RegistryKey rk = Registry.ClassesRoot.OpenSubKey("CLSID\\"
					+ type.GUID.ToString("B"), true);
				if (rk != null)
				{
					// Marks the class as a control and adds it to the implemented category with
					// the GUID given here.
					rk.CreateSubKey("Control");
					rk.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
					RegistryKey rkMisc = rk.CreateSubKey("MiscStatus");
					if (rkMisc != null)
					{
						rkMisc.SetValue("", "131457");
					}
					// The TypeLib default value is the assembly's type library GUID in braces
					// format, so COM can locate the type library.
					RegistryKey rkTypeLib = rk.CreateSubKey("TypeLib");
					if (rkTypeLib != null)
					{
						rkTypeLib.SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
					}
				}
				System.Globalization.CultureInfo cultInfo = System.Globalization.CultureInfo.InvariantCulture;
				Version version = type.Assembly.GetName().Version;
				if (rk != null)
				{
					RegistryKey rkVersion = rk.CreateSubKey("Version");
					if (rkVersion != null)
					{
						rkVersion.SetValue("", version.Major.ToString(cultInfo)
									   + "." + version.Minor.ToString(cultInfo));
					}
					rk.Close();
				}
			}
			catch (System.Security.SecurityException)
			{
				// If the system doesn't allow access to the registry, then there's nothing to do here.
			}
		}

		/// <summary>
		/// Even though this is never called, it must be here for reg-free activation to work properly.
		/// </summary>
		/// <param name="type"></param>
		[ComUnregisterFunction(), ComVisible(false)]
		static void Unregisterfunction(Type type)
		{
			// Deletes the whole CLSID subtree; a missing key raises ArgumentException and a denied
			// access raises SecurityException, and both are swallowed.
			try
			{
				Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" +
								  type.GUID.ToString("B"));
			}
			catch (System.Security.SecurityException)
			{
				return;
			}
			catch (System.ArgumentException)
			{
				return;
			}
		}
		#endregion //COM Registration functions

		#region LOCAL FUNCTIONS IN THIS CLASS

		#region IResource Members
		/// <summary>
		/// The three resource lookups forward to the always view and return null before Init or
		/// after Cleanup has cleared it.
		/// </summary>
		Icon IResource.GetIconFromResource(string resourceId)
		{
			if (_objAlwaysView == null)
			{
				return null; //return null if reference of always view is null
			}
			return (Icon)_objAlwaysView.LoadResIcon(resourceId);
		}

		Image IResource.GetImageFromResource(string resourceId)
		{
			if (_objAlwaysView == null)
			{
				return null; //return null if reference of always view is null
			}
			return (Image)_objAlwaysView.LoadResImage(resourceId);
		}

		string IResource.GetTextFromResource(string resourceId)
		{
			if (_objAlwaysView == null)
			{
				return null; //return null if reference of always view is null
			}
			return _objAlwaysView.LoadResString(resourceId);
		}

		void IResource.IsLaunchedFromEasySetUp()
		{
			_blnIsLaunchedfromEasySetup = true;
		}

		/// <summary>
		/// The setter ignores its value.
		/// </summary>
		bool IResource.IsLaunchedfromMDI
		{
			set
			{
			}
		}

		/// <summary>
		/// This function is used to handle the next button click from easy setup, will navigate to the next control accordingly
		/// </summary>
		/// <param name="nextControlIndex">Index of the control to be navigated to</param>
		/// <param name="isLastControl">Is this the last control in easy setup</param>
		/// <param name="isError">Error occurred</param>
		void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
		{
			// Re-entry guard: it skips the call that follows a successful Next, as described at
			// _blnInNext.
			if (_blnInNext)
			{
				_blnInNext = false;
				return;
			}
			// EasySetupValidate returns the resource key of an error message, or null or empty
			// when the entries are valid.
			string strTemp = _objAlwaysView.EasySetupValidate(LevelCalculationType.Others);
			if (!(string.IsNullOrEmpty(strTemp)))
			{
				_objDlg.DTGMessageBox(_objAlwaysView.LoadResString(strTemp), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("DTM_EASYSETUP"), "", 0L);
				// On a validation failure the page reports index 5 and not-last, so the wizard
				// does not finish, and nothing is committed or written.
				nextControlIndex = 5;
				isLastControl = false;
				return;
			}
			// The flag is set before committing, so a Next call that arrives during the writes
			// below is skipped.
			_blnInNext = true;
			// Order matters: staged UI edits are committed first, so the device write sequence and
			// the queued bias reset send the new values.
			dtgCtrlItemHandler1.CommitDataChanges();
			//end of code to save data in database.
			//to written date in device
			DownloadToDevice("Seq_Write_Diff_Measurmnt");
			//end of code to download data to device.
			_objAlwaysView.StartSequenceUsingQueue("Write_PV_Bias_Reset");
			// Index 12 together with isLastControl true tells the caller that setup is complete.
			nextControlIndex = 12;
			isLastControl = true; //set this flag to true to indicate the last tab.
		}

		void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
		{
			// Forwards to the FDT manager and throws if Init never set the manager reference.
			_objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
		}

		void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
		{
		}
		#endregion //IResource Members

		#region IView Members
		/// <summary>
		/// Releases the registrations through Cleanup; a later PrepareToRelease finds _blnDisposed
		/// set and skips the work.
		/// </summary>
		ViewResult IView.Destroy()
		{
			Cleanup();
			return ViewResult.Ok;
		}

		ViewResult IView.Hide()
		{
			return ViewResult.Ok;
		}

		ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
		{
			try
			{

				// Changes whose state is NOT_CHANGED are ignored before any item lookup.
				if (lStateInfo == (int)StateChange.NOT_CHANGED)
				{
					return ViewResult.Ok;
				}
				//method to receive the notifications about the items
				DTGSVItem objSvItem;
				object objSvItemValue;
				//get item from the handle
				objSvItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
				//get the value of the item
				objSvItemValue = _objSvItems.GetItemCurrentValue(objSvItem);
				//if object is not found return from here.no processing required.
				if (objSvItem == null)
				{
					// A handle that maps to no registered item ends here.
					return ViewResult.Ok;
				}
				//check for IDs one by one, get the details and update the UI
				switch (objSvItem.ItemName)
				{
					// Either release item carrying a true value makes the control close itself
					// using the invoke id saved in Init.
					case "&&private&&PreparetoRelease":
					case "&&private&&PreparetoReleaseComm":
						bool blnValue = false;
						blnValue = Convert.ToBoolean(objSvItemValue, _objAlwaysView.CurrentFrameCulture);
						if (blnValue)
						{
							_objSvItems.CloseActivex(_strInvokeID);
						}

						break;
					// A change to either input range limit recomputes the displayed span.
					case "pdpScaleIn_loLim":
					case "pdpScaleIn_hiLim":
						CalculateSpan();
						break;
					default:
						// Other FDT items get the new value, state and shadow flag through
						// RaiseEvent; items of any other type are ignored.
						if (objSvItem.ItemType == DTGSVItemType.FDT)
						{
							objSvItem.RaiseEvent(objSvItemValue, lStateInfo, bShadowValue);
						}
						break;
				}
				return ViewResult.Ok;
			}
			catch (Exception ex)
			{
				// Every exception is traced and swallowed, so the host always receives Ok.
				DTGDebuggerHelper.GetInstance.DTGTraceMessage(_strComponentName, Severity.Error, ex.Message);
				return ViewResult.Ok;
			}
		}

		/// <summary>
		/// Cals the span value
		/// </summary>
		private void CalculateSpan()
		{
			// Span is upper minus lower, formatted in the frame culture with no clamping; with
			// lower 10.5 and upper 2.5 it shows -8. Conversion errors propagate to the catch in
			// NotifyChanged.
			if ((_objLowerRangeItem != null && _objUpperRangeItem != null))
			{
				double dblLowRange = Convert.ToDouble(_objSvItems.GetItemCurrentValue(_objLowerRangeItem.ItemName), _objAlwaysView.CurrentFrameCulture);
				double dblUpRange = Convert.ToDouble(_objSvItems.GetItemCurrentValue(_objUpperRangeItem.ItemName), _objAlwaysView.CurrentFrameCulture);
				txt26Span.Text = Convert.ToString(dblUpRange - dblLowRange, _objAlwaysView.CurrentFrameCulture);
			}
		}

		ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
		{
			try
			{
				ViewResult enmViewResult;
				// Every registration step that fails returns this code; Ok is returned only after
				// all items are registered.
				enmViewResult = ViewResult.CheckSum_Error;

				//code to create objects
				_objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
				_objDlg = Dlg.GetInstance;
				//code to register svds
				if (!(_objSvItems.RegisterFDTItems()))
				{
					return enmViewResult;
				}

				// Registers the release item, so that NotifyChanged receives its changes.
				if (_objSvItems.Register(DataTypeId.DD_ITEM_BYTE_STRING, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.FDT) == null)
				{
					return enmViewResult;
				}

				// RegisterSVDObjects returns true in every case, so a failed range registration is
				// only logged and does not stop setup.
				if (!RegisterSVDObjects())
				{
					return enmViewResult;
				}
				// If Register returns null here, attaching the handler throws
				// NullReferenceException, and the catch below turns that into CheckSum_Error.
				_objPdpCommunicationScaleOutUnit = _objSvItems.Register(DataTypeId.DD_ITEM_ENUM, "pdpCommunicationScaleOut_unit", false, DTGSVItemType.FDT);
				_objPdpCommunicationScaleOutUnit.ValueChanged += new EventHandler<ValueChangedEventArgs>(PdpCommunicationScaleOutUnitValueChanged);
				_objPdpCommunicationScaleOutFreeUnitText = _objSvItems.Register(DataTypeId.DD_ITEM_ASCII, "pdpCommunicationScaleOutFreeUnitText", false, DTGSVItemType.FDT);
				_objPdpCommunicationScaleOutFreeUnitText.ValueChanged += new EventHandler<ValueChangedEventArgs>(PdpCommunicationScaleOutFreeUnitTextValueChanged);
				// The display item that ApplyRules and the free-text handler write to; the
				// designer names it as the unit item of txtAlarmHysteresis and
				// txtLowerWarningLimit.
				_objSvItems.Register(DataTypeId.DD_ITEM_ASCII,"pdpCommunicationScaleOutFreeUnitText_Display", false, DTGSVItemType.FDT);
				return ViewResult.Ok;
			}
			catch (NullReferenceException ex)
			{
				// Only NullReferenceException is caught; other exceptions reach the host.
				if (_objDlg == null)
				{
					_objDlg = Dlg.GetInstance;
				}
				_objDlg.DTGErrorMsg(_strComponentName, SeverityLevel.Error, ex.Message + ex.StackTrace);
				return ViewResult.CheckSum_Error;
			}

		}

		ViewResult IView.Show()
		{
			return ViewResult.Ok;
		}
		#endregion IView Members

		#region IDtmActiveXControl Members
		bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
		{
			try
			{
				// Cast the DTM Interface to the FDT Manager interface
				_objFDTManagerRef = dtm as IFDTManagerCallback;
				// Stays false when the manager is null, so Init returns false without registering
				// anything.
				bool blnRetVal = false;
				if (_objFDTManagerRef != null)
				{
					IDTMStartAlwaysCallback objtypecaststartalways;
					objtypecaststartalways = _objFDTManagerRef.FetchStartAlwaysView();
					_objAlwaysView = (IAlwaysView)objtypecaststartalways;
				}
				//save the Polling View  into a local variable
				_objIView = this;
				//Register the Polling View to the FDT Manager
				if (_objFDTManagerRef != null)
				{
					blnRetVal = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
				}
				if (!(blnRetVal))
				{
					DebugTrace.LogError(_strComponentName, "Returning since not registered.");
					return false;
				}

				_objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
				// Binds the designer controls to applet items through their ObjectName properties.
				dtgCtrlItemHandler1.Register(_objAppManager, this);
				// The start result is checked only after UpdateDisplay, so captions are localized
				// even when Init then returns false.
				GeneralCodes genCodes = _objAppManager.fncStartFormbyRef(ref _objIView, "DORVATO.MeasuringTask");
				//This code is used to support cross thread operations.
				if (this.InvokeRequired)
				{
					// Off the UI thread the display update is queued and runs later, not before
					// Init returns.
					this.BeginInvoke(new MethodInvoker(UpdateDisplay));
				}
				else
				{
					UpdateDisplay();
				}
				//If form not started then return with false. The form and view need to be registered,
				//before calling this method example from Initialize method
				if (genCodes != GeneralCodes.OK)
				{
					return false;
				}
				_strInvokeID = invokeId;

				//apply the size of easy setup controls.
				if (!(this.InvokeRequired))
				{
					// The fixed easy-setup size is applied only on the UI thread; otherwise the
					// designer size of 805x314 remains.
					this.Size = new System.Drawing.Size(758, 644);
				}
				//end of code to apply the size of easy setup controls.

				return true;
			}
			catch (NullReferenceException ex)
			{
				// Shows and logs the failure, then rethrows so the host sees the exception.
				CloseOnError(ex);
				throw;
			}
		}

		bool IDtmActiveXControl.PrepareToRelease()
		{
			// Closing through the item collection happens only when the page was opened from Easy
			// Setup.
			if (_blnIsLaunchedfromEasySetup)
			{
				_objSvItems.CloseActivex(_strInvokeID);
			}
			Cleanup();
			return true;
		}
		#endregion //IDtmActiveXControl Members

		#region IDlgHelp Members
		int IContextHelp.ContextHelpID
		{
			// Fixed help context id passed to the host; the value is used as is.
			get { return 1061; }
		}
		#endregion //IDlgHelp Members

		#region OTHER FUNCTIONS USED IN THIS CLASS
		/// <summary>
		/// Function to update the display while switching between the languages,invoking of already existing instance etc
		/// </summary>
		private void UpdateDisplay()
		{
			// Does nothing before the always view is known. The title becomes the Easy Setup text,
			// the separator, the without-calculation text and then " - " plus the online text.
			if (_objAlwaysView != null)
			{
				_strConnectState = " - " + _objAlwaysView.LoadResString("DTM_ONLINE");
				_strWithoutCalc = _objAlwaysView.LoadResString("EASYSETUP_WITHOUTCALCULATION");
				_strSeparator = _objAlwaysView.LoadResString("DTM_SEPERATOR");
				lblWindowName.Text = _objAlwaysView.LoadResString("DTM_EASYSETUP") + _strSeparator + _strWithoutCalc + _strConnectState;
				grpTransmitterValues.Text = _objAlwaysView.LoadResString("EASYSETUP_PROCESSVARIABLE");
				// Later traces and dialogs use this localized name.
				_strComponentName = _objAlwaysView.LoadResString("DTM_EASYSETUP") + " - " + _strWithoutCalc;
				txt26Span.Enabled = false;
				// The group box's current text serves as the resource key; the designer sets it to
				// a key.
				grpOutputParameter.Text = _objAlwaysView.LoadResString(grpOutputParameter.Text);
			}
		}

		/// <summary>
		/// Function to register SVD objects
		/// </summary>
		/// <returns></returns>
		private bool RegisterSVDObjects()
		{
			// Both range items are registered even if the first one fails; each failure is only
			// logged.
			_objLowerRangeItem = _objSvItems.Register(DataTypeId.DD_ITEM_FLOAT, "pdpScaleIn_loLim", false, DTGSVItemType.FDT);
			if (_objLowerRangeItem == null)
			{
				DebugTrace.LogError(_strComponentName, "Unable to register pdpScaleIn_loLim");
			}
			_objUpperRangeItem = _objSvItems.Register(DataTypeId.DD_ITEM_FLOAT, "pdpScaleIn_hiLim", false, DTGSVItemType.FDT);
			if (_objUpperRangeItem == null)
			{
				DebugTrace.LogError(_strComponentName, "Unable to register pdpScaleIn_hiLim");
			}
			return true;
		}

		/// <summary>
		/// Release allocated memory for objects in this class
		/// </summary>
		private void Cleanup()
		{
			try
			{
				// Subsequent calls return at once, so Destroy followed by PrepareToRelease is
				// harmless.
				if (_blnDisposed)
				{
					return;
				}
				if ((dtgCtrlItemHandler1 != null))
				{
					// The control bindings are released before the view is unregistered and the
					// item collection is disposed.
					dtgCtrlItemHandler1.UnRegister(); //It is required to do UnregisterFDT
				}
				if ((_objSvItems != null))
				{
					_objSvItems.AppletItemManager.fncUnRegisterView(this);
					_objSvItems.Dispose();
					_objSvItems = null;
				}
				_objFDTManagerRef = null; //Remove reference to the FDT Manager object
				_objAlwaysView = null; //Remove reference to the FDT Always View
				dtgCtrlItemHandler1 = null;

				// Set last, so a NullReferenceException thrown midway leaves cleanup able to run
				// again.
				_blnDisposed = true;
			}
			catch (NullReferenceException ex)
			{
				if (_objDlg == null)
				{
					_objDlg = Dlg.GetInstance;
				}
				_objDlg.DTGErrorMsg(_strComponentName, SeverityLevel.Error, ex.Message + ex.StackTrace);
			}
		}

		/// <summary>
		/// Function called after write confirmation for the lower range and upper range
		/// </summary>
		/// <param name="sequence"></param>
		private void DownloadToDevice(string sequence)
		{
			// An empty sequence name does nothing. Otherwise the generic code is set to 0 and the
			// input unit is copied to the device unit code, both before the named write sequence
			// starts.
			if (!string.IsNullOrEmpty(sequence))
			{
				PutObjectValue("deviceVariableGenericCode_PDP", 0, DataTypeId.DD_ITEM_ENUM, false);
				PutObjectValue("deviceVariableUnitsCode_PDP", GetObjectValue("pdpScaleIn_unit", DataTypeId.DD_ITEM_ENUM, false), DataTypeId.DD_ITEM_ENUM, false);
				_objAlwaysView.StartSequence(sequence);
			}
		}

		/// <summary>
		/// Function to write the objects in EDD
		/// </summary>
		/// <param name="objectName">Label name of the object</param>
		/// <param name="value">Data to be written</param>
		/// <param name="dataType">Type of data</param>
		/// <param name="blnShadow">Whether the data is shadow object or not</param>
		/// <returns></returns>
		private void PutObjectValue(string objectName, object value, DataTypeId dataType, bool blnShadow)
		{
			// The item is registered on the fly when absent, written, and then unregistered,
			// whether it was registered here or earlier.
			try
			{
				if (!(string.IsNullOrEmpty(objectName)) && (_objSvItems != null))
				{
					if (_objSvItems.GetItemByName(objectName) == null)
					{
						_objSvItems.Register(dataType, objectName, blnShadow, DTGSVItemType.FDT);
					}
					_objSvItems.PutItemValue(objectName, value);
				}
				if (_objSvItems != null)
				{
					_objSvItems.UnRegister(_objSvItems.GetItemByName(objectName));
				}
			}
			catch (NullReferenceException ex)
			{
				//code to put error in debug and continue(EddExeption already checked. should be rare occurrence)
				DebugTrace.LogError("Parameterize - Display", ex.Message);
				//end of code to put error in debug and continue(EddExeption already checked. should be rare occurrence)
			}
		}

		/// <summary>
		/// Function to read the value of the objects from EDD
		/// </summary>
		/// <param name="objectName">Label name of the object</param>
		/// <param name="dataType">Type of data</param>
		/// <param name="blnShadow">Whether the data is shadow object or not</param>
		/// <returns></returns>
		private object GetObjectValue(string objectName, DataTypeId dataType, bool blnShadow)
		{
			// A plain object is returned when the name is empty, the collection is missing, or a
			// NullReferenceException occurs.
			object objectValue = new object();
			try
			{
				if (!(string.IsNullOrEmpty(objectName)) && (_objSvItems != null))
				{
					if (_objSvItems.GetItemByName(objectName) == null)
					{
						_objSvItems.Register(dataType, objectName, blnShadow, DTGSVItemType.FDT);
					}
					objectValue = _objSvItems.GetItemCurrentValue(objectName);
					// As in PutObjectValue, the item is unregistered after the read even when it
					// was registered before the call.
					_objSvItems.UnRegister(_objSvItems.GetItemByName(objectName));
				}
			}
			catch (NullReferenceException ex)
			{
				//code to put error in debug and continue(EddExeption already checked. should be rare occurrence)
				DebugTrace.LogError("Parameterize - Display", ex.Message);
				//end of code to put error in debug and continue(EddExeption already checked. should be rare occurrence)
			}
			return objectValue;
		}

		/// <summary>
		/// Function to show the help file
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="hlpevent"></param>
		private void OnHelpRequested(object sender, HelpEventArgs hlpevent)
		{
			// Show help message
			string strHelpFileName = _objSvItems.FetchHelpFileName();
			// The help file name comes from the item collection and the language from the always
			// view's country code.
			objHelp.ShowHelp(this, _objAlwaysView.GetCountryCode, strHelpFileName);
		}

		/// <summary>
		/// Function the close the active-x control in case of error
		/// </summary>
		/// <param name="ex"></param>
		private void CloseOnError(NullReferenceException ex)
		{
			// Shows a critical, localized fatal-error message, then logs the exception message and
			// stack trace separately.
			_objDlg.DTGErrorMsg(_strComponentName, SeverityLevel.Critical, (_objAlwaysView.LoadResString("DTM_FATAL_ERROR")));
			DebugTrace.LogError(_strComponentName, "Exception:" + ex.Message);
			DebugTrace.LogError(_strComponentName, "Stack Trace :" + ex.StackTrace);
		}

		/// <summary>
		/// Handles the pdpCommunicationScaleOutFreeUnitText event of value changed
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void PdpCommunicationScaleOutFreeUnitTextValueChanged(object sender, ValueChangedEventArgs e)
		{
			//Transfering the EDD value for internal use
			if (_objPdpCommunicationScaleOutFreeUnitText != null)
			{
				// Mirrors the free unit text into the display item that the two custom-unit limit
				// fields show as their unit.
				_objSvItems.PutItemValue("pdpCommunicationScaleOutFreeUnitText_Display", e.Value);
			}
		}

		/// <summary>
		/// Handles the pdpCommunicationScaleOutUnit event of value changed
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void PdpCommunicationScaleOutUnitValueChanged(object sender, ValueChangedEventArgs e)
		{
			//This code is used to support cross thread operations.
			if (InvokeRequired)
			{
				// Value changes can arrive off the UI thread, so ApplyRules is marshalled onto it
				// before touching controls.
				BeginInvoke(new MethodInvoker(ApplyRules));
			}
			else
			{
				ApplyRules();
			}
		}

		/// <summary>
		/// This function is used to implement the six branching rules in easy setup pages 
		/// </summary>
		internal void ApplyRules()
		{
			// Chooses between two overlapping pairs of limit fields at the same positions. For the
			// other-communication unit, the pair that shows the free-text unit is visible, the
			// custom unit box is editable unless FDTLock is set, and the display item takes the
			// custom text. For any other unit, the pair bound to the unit enum is shown and the
			// display item takes the combo text.
			if (_objPdpCommunicationScaleOutUnit != null)
			{
				int intValue = Convert.ToInt32(_objSvItems.GetItemCurrentValue(_objPdpCommunicationScaleOutUnit.ItemName), _objAlwaysView.CurrentFrameCulture);

				if (intValue == (int)PdpCommunicationScaleOutUnit.OtherCommunicationUnit)
				{
					txtCustomUnit.Enabled = !ParamCommonObjects.FDTLock;
					txtAlarmHysteresis.Visible = true;
					txtLowerWarningLimit.Visible = true;
					txtAlarmHysteresis_Unit.Visible = false;
					txtLowerWarningLimit_Unit.Visible = false;
					_objSvItems.PutItemValue("pdpCommunicationScaleOutFreeUnitText_Display", txtCustomUnit.Text);
				}
				else
				{
					txtCustomUnit.Enabled = false;
					txtAlarmHysteresis.Visible = false;
					txtLowerWarningLimit.Visible = false;
					txtAlarmHysteresis_Unit.Visible = true;
					txtLowerWarningLimit_Unit.Visible = true;
					_objSvItems.PutItemValue("pdpCommunicationScaleOutFreeUnitText_Display", cboUnit.Text);
				}
			}
		}
		#endregion OTHER FUNCTIONS USED IN THIS CLASS
		#endregion LOCAL FUNCTIONS IN THIS CLASS

		#region Component Designer generated code
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private System.Windows.Forms.Panel panel4;
		private DTGLabel lblWindowName;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.GroupBox grpTransmitterValues;
		private DTGLabelTextUnit txtUpperRangeValue;
		private DTGLabelTextUnit txtLowerRangeValue;
		/// <summary>
		/// Hidden 8x8 helper that Init registers to bind controls to items; it commits edits on
		/// Next and is released in Cleanup.
		/// </summary>
		private DTGCtrlItemHandler dtgCtrlItemHandler1;
		/// <summary>
		/// Read-only span field; CalculateSpan writes its text.
		/// </summary>
		private DTGLabelTextUnit txt26Span;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.GroupBox grpOutputParameter;
		/// <summary>
		/// These two fields use the unit enum as their unit and sit at the same positions as
		/// txtAlarmHysteresis and txtLowerWarningLimit; ApplyRules shows one pair at a time.
		/// </summary>
		private DTGLabelTextUnit txtAlarmHysteresis_Unit;
		private DTGLabelTextUnit txtLowerWarningLimit_Unit;
		/// <summary>
		/// Bound to the output unit enum; its Text is copied to the display item when the unit is
		/// not the custom one.
		/// </summary>
		private DTGLblCmbUnit cboUnit;
		private DTGLabelTextUnit txtAlarmHysteresis;
		private DTGLabelTextUnit txtLowerWarningLimit;
		/// <summary>
		/// Bound to the free unit text item; ApplyRules enables it only for the custom unit.
		/// </summary>
		private DTGLabelTextUnit txtCustomUnit;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// Cleanup does the normal teardown; this override disposes the designer components
			// and, within the same check, the item collection.
			if (disposing && (components != null))
			{
				components.Dispose();
				if (_objSvItems != null)
				{
					_objSvItems.Dispose();
					_objSvItems = null;
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MeasuringTask));
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.lblWindowName = new DTGLabel();
			this.label2 = new System.Windows.Forms.Label();
			this.panel5 = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
			this.grpTransmitterValues = new System.Windows.Forms.GroupBox();
			this.txt26Span = new DTGLabelTextUnit();
			this.txtUpperRangeValue = new DTGLabelTextUnit();
			this.txtLowerRangeValue = new DTGLabelTextUnit();
			this.grpOutputParameter = new System.Windows.Forms.GroupBox();
			this.txtAlarmHysteresis_Unit = new DTGLabelTextUnit();
			this.txtLowerWarningLimit_Unit = new DTGLabelTextUnit();
			this.cboUnit = new DTGLblCmbUnit();
			this.txtAlarmHysteresis = new DTGLabelTextUnit();
			this.txtLowerWarningLimit = new DTGLabelTextUnit();
			this.txtCustomUnit = new DTGLabelTextUnit();
			this.tableLayoutPanel3.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.grpTransmitterValues.SuspendLayout();
			this.grpOutputParameter.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.BackColor = System.Drawing.Color.White;
			this.tableLayoutPanel3.ColumnCount = 1;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.Controls.Add(this.panel4, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.panel5, 0, 1);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 2;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel3.Size = new System.Drawing.Size(805, 314);
			this.tableLayoutPanel3.TabIndex = 18;
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel4.Controls.Add(this.lblWindowName);
			this.panel4.Controls.Add(this.label2);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel4.Location = new System.Drawing.Point(0, 0);
			this.panel4.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(805, 25);
			this.panel4.TabIndex = 1;
			// 
			// lblWindowName
			// 
			this.lblWindowName.AutoSize = true;
			this.lblWindowName.Caption = "EASYSETUP_MESURMNT_WITHOUT_CALC";
			this.lblWindowName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblWindowName.LabelTextID = "";
			this.lblWindowName.Location = new System.Drawing.Point(6, 5);
			this.lblWindowName.Name = "lblWindowName";
			this.lblWindowName.ObjectNameLabel = "";
			this.lblWindowName.SetPrecision = 0;
			this.lblWindowName.Size = new System.Drawing.Size(319, 16);
			this.lblWindowName.TabIndex = 1;
			this.lblWindowName.Text = "EASYSETUP_MESURMNT_WITHOUT_CALC";
			this.lblWindowName.ToolTipTextID = "";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(10, 3);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(0, 13);
			this.label2.TabIndex = 0;
			// 
			// panel5
			// 
			this.panel5.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel5.Controls.Add(this.grpOutputParameter);
			this.panel5.Controls.Add(this.pictureBox1);
			this.panel5.Controls.Add(this.dtgCtrlItemHandler1);
			this.panel5.Controls.Add(this.grpTransmitterValues);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel5.Location = new System.Drawing.Point(0, 29);
			this.panel5.Margin = new System.Windows.Forms.Padding(0);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(805, 285);
			this.panel5.TabIndex = 7;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(18, 17);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(250, 250);
			this.pictureBox1.TabIndex = 21;
			this.pictureBox1.TabStop = false;
			// 
			// dtgCtrlItemHandler1
			// 
			this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(0, 0);
			this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
			this.dtgCtrlItemHandler1.RegisterStatus = false;
			this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(8, 8);
			this.dtgCtrlItemHandler1.TabIndex = 20;
			this.dtgCtrlItemHandler1.Visible = false;
			// 
			// grpTransmitterValues
			// 
			this.grpTransmitterValues.BackColor = System.Drawing.Color.Transparent;
			this.grpTransmitterValues.Controls.Add(this.txt26Span);
			this.grpTransmitterValues.Controls.Add(this.txtUpperRangeValue);
			this.grpTransmitterValues.Controls.Add(this.txtLowerRangeValue);
			this.grpTransmitterValues.Location = new System.Drawing.Point(275, 12);
			this.grpTransmitterValues.Margin = new System.Windows.Forms.Padding(0);
			this.grpTransmitterValues.Name = "grpTransmitterValues";
			this.grpTransmitterValues.Size = new System.Drawing.Size(501, 101);
			this.grpTransmitterValues.TabIndex = 0;
			this.grpTransmitterValues.TabStop = false;
			this.grpTransmitterValues.Text = "EASYSETUP_PROCESSVARIABLE";
			// 
			// txt26Span
			// 
			this.txt26Span.AcceptsReturn = false;
			this.txt26Span.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txt26Span.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txt26Span.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txt26Span.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txt26Span.AutoSize = true;
			this.txt26Span.BackColorControl = System.Drawing.SystemColors.Window;
			this.txt26Span.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txt26Span.CaptionLabel = "EASYSETUP_SPAN";
			this.txt26Span.CaptionUnit = "";
			this.txt26Span.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txt26Span.CycleTimeText = 0;
			this.txt26Span.CycleTimeUnit = 0;
			this.txt26Span.HideSelection = true;
			this.txt26Span.LabelTextId = "EASYSETUP_SPAN";
			this.txt26Span.LeftLabel = 0;
			this.txt26Span.LeftText = 140;
			this.txt26Span.LeftUnit = 276;
			this.txt26Span.Lines = new string[0];
			this.txt26Span.Location = new System.Drawing.Point(6, 71);
			this.txt26Span.MaxLength = 32767;
			this.txt26Span.MaxLimt = "";
			this.txt26Span.MinLimt = "";
			this.txt26Span.Multiline = false;
			this.txt26Span.Name = "txt26Span";
			this.txt26Span.ObjectNameDispVal = "";
			this.txt26Span.ObjectNameText = "pdpMinimumSpan_value";
			this.txt26Span.ObjectNameUnit = "pdpScaleIn_unit";
			this.txt26Span.PasswordChar = '\0';
			this.txt26Span.ReadOnly = true;
			this.txt26Span.RegisterStatusText = false;
			this.txt26Span.RegisterStatusUnit = false;
			this.txt26Span.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txt26Span.SetIcon = ParameterIcon.Default;
			this.txt26Span.SetPrecision = 4;
			this.txt26Span.ShowIcon = false;
			this.txt26Span.Size = new System.Drawing.Size(397, 20);
			this.txt26Span.SuppressResize = true;
			this.txt26Span.TabIndex = 2;
			this.txt26Span.TabStop = false;
			this.txt26Span.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt26Span.TextWidth = 130;
			this.txt26Span.ToolTipIcon = null;
			this.txt26Span.ToolTipText = "EASYSETUP_SPAN_TLP";
			this.txt26Span.UnitTextId = "";
			this.txt26Span.UseSystemPasswordChar = false;
			this.txt26Span.VisibleLabel = true;
			this.txt26Span.VisibleUnit = true;
			this.txt26Span.WidthLabel = 110;
			this.txt26Span.WidthUnit = 120;
			this.txt26Span.WordWrap = true;
			// 
			// txtUpperRangeValue
			// 
			this.txtUpperRangeValue.AcceptsReturn = false;
			this.txtUpperRangeValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtUpperRangeValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtUpperRangeValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtUpperRangeValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtUpperRangeValue.AutoSize = true;
			this.txtUpperRangeValue.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtUpperRangeValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtUpperRangeValue.CaptionLabel = "EASYSETUP_UPPERRANGEVALUE";
			this.txtUpperRangeValue.CaptionUnit = "";
			this.txtUpperRangeValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtUpperRangeValue.CycleTimeText = 0;
			this.txtUpperRangeValue.CycleTimeUnit = 0;
			this.txtUpperRangeValue.HideSelection = true;
			this.txtUpperRangeValue.LabelTextId = "EASYSETUP_UPPERRANGEVALUE";
			this.txtUpperRangeValue.LeftLabel = 0;
			this.txtUpperRangeValue.LeftText = 140;
			this.txtUpperRangeValue.LeftUnit = 276;
			this.txtUpperRangeValue.Lines = new string[0];
			this.txtUpperRangeValue.Location = new System.Drawing.Point(6, 45);
			this.txtUpperRangeValue.MaxLength = 32767;
			this.txtUpperRangeValue.MaxLimt = "";
			this.txtUpperRangeValue.MinLimt = "";
			this.txtUpperRangeValue.Multiline = false;
			this.txtUpperRangeValue.Name = "txtUpperRangeValue";
			this.txtUpperRangeValue.ObjectNameDispVal = "";
			this.txtUpperRangeValue.ObjectNameText = "pdpScaleIn_hiLim";
			this.txtUpperRangeValue.ObjectNameUnit = "pdpScaleIn_unit";
			this.txtUpperRangeValue.PasswordChar = '\0';
			this.txtUpperRangeValue.ReadOnly = false;
			this.txtUpperRangeValue.RegisterStatusText = false;
			this.txtUpperRangeValue.RegisterStatusUnit = false;
			this.txtUpperRangeValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtUpperRangeValue.SetIcon = ParameterIcon.Default;
			this.txtUpperRangeValue.SetPrecision = 4;
			this.txtUpperRangeValue.ShowIcon = true;
			this.txtUpperRangeValue.Size = new System.Drawing.Size(397, 20);
			this.txtUpperRangeValue.SuppressResize = true;
			this.txtUpperRangeValue.TabIndex = 2;
			this.txtUpperRangeValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtUpperRangeValue.TextWidth = 130;
			this.txtUpperRangeValue.ToolTipIcon = null;
			this.txtUpperRangeValue.ToolTipText = "EASYSETUP_UPR_RNG_TLP";
			this.txtUpperRangeValue.UnitTextId = "";
			this.txtUpperRangeValue.UseSystemPasswordChar = false;
			this.txtUpperRangeValue.VisibleLabel = true;
			this.txtUpperRangeValue.VisibleUnit = true;
			this.txtUpperRangeValue.WidthLabel = 110;
			this.txtUpperRangeValue.WidthUnit = 120;
			this.txtUpperRangeValue.WordWrap = true;
			// 
			// txtLowerRangeValue
			// 
			this.txtLowerRangeValue.AcceptsReturn = false;
			this.txtLowerRangeValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtLowerRangeValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtLowerRangeValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtLowerRangeValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtLowerRangeValue.AutoSize = true;
			this.txtLowerRangeValue.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtLowerRangeValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtLowerRangeValue.CaptionLabel = "EASYSETUP_LOWERRANGEVALUE";
			this.txtLowerRangeValue.CaptionUnit = "";
			this.txtLowerRangeValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtLowerRangeValue.CycleTimeText = 0;
			this.txtLowerRangeValue.CycleTimeUnit = 0;
			this.txtLowerRangeValue.HideSelection = true;
			this.txtLowerRangeValue.LabelTextId = "EASYSETUP_LOWERRANGEVALUE";
			this.txtLowerRangeValue.LeftLabel = 0;
			this.txtLowerRangeValue.LeftText = 140;
			this.txtLowerRangeValue.LeftUnit = 276;
			this.txtLowerRangeValue.Lines = new string[0];
			this.txtLowerRangeValue.Location = new System.Drawing.Point(6, 19);
			this.txtLowerRangeValue.MaxLength = 32767;
			this.txtLowerRangeValue.MaxLimt = "";
			this.txtLowerRangeValue.MinLimt = "";
			this.txtLowerRangeValue.Multiline = false;
			this.txtLowerRangeValue.Name = "txtLowerRangeValue";
			this.txtLowerRangeValue.ObjectNameDispVal = "";
			this.txtLowerRangeValue.ObjectNameText = "pdpScaleIn_loLim";
			this.txtLowerRangeValue.ObjectNameUnit = "pdpScaleIn_unit";
			this.txtLowerRangeValue.PasswordChar = '\0';
			this.txtLowerRangeValue.ReadOnly = false;
			this.txtLowerRangeValue.RegisterStatusText = false;
			this.txtLowerRangeValue.RegisterStatusUnit = false;
			this.txtLowerRangeValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtLowerRangeValue.SetIcon = ParameterIcon.Default;
			this.txtLowerRangeValue.SetPrecision = 4;
			this.txtLowerRangeValue.ShowIcon = true;
			this.txtLowerRangeValue.Size = new System.Drawing.Size(397, 20);
			this.txtLowerRangeValue.SuppressResize = true;
			this.txtLowerRangeValue.TabIndex = 1;
			this.txtLowerRangeValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtLowerRangeValue.TextWidth = 130;
			this.txtLowerRangeValue.ToolTipIcon = null;
			this.txtLowerRangeValue.ToolTipText = "EASYSETUP_LWR_RNG_TLP";
			this.txtLowerRangeValue.UnitTextId = "";
			this.txtLowerRangeValue.UseSystemPasswordChar = false;
			this.txtLowerRangeValue.VisibleLabel = true;
			this.txtLowerRangeValue.VisibleUnit = true;
			this.txtLowerRangeValue.WidthLabel = 110;
			this.txtLowerRangeValue.WidthUnit = 120;
			this.txtLowerRangeValue.WordWrap = true;
			// 
			// grpOutputParameter
			// 
			this.grpOutputParameter.Controls.Add(this.txtAlarmHysteresis_Unit);
			this.grpOutputParameter.Controls.Add(this.txtLowerWarningLimit_Unit);
			this.grpOutputParameter.Controls.Add(this.cboUnit);
			this.grpOutputParameter.Controls.Add(this.txtAlarmHysteresis);
			this.grpOutputParameter.Controls.Add(this.txtLowerWarningLimit);
			this.grpOutputParameter.Controls.Add(this.txtCustomUnit);
			this.grpOutputParameter.Location = new System.Drawing.Point(275, 116);
			this.grpOutputParameter.Name = "grpOutputParameter";
			this.grpOutputParameter.Size = new System.Drawing.Size(501, 131);
			this.grpOutputParameter.TabIndex = 23;
			this.grpOutputParameter.TabStop = false;
			this.grpOutputParameter.Text = "DTM_SP_PV_SCALING";
			// 
			// txtAlarmHysteresis_Unit
			// 
			this.txtAlarmHysteresis_Unit.AcceptsReturn = false;
			this.txtAlarmHysteresis_Unit.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtAlarmHysteresis_Unit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtAlarmHysteresis_Unit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtAlarmHysteresis_Unit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtAlarmHysteresis_Unit.AutoSize = true;
			this.txtAlarmHysteresis_Unit.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtAlarmHysteresis_Unit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtAlarmHysteresis_Unit.CaptionLabel = "DTM_UPPERRANGEVALUE";
			this.txtAlarmHysteresis_Unit.CaptionUnit = "";
			this.txtAlarmHysteresis_Unit.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtAlarmHysteresis_Unit.CycleTimeText = 0;
			this.txtAlarmHysteresis_Unit.CycleTimeUnit = 0;
			this.txtAlarmHysteresis_Unit.HideSelection = true;
			this.txtAlarmHysteresis_Unit.LabelTextId = "DTM_UPPERRANGEVALUE";
			this.txtAlarmHysteresis_Unit.LeftLabel = 0;
			this.txtAlarmHysteresis_Unit.LeftText = 143;
			this.txtAlarmHysteresis_Unit.LeftUnit = 349;
			this.txtAlarmHysteresis_Unit.Lines = new string[0];
			this.txtAlarmHysteresis_Unit.Location = new System.Drawing.Point(7, 99);
			this.txtAlarmHysteresis_Unit.MaxLength = 32767;
			this.txtAlarmHysteresis_Unit.MaxLimt = "";
			this.txtAlarmHysteresis_Unit.MinLimt = "";
			this.txtAlarmHysteresis_Unit.Multiline = false;
			this.txtAlarmHysteresis_Unit.Name = "txtAlarmHysteresis_Unit";
			this.txtAlarmHysteresis_Unit.ObjectNameDispVal = "";
			this.txtAlarmHysteresis_Unit.ObjectNameText = "pdpCommunicationScaleOut_hiLim";
			this.txtAlarmHysteresis_Unit.ObjectNameUnit = "pdpCommunicationScaleOut_unit";
			this.txtAlarmHysteresis_Unit.PasswordChar = '\0';
			this.txtAlarmHysteresis_Unit.ReadOnly = false;
			this.txtAlarmHysteresis_Unit.RegisterStatusText = false;
			this.txtAlarmHysteresis_Unit.RegisterStatusUnit = false;
			this.txtAlarmHysteresis_Unit.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtAlarmHysteresis_Unit.SetIcon = ParameterIcon.Default;
			this.txtAlarmHysteresis_Unit.SetPrecision = 4;
			this.txtAlarmHysteresis_Unit.ShowIcon = true;
			this.txtAlarmHysteresis_Unit.Size = new System.Drawing.Size(459, 20);
			this.txtAlarmHysteresis_Unit.SuppressResize = true;
			this.txtAlarmHysteresis_Unit.TabIndex = 8;
			this.txtAlarmHysteresis_Unit.Tag = "1";
			this.txtAlarmHysteresis_Unit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtAlarmHysteresis_Unit.TextWidth = 200;
			this.txtAlarmHysteresis_Unit.ToolTipIcon = null;
			this.txtAlarmHysteresis_Unit.ToolTipText = "TOOLTIP_PARA_PDP_OUTPUT_URV";
			this.txtAlarmHysteresis_Unit.UnitTextId = "";
			this.txtAlarmHysteresis_Unit.UseSystemPasswordChar = false;
			this.txtAlarmHysteresis_Unit.VisibleLabel = true;
			this.txtAlarmHysteresis_Unit.VisibleUnit = true;
			this.txtAlarmHysteresis_Unit.WidthLabel = 113;
			this.txtAlarmHysteresis_Unit.WidthUnit = 110;
			this.txtAlarmHysteresis_Unit.WordWrap = true;
			// 
			// txtLowerWarningLimit_Unit
			// 
			this.txtLowerWarningLimit_Unit.AcceptsReturn = false;
			this.txtLowerWarningLimit_Unit.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtLowerWarningLimit_Unit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtLowerWarningLimit_Unit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtLowerWarningLimit_Unit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtLowerWarningLimit_Unit.AutoSize = true;
			this.txtLowerWarningLimit_Unit.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtLowerWarningLimit_Unit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtLowerWarningLimit_Unit.CaptionLabel = "DTM_LOWERRANGEVALUE";
			this.txtLowerWarningLimit_Unit.CaptionUnit = "";
			this.txtLowerWarningLimit_Unit.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtLowerWarningLimit_Unit.CycleTimeText = 0;
			this.txtLowerWarningLimit_Unit.CycleTimeUnit = 0;
			this.txtLowerWarningLimit_Unit.HideSelection = true;
			this.txtLowerWarningLimit_Unit.LabelTextId = "DTM_LOWERRANGEVALUE";
			this.txtLowerWarningLimit_Unit.LeftLabel = 0;
			this.txtLowerWarningLimit_Unit.LeftText = 143;
			this.txtLowerWarningLimit_Unit.LeftUnit = 349;
			this.txtLowerWarningLimit_Unit.Lines = new string[0];
			this.txtLowerWarningLimit_Unit.Location = new System.Drawing.Point(7, 70);
			this.txtLowerWarningLimit_Unit.MaxLength = 32767;
			this.txtLowerWarningLimit_Unit.MaxLimt = "";
			this.txtLowerWarningLimit_Unit.MinLimt = "";
			this.txtLowerWarningLimit_Unit.Multiline = false;
			this.txtLowerWarningLimit_Unit.Name = "txtLowerWarningLimit_Unit";
			this.txtLowerWarningLimit_Unit.ObjectNameDispVal = "";
			this.txtLowerWarningLimit_Unit.ObjectNameText = "pdpCommunicationScaleOut_loLim";
			this.txtLowerWarningLimit_Unit.ObjectNameUnit = "pdpCommunicationScaleOut_unit";
			this.txtLowerWarningLimit_Unit.PasswordChar = '\0';
			this.txtLowerWarningLimit_Unit.ReadOnly = false;
			this.txtLowerWarningLimit_Unit.RegisterStatusText = false;
			this.txtLowerWarningLimit_Unit.RegisterStatusUnit = false;
			this.txtLowerWarningLimit_Unit.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtLowerWarningLimit_Unit.SetIcon = ParameterIcon.Default;
			this.txtLowerWarningLimit_Unit.SetPrecision = 4;
			this.txtLowerWarningLimit_Unit.ShowIcon = true;
			this.txtLowerWarningLimit_Unit.Size = new System.Drawing.Size(459, 20);
			this.txtLowerWarningLimit_Unit.SuppressResize = true;
			this.txtLowerWarningLimit_Unit.TabIndex = 7;
			this.txtLowerWarningLimit_Unit.Tag = "1";
			this.txtLowerWarningLimit_Unit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtLowerWarningLimit_Unit.TextWidth = 200;
			this.txtLowerWarningLimit_Unit.ToolTipIcon = null;
			this.txtLowerWarningLimit_Unit.ToolTipText = "TOOLTIP_PARA_PDP_OUTPUT_LRV";
			this.txtLowerWarningLimit_Unit.UnitTextId = "";
			this.txtLowerWarningLimit_Unit.UseSystemPasswordChar = false;
			this.txtLowerWarningLimit_Unit.VisibleLabel = true;
			this.txtLowerWarningLimit_Unit.VisibleUnit = true;
			this.txtLowerWarningLimit_Unit.WidthLabel = 113;
			this.txtLowerWarningLimit_Unit.WidthUnit = 110;
			this.txtLowerWarningLimit_Unit.WordWrap = true;
			// 
			// cboUnit
			// 
			this.cboUnit.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
			this.cboUnit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.cboUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboUnit.BackColorControl = System.Drawing.SystemColors.Window;
			this.cboUnit.CaptionLabel = "DTM_UNIT";
			this.cboUnit.CaptionUnit = null;
			this.cboUnit.ComboWidth = 188;
			this.cboUnit.CycleTimeCombo = 0;
			this.cboUnit.DataSource = null;
			this.cboUnit.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.cboUnit.DropDownHeight = 106;
			this.cboUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboUnit.DropDownWidth = 175;
			this.cboUnit.Editable = true;
			this.cboUnit.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cboUnit.FormatInfo = null;
			this.cboUnit.FormattingEnabled = true;
			this.cboUnit.IntegralHeight = true;
			this.cboUnit.ItemHeight = 13;
			this.cboUnit.LabelTextId = "DTM_UNIT";
			this.cboUnit.LeftCombo = 143;
			this.cboUnit.LeftLabel = 0;
			this.cboUnit.LeftUnit = 337;
			this.cboUnit.Location = new System.Drawing.Point(7, 16);
			this.cboUnit.MaxDropDownItems = 8;
			this.cboUnit.MaxLength = 0;
			this.cboUnit.Name = "cboUnit";
			this.cboUnit.ObjectNameCombo = "pdpCommunicationScaleOut_unit";
			this.cboUnit.ObjectNameUnit = "";
			this.cboUnit.RegisterStatusCombo = false;
			this.cboUnit.RegisterStatusUnit = false;
			this.cboUnit.SelectedIndex = -1;
			this.cboUnit.SelectedItem = null;
			this.cboUnit.SelectedValue = null;
			this.cboUnit.SetIcon = ComboParameterIcon.Default;
			this.cboUnit.ShowIcon = true;
			this.cboUnit.Size = new System.Drawing.Size(338, 21);
			this.cboUnit.Sorted = false;
			this.cboUnit.SuppressResize = true;
			this.cboUnit.TabIndex = 3;
			this.cboUnit.Tag = "1";
			this.cboUnit.ToolTipIcon = null;
			this.cboUnit.ToolTipText = "TOOLTIP_PARA_PDP_OUTPUT_UNIT";
			this.cboUnit.UnitTextId = "";
			this.cboUnit.VisibleLabel = true;
			this.cboUnit.VisibleUnit = true;
			this.cboUnit.WidthLabel = 113;
			this.cboUnit.WidthUnit = 0;
			// 
			// txtAlarmHysteresis
			// 
			this.txtAlarmHysteresis.AcceptsReturn = false;
			this.txtAlarmHysteresis.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtAlarmHysteresis.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtAlarmHysteresis.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtAlarmHysteresis.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtAlarmHysteresis.AutoSize = true;
			this.txtAlarmHysteresis.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtAlarmHysteresis.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtAlarmHysteresis.CaptionLabel = "DTM_UPPERRANGEVALUE";
			this.txtAlarmHysteresis.CaptionUnit = "";
			this.txtAlarmHysteresis.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtAlarmHysteresis.CycleTimeText = 0;
			this.txtAlarmHysteresis.CycleTimeUnit = 0;
			this.txtAlarmHysteresis.HideSelection = true;
			this.txtAlarmHysteresis.LabelTextId = "DTM_UPPERRANGEVALUE";
			this.txtAlarmHysteresis.LeftLabel = 0;
			this.txtAlarmHysteresis.LeftText = 143;
			this.txtAlarmHysteresis.LeftUnit = 349;
			this.txtAlarmHysteresis.Lines = new string[0];
			this.txtAlarmHysteresis.Location = new System.Drawing.Point(7, 99);
			this.txtAlarmHysteresis.MaxLength = 32767;
			this.txtAlarmHysteresis.MaxLimt = "";
			this.txtAlarmHysteresis.MinLimt = "";
			this.txtAlarmHysteresis.Multiline = false;
			this.txtAlarmHysteresis.Name = "txtAlarmHysteresis";
			this.txtAlarmHysteresis.ObjectNameDispVal = "";
			this.txtAlarmHysteresis.ObjectNameText = "pdpCommunicationScaleOut_hiLim";
			this.txtAlarmHysteresis.ObjectNameUnit = "pdpCommunicationScaleOutFreeUnitText_Display";
			this.txtAlarmHysteresis.PasswordChar = '\0';
			this.txtAlarmHysteresis.ReadOnly = false;
			this.txtAlarmHysteresis.RegisterStatusText = false;
			this.txtAlarmHysteresis.RegisterStatusUnit = false;
			this.txtAlarmHysteresis.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtAlarmHysteresis.SetIcon = ParameterIcon.Default;
			this.txtAlarmHysteresis.SetPrecision = 4;
			this.txtAlarmHysteresis.ShowIcon = true;
			this.txtAlarmHysteresis.Size = new System.Drawing.Size(459, 20);
			this.txtAlarmHysteresis.SuppressResize = true;
			this.txtAlarmHysteresis.TabIndex = 6;
			this.txtAlarmHysteresis.Tag = "1";
			this.txtAlarmHysteresis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtAlarmHysteresis.TextWidth = 200;
			this.txtAlarmHysteresis.ToolTipIcon = null;
			this.txtAlarmHysteresis.ToolTipText = "TOOLTIP_PARA_PDP_OUTPUT_URV";
			this.txtAlarmHysteresis.UnitTextId = "";
			this.txtAlarmHysteresis.UseSystemPasswordChar = false;
			this.txtAlarmHysteresis.VisibleLabel = true;
			this.txtAlarmHysteresis.VisibleUnit = true;
			this.txtAlarmHysteresis.WidthLabel = 113;
			this.txtAlarmHysteresis.WidthUnit = 110;
			this.txtAlarmHysteresis.WordWrap = true;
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
			this.txtLowerWarningLimit.CaptionLabel = "DTM_LOWERRANGEVALUE";
			this.txtLowerWarningLimit.CaptionUnit = "";
			this.txtLowerWarningLimit.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtLowerWarningLimit.CycleTimeText = 0;
			this.txtLowerWarningLimit.CycleTimeUnit = 0;
			this.txtLowerWarningLimit.HideSelection = true;
			this.txtLowerWarningLimit.LabelTextId = "DTM_LOWERRANGEVALUE";
			this.txtLowerWarningLimit.LeftLabel = 0;
			this.txtLowerWarningLimit.LeftText = 143;
			this.txtLowerWarningLimit.LeftUnit = 349;
			this.txtLowerWarningLimit.Lines = new string[0];
			this.txtLowerWarningLimit.Location = new System.Drawing.Point(7, 71);
			this.txtLowerWarningLimit.MaxLength = 32767;
			this.txtLowerWarningLimit.MaxLimt = "";
			this.txtLowerWarningLimit.MinLimt = "";
			this.txtLowerWarningLimit.Multiline = false;
			this.txtLowerWarningLimit.Name = "txtLowerWarningLimit";
			this.txtLowerWarningLimit.ObjectNameDispVal = "";
			this.txtLowerWarningLimit.ObjectNameText = "pdpCommunicationScaleOut_loLim";
			this.txtLowerWarningLimit.ObjectNameUnit = "pdpCommunicationScaleOutFreeUnitText_Display";
			this.txtLowerWarningLimit.PasswordChar = '\0';
			this.txtLowerWarningLimit.ReadOnly = false;
			this.txtLowerWarningLimit.RegisterStatusText = false;
			this.txtLowerWarningLimit.RegisterStatusUnit = false;
			this.txtLowerWarningLimit.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtLowerWarningLimit.SetIcon = ParameterIcon.Default;
			this.txtLowerWarningLimit.SetPrecision = 4;
			this.txtLowerWarningLimit.ShowIcon = true;
			this.txtLowerWarningLimit.Size = new System.Drawing.Size(459, 20);
			this.txtLowerWarningLimit.SuppressResize = true;
			this.txtLowerWarningLimit.TabIndex = 5;
			this.txtLowerWarningLimit.Tag = "1";
			this.txtLowerWarningLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtLowerWarningLimit.TextWidth = 200;
			this.txtLowerWarningLimit.ToolTipIcon = null;
			this.txtLowerWarningLimit.ToolTipText = "TOOLTIP_PARA_PDP_OUTPUT_LRV";
			this.txtLowerWarningLimit.UnitTextId = "";
			this.txtLowerWarningLimit.UseSystemPasswordChar = false;
			this.txtLowerWarningLimit.VisibleLabel = true;
			this.txtLowerWarningLimit.VisibleUnit = true;
			this.txtLowerWarningLimit.WidthLabel = 113;
			this.txtLowerWarningLimit.WidthUnit = 110;
			this.txtLowerWarningLimit.WordWrap = true;
			// 
			// txtCustomUnit
			// 
			this.txtCustomUnit.AcceptsReturn = true;
			this.txtCustomUnit.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtCustomUnit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtCustomUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtCustomUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtCustomUnit.AutoSize = true;
			this.txtCustomUnit.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtCustomUnit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtCustomUnit.CaptionLabel = "DTM_CUST_UNIT";
			this.txtCustomUnit.CaptionUnit = "";
			this.txtCustomUnit.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtCustomUnit.CycleTimeText = 0;
			this.txtCustomUnit.CycleTimeUnit = 0;
			this.txtCustomUnit.HideSelection = true;
			this.txtCustomUnit.LabelTextId = "DTM_CUST_UNIT";
			this.txtCustomUnit.LeftLabel = 0;
			this.txtCustomUnit.LeftText = 143;
			this.txtCustomUnit.LeftUnit = 349;
			this.txtCustomUnit.Lines = new string[0];
			this.txtCustomUnit.Location = new System.Drawing.Point(7, 44);
			this.txtCustomUnit.MaxLength = 32767;
			this.txtCustomUnit.MaxLimt = "";
			this.txtCustomUnit.MinLimt = "";
			this.txtCustomUnit.Multiline = false;
			this.txtCustomUnit.Name = "txtCustomUnit";
			this.txtCustomUnit.ObjectNameDispVal = "";
			this.txtCustomUnit.ObjectNameText = "pdpCommunicationScaleOutFreeUnitText";
			this.txtCustomUnit.ObjectNameUnit = "";
			this.txtCustomUnit.PasswordChar = '\0';
			this.txtCustomUnit.ReadOnly = false;
			this.txtCustomUnit.RegisterStatusText = false;
			this.txtCustomUnit.RegisterStatusUnit = false;
			this.txtCustomUnit.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtCustomUnit.SetIcon = ParameterIcon.Default;
			this.txtCustomUnit.SetPrecision = 0;
			this.txtCustomUnit.ShowIcon = true;
			this.txtCustomUnit.Size = new System.Drawing.Size(459, 20);
			this.txtCustomUnit.SuppressResize = true;
			this.txtCustomUnit.TabIndex = 4;
			this.txtCustomUnit.Tag = "1";
			this.txtCustomUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtCustomUnit.TextWidth = 200;
			this.txtCustomUnit.ToolTipIcon = null;
			this.txtCustomUnit.ToolTipText = "TOOLTIP_PARA_PDP_OUTPUT_CUSTOMUNIT";
			this.txtCustomUnit.UnitTextId = "";
			this.txtCustomUnit.UseSystemPasswordChar = false;
			this.txtCustomUnit.VisibleLabel = true;
			this.txtCustomUnit.VisibleUnit = true;
			this.txtCustomUnit.WidthLabel = 113;
			this.txtCustomUnit.WidthUnit = 110;
			this.txtCustomUnit.WordWrap = true;
			// 
			// MeasuringTask
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.Controls.Add(this.tableLayoutPanel3);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "MeasuringTask";
			this.Size = new System.Drawing.Size(805, 314);
			this.tableLayoutPanel3.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.panel5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.grpTransmitterValues.ResumeLayout(false);
			this.grpTransmitterValues.PerformLayout();
			this.grpOutputParameter.ResumeLayout(false);
			this.grpOutputParameter.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion //Component Designer generated code
	}
}

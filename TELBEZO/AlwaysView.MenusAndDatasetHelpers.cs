using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using DRAVEVIO.DTM500.Library;

namespace TELBEZO 
{
	/// <summary>
	/// This view is complex view displayed always to the user.
	/// It allows the user to Connect, Disconnect and 
	/// Initiate other set of actions depending upon the options
	/// provided. These options generally remain same for all actions.
	/// </summary>
	public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback
	{
		#region Methods
		/// <summary>Registering the Various Menu in the Frame</summary>
		private void RegisterMenus()
		{
			_objMenuManager.AddMenu("Connect", MenuType.NotifyHistory); // Menu State and History
			_objMenuManager.AddMenu("Disconnect", MenuType.Performing); // Performing
			_objMenuManager.AddMenu("Identification", MenuType.Source); // Source for the Identification
			_objMenuManager.AddMenu("MainOperation", MenuType.Source); // Source for the Main Operation
			_objMenuManager.AddMenu("About", MenuType.Source); // Source for the About
			_objMenuManager.AddMenu("LoadFromDataBase", MenuType.Source); // Source for the Load From DataBase
			_objMenuManager.AddMenu("SaveToDataBase", MenuType.Source); // Source for the Save to Database
			_objMenuManager.AddMenu("Print", MenuType.Print); // Menu to Print
			_objMenuManager.AddMenu("Parameterize", MenuType.Source); // Source for the Parameterize
			_objMenuManager.AddMenu("MenuSetSlaveAddr", MenuType.Performing); // Menu to set the slave address
			_objMenuManager.AddMenu("LoadFromDevice", MenuType.Performing); // Menu to load from device
			_objMenuManager.AddMenu("SaveToDevice", MenuType.Performing); // Menu to save to device
			_objMenuManager.AddMenu("Simulation", MenuType.Performing); // Menu to display Simulation
			_objMenuManager.AddMenu("Operate", MenuType.Performing); // Menu to operate
			_objMenuManager.AddMenu("Calibration", MenuType.Performing); // Menu for calibration
			_objMenuManager.AddMenu("Configuration", MenuType.Performing); // Menu for configuration
			_objMenuManager.AddMenu("EasySetUp", MenuType.Source); // Source for Easy Setup
			_objMenuManager.AddMenu("NetworkSettings", MenuType.Source); // Source for Network Settings
			_objMenuManager.AddMenu("Diagnosis", MenuType.Performing); // Menu for diagnosis
			_objMenuManager.AddMenu("Reset", MenuType.Performing); // Menu to reset
			_objMenuManager.AddMenu("DTM_OEM_MENU", MenuType.Performing); // Menu State and History
			_objMenuManager.AddMenu("DTM_WRITEPROTECTION", MenuType.Performing); // Menu State and History
			_objMenuManager.AddMenu("RESPONSE_PREAMBLE", MenuType.Performing); // Menu State and History
			_objMenuManager.AddMenu("DTM_PHYSICALDEVICEIDENTIFICATION", MenuType.Performing); // Menu State and History

			// The same symbol reference is reused for every guided-setup state below: each item is
			// registered, set to 2 and unregistered before the next one, so only one registration
			// is held at a time.
			int intSymbolRef = 0;
			GeneralCodes enmReturnCode = _objDtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&EasySetUpBasicData", false, _objDtgItems.ViewHandle, ref intSymbolRef, 0, 0);
			if (enmReturnCode == GeneralCodes.OK)
			{
				_objDtgItems.AppletItemManager.fncPutUIntValue(intSymbolRef, 2);
			}			
			// Unregistration runs even when registration failed, with whatever reference the
			// failed call left in intSymbolRef.
			_objDtgItems.AppletItemManager.fncUnRegisterViewAtAppletItem(_objDtgItems.ViewHandle, intSymbolRef, false);
			enmReturnCode = _objDtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&EasySetUpDiffPressureMeasurement", false, _objDtgItems.ViewHandle, ref intSymbolRef, 0, 0);
			if (enmReturnCode == GeneralCodes.OK)
			{
				_objDtgItems.AppletItemManager.fncPutUIntValue(intSymbolRef, 2);
			}			
			_objDtgItems.AppletItemManager.fncUnRegisterViewAtAppletItem(_objDtgItems.ViewHandle, intSymbolRef, false);
			enmReturnCode = _objDtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&EasySetUpFlowMeasurement", false, _objDtgItems.ViewHandle, ref intSymbolRef, 0, 0);
			if (enmReturnCode == GeneralCodes.OK)
			{
				_objDtgItems.AppletItemManager.fncPutUIntValue(intSymbolRef, 2);
			}			
			_objDtgItems.AppletItemManager.fncUnRegisterViewAtAppletItem(_objDtgItems.ViewHandle, intSymbolRef, false);
			enmReturnCode = _objDtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&EasySetUpMeasuringTask", false, _objDtgItems.ViewHandle, ref intSymbolRef, 0, 0);
			if (enmReturnCode == GeneralCodes.OK)
			{
				_objDtgItems.AppletItemManager.fncPutUIntValue(intSymbolRef, 2);
			}			
			_objDtgItems.AppletItemManager.fncUnRegisterViewAtAppletItem(_objDtgItems.ViewHandle, intSymbolRef, false);
			enmReturnCode = _objDtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&EasySetUpMeasuringTask_Step2", false, _objDtgItems.ViewHandle, ref intSymbolRef, 0, 0);
			if (enmReturnCode == GeneralCodes.OK)
			{
				_objDtgItems.AppletItemManager.fncPutUIntValue(intSymbolRef, 2);
			}			
			_objDtgItems.AppletItemManager.fncUnRegisterViewAtAppletItem(_objDtgItems.ViewHandle, intSymbolRef, false);
			enmReturnCode = _objDtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&EasySetUpMeasuringTask_Step3", false, _objDtgItems.ViewHandle, ref intSymbolRef, 0, 0);
			if (enmReturnCode == GeneralCodes.OK)
			{
				_objDtgItems.AppletItemManager.fncPutUIntValue(intSymbolRef, 2);
			}			
			_objDtgItems.AppletItemManager.fncUnRegisterViewAtAppletItem(_objDtgItems.ViewHandle, intSymbolRef, false);
			enmReturnCode = _objDtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&EasySetUpMeasuringTask_Step4", false, _objDtgItems.ViewHandle, ref intSymbolRef, 0, 0);
			if (enmReturnCode == GeneralCodes.OK)
			{
				_objDtgItems.AppletItemManager.fncPutUIntValue(intSymbolRef, 2);
			}			
			_objDtgItems.AppletItemManager.fncUnRegisterViewAtAppletItem(_objDtgItems.ViewHandle, intSymbolRef, false);
			enmReturnCode = _objDtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&EasySetUpMeasuringTask_Step5", false, _objDtgItems.ViewHandle, ref intSymbolRef, 0, 0);
			if (enmReturnCode == GeneralCodes.OK)
			{
				_objDtgItems.AppletItemManager.fncPutUIntValue(intSymbolRef, 2);
			}			
			_objDtgItems.AppletItemManager.fncUnRegisterViewAtAppletItem(_objDtgItems.ViewHandle, intSymbolRef, false);
			enmReturnCode = _objDtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&EasySetUpMeasuringTask_Step6", false, _objDtgItems.ViewHandle, ref intSymbolRef, 0, 0);
			if (enmReturnCode == GeneralCodes.OK)
			{
				_objDtgItems.AppletItemManager.fncPutUIntValue(intSymbolRef, 2);
			}			
			_objDtgItems.AppletItemManager.fncUnRegisterViewAtAppletItem(_objDtgItems.ViewHandle, intSymbolRef, false);
			enmReturnCode = _objDtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&EasySetUpMountingPosition", false, _objDtgItems.ViewHandle, ref intSymbolRef, 0, 0);
			if (enmReturnCode == GeneralCodes.OK)
			{
				_objDtgItems.AppletItemManager.fncPutUIntValue(intSymbolRef, 2);
			}			
			_objDtgItems.AppletItemManager.fncUnRegisterViewAtAppletItem(_objDtgItems.ViewHandle, intSymbolRef, false);
			enmReturnCode = _objDtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&EasySetUpParallelShift", false, _objDtgItems.ViewHandle, ref intSymbolRef, 0, 0);
			if (enmReturnCode == GeneralCodes.OK)
			{
				_objDtgItems.AppletItemManager.fncPutUIntValue(intSymbolRef, 2);
			}			
			_objDtgItems.AppletItemManager.fncUnRegisterViewAtAppletItem(_objDtgItems.ViewHandle, intSymbolRef, false);
		}		

		/// <summary>Sets the connection state menus based on the connection status</summary>
		/// <param name="connectState">Type:&lt;see cref="ConnectState"/&gt; : Indicates the state of the connection</param>
		private void SetConnectionStateMenus(ConnectState connectState)
		{
			//Set the state of the menus
			//Inform Frame
			DRAVEVIO.DTM500.Library.DebugTrace.LogError(StrComponentName, "Inside SetConnectionStateMenus");
			// Menu enabling is updated before the connected flag, so both follow the same
			// connectState passed in.
			_objMenuManager.EnableDisableMenus(connectState);
			if (connectState== ConnectState.Online)
			{
				_blnIsConnected = true;			
			}
			else
			{
				_blnIsConnected = false;			
			}			
			//
			if (!_blnIsConnected)
			{
				if(_blnCommunicationActive)
				{
					_blnCommunicationActive = false;
				}
			}
		}
		/// <summary>Gets the Connection State of the Device class </summary>		
		/// <returns>enmConnectState of the device - Result of whether connected online or offline</returns>	
		private ConnectState GetConnectState()
		{
			ConnectState enmConnectState;
			// The stored connect value is parsed with the frame culture and cast straight to
			// ConnectState, so it must match one of the enum values.
			enmConnectState = (ConnectState)System.Convert.ToInt16(_objDtgItems.GetItemCurrentValue("&&private&&Connect"), _objCurrentFrameCulture);
			return enmConnectState;;
			
		}		

		/// <summary>Converts the integer buffer into string</summary>
		/// <param name="value">int array for the given string</param>
		/// <returns>string buffer for the given string</returns>
		private static string ConvertToString(int[] value)
		{
			System.Text.StringBuilder sbTemp = new System.Text.StringBuilder();
			foreach (int i in value)
			{
				// Each integer must fall in the range 0 to 65535; Convert.ToChar throws an
				// OverflowException for any other value. A null array throws on the foreach.
				sbTemp.Append(System.Convert.ToChar(value: i).ToString(System.Globalization.CultureInfo.InvariantCulture));
			}
			return sbTemp.ToString();
		}

		/// <summary>This function is used to perform the data cheking before download</summary>
		/// <returns> true if the data is deemed valid,otherwise false</returns>		
		private bool SingleDataAccessCheckValidity(DataTypeId dataTypeID, string strSVDObjectName, int intCount, 
			ref StatusInformation[] statusInfo)
		{			
			bool blnValid=true;				
			object objTempData=null;
			GeneralCodes enmReturnCode;

			// The current value is written back to itself; the return code of that write serves as
			// the validity check. If registration fails the object counts as valid.
			if(_objDtgItems.Register(dataTypeID , strSVDObjectName, false, DTGSVItemType.DtgWritable) != null)
			{
				objTempData = _objDtgItems.GetItemCurrentValue(strSVDObjectName);
				enmReturnCode = _objDtgItems.PutItemValue(strSVDObjectName,objTempData);
				if(enmReturnCode != GeneralCodes.OK)
				{
					blnValid=false;
					// statusInfo must hold an entry at intCount; this method does not advance
					// intCount, so the caller must move it on after a failure.
					statusInfo[intCount].description="Value not valid for '"+strSVDObjectName+"'";
					statusInfo[intCount].name = strSVDObjectName;
					statusInfo[intCount].index = intCount;					
				}
			}					
	
			return blnValid;
		}

		/// <summary>This function is used to Get Data Set from Device and write to FDatabase</summary>
		/// <param name="enmDataTypeId">Datatype of svd object</param>
		/// <param name="svdObject">name of svd object</param>
		/// <param name="bStatus">status</param>
		/// <param name="dataset">dataset to form the datbase</param>
		/// <param name="intCount">total count of data</param>		
		/// <param name="bRegistered">true if registered else false</param>		
		private void GetDatasetforDiagnosisComparison(DataTypeId enmDataTypeId, string svdObject, ref bool bStatus,
			ref DatasetItem[] dataset, ref int intCount, bool bRegistered)
		{
			string strData = string.Empty;
			
			//Register svd object
			DTGSVItem dtgItem = this._objDtgItems.GetItemByName(svdObject);
			if (dtgItem == null)
			{
				dtgItem = _objDtgItems.Register(enmDataTypeId, svdObject, false, DTGSVItemType.DtgWritable);
				// bRegistered is a by-value parameter, so setting it here only makes this call
				// unregister the item it registered itself; the caller does not see the change.
				bRegistered = true;
			}

			if (dtgItem == null)
			{
				bStatus = false;
				return;
			}
			int[] tempData;
			//Get data from device
			if (enmDataTypeId == DataTypeId.DataString)
			{
				strData = System.Convert.ToString(_objDtgItems.GetItemCurrentValue(svdObject), _objCurrentFrameCulture.NumberFormat);
			}
			else if (enmDataTypeId == DataTypeId.DataTypeArray)
			{
				// Array values are read as int arrays and turned into text one character per
				// element by ConvertToString.
				tempData = (int[])_objDtgItems.GetItemCurrentValue(svdObject,false);
				strData = ConvertToString(tempData);
			}
			else
			{
				strData = System.Convert.ToString(_objDtgItems.GetItemCurrentValue(svdObject), _objCurrentFrameCulture);
			}

			//forming the dataset to save to databse
			dataset[intCount].Parameter =svdObject;
			dataset[intCount].Value = strData;
			DRAVEVIO.DTM500.Library.DebugTrace.LogError("ALWAYSVIEW", "DTMINSPECTOR In GetDatasetforDiagnosisComparison " + intCount.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " + svdObject + ":" + strData); 
			
			//if registered, unregister the svd object
			if (bRegistered)
			{
				// The item is looked up again by name rather than reusing dtgItem, so
				// unregistration acts on whatever item is registered under that name at this
				// point.
				_objDtgItems.UnRegister(_objDtgItems.GetItemByName(svdObject));
			}
			// intCount only advances after a successful read, so a failed registration leaves the
			// dataset slot free for the next object.
			intCount++;			
		}

		/// <summary>This function is used to Fetch Data Set from FDatabase write to Device</summary>
		/// <param name="enmDataTypeId">Datatype of svd object</param>
		/// <param name="svdObject">name of svd object</param>
		/// <param name="bStatus">status</param>
		/// <param name="dataset">dataset to form the datbase</param>
		/// <param name="intCount">total count of data</param>		
		private void FetchDatasetforDiagnosisComparison(DataTypeId enmDataTypeId,string svdObject, ref bool bStatus,
			ref DatasetItem[] dataset, ref int intCount, bool shadow,int groupName)
		{

			string strData = string.Empty;
			//Register the svd object
			DTGSVItem dtgItem = this._objDtgItems.GetItemByName(svdObject); 
			if (dtgItem == null)
			{
				dtgItem = this._objDtgItems.Register(enmDataTypeId , svdObject , shadow ,groupName,DTGSVItemType.DtgWritable );
			}
			else if(dtgItem.Shadow != shadow)
			{
				dtgItem = this._objDtgItems.Register(enmDataTypeId , svdObject , shadow ,groupName,DTGSVItemType.DtgWritable );
			}
			if (dtgItem != null)
			{
				//fetch svd object data from fdatabase.
				if (enmDataTypeId == DataTypeId.DataString)
				{
					strData = System.Convert.ToString(_objDtgItems.GetItemCurrentValue(svdObject, shadow),_objCurrentFrameCulture.NumberFormat);
				}
				else if (enmDataTypeId == DataTypeId.DataTypeArray)
				{
					int[] tempData = (int[])_objDtgItems.GetItemCurrentValue(svdObject,shadow);
					strData = ConvertToString(tempData);
				}
				else
				{
					strData = System.Convert.ToString(_objDtgItems.GetItemCurrentValue(svdObject, shadow), _objCurrentFrameCulture);
				}

				//forming the dataset
				dataset[intCount].Parameter =svdObject;				
				dataset[intCount].Value = strData;
				
				intCount++;
			}
			else
			{
				bStatus = false;
			}

		}


		/// <summary>This function is used to Get Online Diagnostic Information</summary>
		/// <param name="enmDataTypeId">Datatype of svd object</param>
		/// <param name="svdObject">name of svd object</param>
		/// <param name="bStatus">status</param>		
		/// <param name="statusInfo">StatusInformation to form the error log</param>
		/// <param name="intCount">total count of error</param>		
		/// <param name="bIdentify">operation</param>		
		/// <param name="bRegistered">true if already registered,otherwise false</param>	
		private void GetOnlineDiagnosis(DataTypeId enmDataTypeId,string svdObject ,ref bool bStatus, 
			ref StatusInformation[] statusInfo, ref int intCount, bool bIdentify, bool bRegistered)
		{
			double dblCurrentValue,dblShadowValue;
			dblCurrentValue = dblShadowValue = 0.0;
			string sData ,sShadowData;
			sData = sShadowData = string.Empty;
			//Register svd object
			if(!bRegistered)
			{
				if (_objDtgItems.Register(enmDataTypeId, svdObject, false, DTGSVItemType.DtgWritable) == null)
				{
					return;
				}
			}
			// Data types not listed below fall to default and are never compared, so they never
			// change bStatus.
			switch (enmDataTypeId)
			{
				case DataTypeId.DataTypeEnum:
					sData = System.Convert.ToString(_objDtgItems.GetItemCurrentValue(svdObject), _objCurrentFrameCulture);
					sShadowData = System.Convert.ToString(_objDtgItems.GetItemCurrentValue(svdObject,true), _objCurrentFrameCulture);
					// Enum values are compared as trimmed, case-insensitive text, so leading or
					// trailing blanks and letter case never cause a mismatch.
					if(!sData.Trim().Equals(sShadowData.Trim(),StringComparison.InvariantCultureIgnoreCase))
					{
						bStatus = false;	
						if(bIdentify)
						{
							statusInfo[intCount].description=	"values mismatch for '" + svdObject + "'in 'Identify'";
						}
						else
						{
							statusInfo[intCount].description=	"values mismatch for '" + svdObject + "'in 'Parameterize'";
						}
						statusInfo[intCount].name		 =	svdObject;
						statusInfo[intCount].index		 =	intCount;
						// intCount advances only when a mismatch is recorded, so statusInfo
						// entries stay packed with no gaps; the caller must size statusInfo for
						// the worst case where every object mismatches.
						intCount++;
					}
					break;
				case DataTypeId.DataTypeArray:
				case DataTypeId.DataString:
					sData = string.Empty;
					sShadowData = string.Empty;
					sData = enmDataTypeId == DataTypeId.DataTypeArray ? ConvertToString((int[])_objDtgItems.GetItemCurrentValue(svdObject,false)) : System.Convert.ToString(_objDtgItems.GetItemCurrentValue(svdObject,false), _objCurrentFrameCulture.NumberFormat);
					sShadowData = enmDataTypeId == DataTypeId.DataTypeArray ? ConvertToString((int[])_objDtgItems.GetItemCurrentValue(svdObject,true)) : System.Convert.ToString(_objDtgItems.GetItemCurrentValue(svdObject,true), _objCurrentFrameCulture.NumberFormat);

					if(!sData.Trim().Equals(sShadowData.Trim(),StringComparison.InvariantCultureIgnoreCase))
					{
						bStatus = false;
						if(bIdentify)
						{
							statusInfo[intCount].description= "values mismatch for '" + svdObject + "'in 'Identify'";
						}
						else
						{
							statusInfo[intCount].description= "values mismatch for '" + svdObject + "'in 'Parameterize'";
						}
						statusInfo[intCount].name		 =	svdObject;
						statusInfo[intCount].index		 =	intCount;
						intCount++;
					}
					break;				
				case DataTypeId.DataTypeDate:
					int[] arrTemp = null;
					int[] arrLoadedEqptDate = null;
					
					// The date is read twice through the same item handle: false gives the live
					// value, true the stored copy. GetItemByName must not return null here,
					// because this case does not check it.
					ObjAppletItemManager.fncGetHartDate(_objDtgItems.GetItemByName(svdObject).ItemHandle,ref arrTemp,false);
					ObjAppletItemManager.fncGetHartDate(_objDtgItems.GetItemByName(svdObject).ItemHandle, ref arrLoadedEqptDate, true);
					if (!CompareArrayData(arrTemp, arrLoadedEqptDate))
					{
						bStatus = false;
						if (bIdentify)
						{
							statusInfo[intCount].description = "values mismatch for '" + svdObject + "'in 'Identify'";
						}
						else
						{
							statusInfo[intCount].description = "values mismatch for '" + svdObject + "'in 'Parameterize'";
						}
						statusInfo[intCount].name		 =	svdObject;
						statusInfo[intCount].index		 =	intCount;
						intCount++;
					}
					break;
				case DataTypeId.DataFloat:
				case DataTypeId.DataInt:
				case DataTypeId.DataUnsignedShort:
				case DataTypeId.DataDouble:
					dblCurrentValue =  System.Convert.ToDouble(_objDtgItems.GetItemCurrentValue(svdObject), _objCurrentFrameCulture);
					dblShadowValue  =  System.Convert.ToDouble(_objDtgItems.GetItemCurrentValue(svdObject, true), _objCurrentFrameCulture);
					// Unsigned-short values are rounded before comparing so small fractional
					// differences between live and stored copies do not raise a mismatch; rounding
					// is skipped when either side is NaN.
					if(enmDataTypeId == DataTypeId.DataUnsignedShort && !double.IsNaN(dblShadowValue) && !double.IsNaN(dblCurrentValue))
					{
						dblCurrentValue = Math.Round(dblCurrentValue);
						dblShadowValue = Math.Round(dblShadowValue);
					}
					// Two NaN values are treated as equal here, since NaN != NaN would otherwise
					// flag every unset pair.
					if(double.IsNaN(dblShadowValue) && double.IsNaN(dblCurrentValue))
					{
						// bStatus is left as it is, so a false left by an earlier call that
						// shares the same flag stays.
					}
					else if(dblShadowValue != dblCurrentValue)
					{
						bStatus = false;
						if(bIdentify)
						{
							statusInfo[intCount].description= "values mismatch for '" + svdObject + "' in 'Identify'";
						}
						else
						{
							statusInfo[intCount].description= "values mismatch for '" + svdObject + "' in 'Parameterize'";
						}
						statusInfo[intCount].name		 =	svdObject;
						statusInfo[intCount].index		 =	intCount;
						intCount++;
					}
					break;
				default:
					break;

			}
			//Unregister the svd object
			if(!bRegistered)
			{
				this._objDtgItems.UnRegister(_objDtgItems.GetItemByName(svdObject));
			}
		}
		/// <summary>Comparing the two integer array</summary>
		/// <param name="arrBase">First Array</param>
		/// <param name="arrCmp">Second Array</param>
		/// <returns>Array to be compare with base array</returns>
		private static bool CompareArrayData(int[] arrBase , int[] arrCmp)
		{
			// A null on either side counts as a mismatch, so a date that could not be read is
			// always reported as differing.
			if (arrBase == null || arrCmp == null)
			{
				return false;
			}
			if (arrCmp.Length != arrBase.Length)
			{
				return false;
			}
			for (int intInd = 0; intInd < arrCmp.Length; intInd++)
			{
				if (arrCmp[intInd] != arrBase[intInd])
				{
					return false;
				}
			}
			return true;
		}
		/// <summary>Update the print.xml file as per the device type selection</summary>
		private void UpdatePrintFileName()
		{
			// Sensor types not listed share the default template with DifferentialLenno.
			switch (_objDeviceInfo.ModuleType)
			{
				case ModuleSensorType.DifferentialLenno:
					_objDtgItems.PutItemValue("&&private&&PRINT_FILE", "DRAVEVIO DTM WI266-HART_dPLenno_Print.XML");
					break;
				case ModuleSensorType.AbsolutPressure:
				case ModuleSensorType.GaugePressure:
					_objDtgItems.PutItemValue("&&private&&PRINT_FILE","DRAVEVIO DTM WI266-HART_gPaP_Print.XML");
					break;
				case ModuleSensorType.AbsoluteDifferentialPressure:
				case ModuleSensorType.GaugeDifferentialPressure:
					_objDtgItems.PutItemValue("&&private&&PRINT_FILE", "DRAVEVIO DTM WI266-HART_gdPadP_Print.XML");
					break;
				default:
					_objDtgItems.PutItemValue("&&private&&PRINT_FILE", "DRAVEVIO DTM WI266-HART_dPLenno_Print.XML");
					break;
			}
		}
		#endregion
	}
}

using System;
using DRAVEVIO.DTM500.Library;
using System.Globalization;
using System.Resources;

namespace TELBEZO
{
    /// <summary>
    /// This class is so that all views can access properties from HART DTM
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IAlwaysView
    {
        /// <summary>
        /// Returns the menu registered under the given identifier; views should not cache it across
        /// culture changes.
        /// </summary>
        DTGMenu GetMenu(string menuIdentifier);
        object LoadResIcon(string resourceId);
        object LoadResImage(string resourceId);

        /// <summary>
        /// Resource lookups go through the host so that strings follow CurrentFrameCulture rather
        /// than the thread culture of the view.
        /// </summary>
        string LoadResString(string strResourceName);
        int GetCountryCode { get; }
        bool IsConnected { get; }

        /// <summary>
        /// Starts a named communication sequence at once; the returned code tells the caller
        /// whether it was accepted.
        /// </summary>
        GeneralCodes StartSequence(string sequenceName);
        void AbortDelayResponseSequence();

        /// <summary>
        /// Raised when the frame culture changes, so views reload text obtained through
        /// LoadResString.
        /// </summary>
        event EventHandler<CustomEventArgs> CultureChanged;
        ResponseCodesReader ResCodeReader { get; }
        CultureInfo CurrentFrameCulture { get; }
        /// <summary>
        /// Use this before starting a sequence; IsConnected and CommunicationActive are separate
        /// flags.
        /// </summary>
        bool IsCommunicationSet();
        event EventHandler<CustomEventArgs> OnUploadCompleted;
        bool SimMode { get; set; }
        bool IsCalibrationActive { get; set; }
        bool IsSimulationActive { get; set; }
        void RefreshDeviceInfo();
        event EventHandler<AbortSeqEventArgs> OnAbortSequence;
        void UploadFromDevice();
        /// <summary>
        /// Settable so that a sequence can mark the channel busy while it runs and clear it when it
        /// ends.
        /// </summary>
        bool CommunicationActive { get; set; }
        SV4USER UserLevel { get; }
        /// <summary>
        /// Validation runs before EasySetupCalculate for the same calculation type; the returned
        /// string carries the validation result.
        /// </summary>
        string EasySetupValidate(LevelCalculationType calculationType);
        void EasySetupCalculate(LevelCalculationType calculationType);
        ModuleSensorType ModuleType { get; }
        bool ShowIntegrationTime { get; }
        SensorGroups SensorGroup { get; }
        HartMappingEnm PrimaryHartMapping { get; }
        HartMappingEnm SecondaryHartMapping { get; }
        void CallFDTItemListChanged();
        void CallIDTMStartAlwaysCallBackMethod();
        event EventHandler<CustomEventArgs> OnSimulationReadSequenceComplete;
        event EventHandler<CustomEventArgs> OnCalibrationReadSequenceComplete;
        /// <summary>
        /// This event would be called after reading all po_* methods.
        /// </summary>
        event EventHandler<CustomEventArgs> OnOperateReadSequenceComplete;
        /// <summary>
        /// This event will notify that network settings have been uploaded from the device
        /// so that the GUI will be updated
        /// </summary>
        event EventHandler<CustomEventArgs> OnNetworkSettingsUploadRead;
        /// <summary>
        /// This event will notify that network parameters have been sent to the device and those same values
        /// have been read from the device back again so the GUI could be updated.
        /// </summary>
        event EventHandler<CustomEventArgs> OnNetworkSettingsDownloadRead;
        /// <summary>
        /// This event will notify that burst settings have been uploaded from the device.
        /// </summary>
        event EventHandler<CustomEventArgs> OnBurstSettingsUploadRead;
        /// <summary>
        /// This event will notify that burst settings have been downloaded to the device.
        /// </summary>
        event EventHandler<CustomEventArgs> OnBurstSettingsDownloadRead;
        /// <summary>
        /// This event will notify that the read of neighbor count number 1 is finished.
        /// </summary>
        event EventHandler<CustomEventArgs> OnNeighborCount1Read;
        /// <summary>
        /// This event will notify that the read of neighbor count number 2 is finished.
        /// </summary>
        event EventHandler<CustomEventArgs> OnNeighborCount2Read;
        /// <summary>
        /// This event will notify that the read of neighbor count number 3 is finished.
        /// </summary>
        event EventHandler<CustomEventArgs> OnNeighborCount3Read;
        /// <summary>
        /// This event will notify that the read of neighbor count number 4 is finished.
        /// </summary>
        event EventHandler<CustomEventArgs> OnNeighborCount4Read;
        /// <summary>
        /// This event will notify that the read of neighbor count number 5 is finished.
        /// </summary>
        event EventHandler<CustomEventArgs> OnNeighborCount5Read;
        /// <summary>
        /// Unlike StartSequence, this is meant to run the sequence even when another one could
        /// otherwise block it.
        /// </summary>
        GeneralCodes ForceSequence(string sequenceName);

        string SoftwareRevision { get; }
        event EventHandler<CustomEventArgs> OnParameterizeReadSequenceComplete;
        /// <summary>
        /// Queues the sequence so that requests made in a row run one after another instead of
        /// overlapping.
        /// </summary>
        GeneralCodes StartSequenceUsingQueue(string sequenceName);
        bool SensorPolarity { get; }

        /// <summary>
        /// Should be used by all applets (views) to access the applet manager
        /// This is done to ensure less coupling between the plugin and view
        /// </summary>
        IAppletItemManager AppletItemManager { get; }

        /// <summary>
        /// Views should re-read GetHARTReadOnlyMode in this handler and enable or disable their
        /// edit controls.
        /// </summary>
        event EventHandler<EventArgs> OnHARTReadOnlyModeChanged;
        ReadOnlyMode GetHARTReadOnlyMode { get; }

    }



}

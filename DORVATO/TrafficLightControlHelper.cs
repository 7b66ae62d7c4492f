using System.Collections.Generic;
using DORVATO.Src.Diagnosis;
using TELBEZO;
using VELVANIX.Src.Network;

namespace DORVATO
{
    /// <summary>
    /// Turns the join status word of the device into the three states of the traffic light
    /// (failed, in progress, successful) and into a text.
    /// </summary>
    internal class TrafficLightControlHelper
    {
        /// <summary>
        /// The eleven bits of the join status word, in the order of their values
        /// </summary>
        private static readonly int[] JoinStatusBits =
        {
            JoinStatusConstants.WirelessSignalFound1StBitset,
            JoinStatusConstants.WirelessSignalIdentified2NdBitset,
            JoinStatusConstants.WirelessTimeSyncrhonized3RdBitset,
            JoinStatusConstants.WirelessHARTSignalIdentified4ThBitset,
            JoinStatusConstants.NetworkAdmissionRequested5ThBitset,
            JoinStatusConstants.JoinRetry6ThBiset,
            JoinStatusConstants.JoinFailed7ThBitset,
            JoinStatusConstants.NetworkSecurityClearanceGranted8ThBitset,
            JoinStatusConstants.NetworkJoined9ThBitset,
            JoinStatusConstants.NetworkBandwidthRequested10ThBitset,
            JoinStatusConstants.JoinComplete11ThBitset
        };

        private readonly IAlwaysView _objAlwaysView;

        internal TrafficLightControlHelper(IAlwaysView alwaysView)
        {
            _objAlwaysView = alwaysView;
        }

        /// <summary>
        /// Adds the text of each join status bit (ENM_JOINSTATUS_n) and of "not joined" (0) that the
        /// dictionary does not hold yet
        /// </summary>
        public void FillAllPossibleJoinStatusIfNotAvailable(IDictionary<int, string> joinModes)
        {
            if (!joinModes.ContainsKey(JoinStatusConstants.FailedAllBitsZero))
            {
                joinModes.Add(JoinStatusConstants.FailedAllBitsZero, _objAlwaysView.LoadResString("ENM_JOINSTATUS_NOT_JOINED"));
            }
            foreach (int bit in JoinStatusBits)
            {
                if (!joinModes.ContainsKey(bit))
                {
                    joinModes.Add(bit, _objAlwaysView.LoadResString("ENM_JOINSTATUS_" + bit));
                }
            }
        }

        /// <summary>
        /// The text of a join status: "not joined" when no bit is set, else the text of its highest
        /// bit; empty for a word with bits no join step has
        /// </summary>
        public void GetJoinStatusString(int joinStatus, ref string status)
        {
            status = string.Empty;
            if (joinStatus == JoinStatusConstants.FailedAllBitsZero)
            {
                status = _objAlwaysView.LoadResString("ENM_JOINSTATUS_NOT_JOINED");
                return;
            }
            if (GetThreeStateFromActualJoinStatusFromDevice(joinStatus) == JoinStatusEnum.Unknown)
            {
                return;
            }
            foreach (int bit in JoinStatusBits)
            {
                if ((joinStatus & bit) == bit)
                {
                    status = _objAlwaysView.LoadResString("ENM_JOINSTATUS_" + bit);
                }
            }
        }

        /// <summary>
        /// Failed when no bit or the join failed bit is set, successful when the join is complete,
        /// unknown when a bit no join step has is set, else in progress
        /// </summary>
        public JoinStatusEnum GetThreeStateFromActualJoinStatusFromDevice(int joinStatus)
        {
            int allJoinStatusBits = 0;
            foreach (int bit in JoinStatusBits)
            {
                allJoinStatusBits |= bit;
            }
            if ((joinStatus & ~allJoinStatusBits) != 0)
            {
                return JoinStatusEnum.Unknown;
            }
            if (joinStatus == JoinStatusConstants.FailedAllBitsZero || (joinStatus & JoinStatusConstants.JoinFailed7ThBitset) != 0)
            {
                return JoinStatusEnum.Failed;
            }
            if ((joinStatus & JoinStatusConstants.JoinComplete11ThBitset) != 0)
            {
                return JoinStatusEnum.Successful;
            }
            return JoinStatusEnum.InProgress;
        }
    }
}

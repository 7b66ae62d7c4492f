namespace VELVANIX.Src.Network {
    /// <summary>
    /// Each constant is one bit of a join status word, so several steps can be set at once and are
    /// tested with a bitwise AND rather than equality. Bits 0x0020 and 0x0040 (retry, failed) sit
    /// between the progress steps, so the numeric order of the values is not the order of joining.
    /// FailedAllBitsZero is zero and can only be matched by comparing the whole word, never by
    /// masking. JoinAllbitSet covers sixteen bits, wider than the eleven defined here.
    /// </summary>
    internal class JoinStatusConstants {
        #region ---- Public Constants ----

            /// <summary>
            /// Failed All bits are zero
            /// </summary>
        public const int FailedAllBitsZero = 0x00;

            /// <summary>
            /// Wireless Signal Found - (1st bit set)
            /// </summary>
        public const int WirelessSignalFound1StBitset = 0x01;

            /// <summary>
            /// Wireless Signal Identified - (2nd bit set)
            /// </summary>
        public const int WirelessSignalIdentified2NdBitset = 0x02;

            /// <summary>
            /// Wireless Time Synchronized - (3rd bit set)
            /// </summary>
        public const int WirelessTimeSyncrhonized3RdBitset = 0x04;

            /// <summary>
            /// Wireless HART Signal Identified (4th bit set)
            /// </summary>
        public const int WirelessHARTSignalIdentified4ThBitset = 0x08;

            /// <summary>
            /// Network Admission Requested - (5th bit set)
            /// </summary>
        public const int NetworkAdmissionRequested5ThBitset = 0x0010;

            /// <summary>
            /// Join Retry is : (6th bit set)
            /// </summary>
        public const int JoinRetry6ThBiset = 0x0020;

            /// <summary>
            /// Join Failed is : (7th bit set)
            /// </summary>
        public const int JoinFailed7ThBitset = 0x0040;

            /// <summary>
            /// Network Security Clearance Granted is - (8th bit set)
            /// </summary>
        public const int NetworkSecurityClearanceGranted8ThBitset = 0x0080;

            /// <summary>
            /// Network joined is : (9th bit set)
            /// </summary>
        public const int NetworkJoined9ThBitset = 0x0100;

            /// <summary>
            /// Network Bandwidth Requsted :(10th bit set)
            /// </summary>
        public const int NetworkBandwidthRequested10ThBitset = 0x0200;

            /// <summary>
            /// Join Complete is : (11th bit set)
            /// </summary>
        public const int JoinComplete11ThBitset = 0x0400;

            /// <summary>
            /// All bits set 
            /// </summary>
        public const int JoinAllbitSet = 0xFFFF;

        #endregion
    }
}

namespace DORVATO
{
    /// <summary>
    /// Unit codes of the PV output scaling (pdpCommunicationScaleOut_unit) the pages test by name.
    /// </summary>
    internal enum PdpCommunicationScaleOutUnit
    {
        /// <summary>
        /// The free (custom) unit, HART unit code 253; its text is pdpCommunicationScaleOutFreeUnitText.
        /// </summary>
        OtherCommunicationUnit = 253
    }
}

namespace DORVATO
{
    /// <summary>
    /// Values of the display's main operator view items (mainOperatorView_1_1, _1_2,
    /// _1_bargraph) that Display's rules look for.
    /// </summary>
    internal enum MainOperatorView
    {
        /// <summary>
        /// The view shows the primary variable in the display's free (HMI) units, so the display
        /// scaling applies.
        /// </summary>
        PrimaryVariableInHmiFreeUnits = 9
    }
}

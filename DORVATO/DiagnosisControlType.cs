/*
 * Three diagnosis control modes, with None as the default zero value.
 */
namespace DORVATO
{
    internal enum DiagnosisControlType
    {
        None,
        Overview,
        OverviewSimulation,
        Configure
    }
}

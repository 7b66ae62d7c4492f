/*
 * Six plain enum values numbered from zero, so None is the default.
 */
namespace DORVATO
{
    internal enum Availability
    {
        None,
        All,
        OverviewConfigure,
        Overview,
        OverviewSimulation,
        Configure
    }
}

/*
 * Six ordered levels from NoSignal (0) to Excellent (5), numbered implicitly.
 */
namespace DORVATO
{
    enum SignalStrength
    {
        NoSignal,
        Bad,
        Poor,
        Medium,
        Good,
        Excellent
    }
}

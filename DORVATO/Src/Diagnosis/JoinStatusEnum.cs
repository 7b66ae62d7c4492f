/*
 * Explicit int codes 0 to 3; Unknown is the zero default.
 */
namespace DORVATO.Src.Diagnosis
{
    internal enum JoinStatusEnum:int
    {
        Unknown = 0,
        Failed = 1,
        InProgress = 2,
        Successful = 3
    }
}

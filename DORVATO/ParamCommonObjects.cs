using DRAVEVIO.DTM500.Library;
using TELBEZO;

namespace DORVATO
{
    /// <summary>
    /// Objects the Parameterize view shares with the setup pages it hosts.
    /// </summary>
    internal static class ParamCommonObjects
    {
        /// <summary>
        /// The DTM's always-running view, set by Parameterize.
        /// </summary>
        internal static IAlwaysView AlwaysView { get; set; }

        /// <summary>
        /// True while the frame has locked the DTM's data set.
        /// </summary>
        internal static bool FDTLock { get; set; }

        /// <summary>
        /// The Parameterize view, the resource owner the pages register their controls with.
        /// </summary>
        internal static IResource ParameterizeObject { get; set; }
    }
}

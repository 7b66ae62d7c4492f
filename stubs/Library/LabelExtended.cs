// Stand-in for the small label library ABBDTMLabel (LabelExtended), which is not available: it has the
// shape of the framework's DTGLabel, so it is one, with a cycle time for its item.
namespace ABBDTMLabel
{
    /// <summary>Stand-in for the label library ABBDTMLabel: a framework label with a cycle time.</summary>
    public class LabelExtended : DRAVEVIO.DTM500.Library.DTGLabel
    {
        public int CycleTimeText { get; set; }
    }
}

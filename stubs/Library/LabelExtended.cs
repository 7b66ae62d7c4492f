// Stand-in for the small label library ABBDTMLabel (LabelExtended), which is not available: it has the
// shape of the framework's DTGLabel, so it is one, registered at its item with a cycle time.
namespace ABBDTMLabel
{
    public class LabelExtended : DRAVEVIO.DTM500.Library.DTGLabel
    {
        public int CycleTimeText { get; set; }

        internal override int CycleTime { get { return CycleTimeText; } }
    }
}

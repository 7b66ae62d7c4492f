using TELBEZO;

namespace SELTARO.Src.BurstMessages
{
    /// <summary>
    /// Burst message 1: the view of burst message 3 on the items of the first message
    /// </summary>
    public sealed class BurstMessage1 : BurstMessage3
    {
        public BurstMessage1()
        {
            BurstMessageItems.ApplyItems(this, this);
        }

        internal new void ApplyResources(IAlwaysView objAlwaysView)
        {
            base.ApplyResources(objAlwaysView);
            BurstMessageItems.ApplyCaption(this, objAlwaysView);
        }
    }
}

using TELBEZO;

namespace SELTARO.Src.BurstMessages
{
    /// <summary>
    /// Burst message 2: the view of burst message 3 on the items of the second message
    /// </summary>
    public sealed class BurstMessage2 : BurstMessage3
    {
        public BurstMessage2()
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

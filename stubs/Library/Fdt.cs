// Stand-in for the FDT 1.x interop types (Jigfdt.Fdt100) a frame hands to a DTM's ActiveX views.
namespace Jigfdt.Fdt100
{
    /// <summary>The DTM object, as the frame passes it to a view.</summary>
    public interface IDtm { }

    /// <summary>A view the frame opens: Init gives it the DTM object, PrepareToRelease is asked before it is closed.</summary>
    public interface IDtmActiveXControl
    {
        bool Init(string invokeId, string functionCall, IDtm dtm);
        bool PrepareToRelease();
    }
}

namespace IXLAVIK.HardCopy {
using IXLAVIK.Inventor;

/// <summary>
/// Base of the vector outputs (CGM, GDI, HPGL, PostScript): the native file or device that a
/// vectorize action writes to. Each subclass attaches its own native handle.
/// </summary>
public class SoVectorOutput : SoNetBase {
    protected internal SoVectorOutput(ConstructorCommand c): base(c)
    {
    }
}
}

namespace IXLAVIK.HardCopy {
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;

/// <summary>
/// Base of the actions that write a scene graph to a vector output; a print monitor is handed one
/// (PoPrintMonitor.SetAction). Each subclass attaches its own native handle.
/// </summary>
public class SoVectorizeAction : SoAction {
    protected internal SoVectorizeAction(SoNetBase.ConstructorCommand c): base(c)
    {
    }
}
}

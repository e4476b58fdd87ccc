using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Win;

/// <summary>Hands a medical program keys as its render area would, after collecting what nothing holds.</summary>
static class MedicalPrograms
{
    /// <summary>Closes the other windows the program opened (its help text, its second views).</summary>
    public static void CloseOthers(System.Windows.Forms.Form form)
    {
        var others = new System.Collections.Generic.List<System.Windows.Forms.Form>();
        foreach (System.Windows.Forms.Form f in System.Windows.Forms.Application.OpenForms)
            if (f != form && (f.GetType().Assembly == form.GetType().Assembly || f.GetType() == typeof(System.Windows.Forms.Form)))
                others.Add(f);
        foreach (var f in others) f.Close();
    }

    /// <summary>A key press the viewer's event function leaves goes on to the scene graph (what the render area does).</summary>
    public static void Key(SoWinRenderArea area, SoKeyboardEvent.Keys key)
    {
        Private.CollectGarbage();
        var ev = Private.KeyDown(key);
        if (area.EventFunction == null || !area.EventFunction(ev))
            area.GetSceneManager().ProcessEvent(ev);
    }
}

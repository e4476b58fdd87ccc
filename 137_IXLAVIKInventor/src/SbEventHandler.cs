using IXLAVIK.Inventor;



namespace IXLAVIK.Inventor
{
    /// <summary>
    /// .NET event handler as a replacement for SoType handle.
    /// </summary>
    /// <typeparam name="TEventArgs">derived from <see cref="SoEventCallbackArgs"/></typeparam>
    /// <param name="sender">sender of event</param>
    /// <param name="e">derived event arguments.</param>
    public delegate void SbEventHandler<TEventArgs>(object sender, TEventArgs e);
}

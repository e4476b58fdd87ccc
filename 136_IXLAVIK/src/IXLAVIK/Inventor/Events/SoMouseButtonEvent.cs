namespace IXLAVIK.Inventor.Events
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using System.Security;
  using IXLAVIK.Inventor;
  using IXLAVIK.Inventor.Base.Types;
  using IXLAVIK.Inventor.Elements;
  using IXLAVIK.Inventor.Generic;
  using IXLAVIK.Inventor.InternalHelpers;
  using IXLAVIK.Inventor.Nodes;

  /// <summary>
  /// Event class for mouse button events.
  /// </summary>
  public class SoMouseButtonEvent : SoButtonEvent
  {
    #region Protected/Internal Constructors
    /// <summary>
    /// Native constructor for C++ casting
    /// </summary>
    protected internal unsafe SoMouseButtonEvent(IntPtr obj, SoNetBase.ConstructorCommand c) : base(ConstructorCommand.Internal)
    {
      unsafe
      {
        IntPtr unmanagedPointer;
        unmanagedPointer = new IntPtr((global::SoMouseButtonEvent*)obj.ToPointer());
        SetUnmanagedHandle(unmanagedPointer);
        InitializeManagedFields();
      }
    }

    public unsafe SoMouseButtonEvent() : this(new IntPtr(global::Module1.NewNativeObject("SoMouseButtonEvent")), SoNetBase.ConstructorCommand.CreateInstance) { }

    /// <summary>Needed for the factory constructors</summary>
    protected internal SoMouseButtonEvent(SoNetBase.ConstructorCommand c) : base(c)
    {
    }
    #endregion Protected/Internal Constructors

    /// <summary>
    /// Lists all possible buttons.
    /// </summary>
    public enum Buttons
    {
        /// <summary>
        /// Offer wild card event.
        /// </summary>
        ANY = 0,
        /// <summary>
        /// These numbers are cast straight to the native button enum, and 0 (ANY) matches any
        /// button in the static queries.
        /// </summary>
        BUTTON1 = 1,
        BUTTON2 = 2,
        BUTTON3 = 3,
    }
    #region Public Methods
    /// <summary>
    /// Inquires whether event is button release of the given button.
    /// </summary>
    /// <param name="e"></param>
    /// <param name="whichButton"></param>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe Boolean IsButtonReleaseEvent(SoEvent e, SoMouseButtonEvent.Buttons whichButton)
    {
      // Forces the base class static initialization to run, since this static method may be called
      // before any wrapper instance exists.
      RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      bool returnValue;
      // The event handle is read without a KeepAlive, so the caller must keep the event reachable
      // during the call.
      IntPtr e_MarshalSoNetBaseWrap = SoNetBase.GetUnmanagedHandle(e);
      unsafe
      {
        // The native query returns an integer flag, and any nonzero value counts as true.
        returnValue = global::Module1.czms((global::SoEvent*)e_MarshalSoNetBaseWrap.ToPointer(), (global::SoMouseButtonEvent.Button)(whichButton)) != 0;
      }
      return returnValue;
    }

    /// <summary>
    /// Returns which button was pressed/released in this event.
    /// </summary>
    public unsafe SoMouseButtonEvent.Buttons GetButton()
    {
      Buttons returnValue;
      IntPtr thisUnmanaged = UnmanagedHandle; // Ensures correct exception behavior
      unsafe
      {
        // The native integer is cast without a range check, so an unrecognised value becomes an
        // unnamed enum value.
        returnValue = (Buttons)global::Module1.czmo((global::SoMouseButtonEvent*)thisUnmanaged.ToPointer());
      }
      GC.KeepAlive(this);
      return returnValue;
    }

    /// <summary>
    /// Inquires whether event is button press of the given button.
    /// </summary>
    /// <param name="e"></param>
    /// <param name="whichButton"></param>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe Boolean IsButtonPressEvent(SoEvent e, SoMouseButtonEvent.Buttons whichButton)
    {
      // Forces the base class static initialization to run before the native handle lookup.
      RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      bool returnValue;
      IntPtr e_MarshalSoNetBaseWrap = SoNetBase.GetUnmanagedHandle(e);
      unsafe
      {
        returnValue = global::Module1.czmq((global::SoEvent*)e_MarshalSoNetBaseWrap.ToPointer(), (global::SoMouseButtonEvent.Button)(whichButton)) != 0;
      }
      return returnValue;
    }

    /// <summary>
    /// Sets which <see cref="SoMouseButtonEvent.Buttons"/> was pressed/released in this event.
    /// </summary>
    /// <param name="b"></param>
    public unsafe void SetButton(SoMouseButtonEvent.Buttons b)
    {
      IntPtr thisUnmanaged = UnmanagedHandle; // Ensures correct exception behavior
      unsafe
      {
        global::Module1.czmn((global::SoMouseButtonEvent*)thisUnmanaged.ToPointer(), (global::SoMouseButtonEvent.Button)(b));
      }
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Inquires whether event is double click press of the given button.
    /// </summary>
    /// <param name="e"></param>
    /// <param name="whichButton"></param>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe Boolean IsButtonDoubleClickEvent(SoEvent e, SoMouseButtonEvent.Buttons whichButton)
    {
      // Forces the base class static initialization to run before the native handle lookup.
      RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      bool returnValue;
      IntPtr e_MarshalSoNetBaseWrap = SoNetBase.GetUnmanagedHandle(e);
      unsafe
      {
        // A true result requires the event's state to be a double click, not just a button press.
        returnValue = global::Module1.czmr((global::SoEvent*)e_MarshalSoNetBaseWrap.ToPointer(), (global::SoMouseButtonEvent.Button)(whichButton)) != 0;
      }
      return returnValue;
    }
    #endregion Public Methods
  }
}

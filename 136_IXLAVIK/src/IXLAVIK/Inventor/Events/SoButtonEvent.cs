namespace IXLAVIK.Inventor.Events
{
  using System;
  using System.Security;
  using IXLAVIK.Inventor;
  using IXLAVIK.Inventor.Base.Types;
  using IXLAVIK.Inventor.Elements;
  using IXLAVIK.Inventor.Generic;
  using IXLAVIK.Inventor.InternalHelpers;
  using IXLAVIK.Inventor.Nodes;

  /// <summary>
  /// SoButtonEvent is the base class for various kind of buttons.
  /// </summary>
  public class SoButtonEvent : SoEvent
  {
    /// <summary>
    /// Possible states for the button. Either up, down or unknown.
    /// </summary>
    public enum States
    {
        /// <summary>
        /// These values are cast directly to and from the native state enum, so they must keep the
        /// same numbers.
        /// </summary>
        UP = 0,
        DOWN = 1,
        /// <summary>
        /// DBCLK is a state of its own, which the mouse double-click query tests for.
        /// </summary>
        DBCLK = 2,
        UNKNOWN = 3,
    }


    #region Protected/Internal Constructors
    /// <summary>Needed for the factory constructors</summary>
    protected internal SoButtonEvent(SoNetBase.ConstructorCommand c) : base(c)
    {
    }

    /// <summary>
    /// Native constructor for C++ casting
    /// </summary>
    protected internal unsafe SoButtonEvent(IntPtr obj, SoNetBase.ConstructorCommand c) : base(ConstructorCommand.Internal)
    {
      unsafe
      {
        IntPtr unmanagedPointer;
        unmanagedPointer = new IntPtr((global::SoButtonEvent*)obj.ToPointer());
        SetUnmanagedHandle(unmanagedPointer);
        InitializeManagedFields();
      }
    }
    #endregion Protected/Internal Constructors

    #region Public Methods
    /// <summary>
    /// Returns state of button, either DOWN or UP.
    /// </summary>
    public unsafe SoButtonEvent.States GetState()
    {
      States returnValue;
      IntPtr thisUnmanaged = UnmanagedHandle; // Ensures correct exception behavior
      unsafe
      {
        // The native integer is cast without a range check, so an unknown native value becomes an
        // unnamed enum value.
        returnValue = (States)global::Module1.cvaw((global::SoButtonEvent*)thisUnmanaged.ToPointer());
      }
      GC.KeepAlive(this);
      return returnValue;
    }

    /// <summary>
    /// Overloaded set method accepting a <see cref="SoButtonEvent.States"/> type only.
    /// </summary>
    /// <param name="s"></param>
    public unsafe void SetState(SoButtonEvent.States s)
    {
      IntPtr thisUnmanaged = UnmanagedHandle; // Ensures correct exception behavior
      unsafe
      {
        // The managed state is cast directly to the native enum, which relies on both enums having
        // the same numbers.
        global::Module1.cvav((global::SoButtonEvent*)thisUnmanaged.ToPointer(), (global::SoButtonEvent.State)(s));
      }
      GC.KeepAlive(this);
    }
    #endregion Public Methods
  }
}

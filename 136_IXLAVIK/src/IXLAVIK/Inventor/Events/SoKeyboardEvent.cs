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
  /// Event class for keyboard events. This class is used for both key press and release events.
  /// </summary>
  public class SoKeyboardEvent : SoButtonEvent
  {
    /// <summary>
    /// Logical keys.
    /// </summary>
    public enum Keys
    {
        /// <summary>
        /// Offer wild card event.
        /// </summary>
        ANY = 0,
        /// <summary>
        /// The numbers are cast directly to the native key enum, so they must match it exactly.
        /// </summary>
        LEFT_SHIFT = 65505,
        RIGHT_SHIFT = 65506,
        LEFT_CONTROL = 65507,
        RIGHT_CONTROL = 65508,
        LEFT_ALT = 65513,
        RIGHT_ALT = 65514,
        LEFT_META = 65515,
        RIGHT_META = 65516,
        NUMBER_0 = 48,
        NUMBER_1 = 49,
        NUMBER_2 = 50,
        NUMBER_3 = 51,
        NUMBER_4 = 52,
        NUMBER_5 = 53,
        NUMBER_6 = 54,
        NUMBER_7 = 55,
        NUMBER_8 = 56,
        NUMBER_9 = 57,
        /// <summary>
        /// Letter keys use the lowercase character codes, so 97 through 122 stand for A through Z
        /// whatever the shift state; GetPrintableCharacter applies the shift state.
        /// </summary>
        A = 97,
        B = 98,
        C = 99,
        D = 100,
        E = 101,
        F = 102,
        G = 103,
        H = 104,
        I = 105,
        J = 106,
        K = 107,
        L = 108,
        M = 109,
        N = 110,
        O = 111,
        P = 112,
        Q = 113,
        R = 114,
        S = 115,
        T = 116,
        U = 117,
        V = 118,
        W = 119,
        X = 120,
        Y = 121,
        Z = 122,
        HOME = 65360,
        LEFT_ARROW = 65361,
        UP_ARROW = 65362,
        RIGHT_ARROW = 65363,
        DOWN_ARROW = 65364,
        PAGE_UP = 65365,
        PAGE_DOWN = 65366,
        /// <summary>
        /// PRIOR and NEXT share values with PAGE_UP and PAGE_DOWN, so converting such a value to a
        /// string gives only one of the two names.
        /// </summary>
        PRIOR = 65365,
        NEXT = 65366,
        END = 65367,
        PAD_ENTER = 65421,
        PAD_F1 = 65425,
        PAD_F2 = 65426,
        PAD_F3 = 65427,
        PAD_F4 = 65428,
        /// <summary>
        /// Some keypad names share values, for example PAD_0 and PAD_INSERT, PAD_ENTER and
        /// PAD_SPACE, or PAD_DELETE and PAD_PERIOD, so the key alone cannot tell them apart.
        /// </summary>
        PAD_0 = 65438,
        PAD_1 = 65436,
        PAD_2 = 65433,
        PAD_3 = 65435,
        PAD_4 = 65430,
        PAD_5 = 65437,
        PAD_6 = 65432,
        PAD_7 = 65429,
        PAD_8 = 65431,
        PAD_9 = 65434,
        PAD_ADD = 65451,
        PAD_SUBTRACT = 65453,
        PAD_MULTIPLY = 65450,
        PAD_DIVIDE = 65455,
        PAD_SPACE = 65421,
        PAD_TAB = 65417,
        PAD_INSERT = 65438,
        PAD_DELETE = 65439,
        PAD_PERIOD = 65439,
        F1 = 65470,
        F2 = 65471,
        F3 = 65472,
        F4 = 65473,
        F5 = 65474,
        F6 = 65475,
        F7 = 65476,
        F8 = 65477,
        F9 = 65478,
        F10 = 65479,
        F11 = 65480,
        F12 = 65481,
        BACKSPACE = 65288,
        TAB = 65289,
        RETURN = 65293,
        /// <summary>
        /// ENTER is an alias of RETURN, with the same value.
        /// </summary>
        ENTER = 65293,
        PAUSE = 65299,
        SCROLL_LOCK = 65300,
        ESCAPE = 65307,
        KEY_DELETE = 65535,
        PRINT = 65377,
        INSERT = 65379,
        NUM_LOCK = 65407,
        CAPS_LOCK = 65509,
        SHIFT_LOCK = 65510,
        SPACE = 32,
        APOSTROPHE = 39,
        COMMA = 44,
        MINUS = 45,
        PERIOD = 46,
        SLASH = 47,
        SEMICOLON = 59,
        EQUAL = 61,
        BRACKETLEFT = 91,
        BACKSLASH = 92,
        BRACKETRIGHT = 93,
        GRAVE = 96,
        TWO_SUPERIOR = 178,
        TILDE = 126,
    }

    #region Protected/Internal Constructors
    /// <summary>
    /// Native constructor for C++ casting
    /// </summary>
    protected internal unsafe SoKeyboardEvent(IntPtr obj, SoNetBase.ConstructorCommand c) : base(ConstructorCommand.Internal)
    {
      unsafe
      {
        IntPtr unmanagedPointer;
        unmanagedPointer = new IntPtr((global::SoKeyboardEvent*)obj.ToPointer());
        SetUnmanagedHandle(unmanagedPointer);
        InitializeManagedFields();
      }
    }

    public unsafe SoKeyboardEvent() : this(new IntPtr(global::Module1.NewNativeObject("SoKeyboardEvent")), SoNetBase.ConstructorCommand.CreateInstance) { }

    /// <summary>Needed for the factory constructors</summary>
    protected internal SoKeyboardEvent(SoNetBase.ConstructorCommand c) : base(c)
    {
    }
    #endregion Protected/Internal Constructors

    #region Public Methods
    /// <summary>
    /// Gets the printable character corresponding to this key. This value takes into account the state of
    /// the <B>LeftShift</B>, <B>RightShift</B>, and <B>CapsLock</B> keys. If the given key doesn't
    /// have a printable representation, then this method returns \c ASCII_NUL.
    /// </summary>
    public unsafe SByte GetPrintableCharacter()
    {
      sbyte returnValue;
      IntPtr thisUnmanaged = UnmanagedHandle; // Ensures correct exception behavior
      unsafe
      {
        // The value comes back as a signed byte, so characters above 127 appear as negative
        // numbers.
        returnValue = Module1.cyac((global::SoKeyboardEvent*)thisUnmanaged.ToPointer());
      }
      GC.KeepAlive(this);
      return returnValue;
    }

    /// <summary>
    /// Returns the <see cref="Keys"/> for this event.
    /// </summary>
    public unsafe SoKeyboardEvent.Keys GetKey()
    {
      Keys returnValue;
      IntPtr thisUnmanaged = UnmanagedHandle; // Ensures correct exception behavior
      unsafe
      {
        // The native integer is cast without a range check, so an unmapped key becomes an unnamed
        // enum value.
        returnValue = (Keys)global::Module1.cxzz((global::SoKeyboardEvent*)thisUnmanaged.ToPointer());
      }
      GC.KeepAlive(this);
      return returnValue;
    }

    /// <summary>
    /// Inquires whether event is a key press of given key.
    /// </summary>
    /// <param name="e"></param>
    /// <param name="whichKey"></param>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe Boolean IsKeyPressEvent(SoEvent e, SoKeyboardEvent.Keys whichKey)
    {
      // Forces the base class static initialization to run, since this static method may be called
      // before any wrapper instance exists.
      RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      bool returnValue;
      IntPtr e_MarshalSoNetBaseWrap = SoNetBase.GetUnmanagedHandle(e);
      unsafe
      {
        // A whichKey of ANY (0) matches a press of any key.
        returnValue = global::Module1.cyaa((global::SoEvent*)e_MarshalSoNetBaseWrap.ToPointer(), (global::SoKeyboardEvent.Key)(whichKey)) != 0;
      }
      return returnValue;
    }

    /// <summary>
    /// Inquires whether event is a key release of given key.
    /// </summary>
    /// <param name="e"></param>
    /// <param name="whichKey"></param>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe Boolean IsKeyReleaseEvent(SoEvent e, SoKeyboardEvent.Keys whichKey)
    {
      // Forces the base class static initialization to run before the native handle lookup.
      RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      bool returnValue;
      IntPtr e_MarshalSoNetBaseWrap = SoNetBase.GetUnmanagedHandle(e);
      unsafe
      {
        returnValue = global::Module1.cyab((global::SoEvent*)e_MarshalSoNetBaseWrap.ToPointer(), (global::SoKeyboardEvent.Key)(whichKey)) != 0;
      }
      return returnValue;
    }

    /// <summary>
    /// Sets the <see cref="Keys"/> for this event.
    /// </summary>
    /// <param name="whichKey"></param>
    public unsafe void SetKey(SoKeyboardEvent.Keys whichKey)
    {
      IntPtr thisUnmanaged = UnmanagedHandle; // Ensures correct exception behavior
      unsafe
      {
        // The key is cast directly to the native enum with no validation.
        global::Module1.cxzy((global::SoKeyboardEvent*)thisUnmanaged.ToPointer(), (global::SoKeyboardEvent.Key)(whichKey));
      }
      GC.KeepAlive(this);
    }
    #endregion Public Methods
  }
}

/*
 * Wraps native scene-state elements for text vertical alignment, kerning, orientation, outline,
 * style, texture sending, units, an int32 list and multi-switch traversal, so managed code can
 * read and write their values through an SoState. Each class's static constructor does three
 * things in order: it sets its own classInitialized flag, forces SoNetBase's static constructor to
 * run, and then calls the native class-init routine. Every member checks that flag first and
 * throws if it is still false. The static Get and Set methods turn the managed SoState, and the
 * SoNode where one is given, into native pointers through SoNetBase.GetUnmanagedHandle and call
 * the matching native static. They convert the result by an enum cast, a byte-to-bool test or a
 * list copy, and then call GC.KeepAlive on each wrapper they passed. Protected internal
 * constructors either adopt an existing native object by pointer or hand the construction command
 * to the base.
 */
namespace IXLAVIK.Inventor.Elements
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.SbLinear;
    using IXLAVIK.Inventor.Nodekits;
    using IXLAVIK.Inventor.Nodes;
    using IXLAVIK.Inventor.Lists;
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.Engines;
    using IXLAVIK.Inventor.Actions;
    using IXLAVIK.Inventor.Catalog;
    using IXLAVIK.Inventor.Details;
    using IXLAVIK.Inventor.Errors;
    using IXLAVIK.Inventor.Events;
    using IXLAVIK.Inventor.Misc;
    using IXLAVIK.Inventor.Sensors;
    using IXLAVIK.Inventor.Elements;
    
    
    public partial class SoTextAlignmentVElement : SoInt32Element
    {
        
        /// <summary>
        /// Get and Set convert this enum to and from the native AlignmentV by plain numeric casts,
        /// so each member must keep the same number as its native counterpart. The number 2 has no
        /// name here; if the native side returned 2, the cast would yield an unnamed AlignmentVs
        /// value rather than fail.
        /// </summary>
        public enum AlignmentVs
        {
            
            TOP = 1,
            
            HALF = 3,
            
            BASE = 4,
            
            BOTTOM = 5,
        }

        /// <summary>
        /// The static constructor sets this to true as its first step. Every constructor and static
        /// member below checks it and throws if it is still false.
        /// </summary>
        private static bool classInitialized;

        /// <summary>
        /// Called only from the static constructor, after SoNetBase's class constructor has been
        /// forced, so SoNetBase is already set up when the native class-init call is made.
        /// </summary>
        private static void NativeDerivedClassInit()
        { 
            // On the static-constructor path the flag was set just before this call, so the check
            // passes there. Reaching this method any other way with the flag false throws.
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            SoTextAlignmentVElement_classinit();
        }

        /// <summary>
        /// Adopts an existing native element. The address in obj is reinterpreted as the native
        /// element type and stored as this wrapper's unmanaged handle. The command c is ignored,
        /// and FORCED is always passed to the base instead.
        /// </summary>
        protected internal unsafe SoTextAlignmentVElement(IntPtr obj, SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.FORCED)
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            // The cast followed by new IntPtr gives back the same address as obj. These lines only
            // type the pointer and do not copy the object.
            global::SoTextAlignmentVElement* tmpThis = (global::SoTextAlignmentVElement*)obj.ToPointer();
            System.IntPtr tmpHandle;
            tmpHandle = new IntPtr(tmpThis);
            SetUnmanagedHandle(tmpHandle);
            // Runs after the handle is stored, so any field setup that reads the handle finds the
            // adopted address.
            InitializeManagedFields();
        }

        /// <summary>
        /// Passes the command straight to the base and attaches no native object itself. What c
        /// leads to is decided by the base constructors.
        /// </summary>
        protected internal SoTextAlignmentVElement(SoNetBase.ConstructorCommand c):base(c)
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

        }

        /// <summary>
        /// The flag is set before anything else so that the flag check inside
        /// NativeDerivedClassInit passes while this constructor is still running.
        /// </summary>
        static SoTextAlignmentVElement()
        {
            classInitialized = true;
            // Forces SoNetBase's static constructor to complete before the native class-init call,
            // whatever order the runtime would otherwise have picked.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();

        }

        
        
        /// <summary>
        /// Reads the vertical alignment currently in effect in the state. It fetches the native
        /// pointer of state, passes it to the native get, and casts the native AlignmentV result to
        /// AlignmentVs by number, so a native 5 comes back as BOTTOM.
        /// </summary>
        public static unsafe SoTextAlignmentVElement.AlignmentVs Get(IXLAVIK.Inventor.Misc.SoState state)
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            
            System.IntPtr state_ = SoNetBase.GetUnmanagedHandle(state);
            global::SoState* state__ = (global::SoState*)state_.ToPointer();
            
            global::SoTextAlignmentVElement.AlignmentV returnValue;
            returnValue = global::SoTextAlignmentVElement.get(state__);

            // Keeps state reachable until after the native call has used its pointer, so the
            // collector cannot reclaim the wrapper mid-call.
            GC.KeepAlive(state);
            return (SoTextAlignmentVElement.AlignmentVs)returnValue;
        }


        
        /// <summary>
        /// Takes no state, so there is no handle to fetch and nothing to keep alive. The native
        /// default is cast by number in the same way as in Get.
        /// </summary>
        public static SoTextAlignmentVElement.AlignmentVs GetDefault()
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            
            
            global::SoTextAlignmentVElement.AlignmentV returnValue;
            returnValue = global::SoTextAlignmentVElement.getDefault();

            return (SoTextAlignmentVElement.AlignmentVs)returnValue;
        }


        
        /// <summary>
        /// Writes an alignment into the state. The managed value is cast by number to the native
        /// AlignmentV, so BASE goes across as 4. No range check is made, so an unnamed number such
        /// as 2 is passed through as is.
        /// </summary>
        public static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, SoTextAlignmentVElement.AlignmentVs style)
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            
            System.IntPtr _state_ = SoNetBase.GetUnmanagedHandle(state);
            global::SoState* _state__ = (global::SoState*)_state_.ToPointer();
            
            global::SoTextAlignmentVElement.set(_state__, (global::SoTextAlignmentVElement.AlignmentV)style);
            GC.KeepAlive(state);
        }


        
        /// <summary>
        /// Like the two-argument Set, but also passes the native pointer of the node. Both state
        /// and the node are kept alive until the native call returns.
        /// </summary>
        public static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode @object, SoTextAlignmentVElement.AlignmentVs style)
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            
            System.IntPtr _state_ = SoNetBase.GetUnmanagedHandle(state);
            global::SoState* _state__ = (global::SoState*)_state_.ToPointer();
            System.IntPtr _object_ = SoNetBase.GetUnmanagedHandle(@object);
            global::SoNode* _object__ = (global::SoNode*)_object_.ToPointer();
            
            global::SoTextAlignmentVElement.set(_state__, _object__, (global::SoTextAlignmentVElement.AlignmentV)style);
            GC.KeepAlive(state);
            GC.KeepAlive(@object);
        }


        
        /// <summary>
        /// Marked obsolete with an empty message and hidden from editor completion, yet it is still
        /// callable. It returns whatever int the native getClassStackIndex gives, unchanged.
        /// </summary>
        [System.Obsolete("")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int GetClassStackIndex()
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            
            
            int returnValue;
            returnValue = global::SoTextAlignmentVElement.getClassStackIndex();

            return returnValue;
        }

    }

    
    public partial class SoTextKerningElement : SoInt32Element
    {

        /// <summary>
        /// Set by the static constructor, and checked at the top of every member of this class in
        /// the same way as in the alignment wrapper.
        /// </summary>
        private static bool classInitialized;

        private static void NativeDerivedClassInit()
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            SoTextKerningElement_classinit();
        }

        /// <summary>
        /// Adopts a native kerning element at the address obj by typing it through a pointer cast
        /// and storing it as the handle. FORCED is passed to the base whatever c holds.
        /// </summary>
        protected internal unsafe SoTextKerningElement(IntPtr obj, SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.FORCED)
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            global::SoTextKerningElement* tmpThis = (global::SoTextKerningElement*)obj.ToPointer();
            System.IntPtr tmpHandle;
            tmpHandle = new IntPtr(tmpThis);
            SetUnmanagedHandle(tmpHandle);
            InitializeManagedFields();
        }

        protected internal SoTextKerningElement(SoNetBase.ConstructorCommand c):base(c)
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

        }

        /// <summary>
        /// Same order as the other wrappers: flag first, then SoNetBase's class constructor, then
        /// the native class init.
        /// </summary>
        static SoTextKerningElement()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();

        }

        
        /// <summary>
        /// The native get returns a byte. Any nonzero byte becomes true, so 1 and 2 both read as
        /// true and only 0 reads as false. The MarshalAs attribute describes the bool as one byte
        /// wherever it is marshaled.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public static unsafe bool Get(IXLAVIK.Inventor.Misc.SoState state)
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            
            System.IntPtr state_ = SoNetBase.GetUnmanagedHandle(state);
            global::SoState* state__ = (global::SoState*)state_.ToPointer();
            
            bool returnValue;
            byte returnValue2;
            returnValue2 = global::SoTextKerningElement.get(state__);
            returnValue = returnValue2 != 0;

            // Called after the byte has been read and converted, so state stays reachable for the
            // whole native call.
            GC.KeepAlive(state);
            return returnValue;
        }


        
        /// <summary>
        /// Converts the native byte default with the same nonzero test as Get, without needing a
        /// state.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool GetDefault()
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            
            
            bool returnValue;
            byte returnValue2;
            returnValue2 = global::SoTextKerningElement.getDefault();
            returnValue = returnValue2 != 0;

            return returnValue;
        }


        
        /// <summary>
        /// Hidden and marked obsolete like the other GetClassStackIndex methods; it returns the
        /// native int unchanged.
        /// </summary>
        [System.Obsolete("")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int GetClassStackIndex()
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            
            
            int returnValue;
            returnValue = global::SoTextKerningElement.getClassStackIndex();

            return returnValue;
        }


        
        /// <summary>
        /// Writes the kerning flag into the state. The native set takes an int rather than a bool,
        /// so the value is converted before the call.
        /// </summary>
        public static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isKernedText)
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            
            System.IntPtr _state_ = SoNetBase.GetUnmanagedHandle(state);
            global::SoState* _state__ = (global::SoState*)_state_.ToPointer();
            // true becomes 1 and false becomes 0. No other numbers reach the native set from this
            // method.
            int _isKernedText_ = (isKernedText ? 1 : 0);
            
            
            global::SoTextKerningElement.set(_state__, _isKernedText_);
            GC.KeepAlive(state);
        }

    }

    
    public partial class SoTextOrientationElement : SoInt32Element
    {
        
        /// <summary>
        /// The numbers 1 to 4 must match the native Orientation enum, because Get and both Set
        /// overloads convert with plain casts and no range check. A value such as (Orientations)7
        /// would pass through to the native side unchanged.
        /// </summary>
        public enum Orientations
        {
            
            LEFT_TO_RIGHT = 1,
            
            RIGHT_TO_LEFT = 2,
            
            TOP_TO_BOTTOM = 3,
            
            BOTTOM_TO_TOP = 4,
        }

        /// <summary>
        /// Guard flag set first by the static constructor of this class. Each member throws while
        /// it is false.
        /// </summary>
        private static bool classInitialized;

        private static void NativeDerivedClassInit()
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            SoTextOrientationElement_classinit();
        }

        /// <summary>
        /// Adopts an existing native orientation element. The pointer is typed, wrapped back into
        /// an IntPtr at the same address and stored as the handle, and then managed fields are set
        /// up.
        /// </summary>
        protected internal unsafe SoTextOrientationElement(IntPtr obj, SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.FORCED)
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            global::SoTextOrientationElement* tmpThis = (global::SoTextOrientationElement*)obj.ToPointer();
            System.IntPtr tmpHandle;
            tmpHandle = new IntPtr(tmpThis);
            SetUnmanagedHandle(tmpHandle);
            InitializeManagedFields();
        }

        protected internal SoTextOrientationElement(SoNetBase.ConstructorCommand c):base(c)
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

        }

        /// <summary>
        /// Forces SoNetBase's static constructor before the native class-init call, in the same
        /// order as the sibling wrappers.
        /// </summary>
        static SoTextOrientationElement()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();

        }

        
        
        /// <summary>
        /// Returns the orientation held by the state, read natively and cast by number, so a native
        /// 3 becomes TOP_TO_BOTTOM.
        /// </summary>
        public static unsafe SoTextOrientationElement.Orientations Get(IXLAVIK.Inventor.Misc.SoState state)
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            
            System.IntPtr state_ = SoNetBase.GetUnmanagedHandle(state);
            global::SoState* state__ = (global::SoState*)state_.ToPointer();
            
            global::SoTextOrientationElement.Orientation returnValue;
            returnValue = global::SoTextOrientationElement.get(state__);

            GC.KeepAlive(state);
            return (SoTextOrientationElement.Orientations)returnValue;
        }


        
        /// <summary>
        /// Stateless, so it skips the handle lookup and the keep-alive. The native default is cast
        /// by number.
        /// </summary>
        public static SoTextOrientationElement.Orientations GetDefault()
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            
            
            global::SoTextOrientationElement.Orientation returnValue;
            returnValue = global::SoTextOrientationElement.getDefault();

            return (SoTextOrientationElement.Orientations)returnValue;
        }


        
        /// <summary>
        /// Casts the managed orientation to the native Orientation by number before passing it with
        /// the state pointer, so RIGHT_TO_LEFT is sent as 2.
        /// </summary>
        public static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, SoTextOrientationElement.Orientations style)
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            
            System.IntPtr _state_ = SoNetBase.GetUnmanagedHandle(state);
            global::SoState* _state__ = (global::SoState*)_state_.ToPointer();
            
            global::SoTextOrientationElement.set(_state__, (global::SoTextOrientationElement.Orientation)style);
            GC.KeepAlive(state);
        }


        
        /// <summary>
        /// Node-taking overload: both wrappers are turned into native pointers first, and both are
        /// kept alive after the call.
        /// </summary>
        public static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode @object, SoTextOrientationElement.Orientations style)
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            
            System.IntPtr _state_ = SoNetBase.GetUnmanagedHandle(state);
            global::SoState* _state__ = (global::SoState*)_state_.ToPointer();
            System.IntPtr _object_ = SoNetBase.GetUnmanagedHandle(@object);
            global::SoNode* _object__ = (global::SoNode*)_object_.ToPointer();
            
            global::SoTextOrientationElement.set(_state__, _object__, (global::SoTextOrientationElement.Orientation)style);
            GC.KeepAlive(state);
            GC.KeepAlive(@object);
        }


        /// <summary>
        /// Returns the native class stack index as an int. The attributes hide it from editor
        /// completion and flag it as obsolete without a message.
        /// </summary>
        [System.Obsolete("")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int GetClassStackIndex()
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            
            
            int returnValue;
            returnValue = global::SoTextOrientationElement.getClassStackIndex();

            return returnValue;
        }

    }

    
    public partial class SoTextOutlineEnabledElement : SoInt32Element
    {

        /// <summary>
        /// Guard flag for the outline wrapper, set in its static constructor before the native
        /// class init runs.
        /// </summary>
        private static bool classInitialized;

        private static void NativeDerivedClassInit()
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            SoTextOutlineEnabledElement_classinit();
        }

        /// <summary>
        /// Wraps an existing native outline element at obj. The constructor command is ignored, and
        /// FORCED goes to the base.
        /// </summary>
        protected internal unsafe SoTextOutlineEnabledElement(IntPtr obj, SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.FORCED)
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            global::SoTextOutlineEnabledElement* tmpThis = (global::SoTextOutlineEnabledElement*)obj.ToPointer();
            System.IntPtr tmpHandle;
            tmpHandle = new IntPtr(tmpThis);
            SetUnmanagedHandle(tmpHandle);
            InitializeManagedFields();
        }

        protected internal SoTextOutlineEnabledElement(SoNetBase.ConstructorCommand c):base(c)
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

        }

        /// <summary>
        /// Flag, then SoNetBase, then the native class init, so that the flag checks in
        /// NativeDerivedClassInit succeed.
        /// </summary>
        static SoTextOutlineEnabledElement()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();

        }

        
        /// <summary>
        /// Reads the outline flag from the state as a byte and reports true for any nonzero value,
        /// so only a 0 byte gives false.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public static unsafe bool Get(IXLAVIK.Inventor.Misc.SoState state)
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            
            System.IntPtr state_ = SoNetBase.GetUnmanagedHandle(state);
            global::SoState* state__ = (global::SoState*)state_.ToPointer();
            
            bool returnValue;
            byte returnValue2;
            returnValue2 = global::SoTextOutlineEnabledElement.get(state__);
            returnValue = returnValue2 != 0;

            GC.KeepAlive(state);
            return returnValue;
        }


        
        /// <summary>
        /// Returns the native default under the same nonzero-means-true rule, with no state
        /// involved.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool GetDefault()
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            
            
            bool returnValue;
            byte returnValue2;
            returnValue2 = global::SoTextOutlineEnabledElement.getDefault();
            returnValue = returnValue2 != 0;

            return returnValue;
        }


        
        /// <summary>
        /// Hidden and obsolete, like its siblings; it forwards the native int unchanged.
        /// </summary>
        [System.Obsolete("")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int GetClassStackIndex()
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            
            
            int returnValue;
            returnValue = global::SoTextOutlineEnabledElement.getClassStackIndex();

            return returnValue;
        }


        
        /// <summary>
        /// Stores the outline flag in the state through the native set, which takes an int.
        /// </summary>
        public static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOutlineText)
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            
            System.IntPtr _state_ = SoNetBase.GetUnmanagedHandle(state);
            global::SoState* _state__ = (global::SoState*)_state_.ToPointer();
            // Maps true to 1 and false to 0 before the native call.
            int _isOutlineText_ = (isOutlineText ? 1 : 0);
            
            
            global::SoTextOutlineEnabledElement.set(_state__, _isOutlineText_);
            // Keeps state alive until the native set has finished with its pointer.
            GC.KeepAlive(state);
        }

    }

    
    public partial class SoTextStyleElement : SoInt32Element
    {
        
        /// <summary>
        /// All seven values are distinct powers of two, with NONE as 1 rather than 0, so they can
        /// be OR-ed together. For example, UNDERLINE | OVERLINE gives 66, which has no name here
        /// but is carried through unchanged by the casts in Get and both Set overloads.
        /// </summary>
        public enum Styles
        {
            
            NONE = 1,
            
            UNDERLINE = 2,
            
            STRIKETHROUGH = 4,
            
            DOUBLE_STRIKETHROUGH = 8,
            
            BACK_FRAME = 16,
            
            BACK_FRAME_LINE = 32,
            
            OVERLINE = 64,
        }

        /// <summary>
        /// Guard flag for the style wrapper, checked by every member below.
        /// </summary>
        private static bool classInitialized;

        private static void NativeDerivedClassInit()
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            SoTextStyleElement_classinit();
        }

        /// <summary>
        /// Adopts a native style element by pointer. The address is stored as the handle before
        /// managed fields are set up.
        /// </summary>
        protected internal unsafe SoTextStyleElement(IntPtr obj, SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.FORCED)
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            global::SoTextStyleElement* tmpThis = (global::SoTextStyleElement*)obj.ToPointer();
            System.IntPtr tmpHandle;
            tmpHandle = new IntPtr(tmpThis);
            SetUnmanagedHandle(tmpHandle);
            InitializeManagedFields();
        }

        protected internal SoTextStyleElement(SoNetBase.ConstructorCommand c):base(c)
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

        }

        /// <summary>
        /// Same three-step static setup as the other element wrappers in this namespace.
        /// </summary>
        static SoTextStyleElement()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();

        }

        
        /// <summary>
        /// Obsolete and hidden from editor completion; it returns the native class stack index
        /// unchanged.
        /// </summary>
        [System.Obsolete("")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int GetClassStackIndex()
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            
            
            int returnValue;
            returnValue = global::SoTextStyleElement.getClassStackIndex();

            return returnValue;
        }


        
        /// <summary>
        /// Reads the style from the state and casts it by number. A combined native value such as 6
        /// would come back as UNDERLINE | STRIKETHROUGH rather than as a single named member.
        /// </summary>
        public static unsafe SoTextStyleElement.Styles Get(IXLAVIK.Inventor.Misc.SoState state)
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            
            System.IntPtr state_ = SoNetBase.GetUnmanagedHandle(state);
            global::SoState* state__ = (global::SoState*)state_.ToPointer();
            
            global::SoTextStyleElement.Style returnValue;
            returnValue = global::SoTextStyleElement.get(state__);

            GC.KeepAlive(state);
            return (SoTextStyleElement.Styles)returnValue;
        }


        
        /// <summary>
        /// Returns the native default style cast by number, without touching any state.
        /// </summary>
        public static SoTextStyleElement.Styles GetDefault()
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            
            
            global::SoTextStyleElement.Style returnValue;
            returnValue = global::SoTextStyleElement.getDefault();

            return (SoTextStyleElement.Styles)returnValue;
        }


        
        /// <summary>
        /// Sends the style to the state on behalf of a node. The style is cast by number, and both
        /// state and the node are kept alive past the native call.
        /// </summary>
        public static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode @object, SoTextStyleElement.Styles style)
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            
            System.IntPtr _state_ = SoNetBase.GetUnmanagedHandle(state);
            global::SoState* _state__ = (global::SoState*)_state_.ToPointer();
            System.IntPtr _object_ = SoNetBase.GetUnmanagedHandle(@object);
            global::SoNode* _object__ = (global::SoNode*)_object_.ToPointer();
            
            global::SoTextStyleElement.set(_state__, _object__, (global::SoTextStyleElement.Style)style);
            GC.KeepAlive(state);
            GC.KeepAlive(@object);
        }


        
        /// <summary>
        /// State-only overload: the style is cast by number to the native Style and passed with the
        /// state pointer.
        /// </summary>
        public static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, SoTextStyleElement.Styles style)
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            
            System.IntPtr _state_ = SoNetBase.GetUnmanagedHandle(state);
            global::SoState* _state__ = (global::SoState*)_state_.ToPointer();
            
            global::SoTextStyleElement.set(_state__, (global::SoTextStyleElement.Style)style);
            GC.KeepAlive(state);
        }

    }

    
    public partial class SoTextureSendingEnabledElement : SoInt32Element
    {

        /// <summary>
        /// Guard flag for the texture-sending wrapper, set at the start of its static constructor.
        /// </summary>
        private static bool classInitialized;

        private static void NativeDerivedClassInit()
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            SoTextureSendingEnabledElement_classinit();
        }

        /// <summary>
        /// Adopts an existing native texture-sending element, typing the pointer and storing it as
        /// this wrapper's handle.
        /// </summary>
        protected internal unsafe SoTextureSendingEnabledElement(IntPtr obj, SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.FORCED)
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            global::SoTextureSendingEnabledElement* tmpThis = (global::SoTextureSendingEnabledElement*)obj.ToPointer();
            System.IntPtr tmpHandle;
            tmpHandle = new IntPtr(tmpThis);
            SetUnmanagedHandle(tmpHandle);
            InitializeManagedFields();
        }

        protected internal SoTextureSendingEnabledElement(SoNetBase.ConstructorCommand c):base(c)
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

        }

        /// <summary>
        /// Flag, then the forced SoNetBase constructor, then the native class init, in that order.
        /// </summary>
        static SoTextureSendingEnabledElement()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();

        }

        
        /// <summary>
        /// The native byte is read and tested against zero, so any nonzero byte yields true.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public static unsafe bool Get(IXLAVIK.Inventor.Misc.SoState state)
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            
            System.IntPtr state_ = SoNetBase.GetUnmanagedHandle(state);
            global::SoState* state__ = (global::SoState*)state_.ToPointer();
            
            bool returnValue;
            byte returnValue2;
            returnValue2 = global::SoTextureSendingEnabledElement.get(state__);
            returnValue = returnValue2 != 0;

            GC.KeepAlive(state);
            return returnValue;
        }


        
        /// <summary>
        /// The default is converted by the same zero test as Get; there is no state, so nothing is
        /// kept alive.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool GetDefault()
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            
            
            bool returnValue;
            byte returnValue2;
            returnValue2 = global::SoTextureSendingEnabledElement.getDefault();
            returnValue = returnValue2 != 0;

            return returnValue;
        }


        
        /// <summary>
        /// Forwards the native class stack index unchanged. The method is hidden and flagged
        /// obsolete.
        /// </summary>
        [System.Obsolete("")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int GetClassStackIndex()
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            
            
            int returnValue;
            returnValue = global::SoTextureSendingEnabledElement.getClassStackIndex();

            return returnValue;
        }


        
        /// <summary>
        /// Writes the flag into the state through the native int-taking set.
        /// </summary>
        public static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool flag)
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            
            System.IntPtr _state_ = SoNetBase.GetUnmanagedHandle(state);
            global::SoState* _state__ = (global::SoState*)_state_.ToPointer();
            // true is sent as 1 and false as 0.
            int _flag_ = (flag ? 1 : 0);
            
            
            global::SoTextureSendingEnabledElement.set(_state__, _flag_);
            GC.KeepAlive(state);
        }

    }

    
    public partial class SoUnitsElement : SoInt32Element
    {
        
        /// <summary>
        /// The numbers 0 to 13 follow the native Units enum one for one, since conversion in both
        /// directions is a cast. METERS is 0, so default(Units) is METERS.
        /// </summary>
        public enum Units
        {
            
            METERS = 0,
            
            CENTIMETERS = 1,
            
            MILLIMETERS = 2,
            
            MICROMETERS = 3,
            
            MICRONS = 4,
            
            NANOMETERS = 5,
            
            ANGSTROMS = 6,
            
            KILOMETERS = 7,
            
            FEET = 8,
            
            INCHES = 9,
            
            POINTS = 10,
            
            YARDS = 11,
            
            MILES = 12,
            
            NAUTICAL_MILES = 13,
        }

        /// <summary>
        /// Guard flag for the units wrapper, set before SoNetBase is forced and before the native
        /// class init runs.
        /// </summary>
        private static bool classInitialized;

        private static void NativeDerivedClassInit()
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            SoUnitsElement_classinit();
        }

        /// <summary>
        /// Adopts a native units element at obj; FORCED is passed to the base regardless of c.
        /// </summary>
        protected internal unsafe SoUnitsElement(IntPtr obj, SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.FORCED)
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            global::SoUnitsElement* tmpThis = (global::SoUnitsElement*)obj.ToPointer();
            System.IntPtr tmpHandle;
            tmpHandle = new IntPtr(tmpThis);
            SetUnmanagedHandle(tmpHandle);
            InitializeManagedFields();
        }

        protected internal SoUnitsElement(SoNetBase.ConstructorCommand c):base(c)
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

        }

        /// <summary>
        /// Runs the same three-step setup as the other wrappers. Any member used before the flag is
        /// set would throw.
        /// </summary>
        static SoUnitsElement()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();

        }

        
        
        /// <summary>
        /// Returns the units held by the state, cast by number from the native enum, so a native 9
        /// becomes INCHES.
        /// </summary>
        public static unsafe SoUnitsElement.Units Get(IXLAVIK.Inventor.Misc.SoState state)
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            
            System.IntPtr state_ = SoNetBase.GetUnmanagedHandle(state);
            global::SoState* state__ = (global::SoState*)state_.ToPointer();
            
            // The local uses global:: to reach the native Units type, which has the same name as
            // this class's nested enum.
            global::SoUnitsElement.Units returnValue;
            returnValue = global::SoUnitsElement.get(state__);

            GC.KeepAlive(state);
            return (SoUnitsElement.Units)returnValue;
        }


        
        /// <summary>
        /// No state is needed; the native default is cast by number.
        /// </summary>
        public static SoUnitsElement.Units GetDefault()
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            
            
            global::SoUnitsElement.Units returnValue;
            returnValue = global::SoUnitsElement.getDefault();

            return (SoUnitsElement.Units)returnValue;
        }


        
        /// <summary>
        /// Casts the managed units to the native enum by number, so FEET is sent as 8. There is no
        /// range check.
        /// </summary>
        public static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, SoUnitsElement.Units units)
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            
            System.IntPtr _state_ = SoNetBase.GetUnmanagedHandle(state);
            global::SoState* _state__ = (global::SoState*)_state_.ToPointer();
            
            global::SoUnitsElement.set(_state__, (global::SoUnitsElement.Units)units);
            GC.KeepAlive(state);
        }


        
        public static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode object_, SoUnitsElement.Units units)
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            
            System.IntPtr _state_ = SoNetBase.GetUnmanagedHandle(state);
            global::SoState* _state__ = (global::SoState*)_state_.ToPointer();
            System.IntPtr _object__ = SoNetBase.GetUnmanagedHandle(object_);
            global::SoNode* _object___ = (global::SoNode*)_object__.ToPointer();
            
            global::SoUnitsElement.set(_state__, _object___, (global::SoUnitsElement.Units)units);
            GC.KeepAlive(state);
            GC.KeepAlive(object_);
        }


        
        /// <summary>
        /// Obsolete and hidden; it returns the native int unchanged.
        /// </summary>
        [System.Obsolete("")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int GetClassStackIndex()
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            
            
            int returnValue;
            returnValue = global::SoUnitsElement.getClassStackIndex();

            return returnValue;
        }

    }

    
    public partial class SoInt32ListElement : SoElement
    {
        
        /// <summary>
        /// Guard flag for the list element, which derives from SoElement rather than
        /// SoInt32Element. It is checked in both constructors and in the static method.
        /// </summary>
        private static bool classInitialized;

        private static void NativeDerivedClassInit()
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            SoInt32ListElement_classinit();
        }

        /// <summary>
        /// Passes the command to the SoElement base without attaching any native object.
        /// </summary>
        protected internal SoInt32ListElement(SoNetBase.ConstructorCommand c):base(c)
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

        }

        /// <summary>
        /// Adopts a native list element by pointer and stores it as the handle, then sets up
        /// managed fields.
        /// </summary>
        protected internal unsafe SoInt32ListElement(IntPtr obj, SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.FORCED)
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            global::SoInt32ListElement* tmpThis = (global::SoInt32ListElement*)obj.ToPointer();
            System.IntPtr tmpHandle;
            tmpHandle = new IntPtr(tmpThis);
            SetUnmanagedHandle(tmpHandle);
            InitializeManagedFields();
        }

        /// <summary>
        /// Forces SoNetBase's static constructor before the native class init, as the single-value
        /// wrappers do.
        /// </summary>
        static SoInt32ListElement()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();

        }

        
        /// <summary>
        /// The only static member of this wrapper. It returns the native class stack index and is
        /// hidden and flagged obsolete.
        /// </summary>
        [System.Obsolete("")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int GetClassStackIndex()
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            
            
            int returnValue;
            returnValue = global::SoInt32ListElement.getClassStackIndex();

            return returnValue;
        }

    }

    
    public partial class SoMultiSwitchElement : SoInt32ListElement
    {
        
        /// <summary>
        /// Guard flag for the multi-switch wrapper, set first in its static constructor.
        /// </summary>
        private static bool classInitialized;

        private static void NativeDerivedClassInit()
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            SoMultiSwitchElement_classinit();
        }

        /// <summary>
        /// Adopts a native multi-switch element by pointer and passes FORCED to the list-element
        /// base.
        /// </summary>
        protected internal unsafe SoMultiSwitchElement(IntPtr obj, SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.FORCED)
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            global::SoMultiSwitchElement* tmpThis = (global::SoMultiSwitchElement*)obj.ToPointer();
            System.IntPtr tmpHandle;
            tmpHandle = new IntPtr(tmpThis);
            SetUnmanagedHandle(tmpHandle);
            InitializeManagedFields();
        }

        protected internal SoMultiSwitchElement(SoNetBase.ConstructorCommand c):base(c)
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

        }

        /// <summary>
        /// Same ordering as the other wrappers: flag, then SoNetBase, then the native class init.
        /// </summary>
        static SoMultiSwitchElement()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();

        }

        
        /// <summary>
        /// Returns the native class stack index unchanged. It is hidden and marked obsolete.
        /// </summary>
        [System.Obsolete("")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int GetClassStackIndex()
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            
            
            int returnValue;
            returnValue = global::SoMultiSwitchElement.getClassStackIndex();

            return returnValue;
        }


        
        /// <summary>
        /// Copies the native list of indices held by the state into a new managed List. The list is
        /// sized from the native length and filled entry by entry. Later changes on the native side
        /// do not show in the returned list, and a length of 0 yields an empty list.
        /// </summary>
        public static unsafe System.Collections.Generic.IList<int> Get(IXLAVIK.Inventor.Misc.SoState state)
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            
            System.IntPtr @__state = SoNetBase.GetUnmanagedHandle(state);
            global::SoState* @__state_ = (global::SoState*)@__state.ToPointer();
            
            global::SbIntList* returnValue;
            returnValue = global::SoMultiSwitchElement.get(@__state_);
            // The length is read once before the loop and used both as the list's capacity and as
            // the loop bound, so a native list of 3 entries is read at indices 0, 1 and 2.
            int count = global::Module1.SbIntList_getLength(returnValue);
            List<int> indices = new List<int>(count);
            
            for (int i = 0; i < count; i++)
            {
                int* item = global::Module1.SbIntList_get(returnValue, i);
                // Dereferences the element pointer at once, so only the int value is kept and no
                // native pointer escapes.
                indices.Add(*item);
            }

            // Placed after the copy loop, so state stays reachable while its native list is still
            // being read.
            GC.KeepAlive(state);
            return indices;
        }


        
        /// <summary>
        /// Reads the multi-switch traversal mode from the state. The native
        /// SoMultiSwitch.TraversalMode is cast by number to the managed TraversalModes, so both
        /// enums must keep matching numbers.
        /// </summary>
        public static unsafe IXLAVIK.Inventor.Nodes.SoMultiSwitch.TraversalModes GetTraversalMode(IXLAVIK.Inventor.Misc.SoState state)
        { 
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            
            System.IntPtr state_ = SoNetBase.GetUnmanagedHandle(state);
            global::SoState* state__ = (global::SoState*)state_.ToPointer();
            
            global::SoMultiSwitch.TraversalMode returnValue;
            returnValue = global::SoMultiSwitchElement.getTraversalMode(state__);

            // Keeps state alive until the native getTraversalMode call has returned.
            GC.KeepAlive(state);
            return (IXLAVIK.Inventor.Nodes.SoMultiSwitch.TraversalModes)returnValue;
        }

    }
}

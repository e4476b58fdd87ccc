/*
 * Exposes native MeshViz axis and legend editor objects to .NET as eleven wrapper classes in two
 * inheritance chains: polar and time axis editors under PoXtAxisEditor, and item and value legend
 * editors under PoXtLegendEditor. Every class keeps a private static flag that its static
 * constructor sets. That constructor also forces SoNetBase's type initializer and calls
 * MeshVizWinModulePrivateInitializer.CheckInit, and every instance constructor throws while the
 * flag is false. Public constructors build a new editor through CommonConstructor, while internal
 * constructors either pass only a construction command to the base or adopt an existing native
 * pointer with SetUnmanagedHandle. Each class forwards its own pair of bit masks, described by a
 * nested enum, to a matching NativeMethods function through its unmanaged handle.
 */
namespace IXLAVIK.MeshViz.Graph.Editors
{
    using System;
    using System.ComponentModel;
    using IXLAVIK.Inventor;
    using System.Runtime.CompilerServices;
    using IXLAVIK;
    
    /// <summary>
    /// Intermediate polar-axis wrapper with no public constructor. Instances come from the derived
    /// linear and logarithmic polar editors, or from adopting a native pointer. It is hidden from
    /// editor browsing and flagged obsolete, so any use is reported as obsolete at build time.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("See documentation for more details")]
    public class PoXtPolarAxisEditor : PoXtAxisEditor
    {
        /// <summary>
        /// Only the static constructor below sets this. Instance constructors read it to confirm
        /// that this type's initialization ran before them.
        /// </summary>
        private static bool classInitialized;
        
        /// <summary>
		/// constructor for internal use
		/// </summary>
        protected internal PoXtPolarAxisEditor(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
            // The runtime runs the static constructor before any instance constructor, so this
            // throw is reached only if that order fails. The base constructor chained through
            // base(c) has already run by the time this check executes.
            if ((classInitialized == false))
                throw new Exception("Unexpected behavior of static constructors.");
            else;
        }
        
        /// <summary>
		/// constructor for internal use
		/// </summary>
        protected internal unsafe PoXtPolarAxisEditor(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.TOLERATE_VIRTUAL)
        {
            // Adopts an existing native object. The argument c is not used, and the base always
            // receives TOLERATE_VIRTUAL whatever the caller passed.
            if ((classInitialized == false))
                throw new Exception("Unexpected behavior of static constructors.");
            else;
            // The pointer is cast to the native type and wrapped again in an IntPtr, so the stored
            // handle holds exactly the address that came in as obj.
            global::PoXtPolarAxisEditor* ptr;
            ptr = ((global::PoXtPolarAxisEditor*)(obj.ToPointer()));
            IntPtr nativePtr;
            nativePtr = new IntPtr(ptr);
            // Storing the handle binds this wrapper to the given native object. CommonConstructor
            // is not called, so this path creates no new native editor.
            this.SetUnmanagedHandle(nativePtr);
            // Called last, after the handle is set. Every constructor in this file that calls it
            // keeps that order.
            InitializeManagedFields();
        }

        /// <summary>
        /// Bit flags, each a distinct power of two, meant to be OR-combined. ALL_POLAR_MASK is 63 =
        /// 1+2+4+8+16+32, the union of the six flags. The enum is int-based, so values are cast for
        /// SetPolarAxisFilter; for example, (uint)(OFFSET | THETA) is 9.
        /// </summary>
        public enum PolarAxisMasks
        {
            
            /// <summary>
            /// Zero sets no bit, so OR-ing it into a mask leaves that mask unchanged.
            /// </summary>
            NO_POLAR_MASK = 0,
            
            OFFSET = 1,
            
            START_RADIUS = 2,
            
            END_RADIUS = 4,
            
            THETA = 8,
            
            MULT_FACTOR_POSITION = 16,
            
            MULT_FACTOR_DIST_AXIS = 32,
            
            ALL_POLAR_MASK = 63,
        }
        /// <summary>
        /// Runs once per type, before the first instance is created or a static member is used. It
        /// raises the flag the constructors check, forces SoNetBase's type initializer through
        /// RunClassConstructor, then calls the module check. RunClassConstructor has no effect if
        /// SoNetBase is already initialized.
        /// </summary>
        static PoXtPolarAxisEditor()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // Called only after SoNetBase's initializer is known to have completed.
            MeshVizWinModulePrivateInitializer.CheckInit();
        }
        
        /// <summary>
        /// Passes both masks unchanged to the native editor, with no managed validation of their
        /// bits. The handle is read from UnmanagedHandle at call time, so the call targets
        /// whichever native object the wrapper holds at that moment.
        /// </summary>
        public unsafe void SetPolarAxisFilter(uint inclusionMask, uint exclusionMask)
        {
            IntPtr thisNativeHandle;
            thisNativeHandle = this.UnmanagedHandle;
            // The native entry expects a typed pointer, so the IntPtr handle is converted with
            // ToPointer and cast to the native PoXtPolarAxisEditor type.
            NativeMethods.PoXtPolarAxisEditor_SetPolarAxisFilter(((global::PoXtPolarAxisEditor*)(thisNativeHandle.ToPointer())), inclusionMask, exclusionMask);
        }
    }

    /// <summary>
    /// Constructible linear polar-axis editor. It inherits SetPolarAxisFilter from its base and
    /// adds a filter of its own over three flags.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("See documentation for more details")]
    public class PoXtPolarLinAxisEditor : PoXtPolarAxisEditor
    {
        /// <summary>
        /// Separate from the base class's field of the same name, so each class tracks only its own
        /// type initialization.
        /// </summary>
        private static bool classInitialized;
        
        /// <summary>
		/// constructor with parent and name specified
		/// </summary>
		
        public PoXtPolarLinAxisEditor(System.Windows.Forms.Control parent, string name) : 
                base(SoNetBase.ConstructorCommand.TOLERATE_VIRTUAL)
        {
            // Same guard as in the base. CommonConstructor then builds the editor from the given
            // parent and name, with true as its third argument.
            if ((classInitialized == false))
                throw new Exception("Unexpected behavior of static constructors.");
            else;
            // CommonConstructor is called before InitializeManagedFields, so the editor is built
            // before the managed fields are set up.
            CommonConstructor(parent, name, true);
            InitializeManagedFields();
        }
        
        /// <summary>
        /// Equivalent to the two-argument form with a null name.
        /// </summary>
        public PoXtPolarLinAxisEditor(System.Windows.Forms.Control parent) : 
                base(SoNetBase.ConstructorCommand.TOLERATE_VIRTUAL)
        {
            if ((classInitialized == false))
                throw new Exception("Unexpected behavior of static constructors.");
            else;
            CommonConstructor(parent, null, true);
            InitializeManagedFields();
        }
        
        /// <summary>
        /// Passes null for both parent and name to CommonConstructor.
        /// </summary>
        public PoXtPolarLinAxisEditor() : 
                base(SoNetBase.ConstructorCommand.TOLERATE_VIRTUAL)
        {
            if ((classInitialized == false))
                throw new Exception("Unexpected behavior of static constructors.");
            else;
            CommonConstructor(null, null, true);
            InitializeManagedFields();
        }
        
        /// <summary>
		/// constructor for internal use
		/// </summary>
        protected internal unsafe PoXtPolarLinAxisEditor(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.TOLERATE_VIRTUAL)
        {
            // Pointer-adopting path. The base receives TOLERATE_VIRTUAL, c is ignored, and the
            // incoming native pointer becomes this wrapper's handle.
            if ((classInitialized == false))
                throw new Exception("Unexpected behavior of static constructors.");
            else;
            global::PoXtPolarLinAxisEditor* ptr;
            ptr = ((global::PoXtPolarLinAxisEditor*)(obj.ToPointer()));
            IntPtr nativePtr;
            nativePtr = new IntPtr(ptr);
            this.SetUnmanagedHandle(nativePtr);
            InitializeManagedFields();
        }

        /// <summary>
        /// ALL_POLAR_LIN_MASK is 7 = STEP | GRAD_FIT | FORMAT (1 + 2 + 4).
        /// </summary>
        public enum PolarLinAxisMasks
        {
            
            NO_POLAR_LIN_MASK = 0,
            
            STEP = 1,
            
            GRAD_FIT = 2,
            
            FORMAT = 4,
            
            ALL_POLAR_LIN_MASK = 7,
        }
        /// <summary>
        /// Mirrors the base class's static constructor. This one does not trigger the base's; the
        /// base's runs when the base type is first touched, at the latest when a base instance
        /// constructor executes.
        /// </summary>
        static PoXtPolarLinAxisEditor()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            MeshVizWinModulePrivateInitializer.CheckInit();
        }
        
        /// <summary>
		/// constructor for internal use
		/// </summary>
        protected internal PoXtPolarLinAxisEditor(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
            // Command-only constructor. Only the base sees c, and nothing native is created or
            // adopted here.
            if ((classInitialized == false))
                throw new Exception("Unexpected behavior of static constructors.");
            else;
        }
        
        /// <summary>
        /// Forwards the linear-specific masks. For example, (uint)(STEP | FORMAT) is 5, and 0 in
        /// both arguments means no bits in either mask.
        /// </summary>
        public unsafe void SetPolarLinAxisFilter(uint inclusionMask, uint exclusionMask)
        {
            IntPtr thisNativeHandle;
            thisNativeHandle = this.UnmanagedHandle;
            NativeMethods.PoXtPolarLinAxisEditor_SetPolarLinAxisFilter(((global::PoXtPolarLinAxisEditor*)(thisNativeHandle.ToPointer())), inclusionMask, exclusionMask);
        }
    }
    
    /// <summary>
    /// Logarithmic counterpart of the linear polar editor, with the same set of constructors and
    /// its own mask of six flags.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("See documentation for more details")]
    public class PoXtPolarLogAxisEditor : PoXtPolarAxisEditor
    {
        /// <summary>
        /// Per-class initialization flag, independent of the flags in PoXtPolarAxisEditor and the
        /// linear editor.
        /// </summary>
        private static bool classInitialized;
        
        /// <summary>
		/// constructor with parent and name specified
		/// </summary>
		
        public PoXtPolarLogAxisEditor(System.Windows.Forms.Control parent, string name) : 
                base(SoNetBase.ConstructorCommand.TOLERATE_VIRTUAL)
        {
            if ((classInitialized == false))
                throw new Exception("Unexpected behavior of static constructors.");
            else;
            // The parameterless overload passes null for both parent and name, so callers are not
            // required to supply them.
            CommonConstructor(parent, name, true);
            InitializeManagedFields();
        }
        
        public PoXtPolarLogAxisEditor(System.Windows.Forms.Control parent) : 
                base(SoNetBase.ConstructorCommand.TOLERATE_VIRTUAL)
        {
            if ((classInitialized == false))
                throw new Exception("Unexpected behavior of static constructors.");
            else;
            CommonConstructor(parent, null, true);
            InitializeManagedFields();
        }
        
        public PoXtPolarLogAxisEditor() : 
                base(SoNetBase.ConstructorCommand.TOLERATE_VIRTUAL)
        {
            if ((classInitialized == false))
                throw new Exception("Unexpected behavior of static constructors.");
            else;
            CommonConstructor(null, null, true);
            InitializeManagedFields();
        }
        
        /// <summary>
		/// constructor for internal use
		/// </summary>
        protected internal unsafe PoXtPolarLogAxisEditor(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.TOLERATE_VIRTUAL)
        {
            // The check runs before the pointer is adopted, so a failed type initialization leaves
            // no handle set on this wrapper.
            if ((classInitialized == false))
                throw new Exception("Unexpected behavior of static constructors.");
            else;
            global::PoXtPolarLogAxisEditor* ptr;
            ptr = ((global::PoXtPolarLogAxisEditor*)(obj.ToPointer()));
            IntPtr nativePtr;
            nativePtr = new IntPtr(ptr);
            this.SetUnmanagedHandle(nativePtr);
            InitializeManagedFields();
        }

        /// <summary>
        /// Six flags from 1 to 32. ALL_POLAR_LOG_MASK is 63, all of them combined.
        /// </summary>
        public enum PolarLogAxisMasks
        {
            
            NO_POLAR_LOG_MASK = 0,
            
            DECADE_LIST_DEF = 1,
            
            DECADE_LIST = 2,
            
            DECADE_REP = 4,
            
            DECADE_FONT_NAME = 8,
            
            DECADE_FONT_SIZE = 16,
            
            TEN_POWER_REP = 32,
            
            ALL_POLAR_LOG_MASK = 63,
        }
        static PoXtPolarLogAxisEditor()
        {
            // Set before the two calls below, matching every static constructor in this file.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            MeshVizWinModulePrivateInitializer.CheckInit();
        }
        
        /// <summary>
		/// constructor for internal use
		/// </summary>
        protected internal PoXtPolarLogAxisEditor(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
            // Only the base constructor receives c; no handle is assigned on this path.
            if ((classInitialized == false))
                throw new Exception("Unexpected behavior of static constructors.");
            else;
        }
        
        /// <summary>
        /// Example: an inclusionMask of (uint)(DECADE_LIST_DEF | DECADE_LIST) is 3. Both masks
        /// reach the native call unchanged.
        /// </summary>
        public unsafe void SetPolarLogAxisFilter(uint inclusionMask, uint exclusionMask)
        {
            IntPtr thisNativeHandle;
            thisNativeHandle = this.UnmanagedHandle;
            NativeMethods.PoXtPolarLogAxisEditor_SetPolarLogAxisFilter(((global::PoXtPolarLogAxisEditor*)(thisNativeHandle.ToPointer())), inclusionMask, exclusionMask);
        }
    }
    
    /// <summary>
    /// Time-axis editor that derives directly from PoXtAxisEditor rather than the polar branch, so
    /// it has no SetPolarAxisFilter.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("See documentation for more details")]
    public class PoXtTimeAxisEditor : PoXtAxisEditor
    {
        /// <summary>
        /// Per-class flag read by every constructor below.
        /// </summary>
        private static bool classInitialized;
        
        /// <summary>
		/// constructor with parent and name specified
		/// </summary>
		
        public PoXtTimeAxisEditor(System.Windows.Forms.Control parent, string name) : 
                base(SoNetBase.ConstructorCommand.TOLERATE_VIRTUAL)
        {
            // Same pattern as the polar editors: guard, CommonConstructor with true as its third
            // argument, then managed-field setup.
            if ((classInitialized == false))
                throw new Exception("Unexpected behavior of static constructors.");
            else;
            CommonConstructor(parent, name, true);
            InitializeManagedFields();
        }
        
        public PoXtTimeAxisEditor(System.Windows.Forms.Control parent) : 
                base(SoNetBase.ConstructorCommand.TOLERATE_VIRTUAL)
        {
            if ((classInitialized == false))
                throw new Exception("Unexpected behavior of static constructors.");
            else;
            CommonConstructor(parent, null, true);
            InitializeManagedFields();
        }
        
        /// <summary>
        /// Builds the editor with no parent and no name.
        /// </summary>
        public PoXtTimeAxisEditor() : 
                base(SoNetBase.ConstructorCommand.TOLERATE_VIRTUAL)
        {
            if ((classInitialized == false))
                throw new Exception("Unexpected behavior of static constructors.");
            else;
            CommonConstructor(null, null, true);
            InitializeManagedFields();
        }
        
        /// <summary>
		/// constructor for internal use
		/// </summary>
        protected internal unsafe PoXtTimeAxisEditor(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.TOLERATE_VIRTUAL)
        {
            // Adopts the native object behind obj. Because c is ignored, the command value has no
            // effect on this path.
            if ((classInitialized == false))
                throw new Exception("Unexpected behavior of static constructors.");
            else;
            global::PoXtTimeAxisEditor* ptr;
            ptr = ((global::PoXtTimeAxisEditor*)(obj.ToPointer()));
            IntPtr nativePtr;
            nativePtr = new IntPtr(ptr);
            this.SetUnmanagedHandle(nativePtr);
            InitializeManagedFields();
        }

        /// <summary>
        /// Nine flags, 1 through 256. ALL_TIME_MASK is 511 = 2^9 - 1, so every one of the nine bits
        /// is in use. GRAD_FIT is 32 here but 2 in PolarLinAxisMasks; the two are distinct nested
        /// enums.
        /// </summary>
        public enum TimeAxisMasks
        {
            
            NO_TIME_MASK = 0,
            
            START_DATE = 1,
            
            END_DATE = 2,
            
            COORD = 4,
            
            TYPE = 8,
            
            LANGUAGE = 16,
            
            GRAD_FIT = 32,
            
            GRAD_REP = 64,
            
            TIMES_PERIOD = 128,
            
            DATE_FORMAT_MAPPING = 256,
            
            ALL_TIME_MASK = 511,
        }
        /// <summary>
        /// Ensures the flag is true and SoNetBase is initialized before any constructor of this
        /// class runs.
        /// </summary>
        static PoXtTimeAxisEditor()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            MeshVizWinModulePrivateInitializer.CheckInit();
        }
        
        /// <summary>
		/// constructor for internal use
		/// </summary>
        protected internal PoXtTimeAxisEditor(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
            // Nothing is created natively here; only the base constructor receives c.
            if ((classInitialized == false))
                throw new Exception("Unexpected behavior of static constructors.");
            else;
        }
        
        /// <summary>
        /// Takes raw uint masks, so TimeAxisMasks values need a cast. For example,
        /// (uint)(START_DATE | END_DATE | COORD) is 7.
        /// </summary>
        public unsafe void SetTimeAxisFilter(uint inclusionMask, uint exclusionMask)
        {
            IntPtr thisNativeHandle;
            thisNativeHandle = this.UnmanagedHandle;
            NativeMethods.PoXtTimeAxisEditor_SetTimeAxisFilter(((global::PoXtTimeAxisEditor*)(thisNativeHandle.ToPointer())), inclusionMask, exclusionMask);
        }
    }

    /// <summary>
    /// Item legend editor directly under PoXtLegendEditor, outside the value-legend branch.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("See documentation for more details")]
    public class PoXtItemLegendEditor : PoXtLegendEditor
    {
        /// <summary>
        /// Tracks only this class's own type initialization.
        /// </summary>
        private static bool classInitialized;
        
        /// <summary>
		/// constructor with parent and name specified
		/// </summary>
		
        public PoXtItemLegendEditor(System.Windows.Forms.Control parent, string name) : 
                base(SoNetBase.ConstructorCommand.TOLERATE_VIRTUAL)
        {
            // Guard first, then CommonConstructor with the parent, the name and true.
            if ((classInitialized == false))
                throw new Exception("Unexpected behavior of static constructors.");
            else;
            CommonConstructor(parent, name, true);
            InitializeManagedFields();
        }
        
        public PoXtItemLegendEditor(System.Windows.Forms.Control parent) : 
                base(SoNetBase.ConstructorCommand.TOLERATE_VIRTUAL)
        {
            if ((classInitialized == false))
                throw new Exception("Unexpected behavior of static constructors.");
            else;
            CommonConstructor(parent, null, true);
            InitializeManagedFields();
        }
        
        public PoXtItemLegendEditor() : 
                base(SoNetBase.ConstructorCommand.TOLERATE_VIRTUAL)
        {
            if ((classInitialized == false))
                throw new Exception("Unexpected behavior of static constructors.");
            else;
            // Parameterless form, with null for both parent and name.
            CommonConstructor(null, null, true);
            InitializeManagedFields();
        }
        
        /// <summary>
		/// constructor for internal use
		/// </summary>
        protected internal unsafe PoXtItemLegendEditor(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.TOLERATE_VIRTUAL)
        {
            // Adopts an existing native item legend editor instead of creating one.
            if ((classInitialized == false))
                throw new Exception("Unexpected behavior of static constructors.");
            else;
            global::PoXtItemLegendEditor* ptr;
            ptr = ((global::PoXtItemLegendEditor*)(obj.ToPointer()));
            IntPtr nativePtr;
            nativePtr = new IntPtr(ptr);
            this.SetUnmanagedHandle(nativePtr);
            InitializeManagedFields();
        }

        /// <summary>
        /// ALL_ITEM_MASK is 31 = 1+2+4+8+16. START and END also appear in AutoValueLegendMasks with
        /// the same values, but the two enums are separate types, so a cast is needed to move
        /// between them.
        /// </summary>
        public enum ItemLegendMasks
        {
            
            NO_ITEM_MASK = 0,
            
            START = 1,
            
            END = 2,
            
            BOX_VISIBILITY = 4,
            
            LINE_VISIBILITY = 8,
            
            MARK_VISIBILITY = 16,
            
            ALL_ITEM_MASK = 31,
        }
        /// <summary>
        /// Same static setup as every other class here; it runs once for this type.
        /// </summary>
        static PoXtItemLegendEditor()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            MeshVizWinModulePrivateInitializer.CheckInit();
        }
        
        /// <summary>
		/// constructor for internal use
		/// </summary>
        protected internal PoXtItemLegendEditor(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
            // Passes c to the base only; no handle is set here.
            if ((classInitialized == false))
                throw new Exception("Unexpected behavior of static constructors.");
            else;
        }
        
        /// <summary>
        /// Both masks go to the native call as given; for example, (uint)(BOX_VISIBILITY |
        /// MARK_VISIBILITY) is 20.
        /// </summary>
        public unsafe void SetItemLegendFilter(uint inclusionMask, uint exclusionMask)
        {
            IntPtr thisNativeHandle;
            thisNativeHandle = this.UnmanagedHandle;
            NativeMethods.PoXtItemLegendEditor_SetItemLegendFilter(((global::PoXtItemLegendEditor*)(thisNativeHandle.ToPointer())), inclusionMask, exclusionMask);
        }
    }

    /// <summary>
	/// 	<para>Parent class of legend editors specific for value legend hierarchy.</para>
	/// </summary>
	
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("See documentation for more details")]
    public class PoXtValueLegendEditor : PoXtLegendEditor
    {
        /// <summary>
        /// This class is the base for the auto, linear and non-linear value legend editors, and
        /// like the polar base it has only internal constructors. The flag is set by the static
        /// constructor below.
        /// </summary>
        private static bool classInitialized;
        
        /// <summary>
		/// constructor for internal use
		/// </summary>
        protected internal PoXtValueLegendEditor(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
            // Used by derived constructors, which chain here through base(...). After the base
            // constructor runs, the flag check is the only work done.
            if ((classInitialized == false))
                throw new Exception("Unexpected behavior of static constructors.");
            else;
        }
        
        /// <summary>
		/// constructor for internal use
		/// </summary>
        protected internal unsafe PoXtValueLegendEditor(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.TOLERATE_VIRTUAL)
        {
            // Adopts a native value legend editor pointer. c is not used, and the base always
            // receives TOLERATE_VIRTUAL.
            if ((classInitialized == false))
                throw new Exception("Unexpected behavior of static constructors.");
            else;
            global::PoXtValueLegendEditor* ptr;
            ptr = ((global::PoXtValueLegendEditor*)(obj.ToPointer()));
            IntPtr nativePtr;
            nativePtr = new IntPtr(ptr);
            this.SetUnmanagedHandle(nativePtr);
            InitializeManagedFields();
        }

        /// <summary>
		/// Masks of ValueLegend graphic elements edition.
		/// </summary>
        public enum ValueLegendMasks
        {
            
            /// <summary>
            /// Five flags, 1 through 16. ALL_VALUE_MASK is 31, their union.
            /// </summary>
            NO_VALUE_MASK = 0,
            
            UPPER_UNDEF_STRING = 1,
            
            LOWER_UNDEF_STRING = 2,
            
            PERIOD_VALUE = 4,
            
            FIRST_VALUE = 8,
            
            LAST_VALUE = 16,
            
            ALL_VALUE_MASK = 31,
        }
        /// <summary>
        /// Initializes this type once. Derived value legend classes each have their own static
        /// constructor with the same steps.
        /// </summary>
        static PoXtValueLegendEditor()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            MeshVizWinModulePrivateInitializer.CheckInit();
        }
        
        /// <summary>
		/// Enable-Disable masks of ValueLegend graphic elements edition.
		/// </summary>
		public unsafe void SetValueLegendFilter(uint inclusionMask, uint exclusionMask)
        {
            // Inherited by every value legend editor derived below, alongside each subclass's own
            // filter method.
            IntPtr thisNativeHandle;
            thisNativeHandle = this.UnmanagedHandle;
            NativeMethods.PoXtValueLegendEditor_SetValueLegendFilter(((global::PoXtValueLegendEditor*)(thisNativeHandle.ToPointer())), inclusionMask, exclusionMask);
        }
    }
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("See documentation for more details")]
    public class PoXtAutoValueLegendEditor : PoXtValueLegendEditor
    {
        /// <summary>
        /// Intermediate class between the value legend base and the linear and non-linear editors.
        /// It has no public constructor, and this field is its own initialization flag.
        /// </summary>
        private static bool classInitialized;
        
        /// <summary>
		/// constructor for internal use
		/// </summary>
        protected internal PoXtAutoValueLegendEditor(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
            // Reached through base(...) from derived constructors. Only the flag check runs here.
            if ((classInitialized == false))
                throw new Exception("Unexpected behavior of static constructors.");
            else;
        }
        
        /// <summary>
		/// constructor for internal use
		/// </summary>
        protected internal unsafe PoXtAutoValueLegendEditor(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.TOLERATE_VIRTUAL)
        {
            // Adopts the given native pointer as this wrapper's handle without calling
            // CommonConstructor.
            if ((classInitialized == false))
                throw new Exception("Unexpected behavior of static constructors.");
            else;
            global::PoXtAutoValueLegendEditor* ptr;
            ptr = ((global::PoXtAutoValueLegendEditor*)(obj.ToPointer()));
            IntPtr nativePtr;
            nativePtr = new IntPtr(ptr);
            this.SetUnmanagedHandle(nativePtr);
            InitializeManagedFields();
        }

        /// <summary>
        /// Two flags. ALL_AUTO_VALUE_MASK is 3 = START | END.
        /// </summary>
        public enum AutoValueLegendMasks
        {
            
            NO_AUTO_VALUE_MASK = 0,
            
            START = 1,
            
            END = 2,
            
            ALL_AUTO_VALUE_MASK = 3,
        }
        /// <summary>
        /// Same static setup as the other classes; it runs once for this type.
        /// </summary>
        static PoXtAutoValueLegendEditor()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            MeshVizWinModulePrivateInitializer.CheckInit();
        }
        
        /// <summary>
        /// Derived linear and non-linear editors inherit this together with SetValueLegendFilter. A
        /// linear legend editor therefore exposes SetValueLegendFilter, SetAutoValueLegendFilter
        /// and its own filter method.
        /// </summary>
        public unsafe void SetAutoValueLegendFilter(uint inclusionMask, uint exclusionMask)
        {
            IntPtr thisNativeHandle;
            thisNativeHandle = this.UnmanagedHandle;
            NativeMethods.PoXtAutoValueLegendEditor_SetAutoValueLegendFilter(((global::PoXtAutoValueLegendEditor*)(thisNativeHandle.ToPointer())), inclusionMask, exclusionMask);
        }
    }
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("See documentation for more details")]
    public class PoXtLinearValueLegendEditor : PoXtAutoValueLegendEditor
    {
        /// <summary>
        /// Per-class flag for the linear value legend editor.
        /// </summary>
        private static bool classInitialized;
        
        /// <summary>
		/// constructor with parent and name specified
		/// </summary>
		
        public PoXtLinearValueLegendEditor(System.Windows.Forms.Control parent, string name) : 
                base(SoNetBase.ConstructorCommand.TOLERATE_VIRTUAL)
        {
            // Guard, then CommonConstructor with true as its third argument, then managed-field
            // setup.
            if ((classInitialized == false))
                throw new Exception("Unexpected behavior of static constructors.");
            else;
            CommonConstructor(parent, name, true);
            InitializeManagedFields();
        }
        
        /// <summary>
		/// constructor with parent and name specified, built inside the parent or in a window of its own
		/// </summary>
        public PoXtLinearValueLegendEditor(System.Windows.Forms.Control parent, string name, bool buildInsideParent) : 
                base(SoNetBase.ConstructorCommand.TOLERATE_VIRTUAL)
        {
            // Unlike every other public constructor here, which passes true, this one forwards the
            // caller's buildInsideParent to CommonConstructor.
            if ((classInitialized == false))
                throw new Exception("Unexpected behavior of static constructors.");
            CommonConstructor(parent, name, buildInsideParent);
            InitializeManagedFields();
        }
        
        /// <summary>
        /// Same as the two-argument form with a null name, and true as CommonConstructor's third
        /// argument.
        /// </summary>
        public PoXtLinearValueLegendEditor(System.Windows.Forms.Control parent) : 
                base(SoNetBase.ConstructorCommand.TOLERATE_VIRTUAL)
        {
            if ((classInitialized == false))
                throw new Exception("Unexpected behavior of static constructors.");
            else;
            CommonConstructor(parent, null, true);
            InitializeManagedFields();
        }
        
        /// <summary>
        /// Null parent and null name, with true as CommonConstructor's third argument.
        /// </summary>
        public PoXtLinearValueLegendEditor() : 
                base(SoNetBase.ConstructorCommand.TOLERATE_VIRTUAL)
        {
            if ((classInitialized == false))
                throw new Exception("Unexpected behavior of static constructors.");
            else;
            CommonConstructor(null, null, true);
            InitializeManagedFields();
        }
        
        /// <summary>
		/// constructor for internal use
		/// </summary>
        protected internal unsafe PoXtLinearValueLegendEditor(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.TOLERATE_VIRTUAL)
        {
            // Adopts an existing native object; no editor is built here.
            if ((classInitialized == false))
                throw new Exception("Unexpected behavior of static constructors.");
            else;
            global::PoXtLinearValueLegendEditor* ptr;
            ptr = ((global::PoXtLinearValueLegendEditor*)(obj.ToPointer()));
            IntPtr nativePtr;
            nativePtr = new IntPtr(ptr);
            this.SetUnmanagedHandle(nativePtr);
            InitializeManagedFields();
        }

        /// <summary>
        /// One flag. VALUE_DISTRIBUTION and ALL_LINEAR_VALUE_MASK both equal 1, so testing a mask
        /// against either gives the same result.
        /// </summary>
        public enum LinearValueLegendMasks
        {
            
            NO_LINEAR_VALUE_MASK = 0,
            
            VALUE_DISTRIBUTION = 1,
            
            ALL_LINEAR_VALUE_MASK = 1,
        }
        /// <summary>
        /// Sets the flag, then forces SoNetBase's initializer and runs the module check, in that
        /// order.
        /// </summary>
        static PoXtLinearValueLegendEditor()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            MeshVizWinModulePrivateInitializer.CheckInit();
        }
        
        /// <summary>
		/// constructor for internal use
		/// </summary>
        protected internal PoXtLinearValueLegendEditor(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
            // Only the base receives c; nothing native is created here.
            if ((classInitialized == false))
                throw new Exception("Unexpected behavior of static constructors.");
            else;
        }
        
        /// <summary>
        /// Only bit 1 is defined by LinearValueLegendMasks. Both masks are still passed to the
        /// native function as given.
        /// </summary>
        public unsafe void SetLinearValueLegendFilter(uint inclusionMask, uint exclusionMask)
        {
            IntPtr thisNativeHandle;
            thisNativeHandle = this.UnmanagedHandle;
            NativeMethods.PoXtLinearValueLegendEditor_SetLinearValueLegendFilter(((global::PoXtLinearValueLegendEditor*)(thisNativeHandle.ToPointer())), inclusionMask, exclusionMask);
        }
    }
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("See documentation for more details")]
    public class PoXtNonLinearValueLegend1Editor : PoXtAutoValueLegendEditor
    {
        /// <summary>
        /// Per-class flag for this non-linear value legend editor.
        /// </summary>
        private static bool classInitialized;
        
        /// <summary>
		/// constructor with parent and name specified
		/// </summary>
		
        public PoXtNonLinearValueLegend1Editor(System.Windows.Forms.Control parent, string name) : 
                base(SoNetBase.ConstructorCommand.TOLERATE_VIRTUAL)
        {
            if ((classInitialized == false))
                throw new Exception("Unexpected behavior of static constructors.");
            else;
            // CommonConstructor runs before InitializeManagedFields, as in every public
            // constructor in this file.
            CommonConstructor(parent, name, true);
            InitializeManagedFields();
        }
        
        public PoXtNonLinearValueLegend1Editor(System.Windows.Forms.Control parent) : 
                base(SoNetBase.ConstructorCommand.TOLERATE_VIRTUAL)
        {
            if ((classInitialized == false))
                throw new Exception("Unexpected behavior of static constructors.");
            else;
            // Same as the two-argument form with a null name.
            CommonConstructor(parent, null, true);
            InitializeManagedFields();
        }
        
        public PoXtNonLinearValueLegend1Editor() : 
                base(SoNetBase.ConstructorCommand.TOLERATE_VIRTUAL)
        {
            if ((classInitialized == false))
                throw new Exception("Unexpected behavior of static constructors.");
            else;
            CommonConstructor(null, null, true);
            InitializeManagedFields();
        }
        
        /// <summary>
		/// constructor for internal use
		/// </summary>
        protected internal unsafe PoXtNonLinearValueLegend1Editor(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.TOLERATE_VIRTUAL)
        {
            // The type-initialization check runs before the native pointer is adopted.
            if ((classInitialized == false))
                throw new Exception("Unexpected behavior of static constructors.");
            else;
            global::PoXtNonLinearValueLegend1Editor* ptr;
            ptr = ((global::PoXtNonLinearValueLegend1Editor*)(obj.ToPointer()));
            IntPtr nativePtr;
            nativePtr = new IntPtr(ptr);
            this.SetUnmanagedHandle(nativePtr);
            InitializeManagedFields();
        }

        /// <summary>
        /// Three string flags 1, 2 and 4. ALL_NON_LINEAR_VALUE_MASK is 7, all of them.
        /// </summary>
        public enum NonLinearValueLegend1Masks
        {
            
            NO_NON_LINEAR_VALUE_MASK = 0,
            
            LESS_LEVEL_STRING = 1,
            
            GREATER_LEVEL_STRING = 2,
            
            VALUE_SEPARATOR_STRING = 4,
            
            ALL_NON_LINEAR_VALUE_MASK = 7,
        }
        /// <summary>
        /// Same static setup as the other classes; it runs once for this type.
        /// </summary>
        static PoXtNonLinearValueLegend1Editor()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            MeshVizWinModulePrivateInitializer.CheckInit();
        }
        
        /// <summary>
		/// constructor for internal use
		/// </summary>
        protected internal PoXtNonLinearValueLegend1Editor(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
            // Passes c to the base only; no handle is set here.
            if ((classInitialized == false))
                throw new Exception("Unexpected behavior of static constructors.");
            else;
        }
        
        /// <summary>
        /// For example, (uint)(LESS_LEVEL_STRING | GREATER_LEVEL_STRING) is 3. The value passes
        /// straight through to the native function.
        /// </summary>
        public unsafe void SetNonLinearValueLegend1Filter(uint inclusionMask, uint exclusionMask)
        {
            IntPtr thisNativeHandle;
            thisNativeHandle = this.UnmanagedHandle;
            NativeMethods.PoXtNonLinearValueLegend1Editor_SetNonLinearValueLegend1Filter(((global::PoXtNonLinearValueLegend1Editor*)(thisNativeHandle.ToPointer())), inclusionMask, exclusionMask);
        }
    }
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("See documentation for more details")]
    public class PoXtNonLinearValueLegend2Editor : PoXtAutoValueLegendEditor
    {
        /// <summary>
        /// Per-class flag for the second non-linear value legend editor.
        /// </summary>
        private static bool classInitialized;
        
        /// <summary>
		/// constructor with parent and name specified
		/// </summary>
		
        public PoXtNonLinearValueLegend2Editor(System.Windows.Forms.Control parent, string name) : 
                base(SoNetBase.ConstructorCommand.TOLERATE_VIRTUAL)
        {
            if ((classInitialized == false))
                throw new Exception("Unexpected behavior of static constructors.");
            else;
            // Guard, then CommonConstructor with the parent, the name and true.
            CommonConstructor(parent, name, true);
            InitializeManagedFields();
        }
        
        public PoXtNonLinearValueLegend2Editor(System.Windows.Forms.Control parent) : 
                base(SoNetBase.ConstructorCommand.TOLERATE_VIRTUAL)
        {
            if ((classInitialized == false))
                throw new Exception("Unexpected behavior of static constructors.");
            else;
            CommonConstructor(parent, null, true);
            InitializeManagedFields();
        }
        
        public PoXtNonLinearValueLegend2Editor() : 
                base(SoNetBase.ConstructorCommand.TOLERATE_VIRTUAL)
        {
            if ((classInitialized == false))
                throw new Exception("Unexpected behavior of static constructors.");
            else;
            // Parameterless form, with null for both parent and name.
            CommonConstructor(null, null, true);
            InitializeManagedFields();
        }
        
        /// <summary>
		/// constructor for internal use
		/// </summary>
        protected internal unsafe PoXtNonLinearValueLegend2Editor(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.TOLERATE_VIRTUAL)
        {
            // Adopts the native object behind obj; c has no effect.
            if ((classInitialized == false))
                throw new Exception("Unexpected behavior of static constructors.");
            else;
            global::PoXtNonLinearValueLegend2Editor* ptr;
            ptr = ((global::PoXtNonLinearValueLegend2Editor*)(obj.ToPointer()));
            IntPtr nativePtr;
            nativePtr = new IntPtr(ptr);
            this.SetUnmanagedHandle(nativePtr);
            InitializeManagedFields();
        }

        /// <summary>
        /// Both names have the value 0, so any mask taken from this enum has no bits set.
        /// </summary>
        public enum NonLinearValueLegend2Masks
        {
            
            NO_NON_LINEAR_VALUE_MASK = 0,
            
            ALL_NON_LINEAR_VALUE_MASK = 0,
        }
        /// <summary>
        /// Same static setup as the other classes; it runs once for this type.
        /// </summary>
        static PoXtNonLinearValueLegend2Editor()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            MeshVizWinModulePrivateInitializer.CheckInit();
        }
        
        /// <summary>
		/// constructor for internal use
		/// </summary>
        protected internal PoXtNonLinearValueLegend2Editor(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
            // Only the base receives c; nothing is created or adopted here.
            if ((classInitialized == false))
                throw new Exception("Unexpected behavior of static constructors.");
            else;
        }
        
        /// <summary>
        /// The masks reach the native call unchanged; no bit from NonLinearValueLegend2Masks is
        /// nonzero.
        /// </summary>
        public unsafe void SetNonLinearValueLegend2Filter(uint inclusionMask, uint exclusionMask)
        {
            IntPtr thisNativeHandle;
            thisNativeHandle = this.UnmanagedHandle;
            NativeMethods.PoXtNonLinearValueLegend2Editor_SetNonLinearValueLegend2Filter(((global::PoXtNonLinearValueLegend2Editor*)(thisNativeHandle.ToPointer())), inclusionMask, exclusionMask);
        }
    }
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("See documentation for more details")]
    public class PoXtNonLinearValueLegend3Editor : PoXtAutoValueLegendEditor
    {
        /// <summary>
        /// Per-class flag for the third non-linear value legend editor.
        /// </summary>
        private static bool classInitialized;
        
        /// <summary>
		/// constructor with parent and name specified
		/// </summary>
		
        public PoXtNonLinearValueLegend3Editor(System.Windows.Forms.Control parent, string name) : 
                base(SoNetBase.ConstructorCommand.TOLERATE_VIRTUAL)
        {
            if ((classInitialized == false))
                throw new Exception("Unexpected behavior of static constructors.");
            else;
            // Guard, then CommonConstructor with true as its third argument, then managed-field
            // setup.
            CommonConstructor(parent, name, true);
            InitializeManagedFields();
        }
        
        public PoXtNonLinearValueLegend3Editor(System.Windows.Forms.Control parent) : 
                base(SoNetBase.ConstructorCommand.TOLERATE_VIRTUAL)
        {
            if ((classInitialized == false))
                throw new Exception("Unexpected behavior of static constructors.");
            else;
            CommonConstructor(parent, null, true);
            InitializeManagedFields();
        }
        
        public PoXtNonLinearValueLegend3Editor() : 
                base(SoNetBase.ConstructorCommand.TOLERATE_VIRTUAL)
        {
            if ((classInitialized == false))
                throw new Exception("Unexpected behavior of static constructors.");
            else;
            // Null parent and null name, with true as CommonConstructor's third argument.
            CommonConstructor(null, null, true);
            InitializeManagedFields();
        }
        
        /// <summary>
		/// constructor for internal use
		/// </summary>
        protected internal unsafe PoXtNonLinearValueLegend3Editor(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.TOLERATE_VIRTUAL)
        {
            // Adopts the given native pointer as this wrapper's handle.
            if ((classInitialized == false))
                throw new Exception("Unexpected behavior of static constructors.");
            else;
            global::PoXtNonLinearValueLegend3Editor* ptr;
            ptr = ((global::PoXtNonLinearValueLegend3Editor*)(obj.ToPointer()));
            IntPtr nativePtr;
            nativePtr = new IntPtr(ptr);
            this.SetUnmanagedHandle(nativePtr);
            InitializeManagedFields();
        }

        /// <summary>
        /// As in NonLinearValueLegend2Masks, both members are 0.
        /// </summary>
        public enum NonLinearValueLegend3Masks
        {
            
            NO_NON_LINEAR_VALUE_MASK = 0,
            
            ALL_NON_LINEAR_VALUE_MASK = 0,
        }
        /// <summary>
        /// Same static setup as the other classes; it runs once for this type.
        /// </summary>
        static PoXtNonLinearValueLegend3Editor()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            MeshVizWinModulePrivateInitializer.CheckInit();
        }
        
        /// <summary>
		/// constructor for internal use
		/// </summary>
        protected internal PoXtNonLinearValueLegend3Editor(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
            // Only the base receives c; no handle is assigned here.
            if ((classInitialized == false))
                throw new Exception("Unexpected behavior of static constructors.");
            else;
        }
        
        public unsafe void SetNonLinearValueLegend3Filter(uint inclusionMask, uint exclusionMask)
        {
            IntPtr thisNativeHandle;
            thisNativeHandle = this.UnmanagedHandle;
            // Casts the current handle to the native PoXtNonLinearValueLegend3Editor pointer type
            // and passes both masks unchanged.
            NativeMethods.PoXtNonLinearValueLegend3Editor_SetNonLinearValueLegend3Filter(((global::PoXtNonLinearValueLegend3Editor*)(thisNativeHandle.ToPointer())), inclusionMask, exclusionMask);
        }
    }
}

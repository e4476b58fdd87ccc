/*
 * Wraps a native scene-graph node that exposes three fields: an interaction mode, a list of field
 * settings and a refinement delay. The public constructor creates the native object by name and
 * passes its handle to the IntPtr constructor. That constructor stores the handle and then calls
 * InitializeManagedFields, which binds each managed field wrapper to the native field of the same
 * name. The static constructor initializes SoNetBase first and then registers the native class.
 * The property getters and the protected helpers read through to native code and never cache
 * values.
 */
namespace IXLAVIK.Inventor.Nodes
{
using System;
using System.ComponentModel;
using IXLAVIK.PanBase;
using IXLAVIK.Inventor.Fields;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Annex;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Managers;
using IXLAVIK.Inventor.Misc;

    unsafe public partial class SoInteractiveComplexity : SoNode
    {
        /// <summary>
        /// Enumeration of the different interactive modes
        /// </summary>
        public enum InteractiveModes : int
        {
            AUTO = 0,
            FORCE_INTERACTION = 1,
            FORCE_STILL = 2,
            DISABLED = 3,
        }

        #region Fields
        /// <summary>
        /// Backing wrapper for interactiveMode. It stays null until InitializeManagedFields binds
        /// it to the native field.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoInteractiveComplexity.InteractiveModes> m_interactiveMode;
        #endregion Fields

        #region Other
        /// <summary>
        /// The static field initializer runs before the static constructor body, so every check of
        /// this flag below sees true. A false value means static construction ran in an unexpected
        /// order, and the checks throw.
        /// </summary>
        static bool classInitialized = true;
        private SoMFString m_fieldSettings;
        private SoSFFloat m_refinementDelay;

        public SoMFString fieldSettings
        {
            get
            {
                // Each getter throws once the object is disposed instead of returning a wrapper
                // whose native owner is gone.
                if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); }
                return m_fieldSettings;
            }
        }

        public SoSFFloat refinementDelay
        {
            get
            {
                if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); }
                return m_refinementDelay;
            }
        }

        public IXLAVIK.Inventor.Fields.SoSFEnum<SoInteractiveComplexity.InteractiveModes> interactiveMode
        {
            get
            {
                if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); }
                return m_interactiveMode;
            }
        }

        private static void NativeDerivedClassInit()
        {
            // This is reached only from the static constructor, so the native class registration
            // runs once per AppDomain.
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
            NativeIvSoInteractiveComplexity.cns();
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected double GetScalarFieldValue(SoState state, SoSField field, System.String classAndFieldName)
        {
            // Uses the four-argument overload with forceIncreasing set to false.
            return GetScalarFieldValue(state, field, classAndFieldName, false);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected unsafe double GetScalarFieldValue(SoState state, SoSField field, System.String classAndFieldName, [MarshalAs(UnmanagedType.U1)] bool forceIncreasing)
        {
            // The managed wrappers are reduced to raw pointers here. The KeepAlive calls after the
            // native call stop the collector from finalizing state or field while native code
            // still uses them.
            double value = global::Module1.SoInteractiveComplexity_getScalarFieldValue((global::SoState*)SoNetBase.GetUnmanagedHandle(state).ToPointer(), (global::SoSField*)SoNetBase.GetUnmanagedHandle(field).ToPointer(), classAndFieldName, forceIncreasing);
            GC.KeepAlive(state);
            GC.KeepAlive(field);
            return value;
        }

        ///<param name="field">The field.</param>
        ///<returns>true if field contains a single scalar value.</returns>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [return: MarshalAs(UnmanagedType.U1)]
        protected static System.Boolean IsScalarField(SoField field)
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
            // Native code returns an int, and any nonzero value maps to true.
            return ((System.Boolean)(NativeIvSoField.isScalarField((SoField*)SoNetBase.GetUnmanagedHandle(field).ToPointer()) == 0 ? false : true));
        }

        //Initialize managed object when native object already exist.
        protected internal SoInteractiveComplexity(System.IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.NONE)
        {
            // If any step below throws, bInitialized stays false and the finally block disposes
            // the partly built object before the exception propagates.
            bool bInitialized = false;
            try
            {
                if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
                // The handle must be set before InitializeManagedFields, because that method reads
                // UnmanagedHandle to look up the native fields.
                SetUnmanagedHandle(obj, true);
                InitializeManagedFields();
                bInitialized = true;
            }
            finally
            {
                if (!bInitialized) { Dispose(true); }
            }
        }

        public unsafe SoInteractiveComplexity() : this(new IntPtr(global::Module1.NewNativeObject("SoInteractiveComplexity")), SoNetBase.ConstructorCommand.CreateInstance) { }

        protected new unsafe void InitializeManagedFields()
        {
            // The fields are found by their native names, and this class binds its own fields
            // before base.InitializeManagedFields binds the inherited ones.
            m_interactiveMode = new IXLAVIK.Inventor.Fields.SoSFEnum<SoInteractiveComplexity.InteractiveModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "interactiveMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_fieldSettings = new SoMFString(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "fieldSettings")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_refinementDelay = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "refinementDelay")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        //Initialize managed object when no native object exist.
        protected internal SoInteractiveComplexity(SoNetBase.ConstructorCommand c)
            : base(c)
        {
            bool bInitialized = false;
            try
            {
                // No native object exists on this path, so only the static-initialization check
                // runs and no fields are bound.
                if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
                bInitialized = true;
            }
            finally
            {
                if (!bInitialized) { Dispose(true); }
            }
        }

        static SoInteractiveComplexity()
        {
            // Forces the SoNetBase static constructor to run before native class registration. The
            // runtime does nothing here if that constructor has already run.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
        #endregion Other
    }
}

/*
 * Wraps a native node that scales and translates the geometry after it to fit its surroundings,
 * with two integer path-depth fields and three native calls. Invalidate, SetDoingTranslations and
 * IsDoingTranslations each take this object's handle and call one Module1 function. Bools go to
 * native code as 0 or 1 ints, and results come back compared with zero. GC.KeepAlive(this) after
 * each call keeps the wrapper alive until the native call has returned. The getters throw after
 * disposal, and the static constructor runs the usual flag-then-native-init sequence.
 */
namespace IXLAVIK.Inventor.Nodes
{
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.Nodes;
    using System.ComponentModel;
    using IXLAVIK.Inventor;
    
    
    /// <summary>
    /// Transformation node that scales and translates subsequent geometry to fit
    /// the geometry surrounding it.</summary>
    public partial class SoSurroundScale : SoTransformation
    {
        
        /// <summary>
        /// Backing wrapper for numNodesUpToReset, an integer count of nodes up the path.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFInt32 m_numNodesUpToReset;
        
        /// <summary>
        /// Number of nodes up the path at which to reset.</summary>
        public IXLAVIK.Inventor.Fields.SoSFInt32 numNodesUpToReset
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_numNodesUpToReset;
            }
        }
        
        /// <summary>
        /// Backing wrapper for numNodesUpToContainer, a second integer count up the same path.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFInt32 m_numNodesUpToContainer;
        
        /// <summary>
        /// Number of nodes up the path to the container whose geometry is surrounded.</summary>
        public IXLAVIK.Inventor.Fields.SoSFInt32 numNodesUpToContainer
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_numNodesUpToContainer;
            }
        }

        /// <summary>
        /// Raised by the static constructor; the constructors throw while it is false.
        /// </summary>
        private static bool classInitialized;
        
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.clws();
        }
        
        protected internal SoSurroundScale(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
            // A throw from the check leaves isComplete false, and the finally then disposes the
            // object.
            var isComplete = false;
            try
            {
                if (!classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                isComplete = true;
            }
            finally
            {
                if (!isComplete)
                {
                    this.Dispose(true);
                }
            }
        }
        
        protected internal unsafe SoSurroundScale(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Default)
        {
            var isComplete = false;
            try
            {
                if (!classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                global::SoSurroundScale* native = (global::SoSurroundScale*)obj.ToPointer();
                System.IntPtr value = new System.IntPtr(native);
                // This handle has to be set before InitializeManagedFields, which runs next.
                this.SetUnmanagedHandle(value, true);
                this.InitializeManagedFields();
                isComplete = true;
            }
            finally
            {
                if (!isComplete)
                {
                    this.Dispose(true);
                }
            }
        }

        /// <summary>
        /// The flag is raised first, and then SoNetBase is initialized, before Module1.clws runs.
        /// </summary>
        static SoSurroundScale()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
        
        /// <summary>
        /// Tells this node to recompute its scale and translation.</summary>
        public unsafe void Invalidate()
        {
            // Only this object's handle is passed to dcex, with no arguments and no result.
            System.IntPtr pInstance = this.UnmanagedHandle;
            Module1.dcex(((global::SoSurroundScale*)(pInstance.ToPointer())));
            // Keeps the wrapper reachable until dcex has returned, because only its raw pointer
            // was passed.
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Sets whether or not SoSurroundScale is doing
        /// translations.</summary>
        /// <param name="doEm">
        /// Doing translations?</param>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public unsafe void SetDoingTranslations([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool doEm)
        {
            System.IntPtr pInstance;
            int t__doEm0;
            // The bool is turned into an int for the native call: false gives 0 and true gives 1.
            if ((doEm == false))
            {
                t__doEm0 = 0;
            }
            else
            {
                t__doEm0 = 1;
            }
            int t__doEm1 = t__doEm0;
            pInstance = this.UnmanagedHandle;
            // The 0 or 1 is passed with this object's handle to dcer.
            Module1.dcer(((global::SoSurroundScale*)(pInstance.ToPointer())), t__doEm1);
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Indicates whether or not SoSurroundScale is doing translations.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool IsDoingTranslations()
        {
            bool r;
            System.IntPtr pInstance = this.UnmanagedHandle;
            int t__retval2;
            // The native int is turned back into a bool: 0 gives false, and any other value, such
            // as 1 or 7, gives true.
            if ((Module1.dces(((global::SoSurroundScale*)(pInstance.ToPointer()))) == 0))
            {
                t__retval2 = 0;
            }
            else
            {
                t__retval2 = 1;
            }
            r = t__retval2 != 0;
            // Keeps this alive until after dces has returned.
            System.GC.KeepAlive(this);
            return r;
        }
    }
}

/*
 * Exposes a native multiple-instance state element through static calls. The calls take an SoState
 * and either return or store an SoMultipleInstance node, or report batch and instance counts. Each
 * public call first checks the classInitialized flag, turns managed wrappers into native pointers
 * with SoNetBase.GetUnmanagedHandle and calls the native element. It then keeps the wrappers alive
 * until that call has returned. Native node pointers come back as managed objects through
 * SoNetBase.GetNetObjectStatic, and a null pointer becomes null. The static constructor must run
 * first: it sets the flag, runs SoNetBase's static constructor and then registers the native
 * class.
 */
namespace IXLAVIK.Inventor.Elements
{
using System;
using System.ComponentModel;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Nodes;

    /// <summary>
    /// Managed code gets instances only through the two constructors below. One adopts an existing
    /// native pointer and the other forwards a construction command to SoReplacedElement.
    /// </summary>
    public class SoMultipleInstanceElement : SoReplacedElement
    {
        #region Public methods
        public static SoMultipleInstance GetDefault()
        {
            if (SoMultipleInstanceElement.classInitialized == false)
            {
                // The static constructor sets classInitialized as its first statement, so this
                // throws only if a member runs while the flag still holds its default value of
                // false.
                throw new Exception("Unexpected behavior of static constructors.");
            }
            unsafe
            {
                SoMultipleInstance _retval;
                global::SoMultipleInstance* retval = global::SoMultipleInstanceElement.getDefault();
                // A null native result becomes null. Otherwise SoNetBase.GetNetObjectStatic turns
                // the pointer into a managed SoMultipleInstance of the requested type.
                _retval = (retval == ((void *)0)) ? ((null)) : ((SoMultipleInstance) SoNetBase.GetNetObjectStatic(((IntPtr) retval), typeof(IXLAVIK.Inventor.Nodes.SoMultipleInstance)));
                return _retval;
            }
        }

        public static SoMultipleInstance Get (SoState state)
        {
            if (SoMultipleInstanceElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            unsafe
            {
                SoMultipleInstance _retval;
                global::SoMultipleInstance* retval = global::SoMultipleInstanceElement.get(((global::SoState*) SoNetBase.GetUnmanagedHandle((SoNetBase) state)));
                _retval = (retval == ((void *)0)) ? ((null)) : ((SoMultipleInstance) SoNetBase.GetNetObjectStatic(((IntPtr) retval), typeof(IXLAVIK.Inventor.Nodes.SoMultipleInstance)));
                // Holds the state wrapper reachable until the native call, which used its raw
                // handle, has returned.
                GC.KeepAlive((object) state);
                return _retval;
            }
        }

        public static void Set (SoState state, SoNode node, SoMultipleInstance instanceproperty)
        {
            if (SoMultipleInstanceElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            unsafe
            {
                // All three wrappers are reduced to raw handles. The KeepAlive calls after this
                // line keep each of them from being collected before set returns.
                global::SoMultipleInstanceElement.set((global::SoState*) SoNetBase.GetUnmanagedHandle((SoNetBase) state), (global::SoNode*) SoNetBase.GetUnmanagedHandle((SoNetBase) node), (global::SoMultipleInstance*) SoNetBase.GetUnmanagedHandle((SoNetBase) instanceproperty));
                GC.KeepAlive((object) state);
                GC.KeepAlive((object) node);
                GC.KeepAlive((object) instanceproperty);
            }
        }
        #endregion
        #region Protected methods
        private static void NativeDerivedClassInit()
        {
            if (SoMultipleInstanceElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            // Runs from the static constructor after the flag has been set, so the guard above
            // passes on that path.
            global::SoMultipleInstanceElement.nativeDerivedClassInit();
        }

        #endregion
        #region ConstructorCommand for native calls optimization
        /// <summary>
        /// Adopts an existing native element. The argument c is not used, and the base always
        /// receives NativeCreation. The pointer is stored as this wrapper's handle before
        /// InitializeManagedFields runs.
        /// </summary>
        protected internal unsafe SoMultipleInstanceElement(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(ConstructorCommand.NativeCreation)
        {
            if (SoMultipleInstanceElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::SoMultipleInstanceElement *p = (global::SoMultipleInstanceElement *) obj.ToPointer();
            SetUnmanagedHandle(((IntPtr) p));
            InitializeManagedFields();
        }

        /// <summary>
        /// Forwards the command to the base; no native pointer is attached in this constructor.
        /// </summary>
        protected internal SoMultipleInstanceElement(SoNetBase.ConstructorCommand c)
            : base(c)
        {
            if (SoMultipleInstanceElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }
        #endregion
        #region Obsolete functions
        /// <summary>
        /// Hidden from editors and marked obsolete; returns the native class stack index unchanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("")]
        public static int GetClassStackIndex ()
        {
            if (SoMultipleInstanceElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            return global::SoMultipleInstanceElement.getClassStackIndex();
        }

        #endregion
        /// <summary>
        /// Guard flag read by every member. It stays false until the static constructor's first
        /// statement runs.
        /// </summary>
        private static bool classInitialized;
        static SoMultipleInstanceElement()
        {
            // This must come before NativeDerivedClassInit, whose guard would throw if the flag
            // were still false. SoNetBase's static constructor is then forced to run before the
            // native class is registered.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        public static uint GetNumBatches(SoState state)
        {
            if (SoMultipleInstanceElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            unsafe
            {
                // Returns the unsigned count from the native element for the given state, with no
                // conversion applied.
                uint retval = global::SoMultipleInstanceElement.getNumBatches(((global::SoState*) SoNetBase.GetUnmanagedHandle((SoNetBase) state)));
                GC.KeepAlive((object)state);
                return retval;
            }
        }

        public static uint GetNumInstances(SoState state)
        {
            if (SoMultipleInstanceElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            unsafe
            {
                // Same pattern as GetNumBatches, returning the native instance count as a uint.
                uint retval = global::SoMultipleInstanceElement.getNumInstances(((global::SoState*) SoNetBase.GetUnmanagedHandle((SoNetBase) state)));
                GC.KeepAlive((object)state);
                return retval;
            }
        }

    }
}

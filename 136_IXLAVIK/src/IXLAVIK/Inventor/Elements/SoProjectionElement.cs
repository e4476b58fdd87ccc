/*
 * Stores and reads the projection node that is current in an SoState, and exposes the internal
 * SbProjection obtained from it. The static Get and GetInternalProjection read from the state and
 * wrap non-null native pointers through SoNetBase.GetNetObjectStatic. The two Set overloads write
 * a projection, with or without an owning node. An element instance can also be updated through
 * CallSetProjection, which routes to the virtual SetProjection. Each native call keeps the managed
 * arguments alive until it returns, and every static member checks classInitialized, which the
 * static constructor sets before registering the native class.
 */
namespace IXLAVIK.Inventor.Elements
{
using System;
using System.ComponentModel;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Projection;
using IXLAVIK.Inventor.Nodes;

    public partial class SoProjectionElement : SoReplacedElement
    {
        #region Public methods
        /// <summary>
        /// Goes through the virtual SetProjection so that a subclass override takes effect.
        /// </summary>
        internal unsafe void CallSetProjection (SoProjection projection)
        {
            SetProjection(projection);
        }

        public static SoProjection Get (SoState state)
        {
            if (SoProjectionElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            unsafe
            {
                SoProjection _retval;
                global::SoProjection* retval = global::SoProjectionElement.get(((global::SoState*) SoNetBase.GetUnmanagedHandle((SoNetBase) state)));
                // A null native pointer gives null. Otherwise the node pointer is wrapped as an
                // SoProjection.
                _retval = (retval == ((void *)0)) ? ((null)) : ((SoProjection) SoNetBase.GetNetObjectStatic(((IntPtr) retval), typeof(IXLAVIK.Inventor.Nodes.SoProjection)));
                GC.KeepAlive((object) state);
                return _retval;
            }
        }

        public static SbProjection GetInternalProjection (SoState state)
        {
            if (SoProjectionElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            unsafe
            {
                SbProjection _retval;
                // Fetches the native SbProjection held for the state.
                global::SbProjection* retval = global::SoProjectionElement.getInternalProjection(((global::SoState*) SoNetBase.GetUnmanagedHandle((SoNetBase) state)));
                // Wrapped as a managed SbProjection, or null when the native pointer is null.
                _retval = (retval == ((void *)0)) ? ((null)) : ((SbProjection) SoNetBase.GetNetObjectStatic(((IntPtr) retval), typeof(IXLAVIK.Inventor.Projection.SbProjection)));
                GC.KeepAlive((object) state);
                return _retval;
            }
        }

        public static void Set (SoState state, SoNode node, SoProjection prj)
        {
            if (SoProjectionElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            unsafe
            {
                // This overload passes the node that supplies the projection along with the state.
                global::SoProjectionElement.set((global::SoState*) SoNetBase.GetUnmanagedHandle((SoNetBase) state), (global::SoNode*) SoNetBase.GetUnmanagedHandle((SoNetBase) node), (global::SoProjection*) SoNetBase.GetUnmanagedHandle((SoNetBase) prj));
                GC.KeepAlive((object) state);
                GC.KeepAlive((object) node);
                GC.KeepAlive((object) prj);
            }
        }

        public static void Set (SoState state, SoProjection prj)
        {
            if (SoProjectionElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            unsafe
            {
                // This overload has no node: only the state and projection handles reach the
                // native set.
                global::SoProjectionElement.set((global::SoState*) SoNetBase.GetUnmanagedHandle((SoNetBase) state), (global::SoProjection*) SoNetBase.GetUnmanagedHandle((SoNetBase) prj));
                GC.KeepAlive((object) state);
                GC.KeepAlive((object) prj);
            }
        }
        #endregion
        #region Protected methods
        private static void NativeDerivedClassInit()
        {
            if (SoProjectionElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::SoProjectionElement.nativeDerivedClassInit();
        }

        #endregion
        #region ConstructorCommand for native calls optimization
        /// <summary>
        /// Adopts a native pointer as this wrapper's handle. The argument c is ignored, and the
        /// base gets NativeCreation.
        /// </summary>
        protected internal unsafe SoProjectionElement(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(ConstructorCommand.NativeCreation)
        {
            if (SoProjectionElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::SoProjectionElement *p = (global::SoProjectionElement *) obj.ToPointer();
            SetUnmanagedHandle(((IntPtr) p));
            InitializeManagedFields();
        }

        /// <summary>
        /// Forwards the command to the base; no handle is attached.
        /// </summary>
        protected internal SoProjectionElement(SoNetBase.ConstructorCommand c)
            : base(c)
        {
            if (SoProjectionElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }
        #endregion
        #region Obsolete functions
        /// <summary>
        /// Obsolete and hidden from editors; returns the native class stack index.
        /// </summary>
        [Obsolete("")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int GetClassStackIndex ()
        {
            if (SoProjectionElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            return global::SoProjectionElement.getClassStackIndex();
        }

        #endregion
        private static bool classInitialized;
        static SoProjectionElement()
        {
            // Must precede NativeDerivedClassInit, whose guard throws while the flag is false.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }


        protected virtual unsafe void SetProjection(IXLAVIK.Inventor.Nodes.SoProjection projection)
        {
            // Both this element and the projection node are passed as raw handles. The KeepAlive
            // calls that follow hold both wrappers until the call returns.
            global::Module1.SoProjectionElement_setProjection((global::SoProjectionElement*)UnmanagedHandle.ToPointer(), (global::SoProjection*)GetUnmanagedHandle(projection).ToPointer());
            System.GC.KeepAlive(projection);
            System.GC.KeepAlive(this);
        }
    }
}

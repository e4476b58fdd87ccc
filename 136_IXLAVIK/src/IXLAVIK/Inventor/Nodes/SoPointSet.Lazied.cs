/*
 * Wraps a native point-set node and is also the base of the marker-set wrapper. It exposes the
 * single-value numPoints field wrapper behind a disposal check and a class-level native hook
 * guarded by the static flag. Two protected overloads forward fixed default arguments.
 */
namespace IXLAVIK.Inventor.Nodes
{
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Fields;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

    using SoPointSetSystem = global::SoPointSet;
    public partial class SoPointSet : SoNonIndexedShape
    {
        private static bool classInitialized;
        
        public SoSFInt32 numPoints
        {
            get
            {
                // After disposal this throws instead of returning the field wrapper.
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                return m_numPoints;
            }
        }

        private SoSFInt32 m_numPoints;

        /// <summary>
        /// Calls Module1.chls only once the static constructor has set the flag.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");

            Module1.chls();
            return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected void CountPrim()
        {
            // Forwards to the one-argument CountPrim with null.
            CountPrim(null);
        }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldGLRender(SoGLRenderAction action)
        {
            // Forwards with false as the second argument.
            return ShouldGLRender(action, false);
        }
    }
}

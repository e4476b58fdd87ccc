/*
 * Wraps a native triangle-strip-set node. It exposes the multi-value numVertices field wrapper
 * behind a disposal check, a class-level native hook that checks the static flag, and a CountPrim
 * overload that forwards null.
 */
namespace IXLAVIK.Inventor.Nodes
{
using IXLAVIK.Inventor.Fields;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

    using SoTriangleStripSetSystem = global::SoTriangleStripSet;
    public partial class SoTriangleStripSet : SoNonIndexedShape
    {
        private static bool classInitialized;
        private SoMFInt32 m_numVertices;
        
        public SoMFInt32 numVertices
        {
            get
            {
                // After disposal this throws instead of returning the field wrapper.
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                return m_numVertices;
            }
        }

        /// <summary>
        /// Calls Module1.crhw only after the static constructor has set the flag.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");

            Module1.crhw();
            return;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected void CountPrim()
        {
            // Forwards to the one-argument CountPrim with a null argument.
            CountPrim(null);
        }
    }
}

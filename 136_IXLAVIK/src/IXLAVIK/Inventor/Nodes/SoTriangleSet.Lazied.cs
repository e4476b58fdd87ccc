/*
 * Wraps a native triangle-set node. It exposes the single-value numTriangles field wrapper behind
 * a disposal check, a class-level native hook that checks the static flag, and a CountPrim
 * overload that forwards null.
 */
namespace IXLAVIK.Inventor.Nodes
{
using IXLAVIK.Inventor.Fields;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

    using SoTriangleSetSystem = global::SoTriangleSet;
    public partial class SoTriangleSet : SoNonIndexedShape
    {
        private static bool classInitialized;
        private SoSFInt32 m_numTriangles;
        
        public SoSFInt32 numTriangles
        {
            get
            {
                // After disposal this throws instead of returning the field wrapper.
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                return m_numTriangles;
            }
        }

        /// <summary>
        /// Calls Module1.crdw only after the static constructor has set the flag.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");

            Module1.crdw();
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

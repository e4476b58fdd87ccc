/*
 * Wraps a native quad-mesh node. It exposes two single-value integer fields, verticesPerRow and
 * verticesPerColumn, which throw once the node is disposed. It also has a class-level native hook
 * guarded by the static flag and a CountPrim overload that passes null.
 */
namespace IXLAVIK.Inventor.Nodes
{
using IXLAVIK.Inventor.Fields;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

    using SoQuadMeshSystem = global::SoQuadMesh;
    public partial class SoQuadMesh : SoNonIndexedShape
    {
        private static bool classInitialized;
        /// <summary>
        /// Both this field and m_verticesPerColumn are bound during construction and stay null
        /// until InitializeManagedFields runs.
        /// </summary>
        private SoSFInt32 m_verticesPerRow;
        private SoSFInt32 m_verticesPerColumn;
        
        public SoSFInt32 verticesPerColumn
        {
            get
            {
                // After disposal this throws instead of returning the wrapper, and verticesPerRow
                // follows the same rule.
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                return m_verticesPerColumn;
            }
        }
        public SoSFInt32 verticesPerRow
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                return m_verticesPerRow;
            }
        }

        /// <summary>
        /// Calls Module1.cixo only after the static constructor has set the flag.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");

            Module1.cixo();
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

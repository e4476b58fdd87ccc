/*
 * Managed wrapper for an interpolation engine that exposes alpha and output. The IntPtr
 * constructor takes over a native pointer and initializes fields inside try/finally, disposing the
 * object if either step throws. The getters refuse access after disposal, and Evaluate only
 * throws.
 */
#pragma warning disable 1591

namespace IXLAVIK.Inventor.Engines
{
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Engines;
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.Generic;

    /// <summary>
    /// SoInterpolate class interpolates between its inputs, based on the input, alpha. The result is stored in its output field.
    /// </summary>
    public partial class SoInterpolate : SoEngine
    {
        private IXLAVIK.Inventor.Engines.SoEngineOutput m_output;
        private IXLAVIK.Inventor.Fields.SoSFFloat m_alpha;

        /*c++
            SoSFFloat alpha;
        */
        /// <summary>
        /// The interpolation value.
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFFloat alpha
        {
            get
            {
                // After disposal this throws ObjectDisposedException rather than returning the
                // stored field.
                if (HasDispose
                    ) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return m_alpha;
            }
        }

        /*c++
            SoEngineOutput output;
        */
        /// <summary>
        /// The resulting interpolation.
        /// </summary>
        public IXLAVIK.Inventor.Engines.SoEngineOutput output
        {
            get
            {
                if (HasDispose
                    ) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return m_output;
            }
        }

        protected internal unsafe SoInterpolate(System.IntPtr obj, SoNetBase.ConstructorCommand c)
        : base(SoNetBase.ConstructorCommand.Internal)
        {
            bool success = false;
            try {
                global::SoInterpolate* ptr = (global::SoInterpolate*)obj.ToPointer();
                System.IntPtr handle = new System.IntPtr(ptr);
                // The handle is set before InitializeManagedFields, which needs it.
                this.SetUnmanagedHandle(handle, true);
                InitializeManagedFields();
                success = true;
            }
            finally {
                if (!success
                    ) {
                    // Runs only when an exception escaped the try block; the exception still
                    // propagates afterwards.
                    Dispose(true);
                }
            }
        }

        protected internal SoInterpolate(SoNetBase.ConstructorCommand c)
        : base(c)
        {
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override void Evaluate()
        {
            // Always throws when called.
            throw new System.Exception("This type does not support derivation");
        }
    }
}

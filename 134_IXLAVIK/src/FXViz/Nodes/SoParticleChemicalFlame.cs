namespace IXLAVIK.FXViz.Nodes
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using IXLAVIK.Inventor;
    
    
    /// <summary>
    /// SoParticleChemicalFlame class
    /// </summary>
    [Obsolete("See documentation for more details")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public partial class SoParticleChemicalFlame : SoParticleAnimation
    {
        
        /// <summary>
        /// Only the static constructor sets this flag. The class init and both constructors throw
        /// while it is false.
        /// </summary>
        private static bool classInitialized = false;
        
        /// <summary>
        /// Called from constructor cctor.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            
            // Registers the native chemical flame class. This runs once, from the static
            // constructor.
            _InterpreterUtils.SoParticleChemicalFlameClassInit();
        }
        
        
        /// <summary>
        /// This constructor class should be used only from Net framework.
        /// This constructor class should be used only from internal code.
        /// </summary>
        /// <param name="c">Constructor command.</param>
        protected internal SoParticleChemicalFlame(SoNetBase.ConstructorCommand c)
             : base(c)
        {
            // Stays false if the try block throws, so the finally block can dispose the half-built
            // wrapper.
            bool ctorCompleted = false;
            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                
                ctorCompleted = true;
            }
            finally
            {
                // Only a throw inside the try leaves the flag false. The wrapper is then disposed
                // before the exception leaves.
                if (!ctorCompleted)
                {
                    // Important that this call be with disposing true. Because
                    // some objects might be already pointed by members.
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// This constructor class should be used only from internal code.
        /// SoParticleChemicalFlame class
        /// </summary>
        /// <param name="obj">Unmanaged object handle.</param>
        /// <param name="c">Constructor command.</param>
        protected internal unsafe SoParticleChemicalFlame(IntPtr obj, SoNetBase.ConstructorCommand c)
                : base(SoNetBase.ConstructorCommand.DirectConstruct)
        {
            bool ctorCompleted = false;
            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                
                // The cast through the native type leaves the address unchanged. The handle is set
                // before the managed fields.
                SetUnmanagedHandle(new IntPtr(((global::SoParticleChemicalFlame*)obj.ToPointer())), true);
                InitializeManagedFields();
                ctorCompleted = true;
            }
            finally
            {
                if (!ctorCompleted)
                {
                    // Important that this call be with disposing true. Because
                    // some objects might be already pointed by members.
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// Helps performing internal initialization.
        /// </summary>
        static SoParticleChemicalFlame()
        {
            // Set first, because NativeDerivedClassInit checks it straight away.
            classInitialized = true;
            // Make sure called before this class static constructor
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            
            // Runs after SoNetBase's static constructor, once per application domain.
            NativeDerivedClassInit();
        }

    }
}

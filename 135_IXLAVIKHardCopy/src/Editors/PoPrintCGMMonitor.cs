using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace IXLAVIK.HardCopy.Editors
{
    [Obsolete("See documentation for more details")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public partial class PoPrintCGMMonitor : IXLAVIK.HardCopy.Editors.PoPrintMonitor
    {
        /// <summary>
        /// Set by the static constructor; if it is still false in an instance constructor, the
        /// static constructors ran out of order.
        /// </summary>
        private static bool classInitialized = false;

        /// <summary>
        /// Creates the native dialog through CommonConstructor under parent and name, then builds
        /// the managed fields.
        /// </summary>
        public PoPrintCGMMonitor(Control Parent, string name)
            : base(Inventor.SoNetBase.ConstructorCommand.NoCreateInstance)
        {
          // '!classInitialized' is always 'false' because we force class initializers
          // be run before any class constructors
          if (!classInitialized) {
             throw new Exception(@"Unexpected behavior of static constructors.");
          }

          // Must come before InitializeManagedFields, which relies on the native object that this
          // call creates.
          this.CommonConstructor(Parent, name, true);

          this.InitializeManagedFields();
        }

        /// <summary>
        /// Same as the named constructor, with an empty name.
        /// </summary>
        public PoPrintCGMMonitor(Control Parent)
            : base(Inventor.SoNetBase.ConstructorCommand.NoCreateInstance)
        {
          // '!classInitialized' is always 'false' because we force class initializers
          // be run before any class constructors
          if (!classInitialized) {
             throw new Exception(@"Unexpected behavior of static constructors.");
          }

          this.CommonConstructor(Parent, "", true);

          this.InitializeManagedFields();
        }

        /// <summary>
        /// No parent control and an empty name.
        /// </summary>
        public PoPrintCGMMonitor()
            : base(Inventor.SoNetBase.ConstructorCommand.NoCreateInstance)
        {
          // '!classInitialized' is always 'false' because we force class initializers
          // be run before any class constructors
          if (!classInitialized) {
             throw new Exception(@"Unexpected behavior of static constructors.");
          }

          this.CommonConstructor(null, "", true);

          this.InitializeManagedFields();
        }

        /// <summary>
        /// Wraps an existing native CGM object instead of creating a new one.
        /// </summary>
        protected internal unsafe PoPrintCGMMonitor(System.IntPtr obj,
                     Inventor.SoNetBase.ConstructorCommand c)
            : base(Inventor.SoNetBase.ConstructorCommand.NoCreateInstance)
        {
          // '!classInitialized' is always 'false' because we force class initializers
          // be run before any class constructors
          if (!classInitialized) {
             throw new Exception(@"Unexpected behavior of static constructors.");
          }

          this.SetUnmanagedHandle(
              new IntPtr(
                  ((IXLAVIK.HardCopy.Unmanaged.PoPrintCGMMonitor*)obj.ToPointer())));

          this.InitializeManagedFields();
        }

        /// <summary>
        /// For derived types; no handle is set here.
        /// </summary>
        protected internal PoPrintCGMMonitor(Inventor.SoNetBase.ConstructorCommand c)
            : base(c)
        {
          // '!classInitialized' is always 'false' because we force class initializers
          // be run before any class constructors
          if (!classInitialized) {
             throw new Exception(@"Unexpected behavior of static constructors.");
          }
        }

        /// <summary>
        /// Masks passed to SetPrintCGMFilter. ALL_PRINT_CGM_MASK = 1|2|4 = 7.
        /// </summary>
        public enum PrintCGMMasks
        {
            NO_PRINT_CGM_MASK   =  0,
            BINARY_MASK         =  1,
            VERSION_MASK        =  (1 << 1),
            COLOR_TYPE_MASK     =  (1 << 2),
            ALL_PRINT_CGM_MASK  =  (BINARY_MASK | VERSION_MASK | COLOR_TYPE_MASK)
        }
        public unsafe void SetPrintCGMFilter(uint inclusionMask, uint exclusionMask)
        {
            IXLAVIK.HardCopy.Unmanaged.PoPrintCGMMonitor* thisRef = (IXLAVIK.HardCopy.Unmanaged.PoPrintCGMMonitor*)this.UnmanagedHandle;

            IXLAVIK.HardCopy.Unmanaged.Module1.PoPrintCGMMonitor_setPrintCGMFilter(thisRef, (uint)inclusionMask, (uint)exclusionMask);
        }

        /// <summary>
        /// Sets the flag, then forces the base wrapper type and the module to initialize before any
        /// instance exists.
        /// </summary>
        static PoPrintCGMMonitor()
        {
          classInitialized = true;
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
              typeof(Inventor.SoNetBase).TypeHandle);
          Inventor.HardCopyWinModulePrivateInitializer.CheckInit();
        }
    }
}

using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace IXLAVIK.HardCopy.Editors
{
    [Obsolete("See documentation for more details")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public partial class PoPrintPSMonitor : IXLAVIK.HardCopy.Editors.PoPrintMonitor
    {
        /// <summary>
        /// Set by the static constructor; a false value in an instance constructor means the
        /// initialization order failed.
        /// </summary>
        private static bool classInitialized = false;

        /// <summary>
        /// Creates the native PostScript dialog under Parent with name.
        /// </summary>
        public PoPrintPSMonitor(Control Parent, string name)
            : base(Inventor.SoNetBase.ConstructorCommand.NoCreateInstance)
        {
          // '!classInitialized' is always 'false' because we force class initializers
          // be run before any class constructors
          if (!classInitialized) {
             throw new Exception(@"Unexpected behavior of static constructors.");
          }

          // Must run before InitializeManagedFields, which needs the native object.
          this.CommonConstructor(Parent, name, true);

          this.InitializeManagedFields();
        }

        /// <summary>
        /// Same as the named constructor, with an empty name.
        /// </summary>
        public PoPrintPSMonitor(Control Parent)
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
        /// No parent and an empty name.
        /// </summary>
        public PoPrintPSMonitor()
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
        /// Wraps an existing native PostScript object rather than creating one.
        /// </summary>
        protected internal unsafe PoPrintPSMonitor(System.IntPtr obj,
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
                  ((IXLAVIK.HardCopy.Unmanaged.PoPrintPSMonitor*)obj.ToPointer())));

          this.InitializeManagedFields();
        }

        /// <summary>
        /// For derived types; no handle is set.
        /// </summary>
        protected internal PoPrintPSMonitor(Inventor.SoNetBase.ConstructorCommand c)
            : base(c)
        {
          // '!classInitialized' is always 'false' because we force class initializers
          // be run before any class constructors
          if (!classInitialized) {
             throw new Exception(@"Unexpected behavior of static constructors.");
          }
        }

        /// <summary>
        /// Masks passed to SetPrintPSFilter; only one option bit exists, so ALL equals 1.
        /// </summary>
        public enum PrintPSMasks
        {
            NO_PRINT_PS_MASK   =   0,
            COLORED_MASK       =   1,
            ALL_PRINT_PS_MASK  =   (COLORED_MASK)
        }
        public unsafe void SetPrintPSFilter(uint inclusionMask, uint exclusionMask)
        {
            IXLAVIK.HardCopy.Unmanaged.PoPrintPSMonitor* thisRef = (IXLAVIK.HardCopy.Unmanaged.PoPrintPSMonitor*)this.UnmanagedHandle;

            IXLAVIK.HardCopy.Unmanaged.Module1.PoPrintPSMonitor_setPrintPSFilter(thisRef, (uint)inclusionMask, (uint)exclusionMask);
        }

        /// <summary>
        /// Sets the flag, then initializes the base wrapper and the module before any instance is
        /// built.
        /// </summary>
        static PoPrintPSMonitor()
        {
          classInitialized = true;
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
              typeof(Inventor.SoNetBase).TypeHandle);
          Inventor.HardCopyWinModulePrivateInitializer.CheckInit();
        }
    }
}

using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace IXLAVIK.HardCopy.Editors
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("See documentation for more details")]
    public partial class PoPrintHPGLMonitor : PoPrintMonitor
    {
        /// <summary>
        /// Set by the static constructor; the instance constructors throw if it is still false.
        /// </summary>
        private static bool classInitialized = false;

        /// <summary>
        /// No parent and an empty name; the native object is created by CommonConstructor.
        /// </summary>
        public PoPrintHPGLMonitor()
            : base(Inventor.SoNetBase.ConstructorCommand.NoCreateInstance)
        {
          // '!classInitialized' is always 'false' because we force class initializers
          // be run before any class constructors
          if (!classInitialized) {
             throw new Exception(@"Unexpected behavior of static constructors.");
          }

          // The native object must exist before managed fields are initialized.
          this.CommonConstructor(null, "", true);

          this.InitializeManagedFields();
        }

        /// <summary>
        /// Creates the dialog under Parent with the given name.
        /// </summary>
        public PoPrintHPGLMonitor(Control Parent, string name)
            : base(Inventor.SoNetBase.ConstructorCommand.NoCreateInstance)
        {
          // '!classInitialized' is always 'false' because we force class initializers
          // be run before any class constructors
          if (!classInitialized) {
             throw new Exception(@"Unexpected behavior of static constructors.");
          }

          this.CommonConstructor(Parent, name, true);

          this.InitializeManagedFields();
        }

        /// <summary>
        /// Same as the named constructor, with an empty name.
        /// </summary>
        public PoPrintHPGLMonitor(Control Parent)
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
        /// Adopts an existing native HPGL object instead of creating one.
        /// </summary>
        protected internal unsafe PoPrintHPGLMonitor(System.IntPtr obj,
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
                  ((IXLAVIK.HardCopy.Unmanaged.PoPrintHPGLMonitor*)obj.ToPointer())));

          this.InitializeManagedFields();
        }

        /// <summary>
        /// For derived types; this constructor sets no handle.
        /// </summary>
        protected internal PoPrintHPGLMonitor(Inventor.SoNetBase.ConstructorCommand c)
            : base(c)
        {
          // '!classInitialized' is always 'false' because we force class initializers
          // be run before any class constructors
          if (!classInitialized) {
             throw new Exception(@"Unexpected behavior of static constructors.");
          }
        }

        /// <summary>
        /// Ordering the flag first lets the instance checks pass; dependencies are initialized
        /// next.
        /// </summary>
        static PoPrintHPGLMonitor()
        {
          classInitialized = true;
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
              typeof(Inventor.SoNetBase).TypeHandle);
          Inventor.HardCopyWinModulePrivateInitializer.CheckInit();
        }
    }
}

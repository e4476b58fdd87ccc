/*
 * Wraps a native enabled-elements list. A wrapper is bound to an existing native pointer, and
 * Enable passes the element type and stack index straight to the native list.
 */
using System;
using System.ComponentModel;

namespace IXLAVIK.Inventor.Actions
{
    public sealed partial class EnabledElementsList : SoNetBase
    {
        [Obsolete("Obsolete since Open Inventor 9300. Use generic parameterless signature instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void Enable(Type elementType, int stackIndex)
        {
            EnableElement(elementType, stackIndex);
        }

        private EnabledElementsList()
        {
        }

        /// <summary>
        /// Binds the wrapper to an existing native list. The argument c is ignored, and the base
        /// always gets NOINIT.
        /// </summary>
        protected unsafe internal EnabledElementsList(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NOINIT)
        {
            IntPtr handle;
            global::SoEnabledElementsList* ptr = (global::SoEnabledElementsList*)obj.ToPointer();
            handle = (IntPtr)ptr;
            SetUnmanagedHandle(handle);
            InitializeManagedFields();
        }

        protected internal EnabledElementsList(SoNetBase.ConstructorCommand c) : base(c)
        {
            // This throws after the base constructor has already run, so no usable wrapper comes
            // out of this path.
            throw new InvalidOperationException("Class is sealed");
        }


        /// <summary>
        /// Enables the element of the given type, at its stack index, for the actions of this list.
        /// </summary>
        private unsafe void EnableElement(Type elementType, int stackIndex)
        {
            Module1.SoEnabledElementsList_enable((global::SoEnabledElementsList*)UnmanagedHandle.ToPointer(), elementType, stackIndex);
            // Keeps the wrapper reachable until the native call returns, so it cannot be collected
            // while its pointer is in use.
            GC.KeepAlive(this);
        }
    }
}

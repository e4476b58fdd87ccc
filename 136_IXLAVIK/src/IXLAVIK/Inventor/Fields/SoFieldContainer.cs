namespace IXLAVIK.Inventor.Fields
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Misc;

    /// <summary>
    /// Base of the objects that hold fields (nodes, engines, and the containers of the add-on parts).
    /// </summary>
    public abstract class SoFieldContainer : SoBase
    {
        /// <summary>
        /// Set only by the static constructor; the constructors refuse to run while it is false.
        /// </summary>
        private static bool classInitialized;

        protected internal SoFieldContainer(SoNetBase.ConstructorCommand c)
            : base(c)
        {
            bool flag = false;
            try
            {
                if (!classInitialized)
                    throw new Exception("Unexpected behavior of static constructors.");
                flag = true;
            }
            finally
            {
                if (!flag)
                    this.Dispose(true);
            }
        }

        /// <summary>
        /// For containers written in C#: a new native container holds the fields they add.
        /// </summary>
        protected unsafe SoFieldContainer()
            : this(SoNetBase.ConstructorCommand.CreateInstance)
        {
            this.SetUnmanagedHandle(new IntPtr(global::Module1.NewNativeObject(GetType().Name)), true, true);
        }

        static SoFieldContainer()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        }

        /// <summary>
        /// The field of that name, or null when the container has none.
        /// </summary>
        public unsafe SoField GetField(string fieldName)
        {
            void* field = global::Module1.SoFieldContainer_getField(this.UnmanagedHandle.ToPointer(), fieldName);
            GC.KeepAlive(this);
            return field == null ? null : (SoField)SoNetBase.GetManagedObject(field, typeof(SoField));
        }

        /// <summary>
        /// Appends the container's fields to list and returns how many were appended.
        /// </summary>
        public unsafe int GetFields(SoFieldList list)
        {
            void* container = this.UnmanagedHandle.ToPointer();
            int num = global::Module1.SoFieldContainer_getNumFields(container);
            for (int i = 0; i < num; i++)
                list.Add((SoField)SoNetBase.GetManagedObject(global::Module1.SoFieldContainer_getFieldByIndex(container, i), typeof(SoField)));
            GC.KeepAlive(this);
            return num;
        }

        /// <summary>
        /// Turns change notification on or off; returns the previous setting.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool EnableNotify([MarshalAs(UnmanagedType.U1)] bool flag)
        {
            bool previous = global::Module1.SoFieldContainer_enableNotify(this.UnmanagedHandle.ToPointer(), flag ? 1 : 0) != 0;
            GC.KeepAlive(this);
            return previous;
        }
    }
}

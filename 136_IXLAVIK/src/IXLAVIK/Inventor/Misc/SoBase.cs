namespace IXLAVIK.Inventor.Misc
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;

    /// <summary>
    /// Base of the named, reference-counted native objects (field containers, paths, PROTO fields).
    /// </summary>
    public abstract class SoBase : SoDisposable
    {
        /// <summary>
        /// Set only by the static constructor; the constructors refuse to run while it is false.
        /// </summary>
        private static bool classInitialized;

        protected internal SoBase(SoNetBase.ConstructorCommand c)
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

        static SoBase()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        }

        /// <summary>
        /// The name given by SetName (empty when none was given).
        /// </summary>
        public unsafe string GetName()
        {
            string name = global::Module1.SoBase_getName(this.UnmanagedHandle.ToPointer());
            GC.KeepAlive(this);
            return name;
        }

        /// <summary>
        /// Names the object; SoNode.GetByName finds a node by this name.
        /// </summary>
        public unsafe void SetName(string newName)
        {
            global::Module1.SoBase_setName(this.UnmanagedHandle.ToPointer(), newName);
            GC.KeepAlive(this);
        }
    }
}

/*
 * Wraps a native element that subclasses SoModelMatrixElement and adds only its own class stack
 * index. All matrix operations are inherited. Its static constructor sets classInitialized, runs
 * SoNetBase's class constructor, and then runs the native init. Each constructor and
 * GetClassStackIndex throw if the flag is still false.
 */
using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.SbLinear;
namespace IXLAVIK.Inventor.Elements
{
    public class SoModelScaleElement : SoModelMatrixElement
    {
        private static bool classInitialized;
        private static void NativeDerivedClassInit()
        {
            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            global::Module1.cdtv();
        }

        static SoModelScaleElement()
        {
            classInitialized = true;
            // SoNetBase must be ready before NativeDerivedClassInit calls Module1.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
        /// <summary>
        /// Takes over an existing unmanaged pointer. The argument c is not used, and the base
        /// receives CONSTRUCTOR.
        /// </summary>
        protected internal unsafe SoModelScaleElement(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.CONSTRUCTOR)
        {
            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            this.SetUnmanagedHandle(new System.IntPtr(obj.ToPointer()));
            this.InitializeManagedFields();
        }
        protected internal SoModelScaleElement(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Obsolete()]
        public new static int GetClassStackIndex()
        {
            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            unsafe
            {
                // Comes straight from Module1. The new modifier hides the base class's
                // GetClassStackIndex.
                int __retval = global::Module1.czla();
                return __retval;
            }
        }
    }
}

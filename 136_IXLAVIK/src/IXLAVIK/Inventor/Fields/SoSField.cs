/*
 * The static helpers pass raw values to and from the native single-value field entry points. Reads
 * return the address of the native value, and writes send a block of bytes whose size is element
 * size times component count. Comparison and copying work on two native field pointers. The
 * helpers take plain IntPtr handles and keep nothing alive, so the calling wrapper must stay
 * reachable across each call.
 */
namespace IXLAVIK.Inventor.Fields
{
using System;

    /// <summary>
    /// Single-value field; it adds the constructors that bind a native SoSField and the value
    /// helpers its vector subclasses call (SoSFVec3f.getValue(...) and the like).
    /// </summary>
    public class SoSField : SoField
    {
        protected internal SoSField(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// Binds the wrapper to an existing native field; c is ignored and the base always gets
        /// NOINIT.
        /// </summary>
        protected unsafe internal SoSField(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NOINIT)
        {
            IntPtr handle;
            global::SoSField* ptr = (global::SoSField*)obj.ToPointer();
            handle = (IntPtr)ptr;
            SetUnmanagedHandle(handle);
            InitializeManagedFields();
        }

        /// <summary>
        /// Where the native field keeps its value; the callers copy it out with SbUtils.Marshall.
        /// </summary>
        private protected static unsafe IntPtr getValue(IntPtr field)
        {
            // Returns the native address rather than a copy, so the caller must read from it while
            // the native field still exists.
            return global::Module1.SoSField_getValue(field.ToPointer());
        }

        /// <summary>
        /// Sets the whole value from a managed struct of the native layout.
        /// </summary>
        private protected static unsafe void setValue<T>(IntPtr field, T value) where T : unmanaged
        {
            // &value points at this method's own copy of the argument, which lives only until
            // return, so the native side must take the sizeof(T) bytes before returning. For
            // example, a struct of three floats sends 12 bytes.
            global::Module1.SoSField_setValue(field.ToPointer(), &value, sizeof(T));
        }

        private protected static unsafe void setValue(IntPtr field, short x, short y)
        {
            // The stackalloc initializer lays the components out in order, x then y, in memory
            // that lasts until the method returns; two shorts send 4 bytes.
            short* v = stackalloc short[] { x, y };
            global::Module1.SoSField_setValue(field.ToPointer(), v, 2 * sizeof(short));
        }

        private protected static unsafe void setValue(IntPtr field, int x, int y)
        {
            int* v = stackalloc int[] { x, y };
            global::Module1.SoSField_setValue(field.ToPointer(), v, 2 * sizeof(int));
        }

        /// <summary>
        /// Each overload sends count times element size, so three ints give 12 bytes and four give
        /// 16.
        /// </summary>
        private protected static unsafe void setValue(IntPtr field, int x, int y, int z)
        {
            int* v = stackalloc int[] { x, y, z };
            global::Module1.SoSField_setValue(field.ToPointer(), v, 3 * sizeof(int));
        }

        private protected static unsafe void setValue(IntPtr field, int x, int y, int z, int w)
        {
            int* v = stackalloc int[] { x, y, z, w };
            global::Module1.SoSField_setValue(field.ToPointer(), v, 4 * sizeof(int));
        }

        private protected static unsafe void setValue(IntPtr field, float x, float y, float z)
        {
            float* v = stackalloc float[] { x, y, z };
            global::Module1.SoSField_setValue(field.ToPointer(), v, 3 * sizeof(float));
        }

        private protected static unsafe void setValue(IntPtr field, float x, float y, float z, float w)
        {
            float* v = stackalloc float[] { x, y, z, w };
            global::Module1.SoSField_setValue(field.ToPointer(), v, 4 * sizeof(float));
        }

        private protected static unsafe void setValue(IntPtr field, double x, double y, double z)
        {
            // Three doubles send 3 * 8 = 24 bytes.
            double* v = stackalloc double[] { x, y, z };
            global::Module1.SoSField_setValue(field.ToPointer(), v, 3 * sizeof(double));
        }

        /// <summary>
        /// Nonzero when both fields hold the same value.
        /// </summary>
        private protected static unsafe int equals(IntPtr field, IntPtr other)
        {
            // The native int is returned unchanged, for the caller to test against zero.
            return global::Module1.SoSField_isEqual(field.ToPointer(), other.ToPointer());
        }

        private protected static unsafe void copyFrom(IntPtr field, IntPtr from)
        {
            // Copies the value into field from the field at from.
            global::Module1.SoSField_copyFrom(field.ToPointer(), from.ToPointer());
        }
    }
}

/*
 * Wraps a native render object: each getter and setter casts the stored unmanaged handle to a
 * native pointer and passes it to a Module1 function. The static constructor sets a flag that both
 * instance constructors check. Disposal does not free the native object itself. Instead it queues
 * the handle with PanObjectManager, together with a delegate over DeleteInternal.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using IXLAVIK.Inventor.Generic;

namespace IXLAVIK.Inventor.Nodes
{
	[Obsolete("See documentation for more details")]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public unsafe partial class SoRenderObject : SoNetBase
	{
        private static DeleteDelegate deleteDelegate = new DeleteDelegate(DeleteInternal);

        private static void DeleteInternal(IntPtr unmanagedHandle)
        {
            Module1.SoRenderObject_delete((global::SoRenderObject*)unmanagedHandle);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // Native deletion is skipped when HasDispose is true or DeleteUnmanagedWhenDisposing
            // is false; either way, the base cleanup at the end still runs.
            if (!HasDispose && DeleteUnmanagedWhenDisposing)
            {
                //Unmanaged cleanup.
                if (UnmanagedHandleNoThrow != IntPtr.Zero)
                {
                    IntPtr unmanaged = UnmanagedHandleNoThrow;
                    // The native object is not freed here; its handle is queued with the runtime
                    // type and the disposingManaged flag.
                    PanObjectManager.ScheduleDelete(deleteDelegate, unmanaged, this.GetType(), disposingManaged);
                }
                else
                {
                    // With a zero handle nothing is queued; Trace.Fail reports the type name and
                    // disposal goes on to the base call.
                    Trace.Fail(String.Format("Attempt to schedule delete of an uninitialized managed object of type {0}", this.GetType().FullName));
                }
            }
            base.DisposeInternal(disposingManaged);
        }

        static bool classInitialized = false;

        static SoRenderObject()
        {
            SoNetAssemblyTracker.SetInitialized(typeof(SoRenderObject).Assembly);
            classInitialized = true;
        }

        protected internal SoRenderObject(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.NoActionNativeHandleSet) 
        {
            // The flag is set only after SetInitialized returns, so finding it false means static
            // setup has not finished, and construction stops.
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            IntPtr native = obj;
            global::SoRenderObject* tmp = (global::SoRenderObject *)native.ToPointer();
            native = new IntPtr((void *)tmp);
            // The given pointer becomes the handle before InitializeManagedFields runs.
            SetUnmanagedHandle(native);
            InitializeManagedFields();
        }

        protected internal SoRenderObject(ConstructorCommand c)
            : base(c) 
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }

        public int GetIndex()
        {
            return Module1.elun((global::SoRenderObject*)UnmanagedHandle.ToPointer());
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool HasIndex()
        {
            // Any nonzero native result reads as true, and U1 marshals it as a one-byte bool.
            return Module1.elum((global::SoRenderObject*)UnmanagedHandle.ToPointer()) != 0;
        }

        public float GetDecimation()
        {
            return Module1.eluj((global::SoRenderObject*)UnmanagedHandle.ToPointer());
        }

        public void ResetIndex()
        {
            Module1.eluo((global::SoRenderObject*)UnmanagedHandle.ToPointer());
        }

        public void SetIndex(int  i)
        {
            Module1.elul((global::SoRenderObject*)UnmanagedHandle.ToPointer(), i);
        }

        public void SetDecimation(float  value)
        {
            Module1.eluk((global::SoRenderObject*)UnmanagedHandle.ToPointer(), value);
        }

        public SbBox3f GetBox()
        {
            // The pointer from Module1.elui and a size of 24 go to SbUtils.Marshall, which
            // produces the returned SbBox3f.
            return SbUtils.Marshall<SbBox3f>((IntPtr)Module1.elui((global::SoRenderObject*)UnmanagedHandle.ToPointer()), 24);
        }
	}

	/// <summary>
	/// Takes the call of SoRenderObject's static constructor; nothing asks which assemblies are set
	/// up, so nothing is kept.
	/// </summary>
	internal static class SoNetAssemblyTracker
	{
		internal static void SetInitialized(System.Reflection.Assembly assembly)
		{
		}
	}
}

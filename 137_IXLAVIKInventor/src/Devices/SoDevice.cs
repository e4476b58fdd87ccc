/*
 * Base wrapper for native devices, with a static device index and count and a static find callback
 * slot. Every entry point first checks that the static constructor has set classInitialized. Every
 * instance registers a weak reference with PanReferenceManager on construction and removes it on
 * disposal.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IXLAVIK.Inventor.Devices;

public class SoDevice : SoNetBase
{
    [return: MarshalAs(UnmanagedType.U1)]
    public delegate bool SoDeviceFindFunction(SoDevice device);

    /// <summary>
    /// Set only by the static constructor; each guard throws if code runs before the flag is set.
    /// </summary>
    private static bool classInitialized;

    internal static SoDeviceFindFunction m_find;

    /// <summary>
    /// In the shown code, only the static constructor and DisposeInternal assign m_find, and both
    /// set it to null.
    /// </summary>
    public static SoDeviceFindFunction find
    {
        get
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            return m_find;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
    {
        if (!base.HasDispose)
        {
            PanReferenceManager.RemoveWeakReference(this);
            // m_find is static, so disposing any SoDevice clears it for all instances. Both this
            // and the weak-reference removal run only while base.HasDispose is false.
            if (find != null)
            {
                m_find = null;
            }
        }
        base.DisposeInternal(disposingManaged);
    }

    /// <summary>
    /// Adopts an existing native pointer instead of creating one. The weak reference allocated here
    /// is removed in DisposeInternal.
    /// </summary>
    protected internal unsafe SoDevice(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        IntPtr intPtr;
        global::SoDevice* ptr = (global::SoDevice*)(void*)obj;
        intPtr = new IntPtr(ptr);
        SetUnmanagedHandle(intPtr);
        InitializeManagedFields();
        PanReferenceManager.AllocWeakReference(this);
    }

    protected internal SoDevice(ConstructorCommand c) : base(c)
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        PanReferenceManager.AllocWeakReference(this);
    }

    public static unsafe SoDevice GetDevice(int index)
    {
        SoDevice soDevice = null;
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        global::SoDevice* obj = Module1.ccb(index);
        if (obj == null)
        {
            return null;
        }
        soDevice = Module1.bsg(obj, typeof(SoDevice));
        return soDevice;
    }

    public static uint GetDevicesCount()
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        uint result = Module1.cca();
        return result;
    }

    static SoDevice()
    {
        // The flag is set before SoNetBase is initialized, so guards reached during that
        // initialization already pass.
        classInitialized = true;
        RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        m_find = null;
    }
}

using System;
using System.Reflection;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Devices;
using IXLAVIK.Inventor.Generic;
using Xunit;

public class BaseRuntimeTests
{
    // A wrapper that never gets a native handle.
    private sealed class Unattached : SoNetBase
    {
        public Unattached() : base(ConstructorCommand.DontCreateInstance) { }
    }

    [Fact]
    public void SameHandleGivesSameWrapperUntilDisposed()
    {
        var buffer = new SoCpuBufferObject();
        IntPtr handle = SoNetBase.GetUnmanagedHandle(buffer);

        Assert.Same(buffer, SoNetBase.GetInstance(handle, typeof(SoCpuBufferObject)));

        buffer.Dispose();
        Assert.Throws<ObjectDisposedException>(() => buffer.GetSize());
    }

    [Fact]
    public void GetInstanceRefusesAbstractAndOpenGenericTypes()
    {
        var handle = new IntPtr(1);
        Assert.Throws<ArgumentException>(() => SoNetBase.GetInstance(handle, typeof(SoBufferObject)));
        Assert.Throws<ArgumentException>(() => SoNetBase.GetInstance(handle, typeof(SbNativeArrayFactory<>)));
    }

    [Fact]
    public void HashCodeNeedsAHandle()
    {
        Assert.Throws<InvalidOperationException>(() => new Unattached().GetHashCode());
    }

    [Fact]
    public void LicenceCheckRefuses()
    {
        MethodInfo checkPassword = typeof(PanProductManager).GetMethod("CheckPassword",
            BindingFlags.NonPublic | BindingFlags.Static, null, new[] { typeof(string), typeof(string), typeof(bool) }, null);

        Assert.False((bool)checkPassword.Invoke(null, new object[] { "IXLAVIK.Inventor", "10.0", false }));
    }
}

/*
 * Wraps a native uniform CPU buffer in a managed class. The public constructor creates the native
 * object, attaches it through the pointer-taking constructor and then stores one value with its
 * data type. The Map and Memset overloads fill in their missing arguments before forwarding to the
 * full-argument versions: offsets default to 0 and sizes come from Module1.GetBufferSizeAll. As in
 * the other wrappers, the static constructor sets a flag, forces SoNetBase's type initializer and
 * registers the native class.
 */
namespace IXLAVIK.LDM.Tiles {
using System;
using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Devices;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Generic;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.SPath;
public unsafe partial class @SoCpuBufferUniform : SoCpuBufferObject {

private static bool @classInitialized = false;

private static void NativeDerivedClassInit()
{
     if(!@classInitialized)
     {
     throw new Exception("Unexpected behavior of static constructors.");
     }

    Module1.InitCpuBufferUniformClass();
}

protected internal SoCpuBufferUniform(IntPtr @obj, SoNetBase.@ConstructorCommand @c):
    base(SoNetBase.@ConstructorCommand.@Import)
{
    // This is set only after the handle and managed fields are in place. If an exception escapes
    // earlier, the finally block disposes the base.
    var @__allocationSucceeded = false;
    
    try 
    {
        if(!@classInitialized)
        {
        throw new Exception("Unexpected behavior of static constructors.");
        }

        var @__state = (global::SoCpuBufferUniform*)@obj.ToPointer();
        var @__objAddr = new IntPtr(@__state);
         base.@SetUnmanagedHandle(@__objAddr,true);
         base.@InitializeManagedFields();
        @__allocationSucceeded = true;
        
    }
    finally 
    {
        if(!@__allocationSucceeded)
        {
         base.@Dispose(true);
        }
    }
}

/// <summary>
/// A buffer all of whose elements hold value, of the given data type (nothing but the value is stored).
/// </summary>
public SoCpuBufferUniform(double @value, SbDataType @dataType):
    this(new IntPtr(global::Module1.NewNativeObject("SoCpuBufferUniform")), SoNetBase.@ConstructorCommand.@CreateInstance)
{
    // Runs after the chained constructor has attached the new native object. The data type is
    // passed to native code as its Type value cast to int, and this is kept alive through the
    // call.
    global::Module1.SoCpuBufferUniform_setValue(UnmanagedHandle.ToPointer(), @value, (int)@dataType.Type);
    GC.KeepAlive(this);
}

protected internal SoCpuBufferUniform(SoNetBase.@ConstructorCommand @c):
    base(@c)
{
    var @__allocationSucceeded = false;
    
    try 
    {
        if(!@classInitialized)
        {
        throw new Exception("Unexpected behavior of static constructors.");
        }

        @__allocationSucceeded = true;
        
    }
    finally 
    {
        if(!@__allocationSucceeded)
        {
         base.@Dispose(true);
        }
    }
}
public void @Map(SoGLBufferObject @targetBufferObject, SoBufferObject.@AccessModes @accessMode)
{
    // With no start position, mapping begins at 0. The length comes from Module1.GetBufferSizeAll,
    // and converting it with Convert.ToUInt64 throws OverflowException if that value is negative.
    Map(@targetBufferObject,@accessMode,0UL,System.Convert.ToUInt64(Module1.GetBufferSizeAll()));
}
public void @Map(SoGLBufferObject @targetBufferObject, SoBufferObject.@AccessModes @accessMode,
    ulong @startPosition)
{
    Map(@targetBufferObject,@accessMode,@startPosition,System.Convert.ToUInt64(Module1.GetBufferSizeAll()));
}

public void @Map(SoCpuBufferObject @targetBufferObject, SoBufferObject.@AccessModes @accessMode,
    ulong @startPosition)
{
    Map(@targetBufferObject,@accessMode,@startPosition,System.Convert.ToUInt64(Module1.GetBufferSizeAll()));
}

public void @Map(SoBufferObject @targetBufferObject, SoBufferObject.@AccessModes @accessMode,
    ulong @startPosition)
{
    Map(@targetBufferObject,@accessMode,@startPosition,System.Convert.ToUInt64(Module1.GetBufferSizeAll()));
}

public void @Map(SoCpuBufferObject @targetBufferObject, SoBufferObject.@AccessModes @accessMode)
{
    Map(@targetBufferObject,@accessMode,0UL,System.Convert.ToUInt64(Module1.GetBufferSizeAll()));
}
public SbNativeArray<byte> @Map(SoBufferObject.@AccessModes @accessMode)
{
    // Forwards with offset 0 and the default size, then keeps this wrapper alive until the native
    // array has been returned.
    SbNativeArray<byte> __retVal = @Map(@accessMode,0UL,System.Convert.ToUInt64(Module1.GetBufferSizeAll()));
    GC.KeepAlive(this);
    return __retVal;
}
public SbNativeArray<byte> @Map(SoBufferObject.@AccessModes @accessMode, ulong @offset)
{
    SbNativeArray<byte> __retVal = @Map(@accessMode,@offset,System.Convert.ToUInt64(Module1.GetBufferSizeAll()));
    GC.KeepAlive(this);
    return __retVal;
}
public void @Map(SoBufferObject @targetBufferObject, SoBufferObject.@AccessModes @accessMode)
{
    Map(@targetBufferObject,@accessMode,0UL,System.Convert.ToUInt64(Module1.GetBufferSizeAll()));
}

static @SoCpuBufferUniform()
{
    @classInitialized = true;
    System.Runtime.CompilerServices.RuntimeHelpers.@RunClassConstructor(typeof(IXLAVIK.Inventor.@SoNetBase).@TypeHandle);
    NativeDerivedClassInit();
}
public void @Memset(IntPtr @data, ulong @dataSize)
{
     // Passes offset 0 along with the default size, and keeps dataSize as given.
     Memset(@data,@dataSize,0UL,System.Convert.ToUInt64(Module1.GetBufferSizeAll()));
}
public void @Memset(IntPtr @data, ulong @dataSize, ulong @offset)
{
     Memset(@data,@dataSize,@offset,System.Convert.ToUInt64(Module1.GetBufferSizeAll()));
}
public void @Memset(IntPtr @data)
{
     // With only data given, dataSize is 1 and offset is 0. For example, Memset(p) becomes
     // Memset(p, 1, 0, size), where size is the value from Module1.GetBufferSizeAll.
     Memset(@data,System.Convert.ToUInt64(1),0UL,System.Convert.ToUInt64(Module1.GetBufferSizeAll()));
}
    }

}

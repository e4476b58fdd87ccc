/*
 * Wraps a native CPU buffer type in a managed class. The static constructor sets a flag, forces
 * SoNetBase's type initializer and registers the native class through Module1. Both constructors
 * dispose the half-built wrapper if they fail. The Map overloads fill in a start of 0 when none is
 * given and take the size from Module1.GetBufferSizeAll before forwarding to the full-argument
 * Map.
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
public unsafe partial class @SoCpuBufferFromVolumeReader : SoCpuBufferObject {

private static bool @classInitialized = false;

private static void NativeDerivedClassInit()
{
     if(!@classInitialized)
     {
     throw new Exception("Unexpected behavior of static constructors.");
     }

    Module1.InitCpuBufferFromVolumeReaderClass();
}

protected internal SoCpuBufferFromVolumeReader(IntPtr @obj, SoNetBase.@ConstructorCommand @c):
    base(SoNetBase.@ConstructorCommand.@Import)
{
    // This becomes true only after every step has succeeded. If anything throws first, including
    // the initialization check, the finally block disposes the base so the wrapper and handle are
    // not left half set up.
    var @__allocationSucceeded = false;
    
    try 
    {
        if(!@classInitialized)
        {
        throw new Exception("Unexpected behavior of static constructors.");
        }

        var @__state = (global::SoCpuBufferFromVolumeReader*)@obj.ToPointer();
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

protected internal SoCpuBufferFromVolumeReader(SoNetBase.@ConstructorCommand @c):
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

static @SoCpuBufferFromVolumeReader()
{
    @classInitialized = true;
    System.Runtime.CompilerServices.RuntimeHelpers.@RunClassConstructor(typeof(IXLAVIK.Inventor.@SoNetBase).@TypeHandle);
    NativeDerivedClassInit();
}
public void @Map(SoCpuBufferObject @targetBufferObject, SoBufferObject.@AccessModes @accessMode,
    ulong @startPosition)
{
    // The missing size is the value from Module1.GetBufferSizeAll. If that value is negative,
    // Convert.ToUInt64 throws OverflowException before any mapping happens.
    Map(@targetBufferObject,@accessMode,@startPosition,System.Convert.ToUInt64(Module1.GetBufferSizeAll()));
}

public void @Map(SoCpuBufferObject @targetBufferObject, SoBufferObject.@AccessModes @accessMode)
{
    Map(@targetBufferObject,@accessMode,0UL,System.Convert.ToUInt64(Module1.GetBufferSizeAll()));
}

public void @Map(SoBufferObject @targetBufferObject, SoBufferObject.@AccessModes @accessMode,
    ulong @startPosition)
{
    Map(@targetBufferObject,@accessMode,@startPosition,System.Convert.ToUInt64(Module1.GetBufferSizeAll()));
}

public void @Map(SoGLBufferObject @targetBufferObject, SoBufferObject.@AccessModes @accessMode)
{
    Map(@targetBufferObject,@accessMode,0UL,System.Convert.ToUInt64(Module1.GetBufferSizeAll()));
}
public SbNativeArray<byte> @Map(SoBufferObject.@AccessModes @accessMode, ulong @offset)
{
    // KeepAlive(this) keeps this buffer wrapper reachable until the returned array has been
    // obtained from the mapped memory.
    SbNativeArray<byte> __retVal = @Map(@accessMode,@offset,System.Convert.ToUInt64(Module1.GetBufferSizeAll()));
    GC.KeepAlive(this);
    return __retVal;
}

public SbNativeArray<byte> @Map(SoBufferObject.@AccessModes @accessMode)
{
    SbNativeArray<byte> __retVal = @Map(@accessMode,0UL,System.Convert.ToUInt64(Module1.GetBufferSizeAll()));
    GC.KeepAlive(this);
    return __retVal;
}
public void @Map(SoGLBufferObject @targetBufferObject, SoBufferObject.@AccessModes @accessMode,
    ulong @startPosition)
{
    Map(@targetBufferObject,@accessMode,@startPosition,System.Convert.ToUInt64(Module1.GetBufferSizeAll()));
}

    }

}

/*
 * Exposes a native field that holds an engine pointer as a managed SoEngine, converting between
 * the pointer and its wrapper in both directions. The getter and the obsolete GetValue return null
 * for a null native pointer; otherwise they get a wrapper from Module1.bogr. The setter and
 * SetValue pass the engine's unmanaged handle to Module1.dbfn and keep both the engine and the
 * field alive across the call. On managed disposal the field looks up the wrapper of the engine it
 * holds, clears itself, and then disposes that wrapper if IsDisposable allows it.
 */
namespace IXLAVIK.Inventor.Fields
{
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.ComponentModel;

using IXLAVIK.Inventor.Engines;

public class SoSFEngine : SoSField, ISoSField<SoEngine>
{
[EditorBrowsable ( EditorBrowsableState . Never ) ]
protected override unsafe void DisposeInternal( [ MarshalAs ( UnmanagedType . U1 ) ] bool disposingManaged)
{
// The engine's wrapper has to be looked up before Value is set to null, because after that the
// field no longer gives that pointer. This runs only when HasDispose is false and managed disposal
// was requested, and the base cleanup follows in every case.
if(!HasDispose&&disposingManaged){SoEngine obj=(SoEngine)PanObjectManager.GetManagedObjectFor(new IntPtr((void*)Module1.dbfk((global::SoSFEngine*)this.UnmanagedHandle.ToPointer())),typeof(SoEngine),false);this.Value=null;if(null!=obj&&obj.IsDisposable){obj.Dispose();}}
base.DisposeInternal(disposingManaged);}

public virtual unsafe SoEngine Value
{
get
{
    global::SoEngine* engine = Module1.dbfk((global::SoSFEngine*)this.UnmanagedHandle.ToPointer());
    if (engine == null)
    {
        GC . KeepAlive ( this )  ;
        return null;
    }
    SoEngine   result =   (SoEngine)Module1.bogr(engine,typeof(SoEngine));
    GC . KeepAlive ( this )  ;
    return  result ;
}
set
{
// GC.KeepAlive(value) keeps the assigned engine's wrapper reachable until the native call has used
// its pointer.
Module1.dbfn((global::SoSFEngine*)this.UnmanagedHandle.ToPointer(),(global::SoEngine*)SoNetBase.GetUnmanagedHandle(value).ToPointer());GC.KeepAlive(value);GC.KeepAlive(this);}
}
protected internal unsafe  SoSFEngine( System.IntPtr obj,SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.Wrap)
{
    IntPtr   value =   new IntPtr ( (void*)( global::SoSFEngine   * ) obj . ToPointer ( )  )  ;
    base . SetUnmanagedHandle ( value ) ;
    base . InitializeManagedFields (  )  ;

}



protected internal SoSFEngine(SoNetBase.ConstructorCommand c):base(c){}

public unsafe void   CopyFrom ( SoSFEngine   f ) 
{
if (  f == null  )
{
throw  new System . ArgumentNullException (  )  ;
}
Module1 . dbfm ( ( global::SoSFEngine   * ) this . UnmanagedHandle . ToPointer ( )  ,(global::SoSFEngine*)SoNetBase.GetUnmanagedHandle(f).ToPointer())  ;
GC . KeepAlive ( this )  ;
}

[Obsolete ( "Obsolete since OpenInventor 9.0.0.0. Use Value property instead." ),EditorBrowsable ( EditorBrowsableState . Never ) ]
public unsafe SoEngine GetValue(  )
{
    global::SoEngine* engine = Module1.dbfk((global::SoSFEngine*)this.UnmanagedHandle.ToPointer());
    if (engine == null)
    {
        GC . KeepAlive ( this )  ;
        return null;
    }
    SoEngine   result =   (SoEngine)Module1.bogr(engine,typeof(SoEngine));
    GC . KeepAlive ( this )  ;
    return  result ;
}

public unsafe override bool Equals(object obj)
{
// Only an exact type match reaches Module1.dbfo, so an instance of a subclass never equals a plain
// SoSFEngine.
if(obj!=null&&obj.GetType().Equals(this.GetType())){bool value=Module1.dbfo((global::SoSFEngine*)this.UnmanagedHandle.ToPointer(),(global::SoSFEngine*)((SoNetBase)obj).UnmanagedHandle.ToPointer())!=0;GC.KeepAlive(this);return value;}
GC.KeepAlive(this);
return false;}

public static bool   operator != ( SoSFEngine   o1 , SoSFEngine   o2 ) 
{
RuntimeHelpers . RunClassConstructor ( typeof ( SoNetBase ) . TypeHandle )  ;
return  ( o1 == o2 ) ? false : true ;
}
[Obsolete ( "Obsolete since OpenInventor 9.0.0.0. Use Value property instead." ),EditorBrowsable ( EditorBrowsableState . Never ) ]
public unsafe void SetValue( SoEngine newValue)
{
Module1.dbfn((global::SoSFEngine*)this.UnmanagedHandle.ToPointer(),(global::SoEngine*)SoNetBase.GetUnmanagedHandle(newValue).ToPointer());GC.KeepAlive(newValue);GC.KeepAlive(this);}

public static bool   operator == ( SoSFEngine   o1 , SoSFEngine   o2 ) 
{
RuntimeHelpers . RunClassConstructor ( typeof ( SoNetBase ) . TypeHandle )  ;
if (  object . ReferenceEquals ( o1 , null )  )
{
return  object . ReferenceEquals ( o2 , null ) ;
}
else
{
return  o1 . Equals ( o2 ) ;
}
}
}
}

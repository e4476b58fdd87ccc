/*
 * Gives managed access to a 64-bit integer held by a native object, reading through Module1.dbhi
 * and writing through Module1.dbhl. The Value property and the obsolete GetValue and SetValue all
 * use that same pair. The wrapping constructor adopts an existing native pointer. CopyFrom copies
 * from another instance of this class through Module1.dbhk. Equality is decided natively by
 * Module1.dbhm, and only for objects of the same runtime type.
 */
namespace IXLAVIK.Inventor.Fields
{
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;


public class SoSFInt64 : SoSField
{


public unsafe long Value
{
get
{
long   result =   Module1 . dbhi ( ( global::SoSFInt64   * ) this . UnmanagedHandle . ToPointer ( )  )  ;
GC . KeepAlive ( this )  ;
return  result ;
}


set
{
Module1 . dbhl ( ( global::SoSFInt64   * ) this . UnmanagedHandle . ToPointer ( )  ,value)  ;
GC . KeepAlive ( this )  ;
}
}


protected internal unsafe  SoSFInt64( System.IntPtr obj,SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.Wrap)
{
    IntPtr   value =   new IntPtr ( (void*)( global::SoSFInt64   * ) obj . ToPointer ( )  )  ;
    base . SetUnmanagedHandle ( value ) ;
    base . InitializeManagedFields (  )  ;

}


protected internal SoSFInt64(SoNetBase.ConstructorCommand c):base(c){}

public unsafe void   CopyFrom ( SoSFInt64   f ) 
{
// A null source is rejected first, so GetUnmanagedHandle is never called with null on this path.
if (  f == null  )
{
throw  new System . ArgumentNullException (  )  ;
}
Module1 . dbhk ( ( global::SoSFInt64   * ) this . UnmanagedHandle . ToPointer ( )  ,(global::SoSFInt64*)SoNetBase.GetUnmanagedHandle(f).ToPointer())  ;
GC . KeepAlive ( this )  ;
}

public static bool   operator != ( SoSFInt64   o1 , SoSFInt64   o2 ) 
{
RuntimeHelpers . RunClassConstructor ( typeof ( SoNetBase ) . TypeHandle )  ;
return  ( o1 == o2 ) ? false : true ;
}

/// <summary>
/// The static constructor call makes sure SoNetBase is initialized even when a comparison is the
/// first use of this class. Null checks stay on the managed side.
/// </summary>
public static bool   operator == ( SoSFInt64   o1 , SoSFInt64   o2 ) 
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
[EditorBrowsable ( EditorBrowsableState . Never ) ]
[Obsolete ( "Obsolete since OpenInventor 9.0.0.0. Use Value property instead." ) ]
public unsafe void SetValue( long newValue)
{
Module1 . dbhl ( ( global::SoSFInt64   * ) this . UnmanagedHandle . ToPointer ( )  ,newValue)  ;
GC . KeepAlive ( this )  ;
}

[Obsolete ( "Obsolete since OpenInventor 9.0.0.0. Use Value property instead." ),EditorBrowsable ( EditorBrowsableState . Never ) ]
public unsafe long GetValue(  )
{
long   result =   Module1 . dbhi ( ( global::SoSFInt64   * ) this . UnmanagedHandle . ToPointer ( )  )  ;
GC . KeepAlive ( this )  ;
return  result ;
}

/// <summary>
/// Passing a SoSFInt32 or any other type returns false, even when the stored numbers match.
/// </summary>
public unsafe override bool Equals(object obj)
{
if(obj!=null&&obj.GetType().Equals(this.GetType())){bool value=Module1.dbhm((global::SoSFInt64*)this.UnmanagedHandle.ToPointer(),(global::SoSFInt64*)((SoNetBase)obj).UnmanagedHandle.ToPointer())!=0;GC.KeepAlive(this);return value;}
GC.KeepAlive(this);
return false;}

}
}

/*
 * Exposes a native field holding a 3×3 matrix as an SbMatrix3. Value is read-only. Its getter,
 * like the obsolete GetValue, marshals 36 bytes from the pointer that Module1.dbhu returns. Writes
 * use SetValue with nine floats, or CopyFrom to copy another field. Equality and the operators
 * work as in the other wrappers and defer to Module1.dbhy for objects of the same runtime type.
 */
namespace IXLAVIK.Inventor.Fields
{
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;


public class SoSFMatrix3 : SoSField, ISoSField<SbMatrix3>
{


public virtual unsafe SbMatrix3 Value
{
get
{
// The 36 bytes are nine 4-byte floats, three rows of three.
SbMatrix3 result =  SbUtils.Marshall<SbMatrix3>((System.IntPtr)(void*)Module1.dbhu((global::SoSFMatrix3*)this.UnmanagedHandle.ToPointer()),36);GC.KeepAlive(this);return result;
}
}



protected internal SoSFMatrix3(SoNetBase.ConstructorCommand c):base(c){}
protected internal unsafe  SoSFMatrix3( System.IntPtr obj,SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.Wrap)
{
    IntPtr   value =   new IntPtr ( (void*)( global::SoSFMatrix3   * ) obj . ToPointer ( )  )  ;
    base . SetUnmanagedHandle ( value ) ;
    base . InitializeManagedFields (  )  ;

}


public static bool   operator != ( SoSFMatrix3   o1 , SoSFMatrix3   o2 ) 
{
RuntimeHelpers . RunClassConstructor ( typeof ( SoNetBase ) . TypeHandle )  ;
return  ( o1 == o2 ) ? false : true ;
}

public unsafe void   CopyFrom ( SoSFMatrix3   f ) 
{
if (  f == null  )
{
throw  new System . ArgumentNullException (  )  ;
}
Module1 . dbhw ( ( global::SoSFMatrix3   * ) this . UnmanagedHandle . ToPointer ( )  ,(global::SoSFMatrix3*)SoNetBase.GetUnmanagedHandle(f).ToPointer())  ;
GC . KeepAlive ( this )  ;
}

public static bool   operator == ( SoSFMatrix3   o1 , SoSFMatrix3   o2 ) 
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
public unsafe SbMatrix3 GetValue(  )
{
SbMatrix3 result =  SbUtils.Marshall<SbMatrix3>((System.IntPtr)(void*)Module1.dbhu((global::SoSFMatrix3*)this.UnmanagedHandle.ToPointer()),36);GC.KeepAlive(this);return result;
}

/// <summary>
/// Passes the nine entries to Module1.dbhx in the order a11, a12, a13, a21 … a33, which is row by
/// row by the parameter names.
/// </summary>
public unsafe void   SetValue ( float  a11 , float  a12 , float  a13 , float  a21 , float  a22 , float  a23 , float  a31 , float  a32 , float  a33 ) 
{
Module1 . dbhx ( ( global::SoSFMatrix3   * ) this . UnmanagedHandle . ToPointer ( )  ,a11,  a12,  a13,  a21,  a22,  a23,  a31,  a32,  a33)  ;
GC . KeepAlive ( this )  ;
}

public unsafe override bool Equals(object obj)
{
// Null, or an object whose runtime type is not exactly SoSFMatrix3, returns false without a native
// call. Otherwise a nonzero result from Module1.dbhy means equal.
if(obj!=null&&obj.GetType().Equals(this.GetType())){bool value=Module1.dbhy((global::SoSFMatrix3*)this.UnmanagedHandle.ToPointer(),(global::SoSFMatrix3*)((SoNetBase)obj).UnmanagedHandle.ToPointer())!=0;GC.KeepAlive(this);return value;}
GC.KeepAlive(this);
return false;}
}
}

/*
 * Exposes a native field holding a 4×4 matrix as an SbMatrix. Reads take a pointer from
 * Module1.dbhp and marshal 64 bytes from it through SbUtils.Marshall. Writes go either through
 * setValue with a whole matrix or through SetValue, which passes sixteen separate floats to
 * Module1.dbhs. Copying and comparison follow the same pattern as the other wrappers, keeping the
 * wrapper alive until each native call returns.
 */
namespace IXLAVIK.Inventor.Fields
{
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;


public class SoSFMatrix : SoSField, ISoSField<SbMatrix>
{


public virtual unsafe SbMatrix Value
{
get
{
// The 64 bytes read here are sixteen 4-byte floats, four rows of four.
SbMatrix   result =   SbUtils . Marshall < SbMatrix > ( ( IntPtr )( void * ) Module1 . dbhp ( ( global::SoSFMatrix   * ) this . UnmanagedHandle . ToPointer ( )  )  ,64)  ;
GC . KeepAlive ( this )  ;
return  result ;
}


set
{
setValue(this.UnmanagedHandle, value);
GC.KeepAlive(this);
}
}



protected internal SoSFMatrix(SoNetBase.ConstructorCommand c):base(c){}

protected internal unsafe  SoSFMatrix( System.IntPtr obj,SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.Wrap)
{
    IntPtr   value =   new IntPtr ( (void*)( global::SoSFMatrix   * ) obj . ToPointer ( )  )  ;
    base . SetUnmanagedHandle ( value ) ;
    base . InitializeManagedFields (  )  ;

}



public unsafe override bool Equals(object obj)
{
if(obj!=null&&obj.GetType().Equals(this.GetType())){bool value=Module1.dbht((global::SoSFMatrix*)this.UnmanagedHandle.ToPointer(),(global::SoSFMatrix*)((SoNetBase)obj).UnmanagedHandle.ToPointer())!=0;GC.KeepAlive(this);return value;}
GC.KeepAlive(this);
return false;}

public unsafe void   CopyFrom ( SoSFMatrix   f ) 
{
if (  f == null  )
{
throw  new System . ArgumentNullException (  )  ;
}
Module1 . dbhr ( ( global::SoSFMatrix   * ) this . UnmanagedHandle . ToPointer ( )  ,(global::SoSFMatrix*)SoNetBase.GetUnmanagedHandle(f).ToPointer())  ;
GC . KeepAlive ( this )  ;
}

/// <summary>
/// The arguments reach Module1.dbhs in the order a11, a12 … a44, row by row as the parameter names
/// number them.
/// </summary>
public unsafe void   SetValue ( float  a11 , float  a12 , float  a13 , float  a14 , float  a21 , float  a22 , float  a23 , float  a24 , float  a31 , float  a32 , float  a33 , float  a34 , float  a41 , float  a42 , float  a43 , float  a44 ) 
{
Module1 . dbhs ( ( global::SoSFMatrix   * ) this . UnmanagedHandle . ToPointer ( )  ,a11,  a12,  a13,  a14,  a21,  a22,  a23,  a24,  a31,  a32,  a33,  a34,  a41,  a42,  a43,  a44)  ;
GC . KeepAlive ( this )  ;
}

public static bool   operator == ( SoSFMatrix   o1 , SoSFMatrix   o2 ) 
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

public static bool   operator != ( SoSFMatrix   o1 , SoSFMatrix   o2 ) 
{
RuntimeHelpers . RunClassConstructor ( typeof ( SoNetBase ) . TypeHandle )  ;
return  ( o1 == o2 ) ? false : true ;
}

[EditorBrowsable ( EditorBrowsableState . Never ) ]
[Obsolete ( "Obsolete since OpenInventor 9.0.0.0. Use Value property instead." ) ]
public unsafe SbMatrix GetValue(  )
{
// Performs the same read as the Value getter: 64 bytes marshalled from the pointer that
// Module1.dbhp returns.
SbMatrix   result =   SbUtils . Marshall < SbMatrix > ( ( IntPtr )( void * ) Module1 . dbhp ( ( global::SoSFMatrix   * ) this . UnmanagedHandle . ToPointer ( )  )  ,64)  ;
GC . KeepAlive ( this )  ;
return  result ;
}
}
}

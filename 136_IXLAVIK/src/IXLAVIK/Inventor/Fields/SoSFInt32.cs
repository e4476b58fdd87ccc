/*
 * Gives managed access to a 32-bit integer held by a native object. Reads go through Module1.dbhd
 * and writes through Module1.dbhg on the pointer in UnmanagedHandle, and each is followed by
 * GC.KeepAlive so the wrapper outlives the native call. A public constructor registers a new field
 * in a field container and stores a default. The protected constructors either adopt an existing
 * native pointer or forward a construction command to the base. Copying and comparison hand both
 * native pointers to Module1 routines.
 */
namespace IXLAVIK.Inventor.Fields
{
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;


public class SoSFInt32 : SoSField
{


public unsafe int Value
{
get
{
int   result =   Module1 . dbhd ( ( global::SoSFInt32   * ) this . UnmanagedHandle . ToPointer ( )  )  ;
GC . KeepAlive ( this )  ;
return  result ;
}


set
{
Module1 . dbhg ( ( global::SoSFInt32   * ) this . UnmanagedHandle . ToPointer ( )  ,value)  ;
GC . KeepAlive ( this )  ;
}
}


/// <summary>
/// The cast to a SoSFInt32 pointer and back leaves the address unchanged. Whatever command is
/// passed, the base is built with Wrap.
/// </summary>
protected internal unsafe  SoSFInt32( System.IntPtr obj,SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.Wrap)
{
    IntPtr   value =   new IntPtr ( (void*)( global::SoSFInt32   * ) obj . ToPointer ( )  )  ;
    base . SetUnmanagedHandle ( value ) ;
    base . InitializeManagedFields (  )  ;

}


protected internal SoSFInt32(SoNetBase.ConstructorCommand c):base(c){}

/// <summary>
/// Adds a field named fieldName to fieldContainer and sets it to defaultValue.
/// </summary>
public SoSFInt32(SoFieldContainer fieldContainer, string fieldName, SoField.FieldTypes fieldType, int defaultValue)
    : base(SoNetBase.ConstructorCommand.Internal)
{
    CommonConstructor(fieldContainer, fieldName, fieldType);
    // The value is assigned after CommonConstructor, so the setter writes through the handle as
    // that call leaves it.
    Value = defaultValue;
}

public unsafe void   CopyFrom ( SoSFInt32   f ) 
{
if (  f == null  )
{
throw  new System . ArgumentNullException (  )  ;
}
Module1 . dbhf ( ( global::SoSFInt32   * ) this . UnmanagedHandle . ToPointer ( )  ,(global::SoSFInt32*)SoNetBase.GetUnmanagedHandle(f).ToPointer())  ;
GC . KeepAlive ( this )  ;
}

public static bool   operator != ( SoSFInt32   o1 , SoSFInt32   o2 ) 
{
RuntimeHelpers . RunClassConstructor ( typeof ( SoNetBase ) . TypeHandle )  ;
// For example, two fields that Module1.dbhh reports as equal give false here, and so do two null
// references.
return  ( o1 == o2 ) ? false : true ;
}

public static bool   operator == ( SoSFInt32   o1 , SoSFInt32   o2 ) 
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
[Obsolete ( "Obsolete since OpenInventor 9.0.0.0. Use Value property instead." ),EditorBrowsable ( EditorBrowsableState . Never ) ]
public unsafe void SetValue( int newValue)
{
Module1 . dbhg ( ( global::SoSFInt32   * ) this . UnmanagedHandle . ToPointer ( )  ,newValue)  ;
GC . KeepAlive ( this )  ;
}

[Obsolete ( "Obsolete since OpenInventor 9.0.0.0. Use Value property instead." ),EditorBrowsable ( EditorBrowsableState . Never ) ]
public unsafe int GetValue(  )
{
int   result =   Module1 . dbhd ( ( global::SoSFInt32   * ) this . UnmanagedHandle . ToPointer ( )  )  ;
GC . KeepAlive ( this )  ;
return  result ;
}

public unsafe override bool Equals(object obj)
{
if(obj!=null&&obj.GetType().Equals(this.GetType())){bool value=Module1.dbhh((global::SoSFInt32*)this.UnmanagedHandle.ToPointer(),(global::SoSFInt32*)((SoNetBase)obj).UnmanagedHandle.ToPointer())!=0;GC.KeepAlive(this);return value;}
GC.KeepAlive(this);
return false;}

}
}

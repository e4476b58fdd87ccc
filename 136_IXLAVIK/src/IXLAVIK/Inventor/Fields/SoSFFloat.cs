/*
 * Gives managed access to a float held by a native object. The Value property and the obsolete
 * GetValue and SetValue all read through Module1.dbfx and write through Module1.dbga, using the
 * pointer in UnmanagedHandle. Two construction paths wrap a native pointer or forward a command. A
 * third, public constructor adds a new field to a field container and sets it to a default.
 * CopyFrom, Equals and the operators pass both native pointers to their Module1 routines.
 */
namespace IXLAVIK.Inventor.Fields
{
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;


public class SoSFFloat : SoSField
{


public unsafe float Value
{
get
{
float   result =   Module1 . dbfx ( ( global::SoSFFloat   * ) this . UnmanagedHandle . ToPointer ( )  )  ;
GC . KeepAlive ( this )  ;
return  result ;
}


set
{
Module1 . dbga ( ( global::SoSFFloat   * ) this . UnmanagedHandle . ToPointer ( )  ,value)  ;
GC . KeepAlive ( this )  ;
}
}


protected internal unsafe  SoSFFloat( System.IntPtr obj,SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.Wrap)
{
    IntPtr   value =   new IntPtr ( (void*)( global::SoSFFloat   * ) obj . ToPointer ( )  )  ;
    base . SetUnmanagedHandle ( value ) ;
    base . InitializeManagedFields (  )  ;

}


protected internal SoSFFloat(SoNetBase.ConstructorCommand c):base(c){}

/// <summary>
/// Adds a field named fieldName to fieldContainer and sets it to defaultValue.
/// </summary>
public SoSFFloat(SoFieldContainer fieldContainer, string fieldName, SoField.FieldTypes fieldType, float defaultValue)
    : base(SoNetBase.ConstructorCommand.Internal)
{
    CommonConstructor(fieldContainer, fieldName, fieldType);
    // The default is assigned after CommonConstructor, so the setter writes through
    // UnmanagedHandle as that call leaves it.
    Value = defaultValue;
}

/// <summary>
/// A null source throws ArgumentNullException before any native call; otherwise both pointers go to
/// Module1.dbfz.
/// </summary>
public unsafe void   CopyFrom ( SoSFFloat   f ) 
{
if (  f == null  )
{
throw  new System . ArgumentNullException (  )  ;
}
Module1 . dbfz ( ( global::SoSFFloat   * ) this . UnmanagedHandle . ToPointer ( )  ,(global::SoSFFloat*)SoNetBase.GetUnmanagedHandle(f).ToPointer())  ;
GC . KeepAlive ( this )  ;
}

public static bool   operator != ( SoSFFloat   o1 , SoSFFloat   o2 ) 
{
// Makes sure the static constructor of SoNetBase has run before any comparison takes place.
RuntimeHelpers . RunClassConstructor ( typeof ( SoNetBase ) . TypeHandle )  ;
return  ( o1 == o2 ) ? false : true ;
}

public static bool   operator == ( SoSFFloat   o1 , SoSFFloat   o2 ) 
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
public unsafe void SetValue( float newValue)
{
Module1 . dbga ( ( global::SoSFFloat   * ) this . UnmanagedHandle . ToPointer ( )  ,newValue)  ;
GC . KeepAlive ( this )  ;
}

[Obsolete ( "Obsolete since OpenInventor 9.0.0.0. Use Value property instead." ),EditorBrowsable ( EditorBrowsableState . Never ) ]
public unsafe float GetValue(  )
{
float   result =   Module1 . dbfx ( ( global::SoSFFloat   * ) this . UnmanagedHandle . ToPointer ( )  )  ;
GC . KeepAlive ( this )  ;
return  result ;
}

/// <summary>
/// Returns true only for an object of exactly this runtime type whose native data Module1.dbgb
/// reports as equal by returning nonzero.
/// </summary>
public unsafe override bool Equals(object obj)
{
if(obj!=null&&obj.GetType().Equals(this.GetType())){bool value=Module1.dbgb((global::SoSFFloat*)this.UnmanagedHandle.ToPointer(),(global::SoSFFloat*)((SoNetBase)obj).UnmanagedHandle.ToPointer())!=0;GC.KeepAlive(this);return value;}
GC.KeepAlive(this);
return false;}

}
}

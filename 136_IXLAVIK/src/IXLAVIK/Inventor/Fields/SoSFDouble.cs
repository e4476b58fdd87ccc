/*
 * Gives managed access to a double held by a native object. Every accessor turns UnmanagedHandle
 * into a typed pointer, hands it to a Module1 routine and then calls GC.KeepAlive, so the wrapper
 * stays reachable until the native call has returned. Instances either adopt an existing native
 * pointer through the wrapping constructor or forward a construction command to the base. Equality
 * runs from the operators to Equals, which uses a native comparison only when both objects have
 * the same runtime type.
 */
namespace IXLAVIK.Inventor.Fields
{
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;


public class SoSFDouble : SoSField
{


/// <summary>
/// Reads go through Module1.dbff and writes through Module1.dbfi; the obsolete GetValue and
/// SetValue below make the same calls.
/// </summary>
public unsafe double Value
{
get
{
double   result =   Module1 . dbff ( ( global::SoSFDouble   * ) this . UnmanagedHandle . ToPointer ( )  )  ;
GC . KeepAlive ( this )  ;
return  result ;
}


set
{
Module1 . dbfi ( ( global::SoSFDouble   * ) this . UnmanagedHandle . ToPointer ( )  ,value)  ;
GC . KeepAlive ( this )  ;
}
}


/// <summary>
/// The command argument is ignored and the base is always built with Wrap. The handle is set before
/// InitializeManagedFields, so that step runs with the native pointer already in place.
/// </summary>
protected internal unsafe  SoSFDouble( System.IntPtr obj,SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.Wrap)
{
    IntPtr   value =   new IntPtr ( (void*)( global::SoSFDouble   * ) obj . ToPointer ( )  )  ;
    base . SetUnmanagedHandle ( value ) ;
    base . InitializeManagedFields (  )  ;

}


protected internal SoSFDouble(SoNetBase.ConstructorCommand c):base(c){}

public unsafe void   CopyFrom ( SoSFDouble   f ) 
{
if (  f == null  )
{
throw  new System . ArgumentNullException (  )  ;
}
Module1 . dbfh ( ( global::SoSFDouble   * ) this . UnmanagedHandle . ToPointer ( )  ,(global::SoSFDouble*)SoNetBase.GetUnmanagedHandle(f).ToPointer())  ;
GC . KeepAlive ( this )  ;
}

public static bool   operator != ( SoSFDouble   o1 , SoSFDouble   o2 ) 
{
RuntimeHelpers . RunClassConstructor ( typeof ( SoNetBase ) . TypeHandle )  ;
return  ( o1 == o2 ) ? false : true ;
}

/// <summary>
/// Two null references compare equal, and a null against a non-null compares unequal; every other
/// case falls to Equals. The != operator returns the negation of this result.
/// </summary>
public static bool   operator == ( SoSFDouble   o1 , SoSFDouble   o2 ) 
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
public unsafe void SetValue( double newValue)
{
Module1 . dbfi ( ( global::SoSFDouble   * ) this . UnmanagedHandle . ToPointer ( )  ,newValue)  ;
GC . KeepAlive ( this )  ;
}

[Obsolete ( "Obsolete since OpenInventor 9.0.0.0. Use Value property instead." ),EditorBrowsable ( EditorBrowsableState . Never ) ]
public unsafe double GetValue(  )
{
double   result =   Module1 . dbff ( ( global::SoSFDouble   * ) this . UnmanagedHandle . ToPointer ( )  )  ;
GC . KeepAlive ( this )  ;
return  result ;
}

/// <summary>
/// Null, or an object of a derived or unrelated type, yields false without a native call. Otherwise
/// a nonzero result from Module1.dbfj means equal.
/// </summary>
public unsafe override bool Equals(object obj)
{
if(obj!=null&&obj.GetType().Equals(this.GetType())){bool value=Module1.dbfj((global::SoSFDouble*)this.UnmanagedHandle.ToPointer(),(global::SoSFDouble*)((SoNetBase)obj).UnmanagedHandle.ToPointer())!=0;GC.KeepAlive(this);return value;}
GC.KeepAlive(this);
return false;}

}
}

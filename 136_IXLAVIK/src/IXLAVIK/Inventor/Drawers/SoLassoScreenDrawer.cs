/*
 * Wraps a native SoLassoScreenDrawer object on top of SoPolyLineScreenDrawer. The static
 * constructor raises classInitialized, runs SoNetBase's class constructor and calls Module1.cbup.
 * The public constructor creates the native object by name with Module1.NewNativeObject and passes
 * its pointer to the IntPtr constructor. That constructor attaches the pointer, sets
 * CandidateForStrongReference and builds the field wrappers.
 */
using System;
using System.Security.Permissions;
using System.Windows;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Fields;


namespace IXLAVIK.Inventor.Drawers
{
	public partial class SoLassoScreenDrawer : SoPolyLineScreenDrawer
	{
		private         static  bool    classInitialized ;
		private static void NativeDerivedClassInit()
		{
			if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors.") ; }
			global::Module1.cbup() ;
		}
		#pragma warning disable 
		/// <summary>
		/// If attaching the handle or building the fields throws, throwIt stays false and the
		/// finally block disposes the wrapper before the exception propagates.
		/// </summary>
		protected internal unsafe SoLassoScreenDrawer(global::System.IntPtr obj, SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.BEFORE)
		{
			bool throwIt = false ;
			try
			{
				if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors.") ; }
				global::SoLassoScreenDrawer* native_obj = (global::SoLassoScreenDrawer*)obj.ToPointer() ;
				base.SetUnmanagedHandle(new global::System.IntPtr(native_obj), true) ;
				CandidateForStrongReference = true ;
				InitializeManagedFields() ;
				throwIt = true ;
			}
			finally
			{
				if (!throwIt) { Dispose(true) ; }
			}
		}
		#pragma warning restore 
		#pragma warning disable 
		protected internal SoLassoScreenDrawer(SoNetBase.ConstructorCommand c):base(c)
		{
			bool throwIt = false ;
			try
			{
				if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors.") ; }
				throwIt = true ;
			}
			finally
			{
				if (!throwIt) { Dispose(true) ; }
			}
		}
		#pragma warning restore 
		/// <summary>
		/// The flag is raised first because NativeDerivedClassInit throws while it is still false.
		/// </summary>
		static SoLassoScreenDrawer()
		{
			classInitialized = true ;
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle) ;//Register the base class
			NativeDerivedClassInit() ;
		}


		public unsafe SoLassoScreenDrawer() : this(new global::System.IntPtr(global::Module1.NewNativeObject("SoLassoScreenDrawer")), SoNetBase.ConstructorCommand.CreateInstance) { }
	}
}

/*
 * Wraps a native SoRectangleScreenDrawer object as a SoPolyLineScreenDrawer subclass that adds one
 * enum field, method, typed by the nested CreationMethods enum. The static constructor raises
 * classInitialized, forces SoNetBase's class constructor and calls Module1.cjdp. The public
 * constructor creates the native object by name and hands its pointer to the IntPtr constructor,
 * which attaches it and builds the managed field wrappers.
 */
using System;
using System.Windows;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.SbLinear;


namespace IXLAVIK.Inventor.Drawers
{
	public partial class SoRectangleScreenDrawer : SoPolyLineScreenDrawer
	{
		/// <summary>
		/// The numbers 0 and 1 are given explicitly, so reordering the members does not change
		/// either member's number.
		/// </summary>
		public enum CreationMethods
		{
			CORNER_CORNER = 0,
			CENTER_CORNER = 1
		}
		/// <summary>
		/// The getter throws ObjectDisposedException once HasDispose is true; otherwise it returns
		/// m_method unchanged.
		/// </summary>
		private         SoSFEnum<SoRectangleScreenDrawer.CreationMethods> m_method ;  public SoSFEnum<SoRectangleScreenDrawer.CreationMethods> method { get { if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); } return m_method ; } }
		private         static  bool                                     classInitialized                                                                                                                ;
		private static void NativeDerivedClassInit()
		{
			if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors.") ; }
			global::Module1.cjdp() ;
		}
		#pragma warning disable 
		/// <summary>
		/// The base constructors run with BEFORE. The handle has to be attached before
		/// InitializeManagedFields so the field lookups have a native object. If any step throws,
		/// throwIt is still false and the finally block disposes the wrapper.
		/// </summary>
		protected internal unsafe SoRectangleScreenDrawer(global::System.IntPtr obj, SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.BEFORE)
		{
			bool throwIt = false ;
			try
			{
				if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors.") ; }
				global::SoRectangleScreenDrawer* native_obj = (global::SoRectangleScreenDrawer*)obj.ToPointer() ;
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
		protected internal SoRectangleScreenDrawer(SoNetBase.ConstructorCommand c):base(c)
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
		/// classInitialized is raised first because NativeDerivedClassInit, called last, throws
		/// while it is false.
		/// </summary>
		static SoRectangleScreenDrawer()
		{
			classInitialized = true ;
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle) ;//Register the base class
			NativeDerivedClassInit() ;
		}


		public unsafe SoRectangleScreenDrawer() : this(new global::System.IntPtr(global::Module1.NewNativeObject("SoRectangleScreenDrawer")), SoNetBase.ConstructorCommand.CreateInstance) { }
	}
}

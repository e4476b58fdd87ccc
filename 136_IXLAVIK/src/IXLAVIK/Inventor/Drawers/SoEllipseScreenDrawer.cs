/*
 * Wraps a native SoEllipseScreenDrawer object as a SoPolyLineScreenDrawer subclass with two extra
 * fields, method and nbPoint. The static constructor raises classInitialized, forces SoNetBase's
 * class constructor and then calls Module1.bvmr through NativeDerivedClassInit. Each instance
 * constructor checks that flag before doing anything else. The public constructor asks
 * Module1.NewNativeObject for a new native object by name and routes its pointer through the
 * IntPtr constructor, which attaches the handle and builds the managed field wrappers.
 */
using System;
using System.Windows;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.SbLinear;


namespace IXLAVIK.Inventor.Drawers
{
	public partial class SoEllipseScreenDrawer : SoPolyLineScreenDrawer
	{
		/// <summary>
		/// The values 0 and 1 are given explicitly, so reordering the members does not change
		/// either member's number.
		/// </summary>
		public enum CreationMethods
		{
			CORNER_CORNER = 0,
			CENTER_CORNER = 1
		}
		/// <summary>
		/// Both getters throw ObjectDisposedException once HasDispose is set, so no field wrapper
		/// is handed out after disposal.
		/// </summary>
		private         SoSFEnum<SoEllipseScreenDrawer.CreationMethods> m_method  ;  public SoSFEnum<SoEllipseScreenDrawer.CreationMethods> method  { get { if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); } return m_method  ; } }
		private         SoSFUInt32                                      m_nbPoint ;  public SoSFUInt32                                      nbPoint { get { if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); } return m_nbPoint ; } }
		private         static  bool                                    classInitialized                                                                                                                                ;
		private static void NativeDerivedClassInit()
		{
			if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors.") ; }
			global::Module1.bvmr() ;
		}
		#pragma warning disable 
		/// <summary>
		/// The base always gets BEFORE, whatever c is, and this constructor attaches the handle
		/// itself. throwIt turns true only after every step succeeds, so any exception leaves it
		/// false and the finally block disposes the half-built wrapper.
		/// </summary>
		protected internal unsafe SoEllipseScreenDrawer(global::System.IntPtr obj, SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.BEFORE)
		{
			bool throwIt = false ;
			try
			{
				if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors.") ; }
				global::SoEllipseScreenDrawer* native_obj = (global::SoEllipseScreenDrawer*)obj.ToPointer() ;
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
		protected internal SoEllipseScreenDrawer(SoNetBase.ConstructorCommand c):base(c)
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
		/// The flag is raised before NativeDerivedClassInit runs, because that method throws while
		/// the flag is still false.
		/// </summary>
		static SoEllipseScreenDrawer()
		{
			classInitialized = true ;
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle) ;//Register the base class
			NativeDerivedClassInit() ;
		}


		public unsafe SoEllipseScreenDrawer() : this(new global::System.IntPtr(global::Module1.NewNativeObject("SoEllipseScreenDrawer")), SoNetBase.ConstructorCommand.CreateInstance) { }
	}
}

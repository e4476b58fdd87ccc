namespace IXLAVIK.Inventor.VRMLnodes
{
	using System;
	using System.ComponentModel;
	using IXLAVIK.Inventor;
	using IXLAVIK.Inventor.Fields;
	using IXLAVIK.Inventor.SbLinear;

	/// <summary>
	///		This node is an instance of one or more SoVRMLEXTERNPROTODef with a specific name.
	///		<para>
	///		Instances of node types should be created (instantiated) in	order to be usable
	///		</para>
	///		<para>
	///		Every instance has its own, separate copy of all of the nodes in the 
	///		according EXTERNPROTODef.
	///		</para>
	///		<para>
	///		The SoVRMLEXTERNPROTOInstance node serves as a placeholder in the scene graph	for 
	///		the entire EXTERNPROTODef.
	///		</para>
	///		<para>
	///		When the client driver traverses an SoVRMLEXTERNPROTOInstance with its actions, these
	///		actions will automatically proceed into the subgraph of the SoVRMLEXTERNPROTODef.
	///		</para>
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[ObsoleteAttribute("See documentation for more details")]
	public class SoVRMLEXTERNPROTOInstance : SoVRMLNode
	{
		/// <summary>
		///		Retrieves the definition of this node instance object.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public unsafe SoVRMLPROTODef GetEXTERNPROTODef()
		{
			global::SoVRMLPROTODef* localRetVal;
			System.IntPtr localThisPtr = this.UnmanagedHandle;
			localRetVal = Module1.eorl(
				(global::SoVRMLEXTERNPROTOInstance*)localThisPtr.ToPointer()
			);
			// A null native pointer is returned as null rather than wrapped.
			if((void*)localRetVal==(void*)0)
			{
				return null;
			}
			return (IXLAVIK.Inventor.VRMLnodes.SoVRMLPROTODef)Module1.cncf( localRetVal, typeof(SoVRMLPROTODef));
		}

		/// <summary>
		/// Set only by the static constructor; both constructors check it.
		/// </summary>
		private static bool classInitialized;

		protected internal unsafe SoVRMLEXTERNPROTOInstance(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.Managed) 
		{
			// Stays false unless the body completes; a failed check disposes the object.
			bool __dispose = false;
			try
			{
				if(!classInitialized) {  throw new System.Exception("Unexpected behavior of static constructors."); }
				SetUnmanagedHandle((System.IntPtr)(void*)((global::SoVRMLEXTERNPROTOInstance*)(obj.ToPointer())),true);
				InitializeManagedFields();
				__dispose = true;
			}finally
			{
				if(!__dispose)
					this.Dispose(true);
			}
		}

		protected internal SoVRMLEXTERNPROTOInstance(SoNetBase.ConstructorCommand c)
			: base(c)
		{
			bool __dispose = false;
			try
			{
				if(!classInitialized) {  throw new System.Exception("Unexpected behavior of static constructors."); }
				__dispose = true;
			}finally
			{
				if(!__dispose)
					this.Dispose(true);
			}
		}

		/// <summary>
		///		Retrieves the definition of this node instance object.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public unsafe SoVRMLEXTERNPROTODef GetEXTERNDef()
		{
			global::SoVRMLEXTERNPROTODef* localRetVal;
			System.IntPtr localThisPtr = this.UnmanagedHandle;
			localRetVal = Module1.eorm(
				(global::SoVRMLEXTERNPROTOInstance*)localThisPtr.ToPointer()
			);
			// A null native pointer becomes null instead of an empty wrapper.
			if((void*)localRetVal==(void*)0)
			{
				return null;
			}
			return (IXLAVIK.Inventor.VRMLnodes.SoVRMLEXTERNPROTODef)Module1.cnce( localRetVal, typeof(SoVRMLEXTERNPROTODef));
		}

		/// <summary>
		///		This method processes this EXTERNPROTOInstance node, since a new SoVRMLEXTERNPROTODef node
		///		could appear.
		/// </summary>
		public unsafe void SetupInstance()
		{
			System.IntPtr localThisPtr = this.UnmanagedHandle;
			Module1.eoqy(
				(global::SoVRMLEXTERNPROTOInstance*)localThisPtr.ToPointer()
			);
		}

		/// <summary>
		/// The flag is set before NativeDerivedClassInit, which checks it; SoNetBase initialises
		/// first.
		/// </summary>
		static SoVRMLEXTERNPROTOInstance()
		{
			classInitialized = true;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}

		private static void NativeDerivedClassInit()
		{
			if(!SoVRMLEXTERNPROTOInstance.classInitialized) {  throw new System.Exception("Unexpected behavior of static constructors."); }
			Module1.dtnn();
		}
	}
}

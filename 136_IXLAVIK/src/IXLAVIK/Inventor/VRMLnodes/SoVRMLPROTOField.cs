namespace IXLAVIK.Inventor.VRMLnodes
{
using System;
using System.ComponentModel;
using vt=System.Type;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Nodes;

#region class SoVRMLPROTOField
	/// <summary>
	/// <B>Index:</B>
	///   VRML97
	/// 
	/// <para>This class encapsulates a field for a PROTO node (as represented by
	/// SoPROTOInstance). An sovrmlprotofield is one of four types: protofield,
	/// exposedfield, eventin, or eventout.</para>
	/// 
	/// <para>Apart from the type field (which contains the field kind), an
	/// sovrmlprotofield contains the name of the field and the value.</para>
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[Obsolete("See documentation for more details")]
	public unsafe class SoVRMLPROTOField : SoBase
	{
		#region Public Constants
		public enum Kinds
		{
			PROTO_FIELD = 0,
			PROTO_EXPOSEDFIELD = 1,
			PROTO_EVENTIN = 2,
			PROTO_EVENTOUT = 3,
		}
		#endregion
		#region Constructors, Destructors, and SoType initialization
		/// <summary>Constructor</summary>
		protected internal SoVRMLPROTOField(SoNetBase.ConstructorCommand c) : base(c) {}
		/// <summary>Constructor - wrapper around a native instance that already exists</summary>
		protected internal SoVRMLPROTOField(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.ALLOCATE) 
		{
		#if DEACTIVATESAFETYNETCHECKS==false
			bool doDispose = true;
			try 
			{
		#endif
				global::SoVRMLPROTOField* inst = (global::SoVRMLPROTOField*)obj.ToPointer();
				IntPtr pInternalData = new IntPtr(inst);
				this.SetUnmanagedHandle(pInternalData, true);
				InitializeManagedFields();
		#if DEACTIVATESAFETYNETCHECKS==false
				doDispose = false;
			} 
			finally 
			{
				if (doDispose) 
				{
					Dispose(true);
				}
			}
		#endif
		}
		#endregion
		#region public methods
		public Kinds GetFieldKind()
		{
			IntPtr unmangedPtr = UnmanagedHandle;
			return (Kinds)Module1.ephw((global::SoVRMLPROTOField*) unmangedPtr);
		}

		#endregion
	}
	#endregion
}

/*
 * Wraps a native VRML line-set node with coord, color and vertexCount fields and forwards
 * primitive generation to native code. CallGeneratePrimitives lets code in the assembly reach the
 * protected GeneratePrimitives, which passes this node's handle and the action's handle to
 * Module1.SoVRMLLineSet_generatePrimitives. Static setup flags the type, runs SoNetBase's
 * initializer and calls Module1.dwlw. The constructors check that flag and dispose themselves on
 * failure.
 */
namespace IXLAVIK.Inventor.VRMLnodes
{
    /// <summary>
    /// Node class
    /// </summary>
    [System.Obsolete("See documentation for more details")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public partial class SoVRMLLineSet : SoVRMLNode
    {
		/// <summary>
		/// coordinate node
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFNode coord{
			get 
			{
				if(HasDispose) 
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_coord;
			}
		}
		

		/// <summary>
		/// color node
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFNode color{
			get 
			{
				if(HasDispose) 
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_color;
			}
		}
		

		/// <summary>
		/// a multi-dimension field listing how many vertices in each polyline to use     
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoMFInt32 vertexCount{
			// Under the VRML LineSet layout, entries 3 and 2 take the first three coordinates as
			// one polyline and the next two as another.
			get 
			{
				if(HasDispose) 
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_vertexCount;
			}
		}

		static private bool classInitialized = false;

		static private void NativeDerivedClassInit()
		{
			if(!classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.");

			global::Module1.dwlw();
		}

		/// <summary>
		/// This is an internal bridge, so other code in the assembly can trigger the protected
		/// GeneratePrimitives without deriving from this class.
		/// </summary>
		internal void CallGeneratePrimitives(IXLAVIK.Inventor.Actions.SoAction action)
		{
			GeneratePrimitives(action);
		}

		protected unsafe void GeneratePrimitives(IXLAVIK.Inventor.Actions.SoAction action)
		{
			// Both wrappers are reduced to raw pointers here, so during the native call nothing on
			// the managed side refers to them except the KeepAlive calls below.
			global::Module1.SoVRMLLineSet_generatePrimitives((global::SoVRMLLineSet*)UnmanagedHandle.ToPointer(), (global::SoAction*)SoNetBase.GetUnmanagedHandle(action).ToPointer());
			// KeepAlive keeps action and this reachable until the native call has returned, so
			// neither can be finalized and free its native object while it is still in use.
			System.GC.KeepAlive(action);
			System.GC.KeepAlive(this);
		}

		#region Constructors

        
		/// <summary>
		/// For internal use
		/// </summary>		
		protected internal unsafe SoVRMLLineSet(global::System.IntPtr obj, global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
			: base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.InternalCopyPtrData)
		{
			bool constructionOK = false;
			try{
				if(!classInitialized)
					throw new System.Exception("Unexpected behavior of static constructors.");

#pragma warning disable 0219, 1634, 1691
			global::SoVRMLLineSet* tmpValue = (global::SoVRMLLineSet*)obj.ToPointer();
			global::System.IntPtr tmp = new global::System.IntPtr(tmpValue);
#pragma warning restore 0219, 1634, 1691
				base.SetUnmanagedHandle(tmp, true);
				this.InitializeManagedFields();
				constructionOK = true;
			}finally{
				if(!constructionOK)
					this.Dispose(true);
			}
		}


		/// <summary>		
		///  For internal use
		/// </summary>	
		protected internal SoVRMLLineSet(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c): base(c)
		{
			bool constructionOK = false;
			try{
				if(!classInitialized)
					throw new System.Exception("Unexpected behavior of static constructors.");

				constructionOK = true;
			}finally{
				if(!constructionOK)
					this.Dispose(true);
			}
		}

		#endregion
	
		#region Fields

		private IXLAVIK.Inventor.Fields.SoMFInt32 m_vertexCount;
		private IXLAVIK.Inventor.Fields.SoSFNode m_coord;
		private IXLAVIK.Inventor.Fields.SoSFNode m_color;

		#endregion
		
		static SoVRMLLineSet()
		{
			classInitialized = true;
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
    }
}

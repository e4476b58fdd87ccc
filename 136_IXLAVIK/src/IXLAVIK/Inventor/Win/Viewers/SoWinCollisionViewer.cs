namespace IXLAVIK.Inventor.Win.Viewers
{
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Collections;
using IXLAVIK.Inventor;

	#region class SoWinCollisionViewer
	unsafe public partial class SoWinCollisionViewer : SoNetBase 
	{
		#region Public Classes
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected class CollisionUserDataCBData 
		{
			public CollisionUserDataCB cb;
			public object userData;
		}
		#endregion

		#region Public Delegates
		public delegate void CollisionCB(SoWinCollisionViewer collisionViewer);
		[Obsolete]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void CollisionUserDataCB(SoWinCollisionViewer collisionViewer, object userData);
		#endregion

		#region Private Fields
		private static DeleteDelegate deleteDelegate;
		private static bool classInitialized;
		static SoWinCollisionViewer()
		{
			classInitialized = true;
		}
		#endregion

		#region Internal Members
		internal CollisionCB collision = null;
		/// <summary>Raised when the camera collides with the scene.</summary>
		public event CollisionCB Collision
		{
			add { collision += value; }
			remove { collision -= value; }
		}
		#endregion

		#region Protected Members
		protected System.Collections.Hashtable m_collisionCBWithUserData;
		#endregion

		#region public methods
		void ExtraConstructor() 
		{
			m_collisionCBWithUserData = new System.Collections.Hashtable();
		}
		#endregion

		#region public methods
		public void SetCollisionDetection([MarshalAs (UnmanagedType.U1)] bool value) 
		{
			int val = ((value == false)?(0):(1));
			IntPtr unmangedPtr = UnmanagedHandle;
			Module1.eqey((global::SoWinCollisionViewer*)  unmangedPtr, val);
		}

		public void SetCollisionDetection() 
		{
			SetCollisionDetection(true);
		}

		public void SetZBufferOptimization([MarshalAs (UnmanagedType.U1)] bool value) {
		SetZBufferOptimization(value, false);
		}

		public void SetZBufferOptimization() {
			SetZBufferOptimization(true, false);
		}

		public void SetZBufferOptimization([MarshalAs (UnmanagedType.U1)] bool value, [MarshalAs (UnmanagedType.U1)] bool useZBufferOnly) 
		{
			int val = ((value == false)?(0):(1));
			int zBufferOnly = ((useZBufferOnly == false)?(0):(1));
			IntPtr unmangedPtr = UnmanagedHandle;
			Module1.eqfa((global::SoWinCollisionViewer*)  unmangedPtr, val, zBufferOnly);
		}

		[return: MarshalAs (UnmanagedType.U1)]
		public bool GetZBufferOptimistation() 
		{
			bool m_bc;
			IntPtr unmangedPtr = UnmanagedHandle;
			int nativeResult= Module1.eqfb((global::SoWinCollisionViewer*)  unmangedPtr)==0?0:1;
			m_bc=(nativeResult!=0);
			return m_bc;
		}

		public SoWinViewer GetViewer() 
		{
			global::SoWinViewer* nativeResult;
			IntPtr unmangedPtr = UnmanagedHandle;
			nativeResult = Module1.eqet((global::SoWinCollisionViewer*)  unmangedPtr);
			if (nativeResult == null) return null;
			return Module1.ecpg(nativeResult, typeof(SoWinViewer)) as SoWinViewer;
		}

		public float GetDistance() 
		{
			float result;
			IntPtr unmangedPtr = UnmanagedHandle;
			result = Module1.eqev((global::SoWinCollisionViewer*)  unmangedPtr);
			return result;
		}

		public void SetDistance(float distance) 
		{
			IntPtr unmangedPtr = UnmanagedHandle;
			Module1.eqeu((global::SoWinCollisionViewer*)  unmangedPtr, distance);
		}

		public int GetNumSteps() 
		{
			IntPtr unmangedPtr = UnmanagedHandle;
			return Module1.eqex((global::SoWinCollisionViewer*)  unmangedPtr);
		}

		public void SetNumSteps(int num_steps) 
		{
			IntPtr unmangedPtr = UnmanagedHandle;
			Module1.eqew((global::SoWinCollisionViewer*)  unmangedPtr, num_steps);
		}

		[return: MarshalAs (UnmanagedType.U1)]
		public bool GetCollisionDetection() 
		{
			bool m_bc;
			IntPtr unmangedPtr = UnmanagedHandle;
			int nativeResult=Module1.eqez((global::SoWinCollisionViewer*)  unmangedPtr)==0?0:1;
			m_bc=(nativeResult!=0);
			return m_bc;
		}

		[Obsolete("Use Collision event instead.")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public event CollisionCB collisionCB {
			add {this.Collision += value;}
			remove {this.Collision -= value;}
		}

		[Obsolete("Use Collision event instead.")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void AddCollisionCallback(CollisionUserDataCB cb, object userData) 
		{
			CollisionUserDataCBData cbData=new CollisionUserDataCBData();
			cbData.cb=cb;
			cbData.userData=userData;
			m_collisionCBWithUserData.Add(cb, cbData);
		}

		[Obsolete("Use Collision event instead.")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void AddCollisionCallback(CollisionCB cb) 
		{
			this.Collision+=cb;
		}

		[Obsolete("Use Collision event instead.")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void RemoveCollisionCallback(CollisionUserDataCB cb) 
		{
			m_collisionCBWithUserData.Remove(cb);
		}


		[Obsolete("Use Collision event instead.")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void RemoveCollisionCallback(CollisionCB cb) 
		{
			this.Collision-=cb;
		}

		internal void InvokeCollisionCallbacks() 
		{
			IEnumerator myEnumerator = m_collisionCBWithUserData.Values.GetEnumerator();
			while ( myEnumerator.MoveNext()) 
			{
				CollisionUserDataCBData updateCBData = (CollisionUserDataCBData) myEnumerator.Current;
				updateCBData.cb(this, updateCBData.userData);

			}
		}
		#endregion

		#region protected methods.
    	[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void DisposeInternal([MarshalAs (UnmanagedType.U1)] bool disposingManaged) 
		{
			if (!(HasDispose)) 
			{
				// remove the WeakReference
				PanReferenceManager.RemoveWeakReference(this);
				if (DeleteUnmanagedWhenDisposing) 
				{
					IntPtr pointer;
					if (UnmanagedHandleNoThrow!=IntPtr.Zero) 
					{
						pointer = UnmanagedHandleNoThrow;
						PanObjectManager.ScheduleDelete(deleteDelegate, pointer, this.GetType(), disposingManaged);
					}
					else 
					{
						System.Diagnostics.Trace.Fail(String.Format("Attempt to schedule delete of an uninitialized managed object of type {0}", this.GetType().FullName));
					}
				}
			}
			base.DisposeInternal(disposingManaged);
		}
		#endregion

		#region Internal Constructors
		// This function sets delegates to null. It must be called by every constructor
    	protected void InitializeManagedFields() 
		{
			collision = null;
		}
		#endregion

		#region Protected Constructor
    	/// <summary>Constructor - Not public</summary>
   		protected internal SoWinCollisionViewer(SoNetBase.ConstructorCommand c) : base(c) 
		{
			if (classInitialized == false) throw new System.Exception("Unexpected behavior of static constructors.");
  			PanReferenceManager.AllocWeakReference(this);
			ExtraConstructor();
		}
		#endregion

		#region Wrapping constructor
		// Wrapping constructor
		protected internal SoWinCollisionViewer(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.ALLOCATE) 
		{
			if (classInitialized == false) throw new System.Exception("Unexpected behavior of static constructors.");
			global::SoWinCollisionViewer* inst = (global::SoWinCollisionViewer*)obj.ToPointer();
			IntPtr pInternalData = new IntPtr(inst);
			SetUnmanagedHandle(pInternalData);
			InitializeManagedFields();
			PanReferenceManager.AllocWeakReference(this);
			ExtraConstructor();			
		}
		#endregion

		#region Allocating constructor
		// This constructor makes an independent copy of an existing native instance.
  		internal SoWinCollisionViewer(global::SoWinCollisionViewer* copyFrom) : base(SoNetBase.ConstructorCommand.ALLOCATE) 
		{
			if (classInitialized == false) throw new System.Exception("Unexpected behavior of static constructors.");
			global::SoWinCollisionViewer* inst1;
			inst1 = (global::SoWinCollisionViewer*) Module1.@new((ulong)sizeof(global::SoWinCollisionViewer));
			global::SoWinCollisionViewer* inst;
		#if DEACTIVATESAFETYNETCHECKS==false
			bool doDispose = true;
			try 
			{
		#endif
				if (inst1 != null)
					inst=Module1.eqer(inst1, copyFrom);
				else
					inst = (global::SoWinCollisionViewer*)0;
		#if DEACTIVATESAFETYNETCHECKS==false
				doDispose = false;
			} 
			finally
			{
				if (doDispose)
				{
					Module1.delete(inst1, (ulong)sizeof(global::SoWinCollisionViewer));
				}
			}
		#endif 		
			IntPtr pInternalData = new IntPtr(inst);
			SetUnmanagedHandle(pInternalData);
			InitializeManagedFields();
  			PanReferenceManager.AllocWeakReference(this);
			ExtraConstructor();			
		}
		#endregion
	}
	#endregion
}

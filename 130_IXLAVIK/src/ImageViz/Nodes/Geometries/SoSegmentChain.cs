namespace IXLAVIK.ImageViz.Nodes.Geometries
{
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;


	public unsafe partial class SoSegmentChain : SoFieldContainer
	{
		/// <summary>
		/// Position of all vertices of all segments
		/// </summary>
		private SoMFVec3d m_vertices;

		/// <summary>
		/// Number of points of each segment
		/// </summary>
		private SoMFInt32 m_sizes;

		/// <summary>
		/// Gets the number of sizes of points of each segment
		/// </summary>
		public SoMFInt32 sizes
		{
			get
			{
				if (HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				
				// sizes splits vertices into segments. For example, sizes {3,2} means the first 3
				// vertices form one segment and the next 2 form another, so the entries should add
				// up to the vertex count.
				return m_sizes;
			}
		}

		/// <summary>
		/// Gets the position of all vertices of all segments, when segment is the collection of points lie on each straight
		/// </summary>
		public SoMFVec3d vertices
		{
			get
			{
				if (HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				
				return m_vertices;
			}
		}

		/// <summary>
		/// Constructor that sets native handle, according to the passed parameters.
		/// The native object represented by the passed pointer will not be initialized.
		/// </summary>
		/// <param name="obj">Native obj.</param>
		/// <param name="c">Native constructor selector. Pass SoNetBase.ConstructorCommand.NoInit.</param>
		/// <remarks>IMPORTANT: This constructor is only for internal use.</remarks>
		protected internal SoSegmentChain(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.NoInit)
		{
			var completed = false;
			try
			{
				var native = obj.ToPointer();
				// Adopts an already constructed native chain without initializing it.
				SetUnmanagedHandle(new IntPtr(native), true);
				InitializeManagedFields();
				completed = true;
			}
			finally
			{
				// Disposes the partial wrapper if any step above threw, releasing its handle.
				if (!completed)
				{
					Dispose(true);
				}
			}
		}

		protected new unsafe void InitializeManagedFields()
		{
			m_vertices = new SoMFVec3d(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "vertices")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_sizes = new SoMFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "sizes")), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Constructor that does not initialize any part of C++ IXLAVIK object model (field, engine, engine output).  It should be called
		/// on the constructor of derived objects, which will call one of the native constructors and initialize it.
		/// </summary>
		/// <param name="c">Constructor command. Pass <see cref="ConstructorCommand.NoInit" />.</param>
		/// <remarks>IMPORTANT: This constructor is only for internal use.</remarks>
		protected internal SoSegmentChain(ConstructorCommand c) : base(c) {}
	}
}

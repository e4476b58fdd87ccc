namespace IXLAVIK.ImageViz.Fields
{
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.ImageViz.Nodes.Geometries;


	/// <summary>
	/// <para>SoSFSegmentChain fields contain  a less optimized extension of SoSFNode  containing SoSegmentChain structure. Values must be non NULL pointers. </para>
	/// 
	/// </summary>
	public unsafe partial class SoSFSegmentChain : SoSFFieldContainer, ISoSField<SoSegmentChain>
	{

		/// <summary>
		/// Gets or sets the value in this field.
		/// </summary>
		public virtual SoSegmentChain Value
		{
			get
			{
				SoSegmentChain result;
				// A null native pointer maps to a null managed value. Any other pointer is
				// resolved to its shared SoSegmentChain wrapper.
				var nativeResult = SoSFSegmentChain.SoSFSegmentChain_getValue(UnmanagedHandle);
				if (nativeResult == null)
				{
					result = null;
				}
				else
				{
					var wrappedTypeResult = PanObjectManager.GetManagedObject(new IntPtr(nativeResult), typeof(SoSegmentChain));
					result = (SoSegmentChain)wrappedTypeResult;
				}
				return result;
			}
			set
			{
				// The base setter stores the value. This override only narrows the getter's result
				// type.
				base.Value = value;
			}
		}

		/// <summary>
		/// Called from the <see cref="IXLAVIK.Inventor.SoDisposable.Dispose(bool)" /> method.
		/// </summary>
		/// <param name="disposingManaged">If <c>true</c> is performing explicit dispose (i.e. not from GC thread).</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
		{
			SoFieldContainer disposableNode = null;
			// The held chain is released only on explicit dispose of a live field. During
			// finalization only the base cleanup runs.
			if (!HasDispose && disposingManaged)
			{
				// The current node is captured before the field is cleared, because after Value =
				// null it can no longer be read from the field.
				var objectAddress = new IntPtr(SoSFSegmentChain.SoSFSegmentChain_getValue(UnmanagedHandle));
				// Passing false looks up an existing wrapper, so a null result means there is no
				// managed object to dispose.
				disposableNode = PanObjectManager.GetManagedObjectFor(objectAddress, typeof(SoFieldContainer), false) as SoFieldContainer;

				// The field is cleared before the node is disposed, so the field does not point at
				// a disposed node.
				Value = null;
				if (disposableNode != null)
				{
					// Only nodes flagged as disposable are disposed here. Others are left to their
					// owners.
					if (((SoDisposable)disposableNode).IsDisposable)
					{
						((IDisposable)disposableNode)?.Dispose();
					}
				}
			}
			// Base cleanup always runs, whether or not the chain was released above.
			base.DisposeInternal(disposingManaged);
		}

		/// <summary>
		/// Constructor that sets native handle, according to the passed parameters.
		/// The native object represented by the passed pointer will not be initialized.
		/// </summary>
		/// <param name="obj">Native obj.</param>
		/// <param name="c">Native constructor selector. Pass SoNetBase.ConstructorCommand.NoInit.</param>
		/// <remarks>IMPORTANT: This constructor is only for internal use.</remarks>
		protected internal SoSFSegmentChain(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.NoInit)
		{
			var native = obj.ToPointer();
			// Unlike the engines, this uses the one-argument handle overload and has no
			// try/finally, so a failure here is not followed by Dispose.
			SetUnmanagedHandle(new IntPtr(native));
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Constructor that does not initialize any part of C++ IXLAVIK object model (field, engine, engine output).  It should be called
		/// on the constructor of derived objects, which will call one of the native constructors and initialize it.
		/// </summary>
		/// <param name="c">Constructor command. Pass <see cref="ConstructorCommand.NoInit" />.</param>
		/// <remarks>IMPORTANT: This constructor is only for internal use.</remarks>
		protected internal SoSFSegmentChain(ConstructorCommand c) : base(c) {}

		/// <summary>
		/// <para>Returns the 'value' stored in the field.</para>
		/// 
		/// </summary>
		/// <returns>The node reference.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Obsolete since OpenInventor 10520. Use Value property instead.")]
		public SoSegmentChain GetValue()
		{
			SoSegmentChain result;
			// Same mapping as the Value getter: a null native pointer gives null, otherwise the
			// existing wrapper is returned.
			var nativeResult = SoSFSegmentChain.SoSFSegmentChain_getValue(UnmanagedHandle);
			if (nativeResult == null)
			{
				result = null;
			}
			else
			{
				var wrappedTypeResult = PanObjectManager.GetManagedObject(new IntPtr(nativeResult), typeof(SoSegmentChain));
				result = (SoSegmentChain)wrappedTypeResult;
			}
			return result;
		}

		/// <summary>
		/// <para>Copies the 'value' stored in another field that must be of the same type, so its link is copied too.</para>
		/// 
		/// </summary>
		/// <param name="f">Source field, may not be null.</param>
		public void CopyFrom(SoSFSegmentChain f)
		{
			// A null source is rejected before its handle is read for the native copy.
			if (f == null)
			{
				throw new ArgumentNullException();
			}
			var native_f = SoNetBase.GetUnmanagedHandle(f);
			// Copies the value and its link from the source field. Both must be SoSFSegmentChain.
			SoSFSegmentChain.SoSFSegmentChain_copyFrom(UnmanagedHandle, native_f);
		}
	}
}

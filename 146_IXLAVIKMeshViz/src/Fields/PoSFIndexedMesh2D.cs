/*
 * Wraps a native single-value field that holds a PbIndexedMesh2D, giving managed access to read,
 * replace, copy and compare it. Each member calls the matching Internal.Fields Export function
 * with this object's UnmanagedHandle, plus another wrapper's handle from
 * SoNetBase.GetUnmanagedHandle where one is passed. Reads go through the native
 * GetValueAndSetToNull call, from Value, from GetValue, and from GetMeshValue via Value. Writes go
 * through the native SetValue call. Equality is decided natively, and the operators add null
 * handling around Equals.
 */
namespace IXLAVIK.MeshViz.Fields
{
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;

    #pragma warning disable CS1591
	
	public class PoSFIndexedMesh2D : IXLAVIK.MeshViz.Fields.PoSFMesh, IXLAVIK.Inventor.Fields.ISoSField<IXLAVIK.MeshViz.Data.PbIndexedMesh2D>
	{

		/// <summary>
		/// The getter casts the wrapper returned natively; null survives the cast, and a wrapper of
		/// the wrong type throws InvalidCastException.
		/// </summary>
		public virtual IXLAVIK.MeshViz.Data.PbIndexedMesh2D Value
		{
			get {
				unsafe
				{
					Type type = typeof(IXLAVIK.MeshViz.Data.PbIndexedMesh2D);
					IXLAVIK.Inventor.SoNetBase retVal = IXLAVIK.MeshViz.Internal.Fields.PoSFIndexedMesh2D.Export.GetValueAndSetToNull(
						UnmanagedHandle
						, type);
					// Keeps this wrapper reachable until the native call finishes, so its handle
					// is not reclaimed during the call.
					GC.KeepAlive(this);
					return ((IXLAVIK.MeshViz.Data.PbIndexedMesh2D)retVal);
				}
			}
			set {
				// A null mesh throws before the native write, so the stored value is not touched.
				if (value == null) {
					throw new System.ArgumentNullException();
				}
				unsafe
				{
					IXLAVIK.MeshViz.Internal.Fields.PoSFIndexedMesh2D.Export.SetValue(
						UnmanagedHandle
						, IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(value));
					GC.KeepAlive(this);
				}
			}
		}

		#region Constructors

		#pragma warning disable CS0067
		/// <summary>
		/// Passes the construction command to PoSFMesh as given; no handle is attached in this
		/// body.
		/// </summary>
		protected internal PoSFIndexedMesh2D(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}
		#pragma warning restore CS0067
		/// <summary>
		/// The mesh the field holds.
		/// </summary>
		internal override IXLAVIK.MeshViz.Data.PbMesh GetMeshValue()
		{
			// Gives PoSFMesh the mesh as a PbMesh, read through Value.
			return Value;
		}

		#pragma warning disable CS0067
		/// <summary>
		/// Wraps an existing native field: c is not used, the base receives Ignore, and the pointer
		/// becomes the handle before InitializeManagedFields runs.
		/// </summary>
		protected internal PoSFIndexedMesh2D(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.Ignore)
		{
			unsafe
			{
				this.SetUnmanagedHandle(new IntPtr(obj.ToPointer()));
			}
			this.InitializeManagedFields();
		}
		#pragma warning restore CS0067

		#endregion

		#region Methods

		/// <summary>
		/// Performs the same native read as the Value getter.
		/// </summary>
		[Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public IXLAVIK.MeshViz.Data.PbIndexedMesh2D GetValue()
		{
			unsafe
			{
				Type type = typeof(IXLAVIK.MeshViz.Data.PbIndexedMesh2D);
				IXLAVIK.Inventor.SoNetBase retVal = IXLAVIK.MeshViz.Internal.Fields.PoSFIndexedMesh2D.Export.GetValueAndSetToNull(
					UnmanagedHandle
					, type);
				GC.KeepAlive(this);
				return ((IXLAVIK.MeshViz.Data.PbIndexedMesh2D)retVal);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{

			// Native comparison runs only for an object of exactly this runtime type; anything
			// else, including null or a subclass, returns false. A nonzero native result means
			// equal.
			if (((obj != null) && (obj.GetType().Equals(this.GetType())))) {
				unsafe
				{
					bool retVal = IXLAVIK.MeshViz.Internal.Fields.PoSFIndexedMesh2D.Export.OperatorEqualEqual(
						UnmanagedHandle
						, ((IXLAVIK.Inventor.SoNetBase)(obj)).UnmanagedHandle)
						!= 0;
					GC.KeepAlive(this);
					return retVal;
				}
			}
			GC.KeepAlive(this);
			return false;
		}

		/// <summary>
		/// Copies f's value into this field natively; null f throws first.
		/// </summary>
		public void CopyFrom(PoSFIndexedMesh2D f)
		{
			if (f == null) {
				throw new System.ArgumentNullException();
			}
			unsafe
			{
				IXLAVIK.MeshViz.Internal.Fields.PoSFIndexedMesh2D.Export.CopyFrom(
					UnmanagedHandle
					, IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(f));
				GC.KeepAlive(this);
			}
		}

		#endregion

		#region Operators

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(IXLAVIK.MeshViz.Fields.PoSFIndexedMesh2D o1, IXLAVIK.MeshViz.Fields.PoSFIndexedMesh2D o2)
		{
			// Triggers SoNetBase's static constructor, so its static state is ready even if this
			// is the library's first use.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			// Negation of ==, so the null rules are shared.
			return !(o1 == o2);
		}

		/// <summary>
		/// Applies the same null check and native write as the Value setter.
		/// </summary>
		[Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void SetValue(IXLAVIK.MeshViz.Data.PbIndexedMesh2D newValue)
		{
			if (newValue == null) {
				throw new System.ArgumentNullException();
			}
			unsafe
			{
				IXLAVIK.MeshViz.Internal.Fields.PoSFIndexedMesh2D.Export.SetValue(
					UnmanagedHandle
					, IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(newValue));
				GC.KeepAlive(this);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(IXLAVIK.MeshViz.Fields.PoSFIndexedMesh2D o1, IXLAVIK.MeshViz.Fields.PoSFIndexedMesh2D o2)
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			// Traced cases: null == null is true, null == field is false, and field == null is
			// false because Equals returns false for null.
			if (System.Object.ReferenceEquals(o1, null)) {
				return System.Object.ReferenceEquals(o2, null);
			}
			return o1.Equals(o2);
		}

		#endregion
	}
    #pragma warning restore CS1591
}

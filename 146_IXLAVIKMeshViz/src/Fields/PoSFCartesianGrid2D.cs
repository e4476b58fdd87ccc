/*
 * Wraps a native single-value field that holds a PbCartesianGrid2D, so the grid can be read,
 * replaced, copied and compared from .NET. Each operation forwards to a function in the matching
 * Internal.Fields Export class, passing this object's UnmanagedHandle and, where a second wrapper
 * is involved, that wrapper's handle from SoNetBase.GetUnmanagedHandle. Reads use the native
 * GetValueAndSetToNull call, shared by Value and the obsolete GetValue. GetMeshValue and both
 * SetGeometry overloads reach the grid through Value, while writes share the native SetValue call.
 * Equality is decided natively, and the two operators add null handling around Equals.
 */
namespace IXLAVIK.MeshViz.Fields
{
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;

    #pragma warning disable CS1591
	
	public class PoSFCartesianGrid2D : IXLAVIK.MeshViz.Fields.PoSFMesh, IXLAVIK.Inventor.Fields.ISoSField<IXLAVIK.MeshViz.Data.PbCartesianGrid2D>
	{

		/// <summary>
		/// The getter asks the native side for the held grid and casts the returned wrapper; a null
		/// result stays null after the cast, and a wrapper of another type throws
		/// InvalidCastException.
		/// </summary>
		public virtual IXLAVIK.MeshViz.Data.PbCartesianGrid2D Value
		{
			get {
				unsafe
				{
					Type type = typeof(IXLAVIK.MeshViz.Data.PbCartesianGrid2D);
					IXLAVIK.Inventor.SoNetBase retVal = IXLAVIK.MeshViz.Internal.Fields.PoSFCartesianGrid2D.Export.GetValueAndSetToNull(
						UnmanagedHandle
						, type);
					// Keeps this wrapper reachable until the native call has returned, so the
					// collector cannot reclaim it while its handle is still in use.
					GC.KeepAlive(this);
					return ((IXLAVIK.MeshViz.Data.PbCartesianGrid2D)retVal);
				}
			}
			set {
				// A null grid is rejected before any native call, so the field's current value is
				// left unchanged.
				if (value == null) {
					throw new System.ArgumentNullException();
				}
				unsafe
				{
					IXLAVIK.MeshViz.Internal.Fields.PoSFCartesianGrid2D.Export.SetValue(
						UnmanagedHandle
						, IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(value));
					GC.KeepAlive(this);
				}
			}
		}

		#region Constructors

		#pragma warning disable CS0067
		/// <summary>
		/// Passes the construction command straight to PoSFMesh; no handle is attached in this
		/// body.
		/// </summary>
		protected internal PoSFCartesianGrid2D(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}
		#pragma warning restore CS0067
		/// <summary>
		/// The mesh the field holds.
		/// </summary>
		internal override IXLAVIK.MeshViz.Data.PbMesh GetMeshValue()
		{
			// Lets PoSFMesh reach the grid through the general PbMesh type, using the same native
			// read as Value.
			return Value;
		}

		#pragma warning disable CS0067
		/// <summary>
		/// Wraps an existing native field: c is not used, the base receives Ignore, and the given
		/// pointer becomes this object's handle before InitializeManagedFields runs.
		/// </summary>
		protected internal PoSFCartesianGrid2D(IntPtr obj, SoNetBase.ConstructorCommand c)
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
		/// Same as the five-argument overload with z passed as null, so no heights are given.
		/// </summary>
		public void SetGeometry(int num_x, int num_y, float[] xn, float[] yn)
		{
			SetGeometry(num_x, num_y, xn, yn, null);
		}
		
		/// <summary>
		/// Sets the geometry of the grid the field holds: one x and y coordinate per node, and z (or null)
		/// one height per node.
		/// </summary>
		public void SetGeometry(int num_x, int num_y, float[] xn, float[] yn, float[] z)
		{
			// Acts on the grid object currently held, read through Value, so the field must
			// already hold a grid; the field itself is not reassigned.
			Value.SetGeometry(num_x, num_y, xn, yn, z);
		}

		/// <summary>
		/// Same native read as the Value getter.
		/// </summary>
		[Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public IXLAVIK.MeshViz.Data.PbCartesianGrid2D GetValue()
		{
			unsafe
			{
				Type type = typeof(IXLAVIK.MeshViz.Data.PbCartesianGrid2D);
				IXLAVIK.Inventor.SoNetBase retVal = IXLAVIK.MeshViz.Internal.Fields.PoSFCartesianGrid2D.Export.GetValueAndSetToNull(
					UnmanagedHandle
					, type);
				GC.KeepAlive(this);
				return ((IXLAVIK.MeshViz.Data.PbCartesianGrid2D)retVal);
			}
		}

		/// <summary>
		/// Copies f's value into this field on the native side; a null f throws before any native
		/// call.
		/// </summary>
		public void CopyFrom(PoSFCartesianGrid2D f)
		{
			if (f == null) {
				throw new System.ArgumentNullException();
			}
			unsafe
			{
				IXLAVIK.MeshViz.Internal.Fields.PoSFCartesianGrid2D.Export.CopyFrom(
					UnmanagedHandle
					, IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(f));
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Same null check and native write as the Value setter.
		/// </summary>
		[Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void SetValue(IXLAVIK.MeshViz.Data.PbCartesianGrid2D newValue)
		{
			if (newValue == null) {
				throw new System.ArgumentNullException();
			}
			unsafe
			{
				IXLAVIK.MeshViz.Internal.Fields.PoSFCartesianGrid2D.Export.SetValue(
					UnmanagedHandle
					, IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(newValue));
				GC.KeepAlive(this);
			}
		}
		#endregion

		#region Operators

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{

			// Only wrappers of exactly this runtime type are compared natively, so a subclass
			// instance, another field type or null gives false; the native result is an integer,
			// with nonzero meaning equal.
			if (((obj != null) && (obj.GetType().Equals(this.GetType())))) {
				unsafe
				{
					bool retVal = IXLAVIK.MeshViz.Internal.Fields.PoSFCartesianGrid2D.Export.OperatorEqualEqual(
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

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(IXLAVIK.MeshViz.Fields.PoSFCartesianGrid2D o1, IXLAVIK.MeshViz.Fields.PoSFCartesianGrid2D o2)
		{
			// Forces SoNetBase's static constructor to run, so its static setup is complete even
			// when this operator is the first use of the library.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			// Built on ==, so both operators share its null handling.
			return !(o1 == o2);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(IXLAVIK.MeshViz.Fields.PoSFCartesianGrid2D o1, IXLAVIK.MeshViz.Fields.PoSFCartesianGrid2D o2)
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			// Traced cases: null == null is true, null == field is false here, and field == null
			// is false because Equals rejects null.
			if (System.Object.ReferenceEquals(o1, null)) {
				return System.Object.ReferenceEquals(o2, null);
			}
			return o1.Equals(o2);
		}

		#endregion
	}
    #pragma warning restore CS1591
}

using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::System.Diagnostics;
using global::System.Linq;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::System.Text;
using global::System.Xml.Serialization;

namespace IXLAVIK.Inventor.Details
{
	///<summary><p>Point detail class. Information about a picked or intersected point is passed back in a SoPointDetail.</p><p>This includes indices into the coordinate, normal, material and texture coordinate arrays, as well as the normal and texture coordinates at the intersection point.</p><p>For more information, see the reference page for SoDetail.</p></summary>
	public partial class SoPointDetail : SoDetail
	{
		/// <summary>
		/// Checked by each constructor and by registration; set first in the static constructor.
		/// </summary>
		private static bool classInitialized = false;

		private static void NativeDerivedClassInit()
		{
			if (!classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.");

			global::Module1.chep();
		}

		/// <summary>
		/// Adopts an existing native detail; the constructor argument is ignored and INTERNAL is
		/// passed to the base.
		/// </summary>
		protected internal unsafe SoPointDetail(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.INTERNAL)
		{
			if (!classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.");
			
			global::SoPointDetail* nativePtr = (global::SoPointDetail*)(void*)obj;
			SetUnmanagedHandle(new System.IntPtr(nativePtr));

			this.InitializeManagedFields();
		}

		protected internal SoPointDetail(SoNetBase.ConstructorCommand c) : base(c)
		{
			if (!classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.");
		}


		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public unsafe SoPointDetail GetPoint(System.Int32 i)
		{
			global::SoPointDetail* nativePoint;
			global::SoPointDetail* __this__ = (global::SoPointDetail*)UnmanagedHandle;
			int p0;
			Type targetType0;
			SoNetBase __result1__;
			p0 = i;
			// No range check is made on i here; the native call handles any index value.
			nativePoint = global::Module1.dalp(__this__, p0);
			if (nativePoint == null)
			{
				GC.KeepAlive(this);
				return null;
			}
			targetType0 = typeof(SoPointDetail);
			// The wrapper is created for the native pointer; the as cast gives null if it is not
			// an SoPointDetail.
			__result1__ = global::Module1.dnvn(nativePoint, targetType0);
			GC.KeepAlive(this);
			return (__result1__ as SoPointDetail);
		}

		/// <summary>
		/// The flag is set before base initialization and native registration, which throws if it
		/// is still false.
		/// </summary>
		static SoPointDetail()
		{
			// Must come first, since NativeDerivedClassInit throws when the flag is unset.
			classInitialized = true;
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}

		///<summary>Returns the index into the coordinate array of the point that was picked.</summary>
		///<returns>Index of the picked point in the coordinate array.</returns>
		public unsafe System.Int32 GetCoordinateIndex()
		{
			global::SoPointDetail* __this__ = (global::SoPointDetail*)UnmanagedHandle;
			int __result0__;
			// The value is read from the native detail on each call and not cached on the managed
			// side.
			__result0__ = global::Module1.dale(__this__);
			GC.KeepAlive(this);
			return __result0__;
		}

		///<summary>Returns the index into the material array of the material to be used for the picked point. With the PER_VERTEX_INDEXED material binding, this is the index of the material at the coordinate corresponding to the picked point; with PER_FACE_INDEXED material, this is the index of the material corresponding to the face of which the picked point is a part. By default, this material index will equal the coordinate index.</summary>
		///<returns>Index into the material array for the material at the predefined point.</returns>
		public unsafe System.Int32 GetMaterialIndex()
		{
			global::SoPointDetail* __this__ = (global::SoPointDetail*)UnmanagedHandle;
			int __result0__;
			__result0__ = global::Module1.dalf(__this__);
			GC.KeepAlive(this);
			return __result0__;
		}

		///<summary>Returns the index into the normal array of the normal associated with the picked point. With the PER_VERTEX_INDEXED normal binding, this is the index of the normal at the coordinate corresponding to the picked point; with PER_FACE_INDEXED normal binding, this is the index of the normal corresponding to the face of which the picked point is a part. By default, this normal index will equal the coordinate index.</summary>
		///<returns>Index into the normal array for the normal at the predefined point.</returns>
		public unsafe System.Int32 GetNormalIndex()
		{
			global::SoPointDetail* __this__ = (global::SoPointDetail*)UnmanagedHandle;
			int __result0__;
			__result0__ = global::Module1.dalg(__this__);
			GC.KeepAlive(this);
			return __result0__;
		}

		///<summary>Returns the index into the texture coordinate array of the texture coordinate associated with the picked point. By default, this index will be the same as the index of the coordinate corresponding to the picked point.</summary>
		///<returns>Index into the texture coordinate array for the texture coordinate at the predefined point.</returns>
		public unsafe System.Int32 GetTextureCoordIndex()
		{
			global::SoPointDetail* __this__ = (global::SoPointDetail*)UnmanagedHandle;
			int __result0__;
			__result0__ = global::Module1.dalh(__this__);
			GC.KeepAlive(this);
			return __result0__;
		}

		///<summary>When PER_VERTEX_INDEXED material binding is in effect, the GetMaterialIndex() method returns the index into the material table corresponding to the coordinate index. In some cases, the application itself may want to change the relationship between coordinates and materials, for instance if the application is allowing users to edit materials using the material editor and has stored the changes to the material table in a location other than the standard SoMaterial objects.</summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public unsafe void SetMaterialIndex(System.Int32 i)
		{
			global::SoPointDetail* __this__ = (global::SoPointDetail*)UnmanagedHandle;
			int p0;
			p0 = i;
			// Only the native detail is changed; no managed copy exists to update.
			global::Module1.dalj(__this__, p0);
			GC.KeepAlive(this);
		}

		///<summary>When PER_VERTEX_INDEXED normal binding is in effect, the GetNormalIndex() method returns the index into the normal table corresponding to the coordinate index. In some cases, the application itself may want to change the relationship between coordinates and normals, for instance if the application is providing its own normal calculation.</summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public unsafe void SetNormalIndex(System.Int32 i)
		{
			global::SoPointDetail* __this__ = (global::SoPointDetail*)UnmanagedHandle;
			int p0;
			p0 = i;
			global::Module1.dalk(__this__, p0);
			GC.KeepAlive(this);
		}

		///<summary>When PER_VERTEX_INDEXED texture coordinate binding is in effect, the GetTextureCoordIndex() method returns the index into the texture coordinate array corresponding to the coordinate index. In some cases, you may want to change this such that it returns a different relationship of texture coordinates to coordinates.</summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public unsafe void SetTextureCoordIndex(System.Int32 i)
		{
			global::SoPointDetail* __this__ = (global::SoPointDetail*)UnmanagedHandle;
			int p0;
			p0 = i;
			global::Module1.dall(__this__, p0);
			GC.KeepAlive(this);
		}

		///<summary>Sets the coordinate index of this detail instance. This is rarely called explicitly by applications.</summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public unsafe void SetCoordinateIndex(System.Int32 i)
		{
			global::SoPointDetail* __this__ = (global::SoPointDetail*)UnmanagedHandle;
			int p0;
			p0 = i;
			// Writes straight to the native detail, with no range check on the index.
			global::Module1.dali(__this__, p0);
			GC.KeepAlive(this);
		}
	}
}

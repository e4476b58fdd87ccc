/*
 * Bridges a native geo render element holding a projection choice to managed code through static
 * Get, GetDefault and Set wrappers. Values use the SbProj4Projection.Projections enum from the
 * Projection namespace and are cast by number to and from the native SbProj4Projection.Projection
 * type. The static constructor sets the initialized flag, runs SoNetBase's static constructor,
 * then native class init, and every public member throws if the flag is not set.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Misc;

using IXLAVIK.Inventor.ColorAPI;
using IXLAVIK.Inventor.Details;
using IXLAVIK.Inventor.EngineAPI;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Geometry;
using IXLAVIK.Inventor.Manips;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.SbLinear;

#endregion

namespace IXLAVIK.Inventor.Elements
{
    ///<summary>
    ///<para>State for DXF/SHP (geo) render</para>
    ///<para>See: <see cref="IXLAVIK.Inventor.Nodes.SoGeoRender"/></para>
    ///</summary>

    public class SoGeoRenderElement : SoInt32Element
    {

		private static bool classInitialized;
		
		private static void NativeDerivedClassInit()
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			global::Module1.GeoRenderElement_ClassInit();
		}

		/// <summary>
		/// Binds this wrapper to a native element that already exists at obj; the base gets
		/// NoCppConstructor so no second native object is made.
		/// </summary>
		protected internal unsafe SoGeoRenderElement(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.NoCppConstructor)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IntPtr tmpVal4;
			global::SoGeoRenderElement* tmpFromObjVal4 = (global::SoGeoRenderElement*)obj.ToPointer();
			tmpVal4 = new IntPtr(tmpFromObjVal4);
			this.SetUnmanagedHandle(tmpVal4);
			InitializeManagedFields();
		}

		protected internal SoGeoRenderElement(SoNetBase.ConstructorCommand c)
			: base(c)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
		}

		static SoGeoRenderElement()
		{
			classInitialized = true;
			// RunClassConstructor does nothing if SoNetBase is already initialized and otherwise
			// runs it now, before native class init.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
	    }
	  
		public static unsafe IXLAVIK.Inventor.Projection.SbProj4Projection.Projections Get(IXLAVIK.Inventor.Misc.SoState state)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IntPtr tmpVal0;
			tmpVal0 = SoNetBase.GetUnmanagedHandle(state);
			// GetUnmanagedHandle supplies the SoState's native pointer; the native result is a
			// projection value that is cast back by number.
			global::SbProj4Projection.Projection tmpVal = global::Module1.GeoRenderElement_get((global::SoState*)tmpVal0.ToPointer());
			System.GC.KeepAlive(state);
			// No check is made that the returned number names a Projections member.
			return (IXLAVIK.Inventor.Projection.SbProj4Projection.Projections)tmpVal;
		}

		/// <summary>
		/// Independent of any state: the value comes straight from native code.
		/// </summary>
		public static IXLAVIK.Inventor.Projection.SbProj4Projection.Projections GetDefault()
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			return (IXLAVIK.Inventor.Projection.SbProj4Projection.Projections)global::Module1.GeoRenderElement_getDefault();
		}

		public static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Projection.SbProj4Projection.Projections renderProjection)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IntPtr tmpVal2;
			tmpVal2 = SoNetBase.GetUnmanagedHandle(state);
			// renderProjection is passed by its numeric value; a number not defined in Projections
			// goes through unchanged.
			global::Module1.GeoRenderElement_set((global::SoState*)tmpVal2.ToPointer(), (global::SbProj4Projection.Projection)renderProjection);
			System.GC.KeepAlive(state);
		}

		public static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, IXLAVIK.Inventor.Projection.SbProj4Projection.Projections renderProjection)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IntPtr tmpVal3;
			IntPtr tmpVal4;
			tmpVal3 = SoNetBase.GetUnmanagedHandle(state);
			tmpVal4 = SoNetBase.GetUnmanagedHandle(node);
			// Same as the other Set but also passes the node's native pointer to the node-taking
			// native overload.
			global::Module1.GeoRenderElement_set((global::SoState*)tmpVal3.ToPointer(), (global::SoNode*)tmpVal4.ToPointer(), (global::SbProj4Projection.Projection)renderProjection);
			System.GC.KeepAlive(state);
			// Both wrappers stay reachable until the native call has returned.
			System.GC.KeepAlive(node);
		}

		/// <summary>
		/// Not shown in editor completion and flagged obsolete with an empty message, so uses
		/// compile with a warning.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("")]
		public static int GetClassStackIndex()
		{
			if (!classInitialized) {
					throw new Exception("Unexpected behavior of static constructors.");
			}
			return global::Module1.GeoRenderElement_getClassStackIndex();
		}
    }
}

/*
 * Provides a ray-pick action with the same static-initialization guard as the other actions, plus
 * shorter SetRay overloads and accessors for the native pick result. Each SetRay overload fills
 * omitted trailing arguments with -1.0f and forwards to the fuller SetRay inherited from the base.
 * IsValidPp and GetppPath both query the native object behind UnmanagedHandle, so they need a
 * wrapper whose handle has been set.
 */
using System;
using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.ScaleViz.PInvoke;
using System.Runtime.InteropServices;
namespace IXLAVIK.ScaleViz.Actions
{
	public class ScRayPickAction : IXLAVIK.Inventor.Actions.SoRayPickAction
	{
		static bool classInitialized = false;
		static void NativeDerivedClassInit()
		{
			if (!classInitialized)
				throw new Exception("Unexpected behavior of static constructors.");
			IVScaleVizPINVOKE.ScRayPickAction_InitClass();
		}
		protected internal ScRayPickAction(SoNetBase.ConstructorCommand c) : base(c)
		{
			if (!classInitialized)
				throw new Exception("Unexpected behavior of static constructors.");
		}

		/// <summary>
		/// Adopts an existing native pick action; NO_CONSTRUCTOR stops the base from making its
		/// own.
		/// </summary>
		protected internal ScRayPickAction(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NO_CONSTRUCTOR)
		{
			if (!classInitialized)
				throw new Exception("Unexpected behavior of static constructors.");
			unsafe
			{
				global::ScRayPickAction* self = (global::ScRayPickAction*) obj.ToPointer();
				IntPtr swigOwnObj = new IntPtr(self);
				SetUnmanagedHandle(swigOwnObj);
				InitializeManagedFields();
			}
		}

		public void SetRay(IXLAVIK.Inventor.SbVec3f rayStart, IXLAVIK.Inventor.SbVec3f rayDirection, float nearDistance)
		{
			// Adds -1.0f as the fourth argument; the other three pass through unchanged.
			SetRay(rayStart, rayDirection, nearDistance, -1.0f);
		}

		public void SetRay(float fovy, IXLAVIK.Inventor.SbVec3f rayStart, IXLAVIK.Inventor.SbVec3f rayDirection, float nearDistance)
		{
			SetRay(fovy, rayStart, rayDirection, nearDistance, -1.0f);
		}

		public void SetRay(IXLAVIK.Inventor.SbVec3f rayStart, IXLAVIK.Inventor.SbVec3f rayDirection)
		{
			// Both trailing arguments become -1.0f, so SetRay(start, dir) runs SetRay(start, dir,
			// -1.0f, -1.0f).
			SetRay(rayStart, rayDirection, -1.0f, -1.0f);
		}

		public void SetRay(float fovy, IXLAVIK.Inventor.SbVec3f rayStart, IXLAVIK.Inventor.SbVec3f rayDirection)
		{
			// Same filling as above, with fovy kept in front: SetRay(f, start, dir) runs SetRay(f,
			// start, dir, -1.0f, -1.0f).
			SetRay(fovy, rayStart, rayDirection, -1.0f, -1.0f);
		}

		static ScRayPickAction()
		{
			classInitialized = true;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public override void EnableElements()
		{
		}

		/// <summary>
		/// Check if the returned ppPath is valid.
		/// </summary>
		/// <returns>True if the picked result is valid, otherwise false. </returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsValidPp()
		{
			bool rh;

			IntPtr cPtr = UnmanagedHandle;
			// The native call returns an int; any non-zero value maps to true and 0 maps to false.
			int pout = IVScaleVizPINVOKE.SoRayPickAction_IsValidPp(cPtr);
			rh = pout == 0 ? false : true;
			return rh;
		}

		public IXLAVIK.Inventor.SoPath GetppPath()
		{
			IntPtr cPtr = UnmanagedHandle;
			unsafe {
				global::SoPath* ppOut = IVScaleVizPINVOKE.SoRayPickAction_GetppPath(cPtr);
				// A null native path yields null rather than a wrapper object.
				if (ppOut == null)
					return null;
				// Hands the native pointer to CreateManagedObjectIfNeeded with SoPath as the
				// target type and casts the result.
				return (IXLAVIK.Inventor.SoPath) IVScaleVizPINVOKE.CreateManagedObjectIfNeeded(ppOut, typeof(IXLAVIK.Inventor.SoPath));
			}
		}

		[Obsolete("Enum IXLAVIK::ScaleViz::Actions::ScRayPickAction::ScRayDefinitions is erroneously public. It will be removed in future major release")]
		public enum ScRayDefinitions
		{
			UNDEFINED = 0,
			RAY = 1,
			POINT = 2,
			NORMPOINT = 3
		}
	}
}  // END OF NAMESPACE IXLAVIK.ScaleViz.Actions

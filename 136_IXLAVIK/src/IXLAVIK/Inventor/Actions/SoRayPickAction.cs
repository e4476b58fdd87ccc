namespace IXLAVIK.Inventor.Actions 
{
	using IXLAVIK.Base.SbLinear;
	using IXLAVIK.Inventor.Nodes;
	using System;
	using System.Linq;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// The Ray pick class
	/// </summary>
	/// <seealso cref="SoPickAction"/>
	
	public  class SoRayPickAction : SoPickAction
	{	
		private static bool classInitialized;
		
		/// <summary>
		/// Runs once from the static constructor, after classInitialized is set and SoNetBase is
		/// initialized.
		/// </summary>
		private static void NativeDerivedClassInit()
		{
			if (!SoRayPickAction.classInitialized)
			{
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			Module1.cizu();
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		protected void SetRayCommonProperties(IXLAVIK.Inventor.SbVec3f start, IXLAVIK.Inventor.SbVec3f direction, float fovy)
		{
			// With only fovy given, the aspect ratio is 1 and -1 is passed for the near and far
			// distances.
			SetRayCommonProperties(start, direction, fovy, 1f, -1f, -1f);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		protected void SetRayCommonProperties(IXLAVIK.Inventor.SbVec3f start, IXLAVIK.Inventor.SbVec3f direction, float fovy, float aspectRatio, float nearDistance)
		{
			// The far distance defaults to -1.
			SetRayCommonProperties(start, direction, fovy, aspectRatio, nearDistance, -1f);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		protected void SetRayCommonProperties(IXLAVIK.Inventor.SbVec3f start, IXLAVIK.Inventor.SbVec3f direction, float fovy, float aspectRatio)
		{
			// Near and far both default to -1.
			SetRayCommonProperties(start, direction, fovy, aspectRatio, -1f, -1f);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		protected void InitSetRayData(IXLAVIK.Inventor.SbVec3f start, IXLAVIK.Inventor.SbVec3f direction, float fovy)
		{
			// Same defaults as SetRayCommonProperties: aspect ratio 1, near and far -1.
			InitSetRayData(start, direction, fovy, 1f, -1f, -1f);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		protected void InitSetRayData(IXLAVIK.Inventor.SbVec3f start, IXLAVIK.Inventor.SbVec3f direction, float fovy, float aspectRatio, float nearDistance)
		{
			// The far distance defaults to -1.
			InitSetRayData(start, direction, fovy, aspectRatio, nearDistance, -1f);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		protected void InitSetRayData(IXLAVIK.Inventor.SbVec3f start, IXLAVIK.Inventor.SbVec3f direction, float fovy, float aspectRatio)
		{
			// Near and far both default to -1.
			InitSetRayData(start, direction, fovy, aspectRatio, -1f, -1f);
		}
		
		/// <summary>
		/// Fails fast if the static constructor has not run.
		/// </summary>
		protected internal SoRayPickAction(SoNetBase.ConstructorCommand c) : base(c)
		{
			if (!SoRayPickAction.classInitialized)
			{
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
		}
		
		/// <summary>
		/// Wraps an existing native ray pick action. The base gets ConstructorCommand.None so no
		/// second native object is created.
		/// </summary>
		protected internal unsafe SoRayPickAction(global::System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.None)
		{
			if (!SoRayPickAction.classInitialized)
			{
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			global::System.IntPtr intPtr;
			global::SoRayPickAction* ptr = (global::SoRayPickAction*)((global::System.IntPtr) obj).ToPointer();
			intPtr = new global::System.IntPtr((void*)ptr);
			base.SetUnmanagedHandle(intPtr);
			base.InitializeManagedFields();
		}

		/// <summary>
		/// A ray pick action for the given viewport region.
		/// </summary>
		public unsafe SoRayPickAction(SbViewportRegion viewportRegion) : this(new global::System.IntPtr(global::Module1.SoRayPickAction_new((global::SbViewportRegion*)&viewportRegion)), SoNetBase.ConstructorCommand.CreateInstance) { }

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		protected unsafe void SetRayCommonProperties(IXLAVIK.Inventor.SbVec3f start, IXLAVIK.Inventor.SbVec3f direction, float fovy, float aspectRatio, float nearDistance, float farDistance)
		{
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			global::Module1.SoRayPickAction_setRayCommonProperties((global::SoRayPickAction*)thisObj.ToPointer(), (global::SbVec3f*)&start, (global::SbVec3f*)&direction, fovy, aspectRatio, nearDistance, farDistance);
			GC.KeepAlive(this);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		protected unsafe void InitSetRayData(IXLAVIK.Inventor.SbVec3f start, IXLAVIK.Inventor.SbVec3f direction, float fovy, float aspectRatio, float nearDistance, float farDistance)
		{
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			global::Module1.SoRayPickAction_initSetRayData((global::SoRayPickAction*)thisObj.ToPointer(), (global::SbVec3f*)&start, (global::SbVec3f*)&direction, fovy, aspectRatio, nearDistance, farDistance);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Sets the point in the viewport (in pixels) through which the pick ray goes.
		/// </summary>
		public unsafe void SetPoint(SbVec2s viewportPoint)
		{
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			global::Module1.SoRayPickAction_setPoint((global::SoRayPickAction*)thisObj.ToPointer(), (global::SbVec2s*)&viewportPoint);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Sets the point in normalized viewport coordinates (0..1) through which the pick ray goes.
		/// </summary>
		public unsafe void SetNormalizedPoint(SbVec2f normPoint)
		{
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			Module1.SoRayPickAction_setNormalizedPoint((global::SoRayPickAction*)thisObj.ToPointer(), (global::SbVec2f*)&normPoint);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Sets the pick ray, from start along direction, between the near and far distances (-1 for none).
		/// </summary>
		public unsafe void SetRay(SbVec3f start, SbVec3f direction, float nearDistance, float farDistance)
		{
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			global::Module1.SoRayPickAction_setRay((global::SoRayPickAction*)thisObj.ToPointer(), (global::SbVec3f*)&start, (global::SbVec3f*)&direction, nearDistance, farDistance);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Sets the pick ray with a field of view angle, between the near and far distances (-1 for none).
		/// </summary>
		public unsafe void SetRay(float fovy, SbVec3f start, SbVec3f direction, float nearDistance, float farDistance)
		{
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			global::Module1.SoRayPickAction_setRayFovy((global::SoRayPickAction*)thisObj.ToPointer(), fovy, (global::SbVec3f*)&start, (global::SbVec3f*)&direction, nearDistance, farDistance);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Returns TRUE if the box intersects the ray; useFullViewVolume tests the whole pick volume.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool Intersect(SbXfBox3f box, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool useFullViewVolume)
		{
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			bool returnValue = global::Module1.SoRayPickAction_intersectXfBox((global::SoRayPickAction*)thisObj.ToPointer(), (global::SbXfBox3f*)&box, useFullViewVolume ? 1 : 0) != 0;
			GC.KeepAlive(this);
			return returnValue;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool Intersect(SbBox3f box, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool useFullViewVolume)
		{
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			bool returnValue = global::Module1.SoRayPickAction_intersectBox((global::SoRayPickAction*)thisObj.ToPointer(), (global::SbBox3f*)&box, useFullViewVolume ? 1 : 0) != 0;
			GC.KeepAlive(this);
			return returnValue;
		}
		
		/// <summary>
		/// Sets the pick radius for the action.
		/// </summary>
		/// <param name="radius">
		/// radius in pixels
		/// </param>
		/// <seealso cref="GetRadius"/>
		public unsafe void SetRadius(float radius)
		{
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			Module1.daws((global::SoRayPickAction*)thisObj.ToPointer(), radius);
			GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Returns the point specified for this action as floating-point coordinates.
		/// </summary>
		/// <returns> current point </returns>
		public unsafe SbVec2f GetPointFloat()
		{
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			SbVec2f returnValue;
			// The native 2D float point is copied into a managed SbVec2f.
			returnValue = SbUtils.Marshall<SbVec2f>((global::System.IntPtr) global::Module1.davr((global::SoRayPickAction*)thisObj.ToPointer()), SbVec2f.SizeOf());
			GC.KeepAlive(this);
			return returnValue;
		}

		/// <summary>
		/// Returns the point specified for this action.
		/// </summary>
		/// <returns> current point </returns>
		#pragma warning disable 108
		public unsafe SbVec2s GetPoint()
		{
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			SbVec2s returnValue;
			// The native 2D short point is copied into a managed SbVec2s.
			returnValue = SbUtils.Marshall<SbVec2s>((global::System.IntPtr) global::Module1.davq((global::SoRayPickAction*)thisObj.ToPointer()), SbVec2s.SizeOf());
			GC.KeepAlive(this);
			return returnValue;
		}
		#pragma warning restore 108

		/// <summary>
		/// Returns a copy of the list of picked points.
		/// </summary>		
		public unsafe SoPickedPointList GetPickedPointList()
		{
			SoPickedPointList returnValue = new SoPickedPointList();
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			// Returns a new managed list filled from the native list. Changes to either do not
			// affect the other.
			returnValue.CopyFrom(Module1.dawu((global::SoRayPickAction*)thisObj.ToPointer()));
			GC.KeepAlive(this);
			return returnValue;
		}

		/// <summary>
		/// Returns TRUE if all intersected objects are picked.
		/// </summary>
		/// <seealso cref="SetPickAll"/>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool IsPickAll()
		{
			bool returnValue;
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			returnValue = (Module1.davv((global::SoRayPickAction*)thisObj.ToPointer()) != 0);
			GC.KeepAlive(this);
			return returnValue;
		}

		/// <summary>
		/// Obsolete since Open Inventor 9.6.0.0.
		/// Use clearApplyResult() method
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), System.Obsolete("Obsolete since Open Inventor 9.6.0.0. Use clearApplyResult() method")]
		public unsafe void ClearPickedPointList()
		{
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			Module1.davw((global::SoRayPickAction*)thisObj.ToPointer());
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Returns the first picked point, or null if there is none.
		/// </summary>
		public SoPickedPoint GetPickedPoint()
		{
			// Index 0 is the first point. The result is null when none was picked.
			return GetPickedPoint(0);
			}

		/// <summary>
		/// Returns the picked point at the given index, or null if there is none.
		/// </summary>
		/// <param name="index">index of the picked point</param>
		/// <returns> picked point </returns>
		public unsafe SoPickedPoint GetPickedPoint(int index)
		{
			global::SoPickedPoint* returnValue;
			global::System.IntPtr returnObj;
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			// A native null, as for an index with no point, is returned as a managed null rather
			// than raising an exception.
			returnValue = Module1.dawv((global::SoRayPickAction*)thisObj.ToPointer(), index);
			if (returnValue == null)
			{
				GC.KeepAlive(this);
				return null;
			}
			returnObj = new global::System.IntPtr((void*) returnValue);
			SoPickedPoint nativeToManagedRetObj;
			nativeToManagedRetObj = SoNetBase.GetInstance<SoPickedPoint>(returnObj);
			GC.KeepAlive(this);
			return (SoPickedPoint) nativeToManagedRetObj;
		}

		/// <summary>
		/// Sets the pick ray.
		/// </summary>
		/// <param name="start">start point of the picking ray</param>
		/// <param name="direction">direction in the 3D space</param>
		public void SetRay(SbVec3f start, SbVec3f direction)
		{
			// -1 is passed for both the near and far distance.
			SetRay(start, direction, -1f, -1f);
		}
		
		/// <summary>
		/// Sets the pick ray.
		/// </summary>
		///	<param name="start">start point of the picking ray</param>
		/// <param name="direction">direction in the 3D space</param>
		/// <param name="nearDistance">Near distance of the ray</param>
		public void SetRay(SbVec3f start, SbVec3f direction, float nearDistance)
		{
			// The far distance defaults to -1.
			SetRay(start, direction, nearDistance, -1f);
		}
		
		/// <summary>
		/// Sets the pick ray with a field of view angle.
		/// </summary>
		/// <param name="fovy">Fovy angle </param>
		/// <param name="start">start point of the picking ray</param>
		/// <param name="direction">direction in the 3D space</param>
		public void SetRay(float fovy, SbVec3f start, SbVec3f direction)
		{
			// -1 is passed for both the near and far distance.
			SetRay(fovy, start, direction, -1f, -1f);
		}
		
		/// <summary>
		/// Sets the pick ray with a field of view angle.
		/// </summary>
		/// <param name="fovy">Fovy angle </param>
		/// <param name="start">start point of the picking ray</param>
		/// <param name="direction">direction in the 3D space</param>
		/// <param name="nearDistance">Near distance of the ray </param>
		public void SetRay(float fovy, SbVec3f start, SbVec3f direction, float nearDistance)
		{
			// The far distance defaults to -1.
			SetRay(fovy, start, direction, nearDistance, -1f);
		}
		
		/// <summary>
		/// Returns the pick radius of the action.
		/// </summary>
		/// <returns>
		/// current radius in pixels
		/// </returns>
		/// <seealso cref="SetRadius(float)"/>
		public unsafe float GetRadius()
		{
			float returnValue;
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			returnValue = Module1.davt((global::SoRayPickAction*)thisObj.ToPointer());
			GC.KeepAlive(this);
			return returnValue;
		}
		
		/// <summary>
		/// Sets whether all intersected objects are picked.
		/// </summary>
		/// <param name="flag">TRUE to pick all intersected objects</param>
		/// <seealso cref="IsPickAll"/>
		public unsafe void SetPickAll([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool flag)
		{
			int nativeflag;
			if (!flag)
				nativeflag = 0;
			else
				nativeflag = 1;
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			Module1.davu((global::SoRayPickAction*)thisObj.ToPointer(), nativeflag);
			GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Returns TRUE if the box intersects the ray.
		/// </summary>
		/// <param name="box">box to test</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool Intersect(SbXfBox3f box)
		{
			// Forwards with true as the second argument.
			return Intersect(box, true);
		}
		
		/// <summary>
		/// Returns TRUE if the box intersects the ray.
		/// </summary>
		/// <param name="box">box to test</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool Intersect(SbBox3f box)
		{
			// Forwards with true as the second argument.
			return Intersect(box, true);
		}

		/// <summary>
		/// Applies the action to a list of paths.
		/// </summary>
		/// <param name="pathList">paths to apply the action to</param>
		public void Apply(SoPathList pathList)
		{
			// Forwards with false as the second argument.
			Apply(pathList, false);
		}

		/// <summary>
		/// Returns the picked point at the given index without sorting, or null if there is none.
		/// </summary>
		/// <param name="i">the unsorted index</param>
		/// <returns> picked point </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public unsafe SoPickedPoint GetUnsortedPickedPoint(int i)
		{
			global::SoPickedPoint* returnValue;
			global::System.IntPtr returnObj;
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			// A native null is returned as a managed null.
			returnValue = Module1.daxi((global::SoRayPickAction*)thisObj.ToPointer(), i);
			if (returnValue == null)
			{
				GC.KeepAlive(this);
				return null;
			}
			returnObj = new global::System.IntPtr((void*) returnValue);
			SoPickedPoint nativeToManagedRetObj;
			nativeToManagedRetObj = SoNetBase.GetInstance<SoPickedPoint>(returnObj);
			GC.KeepAlive(this);
			return (SoPickedPoint) nativeToManagedRetObj;
		}
		
		/// <summary>
		/// Sets the picking mode.
		/// </summary>
		/// <param name="pickingMode">Picking mode</param>
		/// <seealso cref="SoRayPickAction.PickingModes"/>
		/// <seealso cref="SoRayPickAction.GetPickingMode"/>
		public unsafe void SetPickingMode(SoRayPickAction.PickingModes pickingMode)
		{
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			// The managed and native enum values are cast directly, so PickingModes values must
			// match the native enum.
			Module1.dawo((global::SoRayPickAction*)thisObj.ToPointer(), (global::SoRayPickAction.PickingMode)pickingMode);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Returns the picking mode.
		/// </summary>
		/// <returns>Current picking mode</returns>
		/// <seealso cref="SoRayPickAction.PickingModes"/>
		/// <seealso cref="SoRayPickAction.SetPickingMode(SoRayPickAction.PickingModes)"/>
		public unsafe SoRayPickAction.PickingModes GetPickingMode()
		{
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			var result = Module1.dawp((global::SoRayPickAction*)thisObj.ToPointer());
			GC.KeepAlive(this);
			// Casts the native value back. A native value outside PickingModes yields an unnamed
			// enum value, not an exception.
			return (SoRayPickAction.PickingModes)result;
		}
		/// <summary>
		/// The flag is set first because NativeDerivedClassInit and the static methods check it.
		/// SoNetBase is initialized before native class init.
		/// </summary>
		static SoRayPickAction()
		{
			SoRayPickAction.classInitialized = true;
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			SoRayPickAction.NativeDerivedClassInit();
		}

		/// <summary>
		/// Specifies that the pick is done in object space.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public unsafe void SetObjectSpace()
		{
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			Module1.daxe((global::SoRayPickAction*)thisObj.ToPointer());
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Returns the number of picked points available.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public unsafe int GetPickedPointsListLength()
		{
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			int returnValue;
			// Reports the native count. Valid indexes for GetPickedPoint are 0 to count minus 1.
			returnValue = Module1.daxj((global::SoRayPickAction*)thisObj.ToPointer());
			GC.KeepAlive(this);
			return returnValue;
		}
		
		/// <summary>
		/// Computes a world space ray from the ray parameters.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public unsafe void ComputeWorldSpaceRay()
		{
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			Module1.daxc((global::SoRayPickAction*)thisObj.ToPointer());
			GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Returns TRUE if a world space ray is available.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool HasWorldSpaceRay()
		{
			bool returnValue;
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			returnValue = (Module1.daxd((global::SoRayPickAction*)thisObj.ToPointer()) != 0);
			GC.KeepAlive(this);
			return returnValue;
		}
		
		/// <summary>
		/// Returns the view volume corresponding to the world space ray.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public unsafe SbViewVolume GetViewVolume()
		{
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			SbViewVolume returnValue;
			// Returns a copy of the native view volume of SbViewVolume.SizeOf() bytes.
			returnValue = SbUtils.Marshall<SbViewVolume>((global::System.IntPtr) global::Module1.dawb((global::SoRayPickAction*)thisObj.ToPointer()), SbViewVolume.SizeOf());
			GC.KeepAlive(this);
			return returnValue;
		}
		
		/// <summary>
		/// Returns the line corresponding to the world space ray.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public unsafe SbLine GetLine()
		{
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			SbLine returnValue;
			// Returns a copy of the native line of SbLine.SizeOf() bytes.
			returnValue = SbUtils.Marshall<SbLine>((global::System.IntPtr) global::Module1.dawc((global::SoRayPickAction*)thisObj.ToPointer()), SbLine.SizeOf());
			GC.KeepAlive(this);
			return returnValue;
		}
		
		/// <summary>
		/// Adds an intersection for the given picked point and returns the added point, or null.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public unsafe SoPickedPoint AddIntersection_(SoPickedPoint pp)
		{
			global::SoPickedPoint* returnValue;
			global::System.IntPtr returnObj;
			global::System.IntPtr pp_native = SoNetBase.GetUnmanagedHandle((SoNetBase) pp);
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			// The native result may be null, in which case null is returned.
			returnValue = Module1.daxh((global::SoRayPickAction*)thisObj.ToPointer(), (global::SoPickedPoint*)pp_native.ToPointer());
			if (returnValue == null)
			{
				GC.KeepAlive(this);
				return null;
			}
			GC.KeepAlive(pp);
			returnObj = new global::System.IntPtr((void*) returnValue);
			SoPickedPoint nativeToManagedRetObj;
			// Wraps the point returned by the native side, which may differ from pp.
			nativeToManagedRetObj = SoNetBase.GetInstance<SoPickedPoint>(returnObj);
			GC.KeepAlive(this);
			return (SoPickedPoint) nativeToManagedRetObj;
		}

		/// <summary>
		/// Returns the normals generation flag.
		/// </summary>
		/// <returns>
		/// the current normals generation flag.</returns>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool IsNormalsGenerationEnabled()
		{
			bool returnValue;
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			returnValue = (Module1.daxa((global::SoRayPickAction*)thisObj.ToPointer()) != 0);
			GC.KeepAlive(this);
			return returnValue;
		}
		
		/// <summary>
		/// Returns the texture coordinates generation flag.
		/// </summary>
		/// <returns>
		/// the current texture coordinates generation flag.</returns>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool IsTexCoordsGenerationEnabled()
		{
			bool returnValue;
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			returnValue = (Module1.dawz((global::SoRayPickAction*)thisObj.ToPointer()) != 0);
			GC.KeepAlive(this);
			return returnValue;
		}
		
		/// <summary>
		/// Returns TRUE if the pick volume is a cone.
		/// </summary>
		/// <seealso cref="EnableConicPickVolume"/>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool IsConicPickVolume()
		{
			bool returnValue;
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			returnValue = (Module1.davy((global::SoRayPickAction*)thisObj.ToPointer()) != 0);
			GC.KeepAlive(this);
			return returnValue;
		}
		
		/// <summary>
		/// Sets whether the pick volume is a cone.
		/// </summary>
		/// <param name="flag">TRUE for a conic pick volume</param>
		/// <seealso cref="IsConicPickVolume"/>
		public unsafe void EnableConicPickVolume([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool flag)
		{
			int nativeflag;
			if (!flag)
				nativeflag = 0;
			else
				nativeflag = 1;
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			Module1.daxb((global::SoRayPickAction*)thisObj.ToPointer(), nativeflag);
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Returns TRUE if the pick radius is used for triangles.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool IsRadiusEnableForTriangles()
		{
			bool returnValue;
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			returnValue = (Module1.dawf((global::SoRayPickAction*)thisObj.ToPointer()) != 0);
			GC.KeepAlive(this);
			return returnValue;
		}
		
		/// <summary>
		/// Enables or disables the use of the pick radius for triangles.
		/// </summary>
		/// <param name="flag">TRUE to enable, FALSE to disable</param>
		public unsafe void EnableRadiusForTriangles([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool flag)
		{
			int nativeflag;
			if (!flag)
				nativeflag = 0;
			else
				nativeflag = 1;
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			Module1.dawe((global::SoRayPickAction*)thisObj.ToPointer(), nativeflag);
			GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Enables or disables normals generation.
		/// </summary>
		/// <param name="enable">TRUE to enable normals generation</param>
		public unsafe void EnableNormalsGeneration([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool enable)
		{
			int nativeenable;
			if (!enable)
				nativeenable = 0;
			else
				nativeenable = 1;
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			Module1.dawy((global::SoRayPickAction*)thisObj.ToPointer(), nativeenable);
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Enables or disables texture coordinates generation.
		/// </summary>
		/// <param name="enable">TRUE to enable texture coordinates generation</param>
		public unsafe void EnableTexCoordsGeneration([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool enable)
		{
			int nativeenable;
			if (!enable)
				nativeenable = 0;
			else
				nativeenable = 1;
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			Module1.dawx((global::SoRayPickAction*)thisObj.ToPointer(), nativeenable);
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Returns the stereo mode used for picking.
		/// </summary>
		public static IXLAVIK.Inventor.Nodes.SoCamera.StereoModes GetStereoMode()
		{
			// Static members check the flag because they can run without an instance. The guard
			// makes a call before class init throw.
			if (!SoRayPickAction.classInitialized)
			{
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			// The native stereo mode is cast straight to the managed enum, so the two must stay
			// numerically in step.
			return (IXLAVIK.Inventor.Nodes.SoCamera.StereoModes)Module1.dawl();
		}
		
		/// <summary>
		/// Sets the stereo mode used for picking.
		/// </summary>
		public static void SetStereoMode(IXLAVIK.Inventor.Nodes.SoCamera.StereoModes stereoMode)
		{
			if (!SoRayPickAction.classInitialized)
			{
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			// The managed value is cast straight to the native enum.
			Module1.dawk((global::SoCamera.StereoMode)stereoMode);
		}

		/// <summary>
		/// Returns TRUE if triangle culling is enabled, FALSE if not.
		/// </summary>
		/// <seealso cref="EnableTriangleCulling"/>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static bool IsTriangleCulling()
		{
			if (!SoRayPickAction.classInitialized)
			{
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			bool returnValue;
			// Any nonzero native value is read as enabled.
			returnValue = (Module1.davx() != 0);
			return returnValue;
		}

		/// <summary>
		/// Enables or disables triangle culling for ray pick actions.
		/// </summary>
		/// <param name="flag">
		/// TRUE to enable triangle culling, FALSE to disable
		/// </param>
		/// <seealso cref="SoRayPickAction.IsTriangleCulling"/>
		public static void EnableTriangleCulling([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool flag)
		{
			if (!SoRayPickAction.classInitialized)
			{
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			int nativeflag;
			if (!flag)
				nativeflag = 0;
			else
				nativeflag = 1;
			// This is a class-wide setting. It affects every ray pick action, not a single
			// instance.
			Module1.daww(nativeflag);
		}

		/// <summary>
		/// Picking modes that are supported by the SoRayPickAction class.
		/// </summary>
		public enum PickingModes
		{
			/// <summary>
			/// These values are cast to and from the native picking mode, so they must match its
			/// numbering.
			/// </summary>
			DEFAULT = 0,
			POINT_PICKING = 1,
		}
	}
}

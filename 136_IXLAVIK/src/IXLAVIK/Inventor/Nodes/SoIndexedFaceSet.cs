/*
 * Wraps a native indexed face set node in a managed proxy that owns an unmanaged handle. The
 * static constructor sets classInitialized, forces SoNetBase's static setup and registers the
 * native derived class. Every instance constructor refuses to run unless that flag is set. The
 * public constructor creates the native object by class name and passes its pointer to the handle
 * constructor. That constructor attaches the pointer and builds field wrappers through the
 * InitializeManagedFields inherited from SoIndexedShape, so coordIndex and the other index fields
 * are ready when it returns.
 */
namespace IXLAVIK.Inventor.Nodes
{
	using System;
	using System.Collections.Concurrent;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Drawing.Design;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;
	using IXLAVIK;
	using IXLAVIK.Inventor;
	using IXLAVIK.Inventor.Actions;
	using IXLAVIK.Inventor.Details;
	using IXLAVIK.Inventor.Misc;
	using IXLAVIK.Inventor.Fields;
	using IXLAVIK.Inventor.Projectors;
	using IXLAVIK.Inventor.Caches;
	using IXLAVIK.Inventor.Elements;
	using IXLAVIK.Inventor.Clips;
	using IXLAVIK.Inventor.Collect;
	using IXLAVIK.Inventor.Manips;
	using IXLAVIK.Inventor.Engines;
	using IXLAVIK.Inventor.Draggers;
	using IXLAVIK.Inventor.Sensors;
	using IXLAVIK.Inventor.Lists;
	using IXLAVIK.Inventor.Graphs;
	using IXLAVIK.Inventor.Media;
	using IXLAVIK.Inventor.Sound;
	using IXLAVIK.Inventor.Exceptions;
	using IXLAVIK.Inventor.Xml;
	using IXLAVIK.Inventor.Interfaces;

	public class SoIndexedFaceSet : SoIndexedShape
	{
		#region Managed ctor

		#region Members

		#endregion

		#region Properties

		#endregion

		private static bool classInitialized;

		private static void NativeDerivedClassInit()
		{
			if (!classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.");
			global::Module1.Native_SoIndexedFaceSet_DerivedClassInit();
		}

		/// <exclude/>
		protected internal unsafe SoIndexedFaceSet(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CREATE_DERIVE_OBJECT)
		{
			// If any step before the flag is set throws, the finally block calls Dispose(true) on
			// the partly built proxy, and the exception still propagates.
			bool constructorSucceeded = false;
			try
			{
				if (!classInitialized)
					throw new System.Exception("Unexpected behavior of static constructors.");
				System.IntPtr unmanaged_handle;
				global::SoIndexedFaceSet* unmanaged_handle_Ptr = (global::SoIndexedFaceSet*)obj.ToPointer();
				unmanaged_handle = new System.IntPtr((void*)unmanaged_handle_Ptr);
				// The handle must be attached before InitializeManagedFields, because every field
				// wrapper is found by passing UnmanagedHandle to the native addField lookup.
				SetUnmanagedHandle(unmanaged_handle, true);
				InitializeManagedFields();
				constructorSucceeded = true;
			}
			finally
			{
				if (!constructorSucceeded)
					Dispose(true);
			}
		}

		public unsafe SoIndexedFaceSet() : this(new IntPtr(global::Module1.NewNativeObject("SoIndexedFaceSet")), SoNetBase.ConstructorCommand.CreateInstance) { }

		/// <exclude/>
		protected internal SoIndexedFaceSet(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
			bool constructorSucceeded = false;
			try
			{
				if (!classInitialized)
					throw new System.Exception("Unexpected behavior of static constructors.");
				constructorSucceeded = true;
			}
			finally
			{
				if (!constructorSucceeded)
					Dispose(true);
			}
		}

		static SoIndexedFaceSet()
		{
			classInitialized = true;
			RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
		#endregion

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		protected void CountPrim()
		{
			// Casting null to SoState picks the overload that takes a state, so this call does not
			// bind back to itself.
			CountPrim((IXLAVIK.Inventor.Misc.SoState)null);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[return: MarshalAs(UnmanagedType.U1)]
		protected bool ShapeHintsTest()
		{
			return ShapeHintsTest((IXLAVIK.Inventor.Misc.SoState)null);
		}
	}
}

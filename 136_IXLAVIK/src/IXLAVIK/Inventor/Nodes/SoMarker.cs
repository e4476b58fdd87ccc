/*
 * Wraps a native marker node. A static constructor registers the class with the native side once.
 * Two protected constructors either attach an existing native handle or leave allocation to the
 * base class. Read-only properties hand out the field wrappers. MarkerTypes lists 90 marker shapes
 * in three size groups. Static initialization must finish before any instance constructor runs,
 * and every constructor checks this through classInitialized.
 */
namespace IXLAVIK.Inventor.Nodes
{
using IXLAVIK.Inventor.Fields;
using System;
using System.Collections.Generic;

	#region Classes

	/// <summary>
	/// SoMarker is a node that is used to define a 2D marker image.
	/// </summary>
	public class SoMarker : SoNode
	{
		#region Fields
		/// <summary>
		/// Backing stores for the field properties above; each property throws
		/// ObjectDisposedException once HasDispose is set instead of returning these.
		/// </summary>
		SoMFUByte m_bitmap;
		SoMFUInt32 m_orderedRGBA;
		SoSFBool m_upToDown;
		SoSFBool m_isLSBFirst;
		SoSFVec2s m_size;
		SoSFInt32 m_index;

		/// <summary>
		/// Set as the first step of the static constructor; NativeDerivedClassInit and both
		/// instance constructors throw while it is still false.
		/// </summary>
		static bool classInitialized;

		#endregion

		#region Properties
		/// <summary>Description of pattern of bits to use to draw primitive</summary>
		public IXLAVIK.Inventor.Fields.SoMFUByte bitmap { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_bitmap; } }
		/// <summary>List of size * color pairs: size fields of <b>bitmap</b> and <b>orderedRGBA</b> fields should be equal</summary>
		public IXLAVIK.Inventor.Fields.SoMFUInt32 orderedRGBA { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_orderedRGBA; } }
		/// <summary>Determines (bitmap) image reading order</summary>
		public IXLAVIK.Inventor.Fields.SoSFBool upToDown { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_upToDown; } }
		/// <summary>Determines bit ordering with a byte</summary>
		public IXLAVIK.Inventor.Fields.SoSFBool isLSBFirst { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_isLSBFirst; } }
		///<summary>Height and width of the bitmap.</summary>
		public IXLAVIK.Inventor.Fields.SoSFVec2s size { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_size; } }
		///<summary>Marker index identifying the bitmap and color to be used.</summary>
		public IXLAVIK.Inventor.Fields.SoSFInt32 index { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_index; } }
		#endregion

		#region Constructors

		static SoMarker() {
			// Must be set before NativeDerivedClassInit below, which throws otherwise.
			// RunClassConstructor then makes sure SoNetBase's static constructor has run before
			// the native registration call.
			classInitialized = true;

            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

			NativeDerivedClassInit();
		}

		/// <summary>
		/// Wraps a native object that already exists: the base is built with NoAlloc so it
		/// allocates nothing, then obj is attached as the handle and the managed fields are
		/// initialized.
		/// </summary>
		protected internal SoMarker(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.NoAlloc)
		{
			bool succeeded = false;
			try
			{
				if (!classInitialized)
					throw new Exception("Unexpected behavior of static constructors.");

				SetUnmanagedHandle(obj, true);
				InitializeManagedFields();
				succeeded = true;
			}
			finally
			{
				// If any step threw, the partly built object is disposed before the exception
				// propagates.
				if (!succeeded)
					Dispose(true);
			}
		}

		/// <summary>
		/// Passes the construction command straight to the base class and only verifies that static
		/// initialization has run.
		/// </summary>
		protected internal SoMarker(SoNetBase.ConstructorCommand c)
			: base(c)
		{
			bool succeeded = false;
			try
			{
				if (!classInitialized)
					throw new Exception("Unexpected behavior of static constructors.");

				succeeded = true;
			}
			finally
			{
				if (!succeeded)
					Dispose(true);
			}
		}

		#endregion

		#region Methods

		static void NativeDerivedClassInit()
		{
			if (!classInitialized)
				throw new Exception("Unexpected behavior of static constructors.");

			NativeMethods.OIVR7_SoMarker_NativeDerivedClassInit();
		}

		#endregion

		#region Markers Enum
		///<summary>Marker Types, differentiated by size.</summary>
		public enum MarkerTypes
		{	
			/// <summary>
			/// Values are implicit, starting at 0 and rising by one: the _5_5 group takes 0 to 29,
			/// the _7_7 group 30 to 59 and the _9_9 group 60 to 89. Each group repeats the same 30
			/// shapes in the same order, so a shape's value grows by 30 per size step. For example,
			/// CROSS_5_5 is 0, CROSS_7_7 is 30 and CROSS_9_9 is 60.
			/// </summary>
			CROSS_5_5,
			PLUS_5_5,
			MINUS_5_5,
			SLASH_5_5,
			BACKSLASH_5_5,
			BAR_5_5,
			STAR_5_5,
			Y_5_5,
			LIGHTNING_5_5,
			WELL_5_5,
			CIRCLE_LINE_5_5,
			SQUARE_LINE_5_5,
			DIAMOND_LINE_5_5,
			TRIANGLE_LINE_5_5,
			RHOMBUS_LINE_5_5,
			HOURGLASS_LINE_5_5,
			SATELLITE_LINE_5_5,
			PINE_TREE_LINE_5_5,
			CAUTION_LINE_5_5,
			SHIP_LINE_5_5,
			CIRCLE_FILLED_5_5,
			SQUARE_FILLED_5_5,
			DIAMOND_FILLED_5_5,
			TRIANGLE_FILLED_5_5,
			RHOMBUS_FILLED_5_5,
			HOURGLASS_FILLED_5_5,
			SATELLITE_FILLED_5_5,
			PINE_TREE_FILLED_5_5,
			CAUTION_FILLED_5_5,
			SHIP_FILLED_5_5,
			CROSS_7_7,
			PLUS_7_7,
			MINUS_7_7,
			SLASH_7_7,
			BACKSLASH_7_7,
			BAR_7_7,
			STAR_7_7,
			Y_7_7,
			LIGHTNING_7_7,
			WELL_7_7,
			CIRCLE_LINE_7_7,
			SQUARE_LINE_7_7,
			DIAMOND_LINE_7_7,
			TRIANGLE_LINE_7_7,
			RHOMBUS_LINE_7_7,
			HOURGLASS_LINE_7_7,
			SATELLITE_LINE_7_7,
			PINE_TREE_LINE_7_7,
			CAUTION_LINE_7_7,
			SHIP_LINE_7_7,
			CIRCLE_FILLED_7_7,
			SQUARE_FILLED_7_7,
			DIAMOND_FILLED_7_7,
			TRIANGLE_FILLED_7_7,
			RHOMBUS_FILLED_7_7,
			HOURGLASS_FILLED_7_7,
			SATELLITE_FILLED_7_7,
			PINE_TREE_FILLED_7_7,
			CAUTION_FILLED_7_7,
			SHIP_FILLED_7_7,
			CROSS_9_9,
			PLUS_9_9,
			MINUS_9_9,
			SLASH_9_9,
			BACKSLASH_9_9,
			BAR_9_9,
			STAR_9_9,
			Y_9_9,
			LIGHTNING_9_9,
			WELL_9_9,
			CIRCLE_LINE_9_9,
			SQUARE_LINE_9_9,
			DIAMOND_LINE_9_9,
			TRIANGLE_LINE_9_9,
			RHOMBUS_LINE_9_9,
			HOURGLASS_LINE_9_9,
			SATELLITE_LINE_9_9,
			PINE_TREE_LINE_9_9,
			CAUTION_LINE_9_9,
			SHIP_LINE_9_9,
			CIRCLE_FILLED_9_9,
			SQUARE_FILLED_9_9,
			DIAMOND_FILLED_9_9,
			TRIANGLE_FILLED_9_9,
			RHOMBUS_FILLED_9_9,
			HOURGLASS_FILLED_9_9,
			SATELLITE_FILLED_9_9,
			PINE_TREE_FILLED_9_9,
			CAUTION_FILLED_9_9,
			SHIP_FILLED_9_9
		};
		#endregion
	}
	#endregion
}

using IXLAVIK.Inventor;
using IXLAVIK.Inventor.DirectViznodes;
using IXLAVIK.Inventor.LibraryUtil;
using IXLAVIK.Inventor.Nodes;
using System;
using System.ComponentModel;

namespace IXLAVIK.Inventor.Elements
{
	/// <inheritdoc from='IXLAVIK.Inventor.Elements.SoBumpMappingPropertyElement' />
	public partial class SoBumpMappingPropertyElement : SoReplacedElement
	{
		/// <summary>
		/// The normal map haven't any precise coding space. It is just vectors stored in an RGB texture.
		/// </summary>
		public enum NormalMapSpaces
		{
			/// <summary>
			/// TANGENT_SPACE
			/// </summary>
			TANGENT_SPACE, 
			/// <summary>
			/// MODEL_SPACE
			/// </summary>
			MODEL_SPACE
		}

		/// <summary>
		/// Texture Format.
		/// </summary>
		public enum TextureFormats
		{
			/// <summary>
			/// HEIGHT_MAP
			/// </summary>
			HEIGHT_MAP, 
			/// <summary>
			/// NORMAL_MAP
			/// </summary>
			NORMAL_MAP
		}

		/// <summary>
		/// Guards all static members; set by the static constructor before native registration.
		/// </summary>
		private static bool classInitialized;
		#region Construction, Destruction and Initialization
		static private void NativeDerivedClassInit()
		{
			if (!classInitialized) // sanity check
			{ throw new System.Exception("Unexpected behavior of static constructors.");}
			IXLAVIK.Inventor.Elements.SoBumpMappingPropertyElement.InitClassNative();
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="obj">An instance of native Inventor object.</param>
		/// <param name="c">Constructor command to run no initialization.</param>
		unsafe protected internal SoBumpMappingPropertyElement(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.NoInit) 
		{
			if (!classInitialized) // sanity check
			{ throw new System.Exception("Unexpected behavior of static constructors.");}
			var actual_obj_ptr = (global::SoBumpMappingPropertyElement*)obj.ToPointer();
			System.IntPtr obj_ptr = new System.IntPtr(actual_obj_ptr);
			this.SetUnmanagedHandle(obj_ptr);
			this.InitializeManagedFields();
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="c">Constructor command to create an unmanaged instance and initialize managed fields.</param>
		/// <remarks>
		/// <para>This element can't be notified because the context are not yet known at this point.</para></remarks>
		protected internal SoBumpMappingPropertyElement(SoNetBase.ConstructorCommand c)
			: base(c) 
		{
			if (!classInitialized) // sanity check
			{ throw new System.Exception("Unexpected behavior of static constructors.");}
		}
		
		#endregion


		/// <summary>
		/// Returns element's class stack index used to implement full class inheritance.
		/// </summary>
		/// <returns>Class stack index.</returns>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[Obsolete()]
		public static new int GetClassStackIndex()
		{
			if (!classInitialized) // sanity check
			{ throw new System.Exception("Unexpected behavior of static constructors.");}
			return IXLAVIK.Inventor.Elements.SoBumpMappingPropertyElement.GetClassStackIndexNative();
		}

		/// <summary>
		/// The flag must be set before NativeDerivedClassInit, which throws if it is still false.
		/// </summary>
		static SoBumpMappingPropertyElement()
		{
			classInitialized = true;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
		/// <summary>
		/// Sets the element values.
		/// </summary>
		/// <param name="state">State.</param>
		/// <param name="node">Node.</param>
		/// <param name="normalMapSpace">Normal Map Space.</param>
		/// <param name="isShadowed">Is Shadowed.</param>
		/// <param name="isEyeDistanceAttenuation">Is Eye Distance Attenuation.</param>
		/// <param name="isOnlyClosestLightUsed">Is Only Closest Light Used.</param>
		/// <param name="textureFormat">Texture Format.</param>
		/// <remarks>
		/// <para>Stores information about the current bump map. The values are used in bump mapping process.</para></remarks>
		unsafe public static void Set(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, IXLAVIK.Inventor.Elements.SoBumpMappingPropertyElement.NormalMapSpaces normalMapSpace, bool isShadowed, bool isEyeDistanceAttenuation, bool isOnlyClosestLightUsed, IXLAVIK.Inventor.Elements.SoBumpMappingPropertyElement.TextureFormats textureFormat)
		{
			if (!classInitialized) // sanity check
			{ throw new System.Exception("Unexpected behavior of static constructors.");}
			System.IntPtr stateIntPtr = SoNetBase.GetUnmanagedHandle(state);
			System.IntPtr nodeIntPtr = SoNetBase.GetUnmanagedHandle(node);
			// The three bool flags are sent natively as ints, 1 for true and 0 for false; a new
			// flag needs the same conversion.
			int cISOnlyClosestLightUsedIntForwardPInvoke;
			if (isOnlyClosestLightUsed == true)
			{ 
				cISOnlyClosestLightUsedIntForwardPInvoke = 1;
			}
			else
			{
				cISOnlyClosestLightUsedIntForwardPInvoke = 0;
			}
// The copy makes no change to the value; the int goes to the native call as is.
int isOnlyClosestLightUsedIntForwardPInvoke = cISOnlyClosestLightUsedIntForwardPInvoke;
			int cISEyeDistanceAttenuationIntForwardPInvoke;
			if (isEyeDistanceAttenuation == true)
			{ 
				cISEyeDistanceAttenuationIntForwardPInvoke = 1;
			}
			else
			{
				cISEyeDistanceAttenuationIntForwardPInvoke = 0;
			}
int isEyeDistanceAttenuationIntForwardPInvoke = cISEyeDistanceAttenuationIntForwardPInvoke;
			int cISShadowedIntForwardPInvoke;
			if (isShadowed == true)
			{ 
				cISShadowedIntForwardPInvoke = 1;
			}
			else
			{
				cISShadowedIntForwardPInvoke = 0;
			}
int isShadowedIntForwardPInvoke = cISShadowedIntForwardPInvoke;
			// Both enum casts are by value; NormalMapSpaces and TextureFormats rely on implicit
			// numbering from 0, so the order of their members must not change.
			IXLAVIK.Inventor.Elements.SoBumpMappingPropertyElement.SetNative((global::SoState*)((System.IntPtr)stateIntPtr).ToPointer(), (global::SoNode*)((System.IntPtr)nodeIntPtr).ToPointer(), (global::SoBumpMappingPropertyElement.NormalMapSpace)normalMapSpace, (int)isShadowedIntForwardPInvoke, (int)isEyeDistanceAttenuationIntForwardPInvoke, (int)isOnlyClosestLightUsedIntForwardPInvoke, (global::SoBumpMappingPropertyElement.TextureFormat)textureFormat);

			// prevent garbage collection of wrappers in this method call
			System.GC.KeepAlive(state);
			// Keeps node alive until the native call has read it; state is kept alive just above
			// for the same reason.
			System.GC.KeepAlive(node);
		}
	}
}

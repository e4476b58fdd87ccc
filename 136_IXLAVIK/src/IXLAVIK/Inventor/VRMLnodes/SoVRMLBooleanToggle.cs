/*
 * Managed wrapper for a native boolean toggle node that exposes its toggle and set_boolean fields.
 * The static constructor sets classInitialized, runs SoNetBase's type initializer and then does
 * native class setup, and every constructor checks that flag before doing anything else.
 */
namespace IXLAVIK.Inventor.VRMLnodes
{
	using System;
	using System.ComponentModel;
	using IXLAVIK.Inventor;
	using IXLAVIK.Inventor.Fields;

	/// <summary>
	///		Boolean Toggle node.
	///		<para>
	///		This node changes state from 'true' to 'false' or vice-versa when
	///		the input boolean event set_boolean is received.
	///		</para>
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[ObsoleteAttribute("See documentation for more details")]
	public class SoVRMLBooleanToggle : SoVRMLNode
	{
		/// <summary>
		///		Initial/current value.
		/// </summary>
		public SoSFBool toggle 
		{ 
			get 
			{
				// Both field getters throw once the wrapper has been disposed.
				if(this.HasDispose){throw new ObjectDisposedException("Object already disposed.");}
				return m_toggle; 
			}
		}

		/// <summary>
		///		Set boolean value.
		/// </summary>
		public SoSFBool set_boolean 
		{ 
			get 
			{
				if(this.HasDispose){throw new ObjectDisposedException("Object already disposed.");}
				return m_set_boolean; 
			}
		}

		private static bool classInitialized;

		private IXLAVIK.Inventor.Fields.SoSFBool m_set_boolean;
		private IXLAVIK.Inventor.Fields.SoSFBool m_toggle;



		protected internal SoVRMLBooleanToggle(SoNetBase.ConstructorCommand c)
			: base(c)
		{
			bool __dispose = false;
			try
			{
				// Fails fast if the static constructor has not set the flag; the finally block
				// then disposes this object and the exception still propagates.
				if(!classInitialized) {  throw new System.Exception("Unexpected behavior of static constructors."); }
				__dispose = true;
			}finally
			{
				if(!__dispose)
					this.Dispose(true);
			}
		}

		protected internal unsafe SoVRMLBooleanToggle(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.Managed) 
		{
			bool __dispose = false;
			try
			{
				if(!classInitialized) {  throw new System.Exception("Unexpected behavior of static constructors."); }
				// The parameter c is ignored: the base always gets ConstructorCommand.Managed, and
				// the native pointer passed in becomes this wrapper's handle.
				SetUnmanagedHandle((System.IntPtr)(void*)((global::SoVRMLBooleanToggle*)(obj.ToPointer())),true);
				InitializeManagedFields();
				__dispose = true;
			}finally
			{
				if(!__dispose)
					this.Dispose(true);
			}
		}

		static SoVRMLBooleanToggle()
		{
			// Set first, so the check in NativeDerivedClassInit passes when it runs below.
			classInitialized = true;
			// Makes sure SoNetBase's static constructor has run before native class setup; the
			// call does nothing if it has already run.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}

		private static void NativeDerivedClassInit()
		{
			if(!SoVRMLBooleanToggle.classInitialized) {  throw new System.Exception("Unexpected behavior of static constructors."); }
			Module1.dshi();
		}
	}
}

using System;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor;
namespace IXLAVIK.Inventor.VRMLnodes
{
  /// <summary>
///  <see cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLStringSensor"/> node generates events as the user enters text.
///  <p>The enteredText field holds the text as it is being typed,
///  and the finalText field holds the text once the user has completed the entry.
///  <p>If the deletionAllowed field is TRUE, the user may delete characters
///  from the text being entered.
///  <p>The isActive field is TRUE while the user is entering text.
/// </summary>
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
  [System.ObsoleteAttribute("See documentation for more details")]
  public partial class SoVRMLStringSensor : IXLAVIK.Inventor.VRMLnodes.SoVRMLNode
  {
    #region Field members of SoVRMLStringSensor
		/// <summary>
		/// enteredText and finalText wrap native string fields, and they are available only after
		/// InitializeManagedFields runs.
		/// </summary>
		private IXLAVIK.Inventor.Fields.SoSFString m_enteredText;
		private IXLAVIK.Inventor.Fields.SoSFString m_finalText;
		private static bool classInitialized;
		private IXLAVIK.Inventor.Fields.SoSFBool m_deletionAllowed;
		private IXLAVIK.Inventor.Fields.SoSFBool m_enabled;
		private IXLAVIK.Inventor.Fields.SoSFBool m_isActive;
		#endregion
		#region Public properties of SoVRMLStringSensor
		public IXLAVIK.Inventor.Fields.SoSFBool deletionAllowed
		{
			get 
			{
				if (HasDispose)
				{
				throw (new System.ObjectDisposedException("Object already disposed."));
				}
				return m_deletionAllowed;
			}
		}
		public IXLAVIK.Inventor.Fields.SoSFBool enabled
		{
			get 
			{
				if (HasDispose)
				{
				throw (new System.ObjectDisposedException("Object already disposed."));
				}
				return m_enabled;
			}
		}
		public IXLAVIK.Inventor.Fields.SoSFBool isActive
		{
			get 
			{
				if (HasDispose)
				{
				throw (new System.ObjectDisposedException("Object already disposed."));
				}
				return m_isActive;
			}
		}
		public IXLAVIK.Inventor.Fields.SoSFString enteredText
		{
			get 
			{
				if (HasDispose)
				{
				throw (new System.ObjectDisposedException("Object already disposed."));
				}
				return m_enteredText;
			}
		}
		public IXLAVIK.Inventor.Fields.SoSFString finalText
		{
			get 
			{
				if (HasDispose)
				{
				throw (new System.ObjectDisposedException("Object already disposed."));
				}
				return m_finalText;
			}
		}
		#endregion
		#region constructor
		/// <summary>
		/// Native per-type setup, reached only through the static constructor.
		/// </summary>
		private static void NativeDerivedClassInit()
		{
			if (!classInitialized)
            {
				throw new System.Exception("Unexpected behavior of static constructors.");
				}
		   Module1.dzhh();
		}
		/// <summary>
		/// Internal constructor, do not use it.
		/// </summary>
		protected internal unsafe SoVRMLStringSensor(System.IntPtr obj, SoNetBase.ConstructorCommand c):
		base(SoNetBase.ConstructorCommand.IXLAVIK_SIMPLE_CONSTRUCTOR)
		{
			// On any exception before the last step, the partly built base object is disposed in
			// finally.
			var disposeManagedMembers = false;
			try
			{
				if (!classInitialized)
				{
				throw new System.Exception("Unexpected behavior of static constructors.");
				}
				// obj must be a native string sensor pointer; a wrong type is not detected here.
				global::SoVRMLStringSensor* pointer = (global::SoVRMLStringSensor*)obj.ToPointer();
				SetUnmanagedHandle(new System.IntPtr(pointer), true);
				InitializeManagedFields();
				disposeManagedMembers = true;
			}
			finally
			{
				if (!disposeManagedMembers)
				base.Dispose(true);
			}
		}
		/// <summary>
		/// Internal constructor, do not use it.
		/// </summary>
		protected internal SoVRMLStringSensor(SoNetBase.ConstructorCommand c):
		base(c)
		{
			var disposeManagedMembers = false;
			try
			{
				if (!classInitialized)
				{
				throw new System.Exception("Unexpected behavior of static constructors.");
				}
				disposeManagedMembers = true;
			}
			finally
			{
				if (!disposeManagedMembers)
				base.Dispose(true);
			}
		}
		/// <summary>
		/// Enables or disables sensor node events.
		/// </summary>
		public static void EnableEvents([MarshalAs(UnmanagedType.U1)] bool OnOffFlag)
		{
			if (!classInitialized)
           	{
					throw new System.Exception("Unexpected behavior of static constructors.");
        	}
			// Turns events on or off for the whole type as 1 or 0, not for a single instance.
			Module1.eppl(OnOffFlag ? 1 : 0);
		}
		/// <summary>
		/// The flag is set before the SoNetBase static setup and the native init, which checks it.
		/// </summary>
		static SoVRMLStringSensor()
		{ 
		   classInitialized = true;
		   System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
		   NativeDerivedClassInit();
		}
		/// <summary>
		/// Returns whether sensor nodes produce output events or not.
		/// </summary>
		[return:MarshalAs(UnmanagedType.U1)]
		public static bool IsEventsEnabled()
		{
			if (!classInitialized)
           	{
					throw new System.Exception("Unexpected behavior of static constructors.");
        	}
		// The native int is read as a bool, where zero means disabled.
		bool result = ((global::Module1.eppm() != 0) ? true : false);
		return result;
		}
		#endregion
  }
}

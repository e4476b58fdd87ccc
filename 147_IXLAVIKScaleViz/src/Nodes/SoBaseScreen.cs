/*
 * Defines a scene node holding seven field objects that describe a compositing screen, each
 * exposed through a read-only property that throws ObjectDisposedException once the node is
 * disposed. Both constructors wrap their body in try/catch and dispose the partly built node
 * before rethrowing. The static constructor sets the guard flag, forces SoNetBase setup and
 * registers the native class, in that order.
 */
using System;
using IXLAVIK.Inventor;
using IXLAVIK.ScaleViz.PInvoke;
namespace IXLAVIK.ScaleViz.Nodes
{
	/// <summary>
	/// Defines a screen for compositing.
	/// </summary>
	public partial class SoBaseScreen : IXLAVIK.Inventor.Nodes.SoNode
	{
		/// <summary>
		/// Backing field for channelOrigin; each property getter returns its backing reference as
		/// is.
		/// </summary>
		private Inventor.Fields.SoSFVec2f m_channelOrigin;

		private Inventor.Fields.SoSFVec2f m_size;
		static bool classInitialized = false;
		private Inventor.Fields.SoSFVec2f m_channelSize;
		private Inventor.Fields.SoSFString m_name;

		private Inventor.Fields.SoSFString m_display;

		private Inventor.Fields.SoSFVec2f m_position;

		private Inventor.Fields.SoSFString m_hostname;

		/// <summary>
		/// Display name of the node. Example for X windows : :0.0
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFString display
		{
			get
			{
				// The disposed check comes first, so a disposed node never hands out its field
				// objects; every property in this class uses the same check.
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_display;
			}
		}

		/// <summary>
		/// Name of the node.
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFString name
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_name;
			}
		}

		/// <summary>
		/// Host name where the display is located.
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFString hostname
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_hostname;
			}
		}

		/// <summary>
		/// Screen position in the final image.
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFVec2f position
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_position;
			}
		}

		/// <summary>
		/// Screen full size (in pixel).
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFVec2f size
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_size;
			}
		}

		public IXLAVIK.Inventor.Fields.SoSFVec2f channelOrigin
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_channelOrigin;
			}
		}

		public IXLAVIK.Inventor.Fields.SoSFVec2f channelSize
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_channelSize;
			}
		}

		static void NativeDerivedClassInit()
		{
			if (!classInitialized)
				throw new Exception("Unexpected behavior of static constructors.");
			IVScaleVizPINVOKE.SoBaseScreen_InitClass();
		}

		protected internal SoBaseScreen(IntPtr obj, ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NO_CONSTRUCTOR)
		{
			try
			{
				if (!classInitialized)
					throw new Exception("Unexpected behavior of static constructors.");
				unsafe
				{
					global::SoBaseScreen* self = (global::SoBaseScreen*) obj.ToPointer();
					IntPtr swigOwnObj = new IntPtr(self);
					// The true argument is passed here, unlike the one-argument SetUnmanagedHandle
					// used by the action wrappers.
					SetUnmanagedHandle(swigOwnObj, true);
					InitializeManagedFields();
				}
			}
			catch ( Exception ) 
			{
				// Disposes the half-built node before the exception propagates; the bare throw
				// keeps the original stack trace.
				Dispose(true);
				throw;
			}
		}

		protected internal SoBaseScreen(ConstructorCommand c) : base(c)
		{
			try
			{
				if (!classInitialized)
					throw new Exception("Unexpected behavior of static constructors.");
			}
			catch ( Exception ) 
			{
				// Even a failed guard check disposes the object, because the base constructor has
				// already run.
				Dispose(true);
				throw;
			}
		}

		static SoBaseScreen()
		{
			classInitialized = true;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			// Runs after the flag is set, because NativeDerivedClassInit throws while
			// classInitialized is false.
			NativeDerivedClassInit();
		}
	}
    // End of class SoBaseScreen
} // END NAMESPACE IXLAVIK.ScaleViz.Nodes

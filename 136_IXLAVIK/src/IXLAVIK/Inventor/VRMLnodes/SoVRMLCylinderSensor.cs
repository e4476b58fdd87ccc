namespace IXLAVIK.Inventor.VRMLnodes
{
	using System;
	using System.Runtime.InteropServices;
	using System.ComponentModel;
	using IXLAVIK.Inventor;
	using IXLAVIK.Inventor.Fields;

	/// <summary>
	///		The CylinderSensor node maps pointer motion into a rotation about the local 
	///		Y-axis of the coordinate system of the sensor.
	///	</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[ObsoleteAttribute("See documentation for more details")]
	public class SoVRMLCylinderSensor : SoVRMLNode
	{		
		/// <summary>
		///		Describes the geometry of an infinite double-sided cylinder.
		///		<para>
		///		If diskAngle is PI/2, the cylinder degenerates to a disk and rotation will 
		///		always be about the normal, rather than in or out of the plane.
		///		</para>
		///		<para>
		///		Default is 0.262
		///		</para>
		/// </summary>
		public SoSFFloat diskAngle 
		{ 
			get 
			{
				if(this.HasDispose){throw new ObjectDisposedException("Object already disposed.");}
				return m_diskAngle; 
			}
		}

		/// <summary>
		///		Enables and disables the CylinderSensor - if TRUE, then the sensor node is active 
		///		and will respond to events, generating output, if FALSE, the sensor will not respond 
		///		to events and will not generate events.
		///		<para>
		///		Default is TRUE.
		///		</para>
		/// </summary>
		public SoSFBool enabled 
		{ 
			get 
			{
				if(this.HasDispose){throw new ObjectDisposedException("Object already disposed.");}
				return m_enabled; 
			}
		}

		/// <summary>
		///		Determines the maximum rotation about the local Y-axis.
		/// </summary>
		public SoSFFloat maxAngle 
		{ 
			get 
			{
				if(this.HasDispose){throw new ObjectDisposedException("Object already disposed.");}
				return m_maxAngle; 
			}
		}

		/// <summary>
		///		Determines the minimum rotation about the local Y-axis.
		/// </summary>
		public SoSFFloat minAngle 
		{ 
			get 
			{
				if(this.HasDispose){throw new ObjectDisposedException("Object already disposed.");}
				return m_minAngle; 
			}
		}

		/// <summary>
		///		The offset field specifies a fixed rotation offset from the local coordinate system.
		///		<para>
		///		Default is 0.
		///		</para>
		/// </summary>
		public SoSFFloat offset 
		{ 
			get 
			{
				if(this.HasDispose){throw new ObjectDisposedException("Object already disposed.");}
				return m_offset; 
			}
		}

		/// <summary>
		///		The boolean field autoOffset specifies if offset is updated based on the most recent tracked position.
		///		<para>
		///		Default is TRUE.
		///		</para>
		/// </summary>
		public SoSFBool autoOffset 
		{ 
			get 
			{
				if(this.HasDispose){throw new ObjectDisposedException("Object already disposed.");}
				return m_autoOffset; 
			}
		}
		
		/// <summary>
		///		This field contains a description of what the sensor actually does.
		///		<para>
		///		Default is empty.
		///		</para>
		/// </summary>
		public SoSFString description 
		{ 
			get 
			{
				if(this.HasDispose){throw new ObjectDisposedException("Object already disposed.");}
				return m_description; 
			}
		}

		/// <summary>
		/// Set only by the static constructor; also guards the static EnableEvents and
		/// IsEventsEnabled calls.
		/// </summary>
		private static bool classInitialized;

		private IXLAVIK.Inventor.Fields.SoSFString m_description;
		private IXLAVIK.Inventor.Fields.SoSFBool m_enabled;
		private IXLAVIK.Inventor.Fields.SoSFFloat m_diskAngle;
		private IXLAVIK.Inventor.Fields.SoSFBool m_autoOffset;
		private IXLAVIK.Inventor.Fields.SoSFFloat m_maxAngle;
		private IXLAVIK.Inventor.Fields.SoSFFloat m_minAngle;
		private IXLAVIK.Inventor.Fields.SoSFFloat m_offset;



		protected internal unsafe SoVRMLCylinderSensor(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.Managed) 
		{
			// Stays false on any throw, so a half-built wrapper is disposed in the finally block.
			bool __dispose = false;
			try
			{
				if(!classInitialized) {  throw new System.Exception("Unexpected behavior of static constructors."); }
				// The handle is attached before the seven field wrappers are bound to the native
				// node.
				SetUnmanagedHandle((System.IntPtr)(void*)((global::SoVRMLCylinderSensor*)(obj.ToPointer())),true);
				InitializeManagedFields();
				__dispose = true;
			}finally
			{
				if(!__dispose)
					this.Dispose(true);
			}
		}

		protected internal SoVRMLCylinderSensor(SoNetBase.ConstructorCommand c)
			: base(c)
		{
			bool __dispose = false;
			try
			{
				if(!classInitialized) {  throw new System.Exception("Unexpected behavior of static constructors."); }
				__dispose = true;
			}finally
			{
				if(!__dispose)
					this.Dispose(true);
			}
		}

		/// <summary>
		///		This function enables or disables event generation of this node type.
		/// </summary>
		/// <param name="OnOffFlag">
		///		Specifies whether event generation is turned ON ( TRUE ) or OFF ( FALSE ).
		/// </param>
		public static unsafe void EnableEvents([MarshalAs(UnmanagedType.U1)] bool OnOffFlag)
		{
			if(!classInitialized) {  throw new System.Exception("Unexpected behavior of static constructors."); }
			// The bool is passed to native code as 1 or 0.
			Module1.eopn(
				OnOffFlag ? 1 : 0
			);
		}

		/// <summary>
		///		This function may be used to check whether events are enabled ( TRUE ) 
		///		or disabled ( FALSE ).
		/// </summary>
		/// <returns>
		///		Returns whether events are enabled ( TRUE ) or disabled ( FALSE).
		/// </returns>
		[return:MarshalAs(UnmanagedType.U1)]
		public static unsafe bool IsEventsEnabled()
		{
			if(!classInitialized) {  throw new System.Exception("Unexpected behavior of static constructors."); }
			bool _retVal_ = (Module1.eopo() != 0)?true:false;
			return _retVal_;
		}

		/// <summary>
		/// The flag is set first because NativeDerivedClassInit and the static methods throw
		/// without it.
		/// </summary>
		static SoVRMLCylinderSensor()
		{
			classInitialized = true;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}

		private static void NativeDerivedClassInit()
		{
			if(!SoVRMLCylinderSensor.classInitialized) {  throw new System.Exception("Unexpected behavior of static constructors."); }
			Module1.dtey();
		}
	}
}

using System;
using System.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Components;
using IXLAVIK.Inventor.Components.Stereo;
namespace IXLAVIK.Inventor.Win.Viewers
{
	public partial class SoWinViewer : SoWinRenderArea, global::IXLAVIK.Inventor.Components.Stereo.SoStereoViewer
	{
		/// <summary>
		/// Strong GC handle that pins the managed stereo object passed to the stereo view type
		/// setter, so native code can keep referring to it until the handle is released.
		/// </summary>
		private global::System.Runtime.InteropServices.GCHandle m_setStereoViewType_stereo_StrongReference = default;

		public delegate void CameraTypeChangeCB(global::IXLAVIK.Inventor.Nodes.SoCamera camera, global::IXLAVIK.Inventor.Win.Viewers.SoWinViewer viewer);

		public delegate void DecimationPercentageCB(float percentage, global::IXLAVIK.Inventor.Win.Viewers.SoWinViewer viewer);

		public enum BufferTypes 
		{
			/// <summary>
			/// Single buffer.
			/// </summary>
			BUFFER_SINGLE = 0,
			/// <summary>
			/// Double buffer.
			/// </summary>
			BUFFER_DOUBLE = 1,
			/// <summary>
			/// Buffer for both immediate and non-immediate drawing.
			/// </summary>
			BUFFER_INTERACTIVE = 2,
		};


		public enum CursorStyles 
		{
			/// <summary>
			/// All cursors per viewer.
			/// </summary>
			CLASSIC = 0,
			/// <summary>
			/// All cursors xor type.
			/// </summary>
			XOR = 1,
			/// <summary>
			/// All cursors with shadow.
			/// </summary>
			SHADOW = 2,
		};


		public enum DecimationStrategies 
		{
			NORMAL = 0,
			FIXED_NUM_TRIANGLES = 1,
			FRAMES_PER_SECOND = 2,
			FIXED_PERCENTAGE = 3,
		};

		/// <summary>
		/// Supported viewing styles.
		/// </summary>
		///
		public enum DrawStyles 
		{
			VIEW_AS_IS = 0,
			VIEW_HIDDEN_LINE = 1,
			VIEW_NO_TEXTURE = 2,
			VIEW_LOW_COMPLEXITY = 3,
			VIEW_LINE = 4,
			VIEW_POINT = 5,
			VIEW_BBOX = 6,
			VIEW_LOW_RES_LINE = 7,
			VIEW_LOW_RES_POINT = 8,
			VIEW_SAME_AS_STILL = 9,
		};

		public enum DrawTypes 
		{
			STILL = 0,
			INTERACTIVE = 1,
		};


		public delegate void FramePerSecondCB(float fps, global::IXLAVIK.Inventor.Win.Viewers.SoWinViewer viewer);

		public enum Types 
		{
			BROWSER = 0,
			EDITOR = 1,
		};


		public delegate void ViewerCB(global::IXLAVIK.Inventor.Win.Viewers.SoWinViewer viewer);

		/// <summary>
		/// Managed callback slots. They are reset to null in InitializeManagedFields, so each stays
		/// null until a setter stores a delegate.
		/// </summary>
		internal SoWinViewer.DecimationPercentageCB m_decimationPercentageCallback = default;
		internal SoWinViewer.CameraTypeChangeCB m_cameraTypeChangeCallback = default;
		internal SoWinViewer.FramePerSecondCB m_framesPerSecondCallback = default;
		internal SoWinViewer.ViewerCB startViewing = default;
		internal SoWinViewer.ViewerCB finishViewing = default;

		public global::IXLAVIK.Inventor.Win.Viewers.SoWinViewer.CameraTypeChangeCB CameraTypeChangeCallback
		{
			get
			{
				// Unlike the plain Get/Set methods below, the properties check HasDispose and
				// throw ObjectDisposedException instead of touching a released handle.
				if (HasDispose)
				{
					throw new global::System.ObjectDisposedException("Object already disposed.");
				}
				global::IXLAVIK.Inventor.Win.Viewers.SoWinViewer.CameraTypeChangeCB returnValue = this.m_cameraTypeChangeCallback;
				return returnValue;
			}
		}

		// Returns TRUE while the viewer is in seek mode.
		public unsafe bool SeekMode
		{
			[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				if (HasDispose)
				{
					throw new global::System.ObjectDisposedException("Object already disposed.");
				}
				bool returnValue;
				// Each native getter reads through the unmanaged handle, so the disposed check
				// above must come first; after disposal the pointer no longer names a live viewer.
				int nativeValue = (int)Module1.ceg(( global::SoWinViewer*) UnmanagedHandle.ToPointer());
				bool ret = (nativeValue != 0);
				// Keeps this wrapper reachable until the native call has returned, so a finalizer
				// cannot free the viewer while the call is still using its pointer.
				System.GC.KeepAlive(this);
				returnValue = ret;

				return returnValue;
			}
		}

		// Returns TRUE if the cursor is currently visible.
		public unsafe bool CursorEnabled
		{
			[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				if (HasDispose)
				{
					throw new global::System.ObjectDisposedException("Object already disposed.");
				}
				bool returnValue;
				// CursorEnabled and the obsolete IsCursorEnabled both read through ceh and map any
				// non-zero value to true.
				int nativeValue = (int)Module1.ceh(( global::SoWinViewer*) UnmanagedHandle.ToPointer());
				bool ret = (nativeValue != 0);
				System.GC.KeepAlive(this);
				returnValue = ret;

				return returnValue;
			}
		}

		public global::IXLAVIK.Inventor.Win.Viewers.SoWinViewer.FramePerSecondCB FramesPerSecondCallback
		{
			get
			{
				if (HasDispose)
				{
					throw new global::System.ObjectDisposedException("Object already disposed.");
				}
				global::IXLAVIK.Inventor.Win.Viewers.SoWinViewer.FramePerSecondCB returnValue = this.m_framesPerSecondCallback;
				return returnValue;
			}
		}

		public global::IXLAVIK.Inventor.Win.Viewers.SoWinViewer.DecimationPercentageCB DecimationPercentageCallback
		{
			get
			{
				if (HasDispose)
				{
					throw new global::System.ObjectDisposedException("Object already disposed.");
				}
				global::IXLAVIK.Inventor.Win.Viewers.SoWinViewer.DecimationPercentageCB returnValue = this.m_decimationPercentageCallback;
				return returnValue;
			}
		}

		/// <summary>
		/// Clears every callback slot and then calls the base initializer, so both layers start out
		/// empty whenever a wrapper is bound to a handle.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", MessageId = "IXLAVIK.Inventor.Win.Viewers.SoWinViewer.InitializeManagedFields")]
		protected void InitializeManagedFields()
		{
			this.m_cameraTypeChangeCallback = null;
			this.startViewing = null;
			this.finishViewing = null;
			this.m_framesPerSecondCallback = null;
			this.m_decimationPercentageCallback = null;
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Constructor that only forwards the command to the base class; no native handle is
		/// attached here.
		/// </summary>
		protected internal SoWinViewer(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
		:
			base(c)
		{
		}

		/// <summary>
		/// Wraps an existing native viewer pointer. If binding or field setup throws, the finally
		/// block disposes the partly built base, so no half-initialized wrapper is left holding the
		/// handle.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", MessageId = "IXLAVIK.Inventor.Win.Viewers.SoWinViewer.InitializeManagedFields")]
		protected internal unsafe SoWinViewer(global::System.IntPtr obj,  SoNetBase.ConstructorCommand c)
		: base(SoNetBase.ConstructorCommand.Default)
		{
			bool success = false;
			try
			{
			 global::SoWinViewer* tmpPtr = (global::SoWinViewer*)obj.ToPointer();
			global::System.IntPtr unmanagedHandle = new global::System.IntPtr(tmpPtr);
			base.SetUnmanagedHandle(unmanagedHandle);

				InitializeManagedFields();
				success = true;
			}
			finally
			{
				if(!success)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Shorthand for the two-argument overload with false as its second argument.
		/// </summary>
		public void SetStereoBalance(float balance)
		{
			this.SetStereoBalance(balance, false);
		}


		// -------------------------------------------------------------------------
		// Method:	GetCameraSceneGraph
		// Class:	SoWinViewer
		// Purpose:	Returns the scene graph above the viewer's camera node
		// Arguments:
		//		None
		// Returns:	SoNode
		//		the node returned (can be NULL if the camera was not put into a
		//		graph)
		//
		public unsafe global::IXLAVIK.Inventor.Nodes.SoNode GetCameraSceneGraph()
		{
			global::IXLAVIK.Inventor.Nodes.SoNode returnValue;
			 // A null native node yields null rather than a wrapper; otherwise brs looks up or
			 // creates the managed SoNode for that pointer.
			 global::SoNode* ret = ( global::SoNode*)Module1.cfx(( global::SoWinViewer*) UnmanagedHandle.ToPointer());
			if (ret == null)
			{
				System.GC.KeepAlive(this);
				returnValue = null;
			}
			else
			{
			 global::IXLAVIK.Inventor.Nodes.SoNode ret2 = null;
			ret2= ( global::IXLAVIK.Inventor.Nodes.SoNode) (Module1.brs(ret, typeof( global::IXLAVIK.Inventor.Nodes.SoNode)));
			System.GC.KeepAlive(this);
				returnValue= ret2;
			}

			return returnValue;
		}

		/// <summary>
		/// Set the simage's auto clip tolerance value.
		/// </summary>
		/// <param name="tolerance">The new auto clip tolerance</param>
		public unsafe void SetAutoClipTolerance( float tolerance)
		{
			Module1.cfa(( global::SoWinViewer*) UnmanagedHandle.ToPointer(), tolerance);
			System.GC.KeepAlive(this);
		}

		// -------------------------------------------------------------------------
		// Method:	GetCursorStyle
		// Class:	SoWinViewer
		// Purpose:	Returns the cursor style
		// Arguments:
		//		None
		// Returns:	CursorStyle
		//		the style returned
		//
		public unsafe global::IXLAVIK.Inventor.Win.Viewers.SoWinViewer.CursorStyles GetCursorStyle()
		{
			global::IXLAVIK.Inventor.Win.Viewers.SoWinViewer.CursorStyles returnValue;
			// The native value is cast straight to the enum, so the numeric values of CursorStyles
			// must match the native cursor styles one for one.
			global::IXLAVIK.Inventor.Win.Viewers.SoWinViewer.CursorStyles ret = (global::IXLAVIK.Inventor.Win.Viewers.SoWinViewer.CursorStyles)Module1.cez(( global::SoWinViewer*) UnmanagedHandle.ToPointer());
			System.GC.KeepAlive(this);
			returnValue= ret;

			return returnValue;
		}

		/// <summary>
		/// Returns the simage's auto clip tolerance value.
		/// </summary>
		/// <returns> The value of the auto clip tolerance</returns>
		public unsafe float GetAutoClipTolerance()
		{
			float returnValue;
			float ret = Module1.cfb(( global::SoWinViewer*) UnmanagedHandle.ToPointer());
			System.GC.KeepAlive(this);
			returnValue= ret;

			return returnValue;
		}

		// -------------------------------------------------------------------------
		// Method:	 IsViewing
		// Class:	SoWinViewer
		// Purpose:	Returns TRUE if the viewer is in viewing mode (for example,
		//		when a mouse button starts a rotation, viewing mode is on).
		//
		// Arguments:
		//		Void
		// Returns:	bool
		//		Viewing or not.
		//
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool IsViewing()
		{
			bool returnValue;
			 int nativeValue = (int)Module1.cef(( global::SoWinViewer*) UnmanagedHandle.ToPointer());
			 bool converted;
			if (nativeValue != 0)
			{
				bool trueValue;
				trueValue = true;
				converted = trueValue;
			}
			else
			{
			bool falseValue;
			falseValue = false;
				converted = falseValue;
			}
			 bool ret = converted;
			System.GC.KeepAlive(this);
			returnValue= ret;

			return returnValue;
		}

		// -------------------------------------------------------------------------
		// Method:	 IsCursorEnabled
		// Class:	SoWinViewer
		// Purpose:	Returns TRUE if the cursor a currently visible.
		//
		// Arguments:
		//		Void
		// Returns:	bool
		//
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Obsolete("Obsolete since OpenInventor 9.2.1.0. Use CursorEnabled property instead.")]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool IsCursorEnabled()
		{
			bool returnValue;
			 int nativeValue = (int)Module1.ceh(( global::SoWinViewer*) UnmanagedHandle.ToPointer());
			 bool converted;
			if (nativeValue != 0)
			{
				bool trueValue;
				trueValue = true;
				converted = trueValue;
			}
			else
			{
			bool falseValue;
			falseValue = false;
				converted = falseValue;
			}
			 bool ret = converted;
			System.GC.KeepAlive(this);
			returnValue= ret;

			return returnValue;
		}

		// -------------------------------------------------------------------------
		// Method:	GetDrawStyle
		// Class:	SoWinViewer
		// Purpose:	This routine returns the desired drawing style for either still
		//		or interactive mode.
		// Arguments:
		//		
		// Returns:	DrawStyle
		//		the draw style
		//
		public unsafe global::IXLAVIK.Inventor.Win.Viewers.SoWinViewer.DrawStyles GetDrawStyle( global::IXLAVIK.Inventor.Win.Viewers.SoWinViewer.DrawTypes type)
		{
			global::IXLAVIK.Inventor.Win.Viewers.SoWinViewer.DrawStyles returnValue;
			// DrawTypes and DrawStyles are cast by number in both directions, so their values (0
			// to 1 and 0 to 9) must stay aligned with the native enums.
			global::IXLAVIK.Inventor.Win.Viewers.SoWinViewer.DrawStyles ret = (global::IXLAVIK.Inventor.Win.Viewers.SoWinViewer.DrawStyles)Module1.cfh(( global::SoWinViewer*) UnmanagedHandle.ToPointer(), (global::SoWinViewer.DrawType)type);
			System.GC.KeepAlive(this);
			returnValue= ret;

			return returnValue;
		}

		// -------------------------------------------------------------------------
		// Method:	SetDrawStyle
		// Class:	SoWinViewer
		// Purpose:	This routine sets the desired drawing style for either still
		//		or interactive mode.
		// Arguments:
		//		
		// Returns:	Void
		//		
		//
		public unsafe void SetDrawStyle( global::IXLAVIK.Inventor.Win.Viewers.SoWinViewer.DrawTypes type,  global::IXLAVIK.Inventor.Win.Viewers.SoWinViewer.DrawStyles style)
		{
			 global::SoWinViewer* nativeViewer = ( global::SoWinViewer*) UnmanagedHandle.ToPointer();
			 global::SoWinViewer.DrawType nativeType = (global::SoWinViewer.DrawType)type;
			 global::SoWinViewer.DrawStyle nativeStyle = (global::SoWinViewer.DrawStyle)style;
			Module1.cfg(nativeViewer, nativeType, nativeStyle);
			System.GC.KeepAlive(this);
		}

		// -------------------------------------------------------------------------
		// Method:	GetBufferingType
		// Class:	SoWinViewer
		// Purpose:	This routine returns whether the viewer is using single buffering
		//		or interactive buffering.
		// Arguments:
		//		
		// Returns:	BufferType
		//		
		//
		public unsafe global::IXLAVIK.Inventor.Win.Viewers.SoWinViewer.BufferTypes GetBufferingType()
		{
			global::IXLAVIK.Inventor.Win.Viewers.SoWinViewer.BufferTypes returnValue;
			// BufferTypes is cast by number too: 0 single, 1 double, 2 interactive must match the
			// native buffer types.
			global::IXLAVIK.Inventor.Win.Viewers.SoWinViewer.BufferTypes ret = (global::IXLAVIK.Inventor.Win.Viewers.SoWinViewer.BufferTypes)Module1.cee(( global::SoWinViewer*) UnmanagedHandle.ToPointer());
			System.GC.KeepAlive(this);
			returnValue= ret;

			return returnValue;
		}

		// -------------------------------------------------------------------------
		// Method:	SetBufferingType
		// Class:	SoWinViewer
		// Purpose:	This routine sets the viewer buffering to single, double, or
		//		interactive mode.
		// Arguments:
		//		
		// Returns:	Void
		//		
		//
		public unsafe void SetBufferingType( global::IXLAVIK.Inventor.Win.Viewers.SoWinViewer.BufferTypes type)
		{
			 global::SoWinViewer* nativeViewer = ( global::SoWinViewer*) UnmanagedHandle.ToPointer();
			 global::SoWinViewer.BufferType nativeType = (global::SoWinViewer.BufferType)type;
			Module1.cfi(nativeViewer, nativeType);
			System.GC.KeepAlive(this);
		}

		// -------------------------------------------------------------------------
		// Method:	IsDetailSeek
		// Class:	SoWinViewer
		// Purpose:	Returns TRUE if using detail seek.
		//
		// Arguments:
		//		Void
		// Returns:	bool
		//		Detail seek or not.
		//
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool IsDetailSeek()
		{
			bool returnValue;
			 int nativeValue = (int)Module1.cek(( global::SoWinViewer*) UnmanagedHandle.ToPointer());
			 bool converted;
			if (nativeValue != 0)
			{
				bool trueValue;
				trueValue = true;
				converted = trueValue;
			}
			else
			{
			bool falseValue;
			falseValue = false;
				converted = falseValue;
			}
			 bool ret = converted;
			System.GC.KeepAlive(this);
			returnValue= ret;

			return returnValue;
		}

		// -------------------------------------------------------------------------
		// Method:	SetDetailSeek
		// Class:	SoWinViewer
		// Purpose:	For setting detail seek on or off.  Viewing must be off to
		//		change this flag
		//
		// Arguments:
		//		onOrOff
		//		  TRUE turns detail seek on
		// Returns:	Void
		//
		public unsafe void SetDetailSeek([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
			bool onOrOff)
		{
			 // Native flags are ints, so true is sent as 1 and false as 0. The older comment says
			 // viewing must be off for this change to take effect.
			 int converted;
			if (onOrOff)
			{
				 int oneValue;
				oneValue = 1;
				converted = oneValue;
			}
			else
			{
			 int zeroValue;
			zeroValue = 0;
				converted = zeroValue;
			}
			 int nativeArg; nativeArg = converted;
			Module1.cej(( global::SoWinViewer*) UnmanagedHandle.ToPointer(), nativeArg);
			System.GC.KeepAlive(this);
		}

		// -------------------------------------------------------------------------
		// Method:	IsAutoClipping
		// Class:	SoWinViewer
		// Purpose:	Returns TRUE if using auto clipping.
		//
		// Arguments:
		//		Void
		// Returns:	bool
		//		Auto clipping or not.
		//
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool IsAutoClipping()
		{
			bool returnValue;
			 int nativeValue = (int)Module1.cei(( global::SoWinViewer*) UnmanagedHandle.ToPointer());
			 bool converted;
			if (nativeValue != 0)
			{
				bool trueValue;
				trueValue = true;
				converted = trueValue;
			}
			else
			{
			bool falseValue;
			falseValue = false;
				converted = falseValue;
			}
			 bool ret = converted;
			System.GC.KeepAlive(this);
			returnValue= ret;

			return returnValue;
		}

		// -------------------------------------------------------------------------
		// Method:	SetAutoClipping
		// Class:	SoWinViewer
		// Purpose:	For setting autoclipping on or off.  
		//
		// Arguments:
		//		onOrOff
		//		  TRUE to turn it on
		// Returns:	Void
		//
		public unsafe void SetAutoClipping([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
			bool onOrOff)
		{
			 int converted;
			if (onOrOff)
			{
				 int oneValue;
				oneValue = 1;
				converted = oneValue;
			}
			else
			{
			 int zeroValue;
			zeroValue = 0;
				converted = zeroValue;
			}
			 int nativeArg; nativeArg = converted;
			Module1.cfj(( global::SoWinViewer*) UnmanagedHandle.ToPointer(), nativeArg);
			System.GC.KeepAlive(this);
		}

		// -------------------------------------------------------------------------
		// Method:	GetHeadlight
		// Class:	SoWinViewer
		// Purpose:	Returns the current headlight node. 
		// Arguments:
		//		
		// Returns:	SoDirectionalLight
		//		
		//
		public unsafe global::IXLAVIK.Inventor.Nodes.SoDirectionalLight GetHeadlight()
		{
			global::IXLAVIK.Inventor.Nodes.SoDirectionalLight returnValue;
			 // Returns null when there is no native headlight node; otherwise dlm gives the
			 // managed light wrapper.
			 global::SoDirectionalLight* ret = ( global::SoDirectionalLight*)Module1.ced(( global::SoWinViewer*) UnmanagedHandle.ToPointer());
			if (ret == null)
			{
				System.GC.KeepAlive(this);
				returnValue = null;
			}
			else
			{
			 global::IXLAVIK.Inventor.Nodes.SoDirectionalLight ret2 = null;
			ret2= ( global::IXLAVIK.Inventor.Nodes.SoDirectionalLight) (Module1.dlm(ret, typeof( global::IXLAVIK.Inventor.Nodes.SoDirectionalLight)));
			System.GC.KeepAlive(this);
				returnValue= ret2;
			}

			return returnValue;
		}

		public unsafe global::IXLAVIK.Inventor.Nodes.SoCamera GetCamera()
		{
			global::IXLAVIK.Inventor.Nodes.SoCamera returnValue;
			 // Returns null when the viewer has no camera; otherwise bsa maps the native camera to
			 // its managed type.
			 global::SoCamera* ret = ( global::SoCamera*)Module1.cea(( global::SoWinViewer*) UnmanagedHandle.ToPointer());
			if (ret == null)
			{
				System.GC.KeepAlive(this);
				returnValue = null;
			}
			else
			{
			 global::IXLAVIK.Inventor.Nodes.SoCamera ret2 = null;
			ret2= ( global::IXLAVIK.Inventor.Nodes.SoCamera) (Module1.bsa(ret, typeof( global::IXLAVIK.Inventor.Nodes.SoCamera)));
			System.GC.KeepAlive(this);
				returnValue= ret2;
			}

			return returnValue;
		}

		private void ExplicitDispose()
		{
			// this is never null inside an instance method, so the check always passes. The lock
			// keeps two Dispose calls from running DisposeInternal at once, and SuppressFinalize
			// stops the finalizer from releasing the handle a second time.
			if(null != this)
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					DisposeInternal(true);
					GC.SuppressFinalize(this);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		// -------------------------------------------------------------------------
		// Method:	IsHeadlight
		// Class:	SoWinViewer
		// Purpose:	Returns TRUE if using headlight. 
		// Arguments:
		//		Void
		// Returns:	bool
		//		Headlight or not.
		//
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool IsHeadlight()
		{
			bool returnValue;
			 int nativeValue = (int)Module1.cec(( global::SoWinViewer*) UnmanagedHandle.ToPointer());
			 bool converted;
			if (nativeValue != 0)
			{
				bool trueValue;
				trueValue = true;
				converted = trueValue;
			}
			else
			{
			bool falseValue;
			falseValue = false;
				converted = falseValue;
			}
			 bool ret = converted;
			System.GC.KeepAlive(this);
			returnValue= ret;

			return returnValue;
		}

		// -------------------------------------------------------------------------
		// Method:	SetHeadlight
		// Class:	SoWinViewer
		// Purpose:	For setting headlight on or off.  
		//
		// Arguments:
		//		onOrOff
		//		  TRUE to turn it on
		// Returns:	Void
		//
		public unsafe void SetHeadlight([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
			bool onOrOff)
		{
			 int converted;
			if (onOrOff)
			{
				 int oneValue;
				oneValue = 1;
				converted = oneValue;
			}
			else
			{
			 int zeroValue;
			zeroValue = 0;
				converted = zeroValue;
			}
			 int nativeArg; nativeArg = converted;
			Module1.cff(( global::SoWinViewer*) UnmanagedHandle.ToPointer(), nativeArg);
			System.GC.KeepAlive(this);
		}

		// -------------------------------------------------------------------------
		// Method:	GetPickRadius
		// Class:	SoWinViewer
		// Purpose:	This method returns the radius setting for picking.  A value
		//		of 1.0 means that the ray will be cast only through the pixel
		//		specified immediately (being one "pixel" square).  A larger value
		//		will cause a larger picking ray to be cast, and an easier
		//		selection of small areas.
		// Arguments:
		//		
		// Returns:	float
		//		
		//
		public unsafe float GetPickRadius()
		{
			float returnValue;
			float ret = Module1.cfw(( global::SoWinViewer*) UnmanagedHandle.ToPointer());
			System.GC.KeepAlive(this);
			returnValue= ret;

			return returnValue;
		}

		// -------------------------------------------------------------------------
		// Method:	SetPickRadius
		// Class:	SoWinViewer
		// Purpose:	This method sets the radius setting for picking.  A value
		//		of 1.0 means that the ray will be cast only through the pixel
		//		specified immediately (being one "pixel" square).  A larger value
		//		will cause a larger picking ray to be cast, and an easier
		//		selection of small areas.
		// Arguments:
		//		
		// Returns:	void
		//		
		//
		public unsafe void SetPickRadius( float radius)
		{
			Module1.cfv(( global::SoWinViewer*) UnmanagedHandle.ToPointer(), radius);
			System.GC.KeepAlive(this);
		}

		// -------------------------------------------------------------------------
		// Method:	GetNumSamples
		// Class:	SoWinViewer
		// Purpose:	Returns the number of frames in the n sample frames
		//		per second calculation
		//
		// Arguments:
		//		
		// Returns:	int
		//		
		//
		public unsafe int GetNumSamples()
		{
			int returnValue;
			int ret = Module1.cex(( global::SoWinViewer*) UnmanagedHandle.ToPointer());
			System.GC.KeepAlive(this);
			returnValue= ret;

			return returnValue;
		}

		// -------------------------------------------------------------------------
		// Method:	SetNumSamples
		// Class:	SoWinViewer
		// Purpose:	Sets the number of frames used in the n samples frames per
		//		second calculation
		// Arguments:
		//		numFrames
		//		  sample frames per second calculation
		// Returns:	Void
		//		
		//
		public unsafe void SetNumSamples( int numFrames)
		{
			Module1.cfs(( global::SoWinViewer*) UnmanagedHandle.ToPointer(), numFrames);
			System.GC.KeepAlive(this);
		}

		// -------------------------------------------------------------------------
		// Method:	EnableMouseWheelDolly
		// Class:	SoWinViewer
		// Purpose:	Enables or disables mouse wheel dollying 
		// Arguments:
		//
	 	//              onOff          - true if the mouse wheel dollying is to be
		//                               enabled, false otherwise
		// Returns:	void
		//              
		//
		public unsafe void EnableMouseWheelDolly([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
			bool onOff)
		{
			 int converted;
			if (onOff)
			{
				 int oneValue;
				oneValue = 1;
				converted = oneValue;
			}
			else
			{
			 int zeroValue;
			zeroValue = 0;
				converted = zeroValue;
			}
			 int nativeArg; nativeArg = converted;
			Module1.cey(( global::SoWinViewer*) UnmanagedHandle.ToPointer(), nativeArg);
			System.GC.KeepAlive(this);
		}

		// -------------------------------------------------------------------------
		// Method:	GetCurrentDecimationPercentage
		// Class:	SoWinViewer
		// Purpose:	Returns the value of the percentage to be used during
		//		the current render of the scene.  This is a method that returns
		//		value set by the decimation strategies.
		//
		// Time Complexity:	O(1)
		//
		// Arguments:
		//		None
		// Returns:	float
		//		the percentage
		//
		public unsafe float GetCurrentDecimationPercentage()
		{
			float returnValue;
			float ret = Module1.cfu(( global::SoWinViewer*) UnmanagedHandle.ToPointer());
			System.GC.KeepAlive(this);
			returnValue= ret;

			return returnValue;
		}

		// -------------------------------------------------------------------------
		// Method:	IsStillNow
		// Class:	SoWinViewer
		// Purpose:	Returns TRUE if not currently dragging in the viewer 
		//
		// Arguments:
		//		Void
		// Returns:	bool
		//		Still now or not.
		//
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool IsStillNow()
		{
			bool returnValue;
			 int nativeValue = (int)Module1.cew(( global::SoWinViewer*) UnmanagedHandle.ToPointer());
			 bool converted;
			if (nativeValue != 0)
			{
				bool trueValue;
				trueValue = true;
				converted = trueValue;
			}
			else
			{
			bool falseValue;
			falseValue = false;
				converted = falseValue;
			}
			 bool ret = converted;
			System.GC.KeepAlive(this);
			returnValue= ret;

			return returnValue;
		}

		// -------------------------------------------------------------------------
		// Method:	GetDecimationStrategy
		// Class:	SoWinViewer
		// Purpose:	Returns the type of percentage decimation strategy which is in use.
		//
		// Arguments:
		//		None
		// Returns:	DecimationStrategy
		//
		//
		public unsafe global::IXLAVIK.Inventor.Win.Viewers.SoWinViewer.DecimationStrategies GetDecimationStrategy()
		{
			global::IXLAVIK.Inventor.Win.Viewers.SoWinViewer.DecimationStrategies returnValue;
			// DecimationStrategies values 0 to 3 are cast directly and must match the native
			// strategy enum.
			global::IXLAVIK.Inventor.Win.Viewers.SoWinViewer.DecimationStrategies ret = (global::IXLAVIK.Inventor.Win.Viewers.SoWinViewer.DecimationStrategies)Module1.cer(( global::SoWinViewer*) UnmanagedHandle.ToPointer());
			System.GC.KeepAlive(this);
			returnValue= ret;

			return returnValue;
		}

		// -------------------------------------------------------------------------
		// Method:	SetDecimationStrategy
		// Class:	SoWinViewer
		// Purpose:	Sets the current type of percentage decimation strategy being
		//		used.
		// Arguments:
		//		strategy
		//
	 	//		The decimation strategy
		// Returns:	void
		//
		//
		public unsafe void SetDecimationStrategy( global::IXLAVIK.Inventor.Win.Viewers.SoWinViewer.DecimationStrategies strategy)
		{
			 global::SoWinViewer* nativeViewer = ( global::SoWinViewer*) UnmanagedHandle.ToPointer();
			 global::SoWinViewer.DecimationStrategy nativeStrategy = (global::SoWinViewer.DecimationStrategy)strategy;
			Module1.cfm(nativeViewer, nativeStrategy);
			System.GC.KeepAlive(this);
		}

		// -------------------------------------------------------------------------
		// Method:	GetSeekTime
		// Class:	SoWinViewer
		// Purpose:	This returns the seek time.  This is the amount of time
		//		used by the viewer when seek is called (see SoWinViewer::seekTo()).
		//		The seek will take that amount of time to move from the current
		//		camera position to the new position sought.
		// Returns:	float
		//		The current seek time.
		//
		public unsafe float GetSeekTime()
		{
			float returnValue;
			float ret = Module1.cem(( global::SoWinViewer*) UnmanagedHandle.ToPointer());
			System.GC.KeepAlive(this);
			returnValue= ret;

			return returnValue;
		}

		// -------------------------------------------------------------------------
		// Method:	SetSeekTime
		// Class:	SoWinViewer
		// Purpose:	This sets the seek time.  This is the amount of time
		//		used by the viewer when seek is called (see SoWinViewer::seekTo()).
		//		The seek will take that amount of time to move from the current
		//		camera position to the new position sought.
		// Returns:	Void
		//
		public unsafe void SetSeekTime( float seconds)
		{
			Module1.cel(( global::SoWinViewer*) UnmanagedHandle.ToPointer(), seconds);
			System.GC.KeepAlive(this);
		}

		// -------------------------------------------------------------------------
		// Method:	PasteView
		// Class:	SoWinViewer
		// Purpose:	Paste the camera view which was copied to the clipboard with
		//		CopyView() 
		//
		// Time Complexity:	O(1)
		//
		// Arguments:
	 	//		eventTime
		//		event time, a time unique to this event
		// Returns:	Void
		//		
		//
		public unsafe void PasteView( global::IXLAVIK.Inventor.SbTime eventTime)
		{
			 long eventTime_secs;
			 long eventTime_msecs;
			// Only the seconds part of the event time is passed to native code; the milliseconds
			// are read and then dropped.
			eventTime.GetValue(out eventTime_secs, out eventTime_msecs);

			Module1.cfl(( global::SoWinViewer*) UnmanagedHandle.ToPointer(), eventTime_secs);
			System.GC.KeepAlive(this);
		}

		// -------------------------------------------------------------------------
		// Method:	CopyView
		// Class:	SoWinViewer
		// Purpose:	Copy the view's camera node to the clipboard manager for pasting later
		//
		// Time Complexity:	O(1)
		//
		// Arguments:
	 	//		eventTime
		//		event time, a time unique to this event
		// Returns:	Void
		//		
		//
		public unsafe void CopyView( global::IXLAVIK.Inventor.SbTime eventTime)
		{
			 long eventTime_secs;
			 long eventTime_msecs;
			eventTime.GetValue(out eventTime_secs, out eventTime_msecs);

			// As in PasteView, only whole seconds reach the native copy call.
			Module1.cfk(( global::SoWinViewer*) UnmanagedHandle.ToPointer(), eventTime_secs);
			System.GC.KeepAlive(this);
		}

		// -------------------------------------------------------------------------
		// Method:	GetFixedPercentage
		// Class:	SoWinViewer
		// Purpose:	Returns the value of the percentage to be used during render.
		//
		// Time Complexity:	O(1)
		//
		// Arguments:
		//		none
		// Returns:	float
		//		the percentage
		//
		//
		public unsafe float GetFixedPercentage()
		{
			float returnValue;
			float ret = Module1.ceu(( global::SoWinViewer*) UnmanagedHandle.ToPointer());
			System.GC.KeepAlive(this);
			returnValue= ret;

			return returnValue;
		}

		// -------------------------------------------------------------------------
		// Method:	SetFixedPercentage
		// Class:	SoWinViewer
		// Purpose:	Sets the value of the percentage to be used during render.
		//
		// Time Complexity:	O(1)
		//
		// Arguments:
		//		percent
		//		percent of triangles to be rendered
		// Returns:	Void
		//		
		//
		public unsafe void SetFixedPercentage( float percent)
		{
			Module1.cfp(( global::SoWinViewer*) UnmanagedHandle.ToPointer(), percent);
			System.GC.KeepAlive(this);
		}

		// -------------------------------------------------------------------------
		// Method:	IsFullRenderingWhenStill
		// Class:	SoWinViewer
		// Purpose:	Returns whether full quality rendering will be performed when
		//		the viewer is still.   
		//
		// Time Complexity:	O(1)
		//
		// Arguments:
		//		none
		// Returns:	bool
		//		TRUE if active, FALSE if not
		//
		//
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool IsFullRenderingWhenStill()
		{
			bool returnValue;
			 int nativeValue = (int)Module1.cev(( global::SoWinViewer*) UnmanagedHandle.ToPointer());
			 bool converted;
			if (nativeValue != 0)
			{
				bool trueValue;
				trueValue = true;
				converted = trueValue;
			}
			else
			{
			bool falseValue;
			falseValue = false;
				converted = falseValue;
			}
			 bool ret = converted;
			System.GC.KeepAlive(this);
			returnValue= ret;

			return returnValue;
		}

		// -------------------------------------------------------------------------
		// Method:	 EnableFullRenderingWhenStill
		// Class:	SoWinViewer
		// Purpose:	Enables or disables full quality rendering when the viewer is still.
		//
		// Time Complexity:	O(1)
		//
		// Arguments:
		//		onOff
		//		true to enable, false to disable
		// Returns:	Void
		//
		//
		public unsafe void EnableFullRenderingWhenStill([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
			bool onOff)
		{
			 int converted;
			if (onOff)
			{
				 int oneValue;
				oneValue = 1;
				converted = oneValue;
			}
			else
			{
			 int zeroValue;
			zeroValue = 0;
				converted = zeroValue;
			}
			 int nativeArg; nativeArg = converted;
			Module1.cfq(( global::SoWinViewer*) UnmanagedHandle.ToPointer(), nativeArg);
			System.GC.KeepAlive(this);
		}

		// -------------------------------------------------------------------------
		// Method:	GetGoalNumberOfTriangles
		// Class:	SoWinViewer
		// Purpose:	Returns the goal number of triangles during interactive mode.
		//
		// Time Complexity:	O(1)
		//
		// Arguments:
		//		none
		// Returns:	int
		//		the number of triangles to render
		//
		//
		public unsafe int GetGoalNumberOfTriangles()
		{
			int returnValue;
			int ret = Module1.ces(( global::SoWinViewer*) UnmanagedHandle.ToPointer());
			System.GC.KeepAlive(this);
			returnValue= ret;

			return returnValue;
		}

		// -------------------------------------------------------------------------
		// Method:	SetGoalNumberOfTriangles
		// Class:	SoWinViewer
		// Purpose:	Sets the goal number of triangles during interactive mode.
		//
		// Time Complexity:	O(1)
		//
		// Arguments:
		//		goal
		//		the number of triangles to render
		// Returns:	Void
		//
		//
		public unsafe void SetGoalNumberOfTriangles( int goal)
		{
			Module1.cfn(( global::SoWinViewer*) UnmanagedHandle.ToPointer(), goal);
			System.GC.KeepAlive(this);
		}

		// -------------------------------------------------------------------------
		// Method:	GetGoalFramesPerSecond
		// Class:	SoWinViewer
		// Purpose:	Returns the goal number of frames drawn per second during 
		//		interactive mode.
		//
		// Time Complexity:	O(1)
		//
		// Arguments:
		//		none
		// Returns:	float
		//		the goal number of frames per second
		//
		//
		public unsafe float GetGoalFramesPerSecond()
		{
			float returnValue;
			float ret = Module1.cet(( global::SoWinViewer*) UnmanagedHandle.ToPointer());
			System.GC.KeepAlive(this);
			returnValue= ret;

			return returnValue;
		}

		// -------------------------------------------------------------------------
		// Method:	SetGoalFramesPerSecond
		// Class:	SoWinViewer
		// Purpose:	Sets the goal number of frames drawn per second during 
		//		interactive mode.
		//
		// Time Complexity:	O(1)
		//
		// Arguments:
		//		goal
		//		the goal number of frames per second
		// Returns:	Void
		//
		//
		public unsafe void SetGoalFramesPerSecond( float goal)
		{
			Module1.cfo(( global::SoWinViewer*) UnmanagedHandle.ToPointer(), goal);
			System.GC.KeepAlive(this);
		}

		protected override void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
			bool disposing)
		{
			// Explicit disposal releases this layer under the lock first; the finally block makes
			// sure the base is still disposed even if that step throws. A finalizer call releases
			// unmanaged resources only.
			if (disposing)
			{
				// dispose managed and unmanaged resources
				try
				{
					// explicit Dispose for this type
					ExplicitDispose();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				//	 dispose unmanaged resources only
				base.Dispose(false);
			}
		}


	}
}

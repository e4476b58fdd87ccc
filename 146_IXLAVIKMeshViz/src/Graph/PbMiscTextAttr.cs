namespace IXLAVIK.MeshViz.Graph
{
using System;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// The <c>PbMiscTextAttr</c> class allows the control of the text attributes of the
	/// text  in a  Graph or XY $eom. These attributes are the Line Length and the Profiles.
	/// </summary>
	public unsafe class PbMiscTextAttr : PbBase
	{
		/// <summary>
		/// This enumeration contains the line length constants defined as:
		/// <list type="table">
		///		<item>
		///			<term><c>LINE_LENGTH_MAX</c></term>
		///			<description>Allow maximum shortening of the text</description>
		///		</item>
		///		<item>
		///			<term><c>LINE_LENGTH_MIN</c></term>
		///			<description>Prevents the line from being shortened more than the user-specified value of the line length</description>
		///		</item>
		/// </list>
		/// </summary>
		public enum LineLengths
		{
			/// <summary>
			/// Allow maximum shortening of the text
			/// </summary>
			LINE_LENGTH_MAX,
			/// <summary>
			/// Prevents the line from being shortened more than the user-specified value of the line length
			/// </summary>
			LINE_LENGTH_MIN 
		};

        /// <summary>
		/// Constructor.
		/// </summary>
        /// <param name="obj"> unmanaged handle</param>
        /// <param name="c">dummy parameter</param>
        protected internal PbMiscTextAttr(IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Ignore)
        {
            // This is the only constructor that attaches a native object; the class has no public
            // constructor, so instances come from existing native handles.
            IntPtr unmanagedHandle = (IntPtr)((global::PbMiscTextAttr*)obj.ToPointer());
            // Set before InitializeManagedFields, which uses the handle.
            SetUnmanagedHandle(unmanagedHandle);
            InitializeManagedFields();
        }

        public unsafe PbMiscTextAttr() : this(new System.IntPtr(global::Module1.NewNativeObject("PbMiscTextAttr")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// This method is used internally to copy the unmanaged pointer into the managed. Do not call this method.
        /// </summary>
        /// <param name="c">dummy parameter</param>
        protected internal PbMiscTextAttr(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            :base(c)
        {
        }
		/// <summary>
        /// Enables or disables the predefined profile for the text. 
		/// <para>This flag is <c>false</c> by default.</para>
		/// </summary>
		/// <param name="flag">to enable or disable the predefined profile</param>
		public void EnablePredefinedProfile([MarshalAs(UnmanagedType.U1)]bool flag)
		{
			// The native side takes an int flag, so the bool is mapped to 0 or 1.
			int _flag;
			if (!flag)
			{
				_flag = ((int)0);
			}
			else
			{
				_flag = ((int)1);
			}
			IntPtr _handle = UnmanagedHandle;
			// Sets the predefined-profile flag; the profile flag has its own setter,
			// EnableProfile.
			Module1.rcg((global::PbMiscTextAttr*)_handle.ToPointer(), _flag);
			
			// Keeps this wrapper alive while the native call runs.
			GC.KeepAlive(this);
			
		}

		/// <summary>
		/// Returns <c>TRUE</c> if the user-specified profile is enabled,
		/// <c>FALSE</c> otherwise.
		/// </summary>
		/// <returns><c>true</c> if the user-specified profile is enabled, <c>false</c> otherwise</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsProfileEnabled()
		{
			// The native side returns an int, and any nonzero value is read as true.
			bool _return;
			IntPtr _handle = UnmanagedHandle;
			int _return_out;
			// Reads the user-specified profile flag, not the predefined one.
			_return_out = Module1.rca((global::PbMiscTextAttr*)_handle.ToPointer());
			if (_return_out == 0)
			{
				_return = false;
			}
			else
			{
				_return = true;
			}
			// Placed after the native read so the handle stays valid through it.
			GC.KeepAlive(this);
			
			return _return;
		}

		/// <summary>
		/// Returns <c>TRUE</c> if the predefined profile is enabled, <c>FALSE</c> otherwise.
		/// <para>If this flag is enabled then the xy-char and the line length are determinate by the renderer. If this</para>
		/// <para>flag is enabled then the user-specified profile is disabled.</para>
		/// </summary>
		/// <returns><c>true</c> if the predefined profile is enabled, <c>false</c> otherwise</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsPredefinedProfileEnabled()
		{
			// Any nonzero native result maps to true.
			bool _return;
			IntPtr _handle = UnmanagedHandle;
			int _return_out;
			// Reads the predefined-profile flag; IsProfileEnabled reads the other one.
			_return_out = Module1.rcb((global::PbMiscTextAttr*)_handle.ToPointer());
			if (_return_out == 0)
			{
				_return = false;
			}
			else
			{
				_return = true;
			}
			// Keeps this object reachable until the native read is done.
			GC.KeepAlive(this);
			
			return _return;
		}
		/// <summary>
		/// PbMiscTextAttr method copies the specified object into this object.
		/// </summary>
		/// <param name="miscTextAttr">the source miscTextAttr</param>
		public void CopyFrom(PbMiscTextAttr miscTextAttr)
		{
			// Throws on null before either handle is read.
			if (miscTextAttr == null)
			{
                throw new ArgumentNullException();
			}
			IntPtr _miscTextAttr = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(miscTextAttr);
			IntPtr _handle = UnmanagedHandle;
			// Copies all the text attributes from miscTextAttr into this object.
			Module1.rch((global::PbMiscTextAttr*)_handle.ToPointer(), (global::PbMiscTextAttr*)_miscTextAttr.ToPointer());
			
			GC.KeepAlive(this);
			
		}

		/// <summary>
		/// Sets the name of the font the texts are drawn with.
		/// </summary>
		public void SetFontName(string fontName)
		{
			IntPtr _handle = UnmanagedHandle;
			global::Module1.PbMiscTextAttr_setFontName((global::PbMiscTextAttr*)_handle.ToPointer(), fontName);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// PbMiscTextAttr method sets the line length.
		/// <para>The line length is the only attribute used when the predefined profile is disabled.</para>
		/// </summary>
		/// <param name="endLineChar">end line specification characters. Each line is cut at the next white 
		///				space before the line length. This option will remove the endline char and the cut char</param>
		/// <param name="lineLength">controls the character length of each line of text.</param>
		public void SetLineLength(sbyte endLineChar, int lineLength)
		{
			IntPtr _handle = UnmanagedHandle;
			// endLineChar is a single signed byte and is passed through unchanged along with
			// lineLength; neither value is checked here.
			Module1.rcd((global::PbMiscTextAttr*)_handle.ToPointer(), endLineChar, lineLength);
			
			// Keeps the handle valid for the native call.
			GC.KeepAlive(this);
			
		}

		/// <summary>
		/// Enables or disables the profile for the text.
		/// <para>The default value for this flag is <c>false</c></para>
		/// </summary>
		/// <param name="flag">to enable or disable the user-specified profile</param>
		public void EnableProfile([MarshalAs(UnmanagedType.U1)]bool flag)
		{
			// The bool is mapped to 0 or 1 for the native int parameter.
			int _flag;
			if (!flag)
			{
				_flag = ((int)0);
			}
			else
			{
				_flag = ((int)1);
			}
			IntPtr _handle = UnmanagedHandle;
			// Sets the user-specified profile flag, separately from EnablePredefinedProfile.
			Module1.rcf((global::PbMiscTextAttr*)_handle.ToPointer(), _flag);
			
			// Keeps this wrapper alive until the call returns.
			GC.KeepAlive(this);
			
		}
	}
}

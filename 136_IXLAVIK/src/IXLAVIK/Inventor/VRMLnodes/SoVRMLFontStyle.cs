namespace IXLAVIK.Inventor.VRMLnodes
{
	using System;
	using System.ComponentModel;
	using IXLAVIK.Inventor;
	using IXLAVIK.Inventor.Fields;
	using IXLAVIK.Inventor.SbLinear;

	/// <summary>
	///		The SoVRMLFontStyle node specifies the style of the characters.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[ObsoleteAttribute("See documentation for more details")]
	public class SoVRMLFontStyle : SoVRMLNode
	{
		/// <summary>
		///		Font style
		/// </summary>
		public enum Styles : int
		{
			/// <summary> PLAIN </summary>
			PLAIN = 0,
			/// <summary> BOLD </summary>
			BOLD = 1,
			/// <summary> ITALIC </summary>
			ITALIC = 2,
			/// <summary> BOLDITALIC </summary>
			BOLDITALIC = 3,
		};

		/// <summary>
		///		Font family name
		/// </summary>
		public enum Families : int
		{
			/// <summary> 
			///		serif typeface
			/// </summary>
			SERIF = 0,
			/// <summary> 
			///		sans serif typeface
			/// </summary>
			SANS = 1,
			/// <summary> 
			///		fixed spacing of glyphs typeface
			/// </summary>
			TYPEWRITER = 2,
		};	

		/// <summary>
		///		Point size for text.
		///		<para>
		///		Default is 10.
		///		</para>
		///		<para>
		///		Must be > 0.0
		///		</para>
		/// </summary>
		public SoSFFloat size 
		{ 
			get 
			{
				if(this.HasDispose){throw new ObjectDisposedException("Object already disposed.");}
				return m_size; 
			}
		}

		/// <summary>
		///		String to define a font family name.
		///		<para>
		///		Multiple font names must be in decreasing order of importance.
		///		</para>
		///		<para>
		///		If the font name is not found, the default font is used.
		///		</para>
		/// </summary>
		public SoMFString family 
		{ 
			get 
			{
				if(this.HasDispose){throw new ObjectDisposedException("Object already disposed.");}
				return m_family; 
			}
		}

		/// <summary>
		///		String to define the selection of a face from a font family.
		///		<para>
		///		Default is PLAIN.
		///		</para>
		///		<para>
		///		Must be either PLAIN, BOLD, ITALIC, BOLDITALIC
		///		</para>
		/// </summary>
		public SoSFString style 
		{ 
			get 
			{
				if(this.HasDispose){throw new ObjectDisposedException("Object already disposed.");}
				return m_style; 
			}
		}

		/// <summary>
		///		Direction of the text
		///		<para>
		///		Default is TRUE - The same direction (horizontal, left to right) 
		///		applies to each character.
		///		</para>
		/// </summary>
		public SoSFBool horizontal 
		{ 
			get 
			{
				if(this.HasDispose){throw new ObjectDisposedException("Object already disposed.");}
				return m_horizontal; 
			}
		}

		/// <summary>
		///		Determines in which direction the text shall run.
		///		<para>
		///		Whether the horizontal text direction is left to right or
		///		right to left.
		///		</para>
		///		<para>
		///		Default is TRUE.
		///		</para>
		/// </summary>
		public SoSFBool leftToRight 
		{ 
			get 
			{
				if(this.HasDispose){throw new ObjectDisposedException("Object already disposed.");}
				return m_leftToRight; 
			}
		}

		/// <summary>
		///		Determines in which direction the text shall run.
		///		<para>
		///		Whether the vertical ( horizontal = FALSE ) text direction starts
		///		at the top or the bottom.
		///		</para>
		///		<para>
		///		Default is TRUE.
		///		</para>
		/// </summary>
		public SoSFBool topToBottom 
		{ 
			get 
			{
				if(this.HasDispose){throw new ObjectDisposedException("Object already disposed.");}
				return m_topToBottom; 
			}
		}

		/// <summary>
		///		Language field
		///		<para>
		///		A language code is a 2 character string from ISO 639.
		///		</para>
		/// </summary>
		public SoSFString language 
		{ 
			get 
			{
				if(this.HasDispose){throw new ObjectDisposedException("Object already disposed.");}
				return m_language; 
			}
		}

		/// <summary>
		///		Determines the kind of justification.
		///		<para>
		///		Values: BEGIN, END, FIRST, MIDDLE.
		///		</para>
		///		<para>
		///		Default is BEGIN.
		///		</para>
		/// </summary>
		public SoMFString justify 
		{ 
			get 
			{
				if(this.HasDispose){throw new ObjectDisposedException("Object already disposed.");}
				return m_justify; 
			}
		}

		/// <summary>
		///		Space between lines of text.
		///		<para>
		///		Default is 1.0
		///		</para>
		/// </summary>
		public SoSFFloat spacing 
		{ 
			get 
			{
				if(this.HasDispose){throw new ObjectDisposedException("Object already disposed.");}
				return m_spacing; 
			}
		}

		/// <summary>
		/// Set only by the static constructor; both constructors check it before building anything.
		/// </summary>
		private static bool classInitialized;

		private IXLAVIK.Inventor.Fields.SoSFFloat m_size;
		private IXLAVIK.Inventor.Fields.SoMFString m_family;
		private IXLAVIK.Inventor.Fields.SoSFString m_style;
		private IXLAVIK.Inventor.Fields.SoSFBool m_horizontal;
		private IXLAVIK.Inventor.Fields.SoSFBool m_leftToRight;
		private IXLAVIK.Inventor.Fields.SoSFBool m_topToBottom;
		private IXLAVIK.Inventor.Fields.SoSFString m_language;
		private IXLAVIK.Inventor.Fields.SoMFString m_justify;
		private IXLAVIK.Inventor.Fields.SoSFFloat m_spacing;



		protected internal unsafe SoVRMLFontStyle(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.Managed) 
		{
			// Stays false on any throw, so the finally block disposes the partly built wrapper.
			bool __dispose = false;
			try
			{
				if(!classInitialized) {  throw new System.Exception("Unexpected behavior of static constructors."); }
				// The handle is attached before InitializeManagedFields binds all nine style
				// fields to it.
				SetUnmanagedHandle((System.IntPtr)(void*)((global::SoVRMLFontStyle*)(obj.ToPointer())),true);
				InitializeManagedFields();
				__dispose = true;
			}finally
			{
				if(!__dispose)
					this.Dispose(true);
			}
		}

		protected internal SoVRMLFontStyle(SoNetBase.ConstructorCommand c)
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
		/// The flag is set before NativeDerivedClassInit, which throws without it; SoNetBase
		/// initialises first.
		/// </summary>
		static SoVRMLFontStyle()
		{
			classInitialized = true;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}

		private static void NativeDerivedClassInit()
		{
			if(!SoVRMLFontStyle.classInitialized) {  throw new System.Exception("Unexpected behavior of static constructors."); }
			Module1.dtzz();
		}
	}
}

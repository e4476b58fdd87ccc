/*
 * Wraps the native VRML light base node, exposing the on, intensity, color and ambientIntensity
 * fields through getters that throw once the object is disposed. Its static constructor sets
 * classInitialized, forces SoNetBase's static constructor to run, and then calls the native setup
 * through NativeDerivedClassInit. Both instance constructors refuse to continue while the flag is
 * false. SoVRMLDirectionalLight derives from this class.
 */
namespace IXLAVIK.Inventor.VRMLnodes
{
using System;
using System.ComponentModel;


using IXLAVIK.Inventor.Fields;

    /// <summary>
    /// This is the VRML97 SoVRMLLight node class.
    /// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("See documentation for more details")]
    public class SoVRMLLight : SoVRMLNode
    {
        #region fields

		/// <summary>
		/// False only until the static constructor begins; the checks in this class throw a plain
		/// Exception if they ever see it false.
		/// </summary>
		private static bool classInitialized = false;
        private SoSFBool m_on;    
        private SoSFFloat m_intensity;    
        private SoSFColor m_color;    
        private SoSFFloat m_ambientIntensity;     
        #endregion

		#region properties

        /// <summary>
        /// The on field.
        /// </summary>
        public SoSFBool on
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_on;
            }
        }

        /// <summary>
        /// The intensity field.
        /// </summary>
        public SoSFFloat intensity
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_intensity;
            }
        }

        /// <summary>
        /// The color field.
        /// </summary>
        public SoSFColor color
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_color;
            }
        }

        /// <summary>
        /// The ambientIntensity field.
        /// </summary>
        public SoSFFloat ambientIntensity
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_ambientIntensity;
            }
        }
        #endregion

		#region Constructor and field life contol


		/// <summary>
		/// Private and called only by the static constructor, after the flag is set; it repeats the
		/// flag check and then calls Module1.dwhx.
		/// </summary>
		private static void NativeDerivedClassInit()
		{
			if(classInitialized == false) 
				throw new Exception("Unexpected behavior of static constructors.");
		
			unsafe
			{
			
				global::Module1.dwhx();
			
			}
		
		}

		/// <summary>
		/// Takes over an existing native object; the base receives Disable whatever c holds.
		/// </summary>
		protected internal SoVRMLLight(IntPtr obj, ConstructorCommand  c)
		:base(ConstructorCommand.Disable)
		{
			bool fini = false;
			try
			{
				unsafe
				{
					if(classInitialized == false) 
						throw new Exception("Unexpected behavior of static constructors.");
				
					void* tmp_ptr = obj.ToPointer();
					IntPtr this_tmp = new IntPtr(tmp_ptr);
					SetUnmanagedHandle( this_tmp, true);
				}
				InitializeManagedFields();

				fini = true;

			}
			finally
			{
				if (!fini)
				{
					this.Dispose(true);
				}
			}

		}

		/// <summary>
		/// Lets the base act on c, then checks the flag; a failed check disposes the object before
		/// the exception leaves.
		/// </summary>
		protected internal SoVRMLLight(ConstructorCommand c) : base (c)
        {
			bool fini = false;
			try
			{
				if(classInitialized == false) 
					throw new Exception("Unexpected behavior of static constructors.");					
				fini = true;
			}
			finally
			{
				if (!fini)
				{
					this.Dispose(true);
				}
			}
		}

		static SoVRMLLight()
		{
			classInitialized = true;
		
			// Makes sure SoNetBase's static constructor has completed before the native setup call
			// on the next line.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
		#endregion

		
	}
}

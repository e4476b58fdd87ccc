/*
 * Wraps the native interaction kit that SoDragger derives from. It exposes four caching and
 * culling fields typed by the Cachings enum, and calls that substitute parts or surrogate paths.
 * Construction attaches a native handle and wraps these fields before chaining to the base kit's
 * InitializeManagedFields. The part-replacement overloads without onlyIfAlready pass true, and the
 * out-parameter surrogate check turns three native out pointers into managed paths and a string.
 * Static members first force SoNetBase's static constructor to run.
 */
namespace IXLAVIK.Inventor.Nodekits
{
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Details;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Draggers;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Sensors;

    public partial class SoInteractionKit : SoBaseKit
    {
        /// <summary>
        /// Members take the values 0, 1 and 2 in declared order, so reordering them changes what
        /// each name stands for.
        /// </summary>
        public enum Cachings
        {
            OFF, 
            ON, 
            AUTO
        }

        private SoSFEnum<Cachings> m_renderCulling;

        private SoSFEnum<Cachings> m_pickCulling;

        /// <summary>
        /// Still wrapped in InitializeManagedFields like the other fields, though hidden from
        /// editor browsing.
        /// </summary>
        [Obsolete("See documentation for more details.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private SoSFEnum<Cachings> m_renderCaching;

        private SoSFEnum<Cachings> m_boundingBoxCaching;

		[Obsolete("Obsolete since Open Inventor 10.3.0.0. This field is ignored. Render caching is set internally to ensure best performance.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public SoSFEnum<Cachings> renderCaching
        { 
            get 
            { 
                // Like each getter here, this refuses access after disposal instead of returning
                // the wrapper.
                if (HasDispose) 
                    throw new ObjectDisposedException("Object already disposed."); 
                return m_renderCaching; 
            } 
        }

        public SoSFEnum<Cachings> boundingBoxCaching
        { 
            get 
            { 
                if (HasDispose) 
                    throw new ObjectDisposedException("Object already disposed."); 
                return m_boundingBoxCaching; 
            } 
        }

        public SoSFEnum<Cachings> renderCulling
        { 
            get 
            { 
                if (HasDispose) 
                    throw new ObjectDisposedException("Object already disposed."); 
                return m_renderCulling; 
            } 
        }

        public SoSFEnum<Cachings> pickCulling
        { 
            get 
            { 
                if (HasDispose) 
                    throw new ObjectDisposedException("Object already disposed."); 
                return m_pickCulling; 
            } 
        }
        protected internal unsafe SoInteractionKit(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disabled)
        {
            bool isComplete = false;
            try
            {
				void* objHandle = obj.ToPointer();
            	System.IntPtr unmngdHandle = new System.IntPtr(objHandle);
            	// The handle must be attached first, because field wrapping looks each field up on
            	// UnmanagedHandle.
            	this.SetUnmanagedHandle(unmngdHandle, true);
                InitializeManagedFields();
                isComplete = true;
            }
            finally
            {
                // A failure before isComplete is set disposes the partly built wrapper.
                if (!isComplete)
                    Dispose(true);
            }	
        }

        protected new unsafe void InitializeManagedFields()
        {
            // Each wrapper binds to the native field with the matching name. Afterwards
            // base.InitializeManagedFields wraps the base kit's fields.
            m_renderCulling = new SoSFEnum<Cachings>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "renderCulling")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_pickCulling = new SoSFEnum<Cachings>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "pickCulling")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_renderCaching = new SoSFEnum<Cachings>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "renderCaching")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_boundingBoxCaching = new SoSFEnum<Cachings>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "boundingBoxCaching")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }
        protected internal SoInteractionKit(ConstructorCommand c) : base(c)
        {}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
        [return:MarshalAs(UnmanagedType.U1)]
        public bool SetPartAsDefault(string partName, string newNodeName)
        { 
            return SetPartAsDefault(partName , newNodeName, true); 
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool SetPartAsDefault(string partName, string newNodeName, [MarshalAs(UnmanagedType.U1)] bool onlyIfAlready)
        {
            // Passes the part name and the node name as strings for native code to resolve. A
            // nonzero native result becomes true, and the overload without onlyIfAlready passes
            // true.
            bool result = global::Module1.SoInteractionKit_setPartAsDefaultByName((global::SoInteractionKit*)UnmanagedHandle.ToPointer(), partName, newNodeName, onlyIfAlready) != 0;
            GC.KeepAlive(this);
            return result;
        }

		[EditorBrowsable(EditorBrowsableState.Advanced)]
        [return:MarshalAs(UnmanagedType.U1)]
        public bool SetPartAsDefault(string partName, SoNode newNode)
        { 
            // Forwards to the node-valued form with onlyIfAlready set to true.
            return SetPartAsDefault(partName , newNode, true); 
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool SetPartAsDefault(string partName, SoNode newNode, [MarshalAs(UnmanagedType.U1)] bool onlyIfAlready)
        {
            // The node goes by its native handle, and newNode and this wrapper are both kept alive
            // until the native call returns.
            bool result = global::Module1.SoInteractionKit_setPartAsDefault((global::SoInteractionKit*)UnmanagedHandle.ToPointer(), partName, (global::SoNode*)SoNetBase.GetUnmanagedHandle(newNode).ToPointer(), onlyIfAlready) != 0;
            GC.KeepAlive(newNode);
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Uses the path surrogatePath as the part of the given name (null removes the surrogate).
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool SetPartAsPath(string partName, SoPath surrogatePath)
        {
            // A nonzero native result maps to true, and surrogatePath is kept alive across the
            // call together with this wrapper.
            bool result = global::Module1.SoInteractionKit_setPartAsPath((global::SoInteractionKit*)UnmanagedHandle.ToPointer(), partName, (global::SoPath*)SoNetBase.GetUnmanagedHandle(surrogatePath).ToPointer()) != 0;
            GC.KeepAlive(surrogatePath);
            GC.KeepAlive(this);
            return result;
        }

		[EditorBrowsable(EditorBrowsableState.Advanced)]
        [return:MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsPathSurrogateInMySubgraph(SoPath pathToCheck)
        { 
			bool ___retVal;
			System.IntPtr ptrpathToCheck = SoNetBase.GetUnmanagedHandle(pathToCheck);
		
			int ret = NativeMethods.SoInteractionKit_isPathSurrogateInMySubgraph_1(UnmanagedHandle.ToPointer(), ptrpathToCheck.ToPointer());
		
			// Returns true for any nonzero native result. This overload asks only for the verdict,
			// not the owner path or surrogate details.
			if (ret == 0)
			  ___retVal = false;
			else
			  ___retVal = true;
		
			GC.KeepAlive(this);return ___retVal;
        }

		[EditorBrowsable(EditorBrowsableState.Advanced)]
        [return:MarshalAs(UnmanagedType.U1)]
        public bool IsPathSurrogateInMySubgraph(SoPath pathToCheck, out SoPath pathToOwner, out string surrogateNameInOwner, out SoPath surrogatePathInOwner)
        { 
            return IsPathSurrogateInMySubgraph(pathToCheck , out pathToOwner, out surrogateNameInOwner, out surrogatePathInOwner, true); 
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsPathSurrogateInMySubgraph(SoPath pathToCheck, out SoPath pathToOwner, out string surrogateNameInOwner, out SoPath surrogatePathInOwner, [MarshalAs(UnmanagedType.U1)] bool fillArgs)
        {
            // The three native out pointers start as null, so an unfilled one can be told apart.
            // For the name, null maps straight to a null string.
            global::SoPath* owner = null;
            global::SoPath* surrogatePath = null;
            sbyte* surrogateName = null;
            // Native code receives the addresses of the three locals to fill, and fillArgs is
            // passed along. The overload without it passes true.
            bool result = global::Module1.SoInteractionKit_isPathSurrogateInMySubgraph((global::SoInteractionKit*)UnmanagedHandle.ToPointer(), (global::SoPath*)SoNetBase.GetUnmanagedHandle(pathToCheck).ToPointer(), &owner, &surrogateName, &surrogatePath, fillArgs) != 0;
            // GetManagedObject produces the managed SoPath for each returned native path pointer.
            pathToOwner = (SoPath)SoNetBase.GetManagedObject(owner, typeof(SoPath));
            // new string(sbyte*) reads bytes up to the terminating zero, and the explicit null
            // check keeps a null pointer from reaching it.
            surrogateNameInOwner = surrogateName == null ? null : new string(surrogateName);
            surrogatePathInOwner = (SoPath)SoNetBase.GetManagedObject(surrogatePath, typeof(SoPath));
            GC.KeepAlive(pathToCheck);
            GC.KeepAlive(this);
            return result;
        }

		/// <summary>
		/// Gets the catalog for a particular class of nodekit. 
		/// </summary>
		/// <remarks>
		/// Will get the correct catalog for a particular class of nodekit.
		/// This is basically a convenience function which will cause the catalog 
		/// based on the nodekit's type to get built.
		/// </remarks>
		
		public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle) ;
			void* ret = NativeMethods.SoInteractionKit_getClassNodekitCatalog_1();
			if (ret == null)
				return null;
			// GetInstance supplies the managed catalog wrapper for a non-null native pointer.
			System.IntPtr ptrRet = new System.IntPtr(ret);return SoNetBase.GetInstance<SoNodekitCatalog>(ptrRet);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public static unsafe void SetSwitchValue(SoNode n, int newVal)
		{
			// Forces SoNetBase's static constructor first, since a static call builds no instance
			// that would trigger it.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle) ;
			System.IntPtr native_n = SoNetBase.GetUnmanagedHandle(n);
			// Passes n's native handle with newVal unchanged, with no range check on newVal here,
			// and n is kept alive across the call.
			NativeMethods.SoInteractionKit_setSwitchValue_1(native_n.ToPointer(), newVal);
			GC.KeepAlive(n);
		}
    }
}

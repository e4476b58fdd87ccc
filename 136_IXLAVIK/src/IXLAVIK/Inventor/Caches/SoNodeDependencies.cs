namespace IXLAVIK.Inventor.Caches
{
    using System;
    
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.Misc;
    using IXLAVIK.Inventor;
    
    /// <summary>
    /// Dependency list for state-dependent code.
    /// </summary>
    /// @remarks This class is used in implementing state-dependent
    /// code such as that found in SoShape nodes. It is similar
    /// in concept to the SoNotList class, but caches a hard-coded
    /// set of dependencies.
    /// For the purpose of thread-safety, the cache can be
    /// associated to the SoRenderState classes through a user data.
    /// Thread-safety is required only when an add to an invalidated
    /// cache happens at the same time as another check against a valid
    /// cache.
    public  class SoNodeDependencies : IXLAVIK.Inventor.SoDisposable {
        
        /// <summary>
        /// 
        /// </summary>
        /// <param name="c">General parameter to distinquish between different ctors of wrapped type</param>
        protected internal SoNodeDependencies(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : 
                base(c) {
        }
        
        /// <summary>
        /// Constructor. This function only called by native code. Managed code should use following ctor:
        /// SoNodeDependencies()
        /// </summary>
        /// <param name="obj">Native object to encapsulate.</param>
        /// <param name="c">General parameter to distinquish between different ctors of wrapped type</param>
        protected internal unsafe SoNodeDependencies(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : 
                base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Default) {
            // The wrapper is disposed if any setup step throws.
            bool constructorCalledSuccessfully = false;
            try {
                global::System.IntPtr localunmanagedHandle;
                global::SoNodeDependencies* tmpobj = ((global::SoNodeDependencies*)(obj.ToPointer()));
                localunmanagedHandle = new global::System.IntPtr(tmpobj);
                this.SetUnmanagedHandle(localunmanagedHandle, true);
                this.InitializeManagedFields();
                constructorCalledSuccessfully = true;
            }
            finally {
                if ((constructorCalledSuccessfully == false)) {
                    this.Dispose(true);
                }
            }
        }
        
        /// <markdown2pandoc>auto</markdown2pandoc>
        public unsafe void AddDependency(IXLAVIK.Inventor.Fields.SoField @field) {
            // A null field is rejected here before native code sees it. The other methods do not
            // check their state argument for null.
            if ((@field == null)) {
                throw new System.ArgumentNullException();
            }
            global::System.IntPtr tmpfield;
            global::System.IntPtr tmpthis;
            tmpfield = SoNetBase.GetUnmanagedHandle(@field);
            tmpthis = this.UnmanagedHandle;
            global::NativeMethods.SoNodeDependencies_AddDependency(((global::SoNodeDependencies*)(tmpthis.ToPointer())), ((global::SoField*)(tmpfield.ToPointer())));
            global::System.GC.KeepAlive(@field);
            global::System.GC.KeepAlive(this);
        }
        
        /// <markdown2pandoc>auto</markdown2pandoc>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool IsValid(IXLAVIK.Inventor.Misc.SoState state) {
            bool retValue;
            global::System.IntPtr tmpstate;
            global::System.IntPtr tmpthis;
            global::System.Boolean myretval;
            tmpstate = SoNetBase.GetUnmanagedHandle(state);
            tmpthis = this.UnmanagedHandle;
            // This reports whether the cached dependencies still match the state. After Invalidate
            // it should return false until UpdateCache runs.
            myretval = global::NativeMethods.SoNodeDependencies_IsValid(((global::SoNodeDependencies*)(tmpthis.ToPointer())), ((global::SoState*)(tmpstate.ToPointer())));
            if ((myretval == false)) {
                retValue = false;
            } else {
                retValue = true;
            }
            global::System.GC.KeepAlive(state);
            global::System.GC.KeepAlive(this);
            return retValue;
        }
        
        /// <markdown2pandoc>auto</markdown2pandoc>
        public unsafe void Invalidate() {
            global::System.IntPtr tmpthis;
            tmpthis = this.UnmanagedHandle;
            global::NativeMethods.SoNodeDependencies_Invalidate(((global::SoNodeDependencies*)(tmpthis.ToPointer())));
            global::System.GC.KeepAlive(this);
        }
        
        /// <markdown2pandoc>Validates the cache using the state.
        /// Actually sets the state flags to the evaluated
        /// dependencies.</markdown2pandoc>
        public unsafe void UpdateCache(IXLAVIK.Inventor.Misc.SoState state) {
            global::System.IntPtr tmpstate;
            global::System.IntPtr tmpthis;
            tmpstate = SoNetBase.GetUnmanagedHandle(state);
            tmpthis = this.UnmanagedHandle;
            // This copies the state flags for the evaluated dependencies into the cache and
            // validates it.
            global::NativeMethods.SoNodeDependencies_UpdateCache(((global::SoNodeDependencies*)(tmpthis.ToPointer())), ((global::SoState*)(tmpstate.ToPointer())));
            global::System.GC.KeepAlive(state);
            global::System.GC.KeepAlive(this);
        }
    }
}

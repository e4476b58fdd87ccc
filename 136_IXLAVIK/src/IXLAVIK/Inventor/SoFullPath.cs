/*
 * Path wrapper whose length and from-tail queries are answered by Module1 calls on the native
 * handle. It is built in one of two ways. Built from an existing SoPath, it shares that path's
 * handle, keeps a reference in m_path and suppresses its own finalizer. Built through a
 * ConstructorCommand constructor, it is a separate instance, and ExtraConstructor clears m_path.
 * OnUnmanagedHandleSet runs the base hook only when m_path is null, so a shared instance skips it.
 * The from-tail range checks use FullLength, which this class maps to Length.
 */
#pragma warning disable 1591

namespace IXLAVIK.Inventor
{
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Nodes;

    /// <summary>
    /// SoFullPath class represents a SoPath from the head to the tail.
    /// </summary>
    public class SoFullPath : SoPath
    {
        /// <summary>
        /// Non-null only for a wrapper that shares another path's handle; while set, it also keeps
        /// that path reachable for as long as this wrapper lives.
        /// </summary>
        private SoPath m_path;

        /*c++
            int Length() const;
        */
        public unsafe int Length
        {
            get
            {
                // Disposal is checked here, but not in the obsolete GetLength.
                if (HasDispose
                    ) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                System.IntPtr unmanagedHandle = this.UnmanagedHandle;
                int result = Module1.cwyh((global::SoFullPath*)unmanagedHandle.ToPointer());
                System.GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// Called by both ConstructorCommand constructors; in the IntPtr constructor it runs after
        /// the handle has been set.
        /// </summary>
        private void ExtraConstructor()
        {
            m_path = null; // Indicates that we don't own instance.
        }

        internal SoFullPath(SoPath path)
        : base(SoNetBase.ConstructorCommand.Internal)
        {
            // m_path is stored before the handle is assigned, so if the assignment reaches
            // OnUnmanagedHandleSet, m_path is already non-null and the base hook is skipped.
            m_path = path;
            bool success = false;
            try {
                var handle = ((SoNetBase)path).UnmanagedHandle;
                this.UnmanagedHandle = handle;
                // The finalizer is suppressed for a wrapper that shares path's handle.
                System.GC.SuppressFinalize(this);
                success = true;
            }
            finally {
                if (!success
                    ) {
                    // Runs only when assigning the handle threw; the exception still propagates.
                    Dispose(true);
                }
            }
        }

        protected internal SoFullPath(SoNetBase.ConstructorCommand c)
        : base(c)
        {
            bool success = false;
            try {
                ExtraConstructor();
                success = true;
            }
            finally {
                if (!success
                    ) {
                    Dispose(true);
                }
            }
        }

        protected internal unsafe SoFullPath(System.IntPtr obj, SoNetBase.ConstructorCommand c)
        : base(SoNetBase.ConstructorCommand.Internal)
        {
            bool success = false;
            try {
                global::SoFullPath* ptr = (global::SoFullPath*)obj.ToPointer();
                System.IntPtr handle = new System.IntPtr(ptr);
                // The handle is set before InitializeManagedFields and ExtraConstructor, so m_path
                // is still at its default of null when the handle is set.
                this.SetUnmanagedHandle(handle, true);
                InitializeManagedFields();
                ExtraConstructor();
                success = true;
            }
            finally {
                if (!success
                    ) {
                    Dispose(true);
                }
            }
        }

        /*c++
            void Pop();
        */
        public unsafe void Pop(
            ) {
            System.IntPtr unmanagedHandle = this.UnmanagedHandle;
            // Passes only the native handle to Module1.cwyc.
            Module1.cwyc((global::SoFullPath*)unmanagedHandle.ToPointer());
            System.GC.KeepAlive(this);
        } // Pop()

        /*c++
            int GetIndexFromTail(int i) const;
        */
        public unsafe int GetIndexFromTail(
            int i
            ) {
            int max0_ = 0;
            // A valid i runs from 0 to FullLength - 1. Example: with FullLength 4, 0 to 3 are
            // accepted and 4 throws; with FullLength 0 the range is [0, -1], so every i throws.
            int halfOpenPropertyValue_0_ = FullLength - 1;
            if (i < max0_ || i > halfOpenPropertyValue_0_
                ) {
                throw new System.ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", max0_, halfOpenPropertyValue_0_));
            }
            System.IntPtr unmanagedHandle = this.UnmanagedHandle;
            int result = Module1.cwyf((global::SoFullPath*)unmanagedHandle.ToPointer(), i);
            System.GC.KeepAlive(this);
            return result;
        }

        /*c++
            int GetLength() const;
        */
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Obsolete("Obsolete since OpenInventor 9.2.0.0. Use Length property instead.")]
        public unsafe int GetLength(
            ) {
            System.IntPtr unmanagedHandle = this.UnmanagedHandle;
            // Makes the same native call as Length but skips the disposal check.
            int result = Module1.cwyh((global::SoFullPath*)unmanagedHandle.ToPointer());
            System.GC.KeepAlive(this);
            return result;
        }

        /*c++
            SoNode* GetNodeFromTail(
                int i
            ) const;
        */
        public unsafe SoNode GetNodeFromTail(
            int i
            ) {
            int max0_ = 0;
            // Uses the same range check as GetIndexFromTail: 0 to FullLength - 1.
            int halfOpenPropertyValue_0_ = FullLength - 1;
            if (i < max0_ || i > halfOpenPropertyValue_0_
                ) {
                throw new System.ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", max0_, halfOpenPropertyValue_0_));
            }
            System.IntPtr unmanagedHandle = this.UnmanagedHandle;
            global::SoNode* resultPtr = Module1.cwye((global::SoFullPath*)unmanagedHandle.ToPointer(), i);
            if (resultPtr == null
                ) {
                System.GC.KeepAlive(this);
                return null;
            }
            // Module1.bnyk receives the pointer and typeof(SoNode), and its result is cast to
            // SoNode.
            SoNetBase result = Module1.bnyk((void*)resultPtr, typeof(SoNode));
            System.GC.KeepAlive(this);
            return (SoNode)result;
        }

        /*c++
            SoNode* GetTail() const;
        */
        public unsafe SoNode GetTail(
            ) {
            System.IntPtr unmanagedHandle = this.UnmanagedHandle;
            // A null native pointer gives null; otherwise it is wrapped as in GetNodeFromTail.
            global::SoNode* resultPtr = Module1.cwyd((global::SoFullPath*)unmanagedHandle.ToPointer());
            if (resultPtr == null
                ) {
                System.GC.KeepAlive(this);
                return null;
            }
            SoNetBase result = Module1.bnyk((void*)resultPtr, typeof(SoNode));
            System.GC.KeepAlive(this);
            return (SoNode)result;
        }

        /*c++
            int GetInstanceIndexFromTail(
                int i
            ) const;
        */
        public unsafe int GetInstanceIndexFromTail(
            int i
            ) {
            System.IntPtr unmanagedHandle = this.UnmanagedHandle;
            // i goes to Module1.cwyg as given; this method has no range check of its own.
            int result = Module1.cwyg((global::SoFullPath*)unmanagedHandle.ToPointer(), i);
            System.GC.KeepAlive(this);
            return result;
        }

        protected override void OnUnmanagedHandleSet()
        {
            // Skipped for a wrapper built over another path, whose m_path is non-null.
            if (null == m_path
                ) {
                base.OnUnmanagedHandleSet();
            }
        }

        /*c++
            int GetFullLength() const;
        */
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override int FullLength
        {
            get
            {
                // Lets the base class and the range checks here read the length through the
                // disposal-checked Length property.
                return this.Length;
            }
        }
    }
}

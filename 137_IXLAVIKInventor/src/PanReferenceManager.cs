/*
 * Tracks .NET objects through GCHandles kept in three dictionaries on one shared instance: weak
 * handles whose value is only a zero placeholder, and strong and pinned handles whose value is a
 * reference count. Each lookup by object scans the handle keys, resolves each handle's Target and
 * compares it by reference with the object. Alloc methods add a handle with count 1 or raise the
 * count, Free methods lower it and release the handle when it reaches zero, and Remove methods
 * release it whatever the count. Every change of a dictionary is made under a lock on Instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Xml.Serialization;
using System.Collections.Generic;


namespace IXLAVIK.Inventor
{
    /// <summary>
    /// Created once by the static constructor; the private constructor means no other instance can
    /// be made.
    /// </summary>
    public class PanReferenceManager
    {
        //static members
        static private PanReferenceManager s_Instance = null;
        static private IComparer<IntPtr> handleComparer = null;

        //data
        protected internal Dictionary<IntPtr, IntPtr> WeakReferences = null;
        /// <summary>
        /// Key is the IntPtr of a Normal GCHandle, value the number of outstanding
        /// AllocStrongReference calls for its target.
        /// </summary>
        protected internal Dictionary<IntPtr, int> StrongReferences = null;
        /// <summary>
        /// Key is the IntPtr of a Pinned GCHandle, value the number of outstanding
        /// AllocPinnedReference calls for its target.
        /// </summary>
        protected internal Dictionary<IntPtr, int> PinnedReferences = null;

        private PanReferenceManager()
        {
            handleComparer = new HandleComparer();
            WeakReferences = new Dictionary<IntPtr, IntPtr>();
            StrongReferences = new Dictionary<IntPtr, int>();
            PinnedReferences = new Dictionary<IntPtr, int>();
        }

        static PanReferenceManager()
        {
            // Runs before the first access to the class, so Instance is never null when the lock
            // statements below take it.
            Instance = new PanReferenceManager();
        }

        // references helpers
        static private IntPtr GetReferencesKey(IEnumerable<IntPtr> keys, object target)
        {
            // All methods lock the same Instance object; Monitor locks are reentrant, so callers
            // that already hold this lock can call here without blocking.
            lock (Instance)
            {
                using (IEnumerator<IntPtr> handles = keys.GetEnumerator())
                {
                    // Linear scan, so each lookup costs one handle resolution per stored entry.
                    while (handles.MoveNext())
                    {
                        IntPtr current = handles.Current;
                        GCHandle gcHandle = GCHandle.FromIntPtr(current);
                        // Object == compares references, so two distinct but equal objects get
                        // separate handles and counts.
                        if (gcHandle.Target == target)
                        {
                            return current;
                        }
                    }
                }

                // Zero means not found; an allocated GCHandle never converts to IntPtr.Zero.
                return IntPtr.Zero;
          }
        }

        /// <summary>
        /// Returns 0 for an object without an entry, otherwise its stored count.
        /// </summary>
        static private int NumReferences(Dictionary<IntPtr, int> references, object target)
        {
            int num;
            IntPtr key = PanReferenceManager.GetReferencesKey(references.Keys, target);
            if (key == IntPtr.Zero)
            {
                num = 0;
            }
            else
            {
                num = references[key];
            }
            return num;
        }

        /// <summary>
        /// First call for an object allocates a handle of referenceType with count 1; each later
        /// call only raises the count, e.g. a third call leaves 3 and still one handle.
        /// </summary>
        static private void AllocRefCountedReference(Dictionary<IntPtr, int> references, object targetObject, GCHandleType referenceType)
        {
            int num;
            IntPtr key = PanReferenceManager.GetReferencesKey(references.Keys, targetObject);
            if (key == IntPtr.Zero)
            {
                GCHandle handle = GCHandle.Alloc(targetObject, referenceType);
                num = 1;
                IntPtr ptr = GCHandle.ToIntPtr(handle);
                references.Add(ptr, num);
            }
            else
            {
                num = PanReferenceManager.NumReferences(references, targetObject);
                num++;
                references[key] = num;
            }
        }

        /// <summary>
        /// Trace: count 2 becomes 1 and the handle stays; count 1 frees the handle and drops the
        /// entry; an object with no entry throws.
        /// </summary>
        static private void FreeRefCountedReference(Dictionary<IntPtr, int> references, object targetObject)
        {
            int num;
            IntPtr key = PanReferenceManager.GetReferencesKey(references.Keys, targetObject);
            num = PanReferenceManager.NumReferences(references, targetObject);
            if (num == 1)
            {
                GCHandle handle = GCHandle.FromIntPtr(key);
                handle.Free();
                references.Remove(key);
            }
            else if (num > 1)
            {
                num--;
                references[key] = num;
            }
            else
            {
                throw new Exception("Trying to remove a non existing ref counted reference");
            }
        }

        /// <summary>
        /// Frees the handle and drops the entry whatever the count, so one call undoes any number
        /// of Alloc calls; does nothing for an unknown object.
        /// </summary>
        static private void RemoveRefCountedReference(Dictionary<IntPtr, int> references, object targetObject)
        {
            IntPtr key = PanReferenceManager.GetReferencesKey(references.Keys, targetObject);
            if (key != IntPtr.Zero)
            {
                GCHandle handle = GCHandle.FromIntPtr(key);
                handle.Free();
                references.Remove(key);
            }
        }

        /// <summary>
        /// Returns the handle's IntPtr, not the count, and throws when the object has no strong
        /// entry.
        /// </summary>
        internal IntPtr GetStrongReference(object target)
        {
    
            IntPtr key = GetReferencesKey(StrongReferences.Keys, target);
            if (key == IntPtr.Zero)
            {
                throw new Exception("Unable to find a strong reference for target object");
            }
            GC.KeepAlive(this);
            return key;
        }

        /// <summary>
        /// Same lookup as GetStrongReference, but turns the not-found case into IntPtr.Zero instead
        /// of an exception.
        /// </summary>
        internal IntPtr TryGetStrongReference(object target)
        {
            try
            {
                IntPtr key = GetReferencesKey(StrongReferences.Keys, target);
                if (key == IntPtr.Zero)
                {
                    throw new Exception("Unable to find a strong reference for target object");
                }
                return key;
            }
            catch (Exception)
            {
                return IntPtr.Zero;
            }
        }
        
        // static methods
        static protected internal PanReferenceManager Instance
        {
           private set { s_Instance = value;  }
           get { return s_Instance; }
        }

        // weak references
        static protected internal void AllocWeakReference(object targetObject)
        {
            lock (Instance)
            {
                if (!ContainsWeakReference(targetObject))
                {
                    // WeakTrackResurrection keeps the handle tracking the object through
                    // finalization; the check and the add share one lock, so an object gets at
                    // most one weak handle.
                    IntPtr weakGCHandle = (IntPtr)GCHandle.Alloc(targetObject, GCHandleType.WeakTrackResurrection); 
                    Instance.WeakReferences.Add( weakGCHandle, new IntPtr(0) );
                }
            }
        }
        /// <summary>
        /// Looks up the handle itself as a key, without scanning targets and without taking the
        /// lock.
        /// </summary>
        [return:MarshalAs(UnmanagedType.U1)]
        protected internal bool ContainsWeakReference(IntPtr weakGCHandle)
        {
            bool contains = WeakReferences.ContainsKey(weakGCHandle);
            GC.KeepAlive(this);
        	return contains;
        }

        [return:MarshalAs(UnmanagedType.U1)]
        static protected internal bool ContainsWeakReference(object targetObject)
        {
            lock (Instance)
            {
                foreach (IntPtr key in Instance.WeakReferences.Keys)
                {
                    GCHandle gcHandle = GCHandle.FromIntPtr(key);
                    if (gcHandle.Target == targetObject)
                        return true;
                }
                return false;
            }
        }

        static protected internal IntPtr GetWeakReference(object targetObject)
        {
            lock (Instance)
            {
                foreach (IntPtr key in Instance.WeakReferences.Keys)
                {
                    GCHandle gcHandle = GCHandle.FromIntPtr(key);
                    if (gcHandle.Target == targetObject)
                        return key;
                }
                return IntPtr.Zero;
            }
        }

        /// <summary>
        /// Drops the entry only; the GCHandle itself is not freed here, so whoever holds it must
        /// free it.
        /// </summary>
        protected internal void RemoveWeakReference(IntPtr weakGCHandle)
        {
            lock (Instance)
            {
                WeakReferences.Remove(weakGCHandle);
            }
            GC.KeepAlive(this);
        }
        
        static protected internal void RemoveWeakReference(object targetObject)
        {
            lock (Instance)
            {
                foreach (IntPtr key in Instance.WeakReferences.Keys)
                {
                    GCHandle gcHandle = GCHandle.FromIntPtr(key);
                    // Returns right after the removal, because continuing to enumerate Keys after
                    // changing the dictionary would throw.
                    if (gcHandle.Target == targetObject)
                    {
                        GCHandle gCHandle = GCHandle.FromIntPtr(key);
                        gCHandle.Free();
                        Instance.WeakReferences.Remove(key);
                        return;
                    }
                }
            }
        }
        
        /// <summary>
        /// Registers a handle allocated elsewhere; a handle already present is ignored.
        /// </summary>
        protected internal void AddWeakReference(IntPtr weakGCHandle)
        {
            lock (Instance)
            {
                if (!WeakReferences.ContainsKey(weakGCHandle))
                    WeakReferences.Add(weakGCHandle, new IntPtr(0));
            }
            GC.KeepAlive(this);
        }

        // pinned references
        protected internal void AllocPinnedReference(object targetObject)
        {
            // Pinned handles are counted and changed under Instance's lock, like strong
            // handles.
            lock (Instance)
            {
                // A Pinned handle fixes the object's address; GCHandle.Alloc throws
                // ArgumentException for objects that are not blittable.
                PanReferenceManager.AllocRefCountedReference(PinnedReferences, targetObject, GCHandleType.Pinned);
            }
            GC.KeepAlive(this);
        }

        protected internal void FreePinnedReference(object targetObject)
        {
            lock (Instance)
            {
                PanReferenceManager.FreeRefCountedReference(PinnedReferences, targetObject);
            }
            GC.KeepAlive(this);
        }

        [return:MarshalAs(UnmanagedType.U1)]
        protected internal bool ContainsPinnedReference(object targetObject)
        {
            // No outer lock here; GetReferencesKey takes its own lock during the scan.
            bool contains = PanReferenceManager.GetReferencesKey(PinnedReferences.Keys, targetObject) != IntPtr.Zero;
            GC.KeepAlive(this);
            return contains;
        }

        //strong references
        protected internal void AllocStrongReference(object targetObject)
        {
            lock (Instance)
            {
                // A Normal handle keeps the target reachable until the count drops to zero and the
                // handle is freed.
                PanReferenceManager.AllocRefCountedReference(StrongReferences, targetObject, GCHandleType.Normal);
            }
            GC.KeepAlive(this);
        }

        protected internal void FreeStrongReference(object targetObject)
        {
            lock (Instance)
            {
                PanReferenceManager.FreeRefCountedReference(StrongReferences, targetObject);
            }
            GC.KeepAlive(this);
        }

        protected internal void RemoveStrongReference(object targetObject)
        {
            lock (Instance)
            {
                // Unlike FreeStrongReference, this clears every outstanding count in one call.
                PanReferenceManager.RemoveRefCountedReference(StrongReferences, targetObject);
            }
            GC.KeepAlive(this);
        }

        [return:MarshalAs(UnmanagedType.U1)]
        protected internal bool ContainsStrongReference(object targetObject)
        {
            bool contains = PanReferenceManager.GetReferencesKey(StrongReferences.Keys, targetObject) != IntPtr.Zero;
            GC.KeepAlive(this);
            return contains;
        }
    }

    internal class HandleComparer : IComparer<IntPtr>
    {
        public virtual int Compare(IntPtr x, IntPtr y)
        {
            // Orders handles by their 64-bit value, e.g. 0x10 sorts before 0x20.
            int result = x.ToInt64().CompareTo(y.ToInt64());
            GC.KeepAlive(this);
            return result;
        }
    }
}

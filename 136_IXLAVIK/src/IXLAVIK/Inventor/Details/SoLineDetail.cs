/*
 * Exposes the data of a native line detail object through Module1 calls on the wrapper's unmanaged
 * handle: a line index, a part index and point details. A static constructor sets
 * classInitialized, runs SoNetBase's class constructor and then NativeDerivedClassInit. Both
 * constructors check that flag and throw if it is false. Point getters wrap a returned native
 * pointer as a SoPointDetail or return null. Point setters pass the unmanaged handle of the given
 * SoPointDetail. Each method calls GC.KeepAlive(this) after its native call, so the wrapper cannot
 * be collected while its pointer is in use.
 */
#pragma warning disable 1591

namespace IXLAVIK.Inventor.Details
{
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Details;
    using IXLAVIK.Inventor.Nodes;

    /// <summary>
    /// This class encapsulates information on intersections that happen on a line primitive.
    /// </summary>
    public class SoLineDetail : SoDetail
    {
        /// <summary>
        /// Set to true only by the static constructor; the constructors and NativeDerivedClassInit
        /// throw while it is false.
        /// </summary>
        private static bool classInitialized = false;
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized
                ) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            // Runs only once the flag is set, because the static constructor sets it before
            // calling this method.
            Module1.cckz();
        }

        /*c++
            SO_DETAIL_HEADER(SoLineDetail);
        */
        protected internal SoLineDetail(SoNetBase.ConstructorCommand c)
        : base(c)
        {
            if (!classInitialized
                ) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
        }

        /// <summary>
        /// Takes over an existing native pointer as the handle and then initializes managed fields;
        /// if static initialization did not happen, the constructor throws before any state is
        /// touched.
        /// </summary>
        protected internal unsafe SoLineDetail(System.IntPtr obj, SoNetBase.ConstructorCommand c)
        : base(SoNetBase.ConstructorCommand.Internal)
        {
            if (!classInitialized
                ) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            global::SoLineDetail* ptr = (global::SoLineDetail*)obj.ToPointer();
            System.IntPtr handle = new System.IntPtr(ptr);
            this.SetUnmanagedHandle(handle);
            InitializeManagedFields();
        }

        /*c++
            void setLineIndex(int i);
        */
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public unsafe void SetLineIndex(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] System.Int32 i
            ) {
            System.IntPtr managedObject;
            managedObject = this.UnmanagedHandle;
            // i is passed to Module1.cyfz unchanged; this method does no range check.
            Module1.cyfz((global::SoLineDetail*)managedObject.ToPointer(), i);
            // Keeps the wrapper reachable until after the native call, so it is not collected
            // while its pointer is still in use.
            System.GC.KeepAlive(this);
        } // SetLineIndex(int)

        /*c++
            SoPointDetail* getPoints();
        */
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public unsafe SoPointDetail GetPoints(
            ) {
            global::SoPointDetail* resultPtr;
            System.IntPtr managedObject;
            managedObject = this.UnmanagedHandle;
            // A null native result returns null without creating any managed wrapper.
            resultPtr = Module1.cyfy((global::SoLineDetail*)managedObject.ToPointer());
            if (resultPtr == null
                ) {
                System.GC.KeepAlive(this);
                return null;
            }
            System.Type TYPEOF_LOCALTYPE_7;
            TYPEOF_LOCALTYPE_7 = typeof(SoPointDetail);
            // Module1.dnvn receives the pointer and typeof(SoPointDetail), and its SoNetBase
            // result is cast. A non-null result of another type would throw InvalidCastException.
            SoNetBase result = Module1.dnvn((void*)resultPtr, TYPEOF_LOCALTYPE_7);
            System.GC.KeepAlive(this);
            return (SoPointDetail)result;
        } // GetPoints()

        /*c++
            void setPartIndex(int i);
        */
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public unsafe void SetPartIndex(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] System.Int32 i
            ) {
            System.IntPtr managedObject;
            managedObject = this.UnmanagedHandle;
            // i goes to Module1.cyga as given, with no local check.
            Module1.cyga((global::SoLineDetail*)managedObject.ToPointer(), i);
            System.GC.KeepAlive(this);
        } // SetPartIndex(int)

        static SoLineDetail() {
            // The flag must be set before NativeDerivedClassInit runs, because that method throws
            // while the flag is false.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        /*c++
            SoPointDetail* getPoint0();
        */
        public unsafe SoPointDetail GetPoint0(
            ) {
            global::SoPointDetail* resultPtr;
            System.IntPtr managedObject;
            managedObject = this.UnmanagedHandle;
            // Follows the same pattern as GetPoints: a null pointer gives null, and any other
            // pointer is wrapped as SoPointDetail.
            resultPtr = Module1.cyfu((global::SoLineDetail*)managedObject.ToPointer());
            if (resultPtr == null
                ) {
                System.GC.KeepAlive(this);
                return null;
            }
            System.Type TYPEOF_LOCALTYPE_7;
            TYPEOF_LOCALTYPE_7 = typeof(SoPointDetail);
            SoNetBase result = Module1.dnvn((void*)resultPtr, TYPEOF_LOCALTYPE_7);
            System.GC.KeepAlive(this);
            return (SoPointDetail)result;
        }

        /*c++
            SoPointDetail* getPoint1();
        */
        public unsafe SoPointDetail GetPoint1(
            ) {
            global::SoPointDetail* resultPtr;
            System.IntPtr managedObject;
            managedObject = this.UnmanagedHandle;
            // Same pattern as GetPoint0, through Module1.cyfv.
            resultPtr = Module1.cyfv((global::SoLineDetail*)managedObject.ToPointer());
            if (resultPtr == null
                ) {
                System.GC.KeepAlive(this);
                return null;
            }
            System.Type TYPEOF_LOCALTYPE_7;
            TYPEOF_LOCALTYPE_7 = typeof(SoPointDetail);
            SoNetBase result = Module1.dnvn((void*)resultPtr, TYPEOF_LOCALTYPE_7);
            System.GC.KeepAlive(this);
            return (SoPointDetail)result;
        }

        /*c++
            SoPointDetail* getPoint(int i) const;
        */
        public unsafe SoPointDetail GetPoint(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] System.Int32 i
            ) {
            global::SoPointDetail* resultPtr;
            System.IntPtr managedObject;
            managedObject = this.UnmanagedHandle;
            // i is forwarded without a local range check; a null native result still gives null.
            resultPtr = Module1.cygc((global::SoLineDetail*)managedObject.ToPointer(), i);
            if (resultPtr == null
                ) {
                System.GC.KeepAlive(this);
                return null;
            }
            System.Type TYPEOF_LOCALTYPE_7;
            TYPEOF_LOCALTYPE_7 = typeof(SoPointDetail);
            SoNetBase result = Module1.dnvn((void*)resultPtr, TYPEOF_LOCALTYPE_7);
            System.GC.KeepAlive(this);
            return (SoPointDetail)result;
        }

        /*c++
            int getLineIndex();
        */
        public unsafe int GetLineIndex(
            ) {
            System.IntPtr managedObject;
            managedObject = this.UnmanagedHandle;
            // Returns the int from Module1.cyfw directly, with no conversion.
            int result = Module1.cyfw((global::SoLineDetail*)managedObject.ToPointer());
            System.GC.KeepAlive(this);
            return result;
        } // GetLineIndex()

        /*c++
            void setPoint0(SoPointDetail *pd);
        */
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public unsafe void SetPoint0(
            SoPointDetail pd
            ) {
            System.IntPtr pointPointer;
            System.IntPtr managedObject;
            // The native object behind pd, found through SoNetBase.GetUnmanagedHandle, is what
            // gets passed on, not the managed wrapper.
            pointPointer = SoNetBase.GetUnmanagedHandle(pd);
            managedObject = this.UnmanagedHandle;
            Module1.cyge((global::SoLineDetail*)managedObject.ToPointer(), (global::SoPointDetail*)pointPointer.ToPointer());
            System.GC.KeepAlive(this);
        } // SetPoint0(SoPointDetail)

        /*c++
            void setPoint1(SoPointDetail *);
        */
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public unsafe void SetPoint1(
            SoPointDetail pd
            ) {
            System.IntPtr pointPointer;
            System.IntPtr managedObject;
            // Same as SetPoint0, through Module1.cygf.
            pointPointer = SoNetBase.GetUnmanagedHandle(pd);
            managedObject = this.UnmanagedHandle;
            Module1.cygf((global::SoLineDetail*)managedObject.ToPointer(), (global::SoPointDetail*)pointPointer.ToPointer());
            System.GC.KeepAlive(this);
        } // SetPoint1(SoPointDetail)

        /*c++
            void setPoint(int index, SoPointDetail *);
        */
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public unsafe void SetPoint(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] System.Int32 index,
            SoPointDetail pd
            ) {
            System.IntPtr pointPointer;
            System.IntPtr managedObject;
            // Both index and the handle of pd go to Module1.cygg, with no local check on index.
            pointPointer = SoNetBase.GetUnmanagedHandle(pd);
            managedObject = this.UnmanagedHandle;
            Module1.cygg((global::SoLineDetail*)managedObject.ToPointer(), index, (global::SoPointDetail*)pointPointer.ToPointer());
            System.GC.KeepAlive(this);
        } // SetPoint(int, SoPointDetail)

        /*c++
            int getPartIndex();
        */
        public unsafe int GetPartIndex(
            ) {
            System.IntPtr managedObject;
            managedObject = this.UnmanagedHandle;
            // Returns the int from Module1.cyfx directly.
            int result = Module1.cyfx((global::SoLineDetail*)managedObject.ToPointer());
            System.GC.KeepAlive(this);
            return result;
        } // GetPartIndex()
    }
}

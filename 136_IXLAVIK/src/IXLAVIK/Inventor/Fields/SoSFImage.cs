namespace IXLAVIK.Inventor.Fields
{
using static global::Module1;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.SbLinear;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor.Image;
using IXLAVIK.Inventor.Devices;
using IXLAVIK.Inventor.Fields;

    public partial class SoSFImage : SoSField
    {
        /// <summary>
        /// Holds a GCHandle that DisposeInternal frees if it was allocated.
        /// </summary>
        private GCHandle m_setValue_bytes_StrongReference;

        #region De structor

        #region Destructor

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal(bool disposingManaged)
        {
            // Freed only on the first dispose, since freeing a GCHandle twice throws.
            if (!this.HasDispose)
            {
                if (this.m_setValue_bytes_StrongReference.IsAllocated)
                    this.m_setValue_bytes_StrongReference.Free();
            }
            base.DisposeInternal(disposingManaged);
        }

        #endregion

        #endregion

        #region Constructors

        /// <summary>
        /// Used to construct <see cref="SoSFImage"/> instances.
        /// </summary>
        /// <param name="c">The construction command passed to the base class.</param>
        protected internal SoSFImage(SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }

        /// <summary>
        /// Used to wrap a native instance.
        /// </summary>
        /// <param name="obj">The native object to wrap.</param>
        /// <param name="c"></param>
        unsafe protected internal SoSFImage(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.InternalConstructor)
        {
            IntPtr newNativeInstance;
            void* ptr = obj.ToPointer();
            newNativeInstance = new IntPtr(ptr);

            this.SetUnmanagedHandle(newNativeInstance);
            this.InitializeManagedFields();
        }
        #endregion

        #region Public Static Methods
        #endregion

        #region Public Instance Methods

        #region HasTransparency

        /// <summary>
        /// Return true if the image has transparency.
        /// </summary>
        unsafe public System.Boolean HasTransparency()
        {
            System.Boolean retValue;
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            // Any nonzero native result counts as true.
            retValue = (SoSFImage_hasTransparency(unmanagedHandle)) != 0 ? true : false;

            GC.KeepAlive(this);
            return retValue;
        }
        #endregion

        #region ToRasterImage

        /// <summary>
        /// Converts pixel map coming from SoSFImage field into a SbRasterImage.
        /// </summary>
        public IXLAVIK.Inventor.Image.SbRasterImage ToRasterImage()
        {
            // The parameterless form always down-samples; pass false to keep full resolution.
            return ToRasterImage(true);
        }

        /// <summary>
        /// Converts pixel map coming from SoSFImage field into a SbRasterImage.
        /// </summary>
        /// <param name="downSample">If true, performs a down-sampling by two on X and Y dimensions.</param>
        unsafe public IXLAVIK.Inventor.Image.SbRasterImage ToRasterImage(System.Boolean downSample)
        {
            IXLAVIK.Inventor.Image.SbRasterImage retValue;
            IntPtr unmanagedHandle = this.UnmanagedHandle;

            // With down-sampling, both X and Y are halved, so a 512 x 256 image becomes 256 x 128.
            IntPtr result = SoSFImage_toRasterImage(unmanagedHandle, downSample);

            // A zero pointer means no image could be produced; callers get null rather than a
            // wrapper around a null handle.
            if (result == IntPtr.Zero)
            {
                // The wrapper is kept alive on the early return too, so both exits protect the
                // native call.
                GC.KeepAlive(this);
                return null;
            }

            // Wrap binds the returned native image to a managed SbRasterImage of the requested
            // type.
            retValue = (IXLAVIK.Inventor.Image.SbRasterImage)IXLAVIK.Inventor.Image.SbRasterImage.GetManagedObject(result, typeof(IXLAVIK.Inventor.Image.SbRasterImage));

            GC.KeepAlive(this);
            return retValue;
        }
        #endregion

        #region IsNeverWrite

        /// <summary>
        /// Returns true if image will never be written. Caching
        /// optimizations are performed when this is true.
        /// </summary>
        unsafe public System.Boolean IsNeverWrite()
        {
            System.Boolean retValue;
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            retValue = (SoSFImage_isNeverWrite(unmanagedHandle)) != 0 ? true : false;

            GC.KeepAlive(this);
            return retValue;
        }
        #endregion

        #region SetNeverWrite

        /// <summary>
        /// Sets field to never write. Caching optimizations are performed.
        /// </summary>
        unsafe public void SetNeverWrite(System.Boolean neverWrite)
        {
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            SoSFImage_setNeverWrite(unmanagedHandle, neverWrite ? (System.Int32)1 : (System.Int32)0);

            GC.KeepAlive(this);
        }
        #endregion

        #region GetDataType

        /// <summary>
        /// Returns the type of data in the current buffer: byte[], uint16[], int32[].
        /// </summary>
        unsafe public IXLAVIK.Inventor.Fields.SoSFImage.DataTypes GetDataType()
        {
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            int retValue = SoSFImage_getDataType(unmanagedHandle);

            GC.KeepAlive(this);
            // The raw int is cast without checking; a value with no matching member still comes
            // back as a DataTypes value.
            return (DataTypes)retValue;
        }
        #endregion

        #region SetValue

        /// <summary>Sets uint8[] image pixel map inside the field.
        /// Sets this field, copying the pixel data.
        /// </summary>
        /// <param name="size">The width and height of the image in pixels.</param>
        /// <param name="nc">The number of bytes per pixel (1 to 4).</param>
        /// <param name="bytes">bytes is the uint8[] image pixel map.</param>
        public void SetValue(SbVec2i32 size, int nc, byte[] bytes)
        {
            // The convenience overloads always use COPY, so the field holds its own copy of the
            // pixels.
            SetValue(size, nc, bytes, CopyPolicies.COPY);
        }

        /// <summary>Sets non-uint8[] image pixel map inside the field.
        /// Sets this field.
        ///
        /// If the buffer object is NULL, it simply sets the size of a non-uint8[] image.
        /// If the buffer object is not NULL, it sets the value of the image from the contents of the buffer object.
        /// SoBufferObject::getSize() of the buffer object has to be consistent with the size of the image.
        /// </summary>
        /// <param name="size">The width and height of the image in pixels.</param>
        /// <param name="nc">The number of bytes per pixel (1 to 4).</param>
        /// <param name="dataType">The type of data to create in the buffer: Unsigned Byte, Unsigned Short, or Signed Int32</param>
        /// <param name="bufferObject">The non-uint8[] image pixel map.</param>
        public void SetValue(SbVec2s size, int nc, SoSFImage.DataTypes dataType, SoBufferObject bufferObject)
        {
            // A null buffer object only sets the image size; its byte size must otherwise match
            // the image size.
            SetValue(size, nc, dataType, bufferObject, CopyPolicies.COPY);
        }

        /// <summary>Sets non-uint8[] image pixel map inside the field.
        /// Sets this field.
        ///
        /// If the buffer object is NULL, it simply sets the size of a non-uint8[] image.
        /// If the buffer object is not NULL, it sets the value of the image from the contents of the buffer object.
        /// SoBufferObject::getSize() of the buffer object has to be consistent with the size of the image.
        /// </summary>
        /// <param name="size">The width and height of the image in pixels.</param>
        /// <param name="nc">The number of bytes per pixel (1 to 4).</param>
        /// <param name="dataType">The type of data to create in the buffer: Unsigned Byte, Unsigned Short, or Signed Int32</param>
        /// <param name="bufferObject">The non-uint8[] image pixel map.</param>
        public void SetValue(SbVec2i32 size, int nc, SoSFImage.DataTypes dataType, SoBufferObject bufferObject)
        {
            SetValue(size, nc, dataType, bufferObject, CopyPolicies.COPY);
        }

        /// <summary>Sets uint8[] image pixel map inside the field.
        /// Sets this field.
        /// </summary>
        /// <param name="size">The width and height of the image in pixels.</param>
        /// <param name="nc">The number of bytes per pixel (1 to 4).</param>
        /// <param name="bytes">bytes is the uint8[] image pixel map.</param>
        public void SetValue(SbVec2s size, int nc, byte[] bytes)
        {
            SetValue(size, nc, bytes, CopyPolicies.COPY);
        }

        /// <summary>Sets uint8[] image pixel map inside the field; the field keeps a copy.</summary>
        public unsafe void SetValue(SbVec2i32 size, int nc, byte[] bytes, CopyPolicies copy)
        {
            fixed (byte* data = bytes)
                SoSFImage_setValue(this.UnmanagedHandle, size[0], size[1], nc, (int)DataTypes.UNSIGNED_BYTE, data, bytes == null ? 0 : bytes.Length);
            GC.KeepAlive(this);
        }

        public void SetValue(SbVec2s size, int nc, byte[] bytes, CopyPolicies copy)
        {
            SetValue(new SbVec2i32(size[0], size[1]), nc, bytes, copy);
        }

        /// <summary>Sets non-uint8[] image pixel map inside the field from bufferObject (only the size
        /// when bufferObject is null).</summary>
        public unsafe void SetValue(SbVec2i32 size, int nc, SoSFImage.DataTypes dataType, SoBufferObject bufferObject, CopyPolicies copy)
        {
            SoSFImage_setValueBuffer(this.UnmanagedHandle, size[0], size[1], nc, (int)dataType, SoNetBase.GetUnmanagedHandle(bufferObject));
            GC.KeepAlive(bufferObject);
            GC.KeepAlive(this);
        }

        public void SetValue(SbVec2s size, int nc, SoSFImage.DataTypes dataType, SoBufferObject bufferObject, CopyPolicies copy)
        {
            SetValue(new SbVec2i32(size[0], size[1]), nc, dataType, bufferObject, copy);
        }
        #endregion

        #region GetNumComponents

        /// <summary>
        /// Returns the number of components (channels) in an image (1-4).
        /// </summary>
        unsafe public System.Int32 GetNumComponents()
        {
            System.Int32 retValue;
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            retValue = SoSFImage_getNumComponents(unmanagedHandle);

            GC.KeepAlive(this);
            return retValue;
        }
        #endregion

        #region CopyFrom

        /// <summary>
        /// Copies the contents of another field to this field.
        /// </summary>
        unsafe public void CopyFrom(SoSFImage f)
        {
            if (f == null)
                throw (new ArgumentNullException());
            IntPtr unmanagedHandle;
            IntPtr unmanagedHandleOfF = SoNetBase.GetUnmanagedHandle(f);
            unmanagedHandle = this.UnmanagedHandle;
            SoSFImage_copyFrom(unmanagedHandle, unmanagedHandleOfF);

            GC.KeepAlive(this);
        }
        #endregion

        #region FinishEditing
        /// <summary>
        /// Passes the edit-completion call straight to the native field.
        /// </summary>
        unsafe public void FinishEditing()
        {
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            SoSFImage_finishEditing(unmanagedHandle);

            GC.KeepAlive(this);
        }
        #endregion

        #region Equals
        unsafe public override System.Boolean Equals(System.Object obj)
        {
            // A null argument is never equal.
            if (obj != null)
            {
                // Exact runtime types must match; a subclass instance is not equal to a base-class
                // instance.
                if (!obj.GetType().Equals(this.GetType()))
                    return false;

                System.Boolean retValue;
                IntPtr unmanagedHandle;
                // After the type check above, the cast to SoNetBase always succeeds.
                IntPtr unmanagedHandleOfobj = SoNetBase.GetUnmanagedHandle((IXLAVIK.Inventor.SoNetBase)obj);
                unmanagedHandle = this.UnmanagedHandle;
                // Equality is decided by the native field contents, not by wrapper identity.
                retValue = (SoSFImage_equals(unmanagedHandle, unmanagedHandleOfobj)) != 0 ? true : false;

                GC.KeepAlive(this); return retValue;
            }

            GC.KeepAlive(this); return false;
        }
        #endregion
        #endregion

        #region Public Instance Properties
        #endregion

        #region Operator overloading
        public static bool operator ==(SoSFImage o1, SoSFImage o2)
        {
            // Runs the SoNetBase static setup before Equals can reach native code.
            RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);

            // Two null references are equal; a null left side is never passed to Equals.
            if (object.ReferenceEquals(o1, null) == true)
                return (object.ReferenceEquals(o2, null));

            return o1.Equals(o2);
        }

        public static bool operator !=(SoSFImage o1, SoSFImage o2)
        {
            RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            // Defined through ==, so the two operators always agree.
            return (o1 == o2 ? false : true);
        }
        #endregion

        #region Enums

        /// <summary>
        /// Whether the pixel data is copied into the field.
        /// </summary>
        public enum CopyPolicies : int
        {
            /// <summary>
            /// COPY makes the field own a copy of the data.
            /// </summary>
            COPY = 0,
            NO_COPY = 1,
        }

        /// <summary>
        /// Type of the pixel data held by the field.
        /// </summary>
        public enum DataTypes : int
        {
            /// <summary>
            /// The values are not contiguous: 3, 7, 8 and 9 are unused, so they cannot be used as
            /// array indexes.
            /// </summary>
            UNSIGNED_BYTE = 0,
            UNSIGNED_SHORT = 1,
            UNSIGNED_INT32 = 2,
            SIGNED_BYTE = 4,
            SIGNED_SHORT = 5,
            SIGNED_INT32 = 6,
            FLOAT = 10,
        }

        #endregion
    }
}

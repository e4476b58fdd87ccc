/*
 * Wraps a block of memory as a fixed-capacity Stream of T elements, with typed indexing, block
 * reads and writes, and casts that reinterpret the same bytes as another element type. The memory
 * is either unmanaged memory given by pointer or a pinned managed T[]. Size, capacity and position
 * are counted in elements, while the byte helpers ReadBytes and WriteBytes convert through
 * m_sizeofElement and move the element position after each transfer. The public Read/Write and
 * ReadBlock/WriteBlock members check their arguments, pin the caller's managed array for the copy,
 * and then hand off to those helpers. Capacity is set at construction and never changes, so writes
 * can grow the size only up to it, and any pinned array stays pinned through pinningHandle until
 * Dispose or the finalizer frees it.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;
using System.IO;
using System.Diagnostics;

namespace IXLAVIK.Inventor.Generic
{
	/// <summary>
	/// T is constrained to struct so element bytes can be copied directly; every byte offset in
	/// this class is an element count times the Marshal.SizeOf size kept in m_sizeofElement.
	/// </summary>
	public class SbNativeArray<T>:Stream where T:struct
	{
		#region Declaration
		/// <summary>
		/// Start of the exposed data: either the caller's unmanaged memory or the address of
		/// element offsetIndex of the pinned managed array. This class never frees it.
		/// </summary>
		private unsafe void* pData;
		/// <summary>
		/// Pins the managed array, if any, so pData stays valid; DisposeInternal frees it once.
		/// Cast views allocate their own handle on the same array.
		/// </summary>
		private GCHandle pinningHandle;
		/// <summary>
		/// Bytes per element, from Marshal.SizeOf(new T()); it is zero only for the closed instance
		/// made by the protected constructor.
		/// </summary>
		private int m_sizeofElement;
		private bool m_isOpen;
		/// <summary>
		/// m_size is the count of valid elements (the stream Length), and m_capacity is the fixed
		/// count the memory can hold. Both are in elements, not bytes, and writes may raise m_size
		/// up to m_capacity but never past it.
		/// </summary>
		private long m_size;
		private long m_capacity;
		/// <summary>
		/// The pinned managed array when the instance is built from T[], else null; when it is set,
		/// the indexer reads and writes it directly instead of going through pData.
		/// </summary>
		private T[] m_buffer;
		private bool m_exposeBuffer;
		private bool m_writable;
		/// <summary>
		/// Current element index for Read and Write; it may sit beyond m_size after a Seek, in
		/// which case the next write zero-fills the gap.
		/// </summary>
		private long m_position;
		/// <summary>
		/// True only for instances built from a T[]; the bool cast refuses such sources, and
		/// CreateInstance pins their Buffer for the new view.
		/// </summary>
		private bool m_dataOwner;
		#endregion
		#region Exceptions
		/// <summary>
		/// Each helper below throws unconditionally; callers use them as guard statements and rely
		/// on the throw to stop execution. The virtual ones let a subclass choose a different
		/// exception type.
		/// </summary>
		protected virtual void StreamIsClosed()
		{
			throw new ObjectDisposedException(null);
		}
		protected void ArgumentOutOfRange(string paramName)
		{
			throw new System.ArgumentOutOfRangeException(paramName);
		}
		protected void WrongSizeDetected(string paramName)
		{
			throw new System.ArgumentException("Incompatible size detected.", paramName);
		}
		protected virtual void IllegalCastOperation()
		{
			throw new InvalidOperationException("Not enough informations known to perform cast.");
		}
		protected virtual void WriteNotSupported()
		{
			throw new System.NotSupportedException("Write operation not supported on stream.");
		}
		protected virtual void ReadNotSupported()
		{
			throw new System.NotSupportedException("Read operation not supported on stream.");
		}
		protected virtual void SeekNotSupported()
		{
			throw new System.NotSupportedException("Seek operation not supported on stream.");
		}
		#endregion
		#region States
		/// <summary>
		/// True when a managed array is pinned behind this instance, either from a T[] constructor
		/// or inherited by a cast view.
		/// </summary>
		public bool HasManagedBuffer
		{
			get
			{
				return pinningHandle.IsAllocated && pinningHandle.Target != null;
			}
		}
		/// <summary>
		/// Streaming needs an open instance with a nonzero capacity and a known element size; the
		/// IntPtr-only constructor gives capacity 0, so such an instance fails this test and
		/// refuses read, write, seek and casts.
		/// </summary>
		internal bool WellKnown
		{
			get
			{
				return m_isOpen && m_capacity > 0 && m_sizeofElement > 0;
			}
		}
		public override bool CanRead
		{
			get
			{
				return m_isOpen && WellKnown;
			}
		}
		public override bool CanSeek
		{
			get
			{
				return m_isOpen && WellKnown;
			}
		}
		/// <summary>
		/// Writing also needs the writable flag passed at construction; the T[] constructors that
		/// take no such argument pass false.
		/// </summary>
		public override bool CanWrite
		{
			get
			{
				return m_isOpen && WellKnown && m_writable;
			}
		}
		public override long Length
		{
			get
			{
				if(m_isOpen == false)
					StreamIsClosed();
				return this.m_size;
			}
		}
		/// <summary>
		/// Convert.ToInt32 throws OverflowException once the size exceeds int.MaxValue elements.
		/// </summary>
		public int Int32Length
		{
			get
			{
				if(m_isOpen == false)
					StreamIsClosed();
				return Convert.ToInt32(m_size);
			}
		}
		public unsafe override long Position
		{
			get
			{
				if(m_isOpen == false)
					StreamIsClosed();
				return this.m_position;
			}
			// Accepts any nonnegative value up to int.MaxValue, even one past Length; the pointer
			// comparison rejects values whose addition to the data address wraps around.
			set
			{
				if (m_isOpen == false)
					StreamIsClosed();
				if (value < 0)
					throw new System.ArgumentOutOfRangeException("value", "Need non negative value");
				byte* b = (byte*)pData;
				if (value > int.MaxValue || (void*)(b + value) < pData)
					throw new System.ArgumentOutOfRangeException("value", "Two long position");
				this.m_position = value;
			}
		}
		/// <summary>
		/// Position in bytes. Example: with 12-byte elements, Position 3 gives BytePosition 36, and
		/// setting 36 gives back Position 3. The setter asserts whole-element values because the
		/// division would drop any remainder.
		/// </summary>
		internal long BytePosition
		{
			get
			{
				return Position * m_sizeofElement;
			}
			set
			{
				Debug.Assert(value % m_sizeofElement == 0);
				Position = value / m_sizeofElement;
			}
		}
		#endregion
		#region Check Methods
		/// <summary>
		/// Changes the element count within the fixed capacity. Growing from 3 to 5 elements of 4
		/// bytes zeroes bytes 12 through 19 before the new size is stored; shrinking leaves the
		/// memory untouched and pulls the position back to the new end.
		/// </summary>
		public unsafe override void SetLength(long length)
		{
			if (CanWrite == false)
				WriteNotSupported();

			if (length < 0)
				throw new ArgumentOutOfRangeException();

			if (length > m_capacity)
				throw new IOException("Fixed capacity");

			long previousSize = m_size;
			if (length > previousSize)
			{
				// Assure that new zones are explicitly set to zero
				byte* bBuffer = (byte*)pData;
				IXLAVIK.Inventor.Buffer.ZeroMemory(bBuffer + previousSize * m_sizeofElement, (length - previousSize) * m_sizeofElement);
			}
			this.m_size = length;

			// Truncating stream may lead to position to exceed new limits
			if (this.m_position > length)
				this.m_position = length;
		}
		/// <summary>
		/// Offsets and the returned position are in elements. With Length 10, Seek(-3, End) gives 7
		/// and Seek(-11, End) throws IOException; seeking past the end is allowed and is handled by
		/// the zero fill in WriteBytes.
		/// </summary>
		public override long Seek(long offset, SeekOrigin origin)
		{
			if (m_isOpen == false)
				StreamIsClosed();

			if (CanSeek == false)
				SeekNotSupported();

			if (offset > long.MaxValue)
				throw new ArgumentOutOfRangeException();

			switch (origin)
			{
				case SeekOrigin.Begin:
					if (offset < 0)
						throw new IOException("Seek before begin");
					this.m_position = offset;
					break;

				case SeekOrigin.Current:
					if (offset + m_position < 0)
						throw new IOException("Seek before begin");
					this.m_position += offset;
					break;

				case SeekOrigin.End:
					if (m_size + offset < 0)
						throw new IOException("Seek before begin");
					this.m_position = m_size + offset;
					break;

				default:
					throw new ArgumentException("Invalid seek origin");

			}
			return this.m_position;
		}
		/// <summary>
		/// There is no buffering layer, so Flush only checks that the stream is open.
		/// </summary>
		public override void Flush()
		{
			if (m_isOpen == false)
				StreamIsClosed();
		}
		#endregion
		#region Constructor
		/// <summary>
		/// Shared field setup for every constructor. It always leaves the instance open, non-owning
		/// and without a managed buffer, so a caller that pins an array must set m_buffer,
		/// m_exposeBuffer and IsDataOwner afterwards, as the T[] constructor does.
		/// </summary>
		private unsafe void Initialize(IntPtr unmanagedMemory, int elementSize, long size, long capacity, bool writable)
		{
			pData = unmanagedMemory.ToPointer();
			m_sizeofElement = elementSize;
			m_size = size;
			m_capacity = capacity;
			m_writable = writable;
			m_isOpen = true;
			m_buffer = null;
			m_exposeBuffer = false;
			m_dataOwner = false;
		}

		/// <summary>
		/// Produces a closed, empty instance for subclasses; every member that checks m_isOpen then
		/// throws ObjectDisposedException.
		/// </summary>
		protected SbNativeArray()
		{
			Initialize(IntPtr.Zero, 0, 0L, 0L, false);
			m_isOpen = false;
		}
		internal unsafe SbNativeArray(void* data)
			: this(data, 0, 0L, 0L, false)
		{
		}
		/// <summary>
		/// The caller states the element size, and it must equal Marshal.SizeOf for T so that
		/// pointer arithmetic elsewhere matches the struct layout.
		/// </summary>
		internal unsafe SbNativeArray(void* data, int elementSize, long size, long capacity, bool writable)
		{
			if ((IntPtr)data == IntPtr.Zero)
			{
				throw new ArgumentNullException("data");
			}
			if (size < 0)
			{
				ArgumentOutOfRange("size");
			}
			if (capacity < 0)
			{
				ArgumentOutOfRange("capacity");
			}
			if (elementSize != Marshal.SizeOf(new T()))
			{
				WrongSizeDetected("elementSize");
			}
			Initialize(new IntPtr(data), elementSize, size, capacity, writable);
		}
		/// <summary>
		/// Size and capacity are 0 here, so WellKnown is false: the instance exposes DataPointer
		/// but cannot read, write, seek or be cast.
		/// </summary>
		public unsafe SbNativeArray(IntPtr data)
			: this(data.ToPointer(), Marshal.SizeOf(new T()), 0, 0, false)
		{
		}
		public SbNativeArray(IntPtr data, long size)
			: this(data, size, size, false)
		{
		}
		public SbNativeArray(IntPtr data, long size, long capacity)
			: this(data, size, capacity, false)
		{
		}
		/// <summary>
		/// Unlike the pointer constructors, this one does not reject a zero IntPtr; it only
		/// requires 0 &lt;= size &lt;= capacity, both counted in elements.
		/// </summary>
		public SbNativeArray(IntPtr data, long size, long capacity, bool writable)
		{
			if (size < 0)
				ArgumentOutOfRange("size");
			if (capacity < 0 || capacity < size)
				ArgumentOutOfRange("capacity");

			Initialize(data, Marshal.SizeOf(new T()), size, capacity, writable);
		}

		internal unsafe SbNativeArray( byte* buffer, long byteSize )
			: this( buffer, byteSize, byteSize, false )
		{
		}
		/// <summary>
		/// Byte-based constructor used by CreateInstance. Both byte counts must be whole multiples
		/// of T's size, so 24 bytes become 6 ints or 3 doubles, while 20 bytes viewed as doubles
		/// throws ArgumentException. Unlike the public IntPtr constructor, it does not check
		/// capacity against size.
		/// </summary>
		internal unsafe SbNativeArray( byte* buffer, long byteSize, long byteCapacity, bool writable )
		{
			if( (IntPtr)buffer == IntPtr.Zero )
			{
				throw new System.ArgumentNullException( "buffer" );
			}

			if( byteSize < 0 )
			{
				ArgumentOutOfRange( "byteSize" );
			}

			if( byteCapacity < 0 )
			{
				ArgumentOutOfRange( "byteCapacity" );
			}

			int structSize = Marshal.SizeOf( new T() );
			if( byteSize % structSize != 0 )
			{
				WrongSizeDetected( "byteSize" );
			}

			if( byteCapacity % structSize != 0 )
			{
				WrongSizeDetected( "byteCapacity" );
			}

			long size = byteSize / structSize;
			long capacity = byteCapacity / structSize;
			Initialize( new IntPtr( buffer ), structSize, size, capacity, writable );
		}
		/// <summary>
		/// Builds a T view over the same memory as a U array by reinterpreting its bytes. Sizes are
		/// recomputed from the byte counts, so 6 ints give 12 shorts or 3 doubles. The view starts
		/// at position 0, and writes through either array are seen by the other.
		/// </summary>
		internal static unsafe SbNativeArray<T> CreateInstance<U>( SbNativeArray<U> sourceArray ) where U : struct
		{
			SbNativeArray<T> retObj = null;

			if( sourceArray.WellKnown == false )
				throw new InvalidOperationException( "Not enough informations known to perform cast" );

			// A data-owning source keeps its pinned array in Buffer. A second pinned handle on
			// that array keeps the memory fixed for the view independently of the source's own
			// handle; the view never becomes an owner, and its Dispose frees only its own handle.
			if( sourceArray.IsDataOwner )
			{
				if( sourceArray.Buffer == null )
					throw new InvalidOperationException( "OpenInventor.NET Internal error. Please reports this bug." );

				retObj = new SbNativeArray<T>(
					(byte*)sourceArray.pData, // Re-expose data pointer
					sourceArray.ByteSize,
					sourceArray.ByteCapacity,
					sourceArray.m_writable );
				Debug.Assert( retObj.IsDataOwner == false );

				retObj.pinningHandle = GCHandle.Alloc( sourceArray.Buffer, GCHandleType.Pinned );
			}
			else
			{
				retObj = new SbNativeArray<T>(
					(byte*)sourceArray.pData, // Re-expose data pointer
					sourceArray.ByteSize,
					sourceArray.ByteCapacity,
					sourceArray.m_writable );
				Debug.Assert( retObj.IsDataOwner == false );

				// For a non-owning source, the view pins whatever managed object the source's
				// handle pins, if any; pure unmanaged memory gets no handle, and its lifetime
				// stays with whoever supplied the pointer.
				GCHandle srcPinHndl = sourceArray.pinningHandle;
				if( sourceArray.HasManagedBuffer == true )
					retObj.pinningHandle = GCHandle.Alloc( srcPinHndl.Target, GCHandleType.Pinned );
			}

			return retObj;
		}
		
		/// <summary>
		/// Both short T[] constructors make the array visible through GetBuffer; this first one is
		/// read-only.
		/// </summary>
		public SbNativeArray(T[] array)
			: this(array, 0, false, true)
		{
		}
		public SbNativeArray(T[] array, bool writable)
			: this(array, 0, writable, true)
		{
		}

		/// <summary>
		/// Pins the array and exposes it from element offsetIndex on. For a 10-element array with
		/// offsetIndex 3, pData points at element 3, and size and capacity are both 7. A null or
		/// empty array is replaced by a one-element dummy, giving size 0 and capacity 1, so an
		/// offsetIndex of 1 or more then throws.
		/// </summary>
		[SecurityCritical]
		public SbNativeArray(T[] array, int offsetIndex, bool writable, bool publiclyVisible)
		{
			m_size = 0;
			m_capacity = 0;
			bool emptySource = array == null || array.Length == 0;
			if (emptySource)
			{
				// Create a dummy buffer
				// We have known issues with zero-size arrays
				array = new T[1];
			}

			if (offsetIndex >= array.Length)
				throw new System.ArgumentOutOfRangeException("offsetIndex", "Offset greater than array length.");

			// See http://msdn2.microsoft.com/en-us/library/system.runtime.interopservices.gchandletype(VS.80).aspx
			pinningHandle = GCHandle.Alloc(array, GCHandleType.Pinned);
			Initialize(
				Marshal.UnsafeAddrOfPinnedArrayElement(array, offsetIndex),
				Marshal.SizeOf(new T()),
				emptySource ? 0 : array.Length - offsetIndex,
				array.Length - offsetIndex,
				writable);
			m_buffer = array;
			m_exposeBuffer = publiclyVisible;
			IsDataOwner = true;
		}
		/// <summary>
		/// Releases the pin when Dispose was never called, so a forgotten Dispose does not leave
		/// the array pinned.
		/// </summary>
		~SbNativeArray()
		{
			Dispose(false);
		}
		#endregion
		/// <summary>
		/// Raw start address for native calls; it stays valid only while the memory behind it is
		/// kept alive and, for managed arrays, pinned.
		/// </summary>
		public unsafe IntPtr DataPointer
		{
			get
			{
				if (m_isOpen == false)
					StreamIsClosed();
				return new IntPtr(pData);
			}
		}
		internal bool IsDataOwner
		{
			get
			{
				return m_dataOwner;
			}
			set
			{
				m_dataOwner = value;
			}
		}
		/// <summary>
		/// Byte view of m_size. WriteBytes uses the setter to grow the stream, and the setter
		/// asserts a whole number of elements.
		/// </summary>
		internal long ByteSize
		{
			get
			{
				return m_size * m_sizeofElement;
			}
			set
			{
				Debug.Assert( value % m_sizeofElement == 0 );
				m_size = value / m_sizeofElement;
			}
		}
		internal long Size
		{
			get
			{
				return m_size;
			}
			set
			{
				m_size = value;
			}
		}
		internal long ByteCapacity
		{
			get
			{
				return m_capacity * m_sizeofElement;
			}
		}
		public long Capacity
		{
			get
			{
				if (m_isOpen == false)
					StreamIsClosed();
				return m_capacity;
			}
		}
		public int Int32Capacity
		{
			get
			{
				if (m_isOpen == false)
					StreamIsClosed();
				return Convert.ToInt32(m_capacity);
			}
		}
		/// <summary>
		/// The index is checked against m_size, not capacity. When a managed array backs the
		/// instance, it is indexed directly; otherwise one element is copied between native memory
		/// and a pinned boxed T.
		/// </summary>
		public T this[int index]
		{
			get
			{
				if (CanRead == false)
					ReadNotSupported();

				if (index < 0 || index >= m_size)
					throw new IndexOutOfRangeException();

				// Seek the desired location and read it
				if (m_buffer != null)
					return m_buffer[index];
				// Seek the desired location and read it
				object tElement = new T();
				GCHandle handle = GCHandle.Alloc( tElement, GCHandleType.Pinned);
				try
				{
					unsafe
					{
						byte* pElements = (byte*)pData;
						pElements += index * m_sizeofElement;
						MemoryUtils.CopyMemory(
							handle.AddrOfPinnedObject(),
							(IntPtr)pElements,
							(uint)m_sizeofElement);
					}
				}
				finally
				{
					handle.Free();
				}
				return (T)tElement;
			}
			// value is boxed by GCHandle.Alloc and pinned, and its bytes go to the native slot at
			// index * m_sizeofElement; the handle is freed in finally even if the copy throws.
			set
			{
				if (CanWrite == false)
					WriteNotSupported();

				if (index < 0 || index >= m_size)
					throw new IndexOutOfRangeException();

				// Seek the desired location and write it
				if (m_buffer != null)
				{
					m_buffer[index] = value;
				}
				else
				{
					// Seek the desired location and write it
					GCHandle handle = GCHandle.Alloc(value, GCHandleType.Pinned);
					try
					{
						unsafe
						{
							byte* pElements = (byte*)pData;
							pElements += index * m_sizeofElement;
							MemoryUtils.CopyMemory(
								(IntPtr)pElements,
								handle.AddrOfPinnedObject(),
								(uint)m_sizeofElement);
						}
					}
					finally
					{
						handle.Free();
					}
				}
			}
		}
		public bool CanGetBuffer
		{
			get
			{
				return m_exposeBuffer;
			}
		}
		/// <summary>
		/// Only instances built with publiclyVisible true hand out their array, and it is the whole
		/// pinned array, including any elements before offsetIndex.
		/// </summary>
		public T[] GetBuffer()
		{
			if (m_exposeBuffer == false)
				throw new UnauthorizedAccessException("Buffer is not accessible");
			return m_buffer;
		}
		internal T[] Buffer
		{
			get
			{
				return m_buffer;
			}
		}
		/// <summary>
		/// Copies the current Length elements; the (int) cast limits this overload to int-sized
		/// lengths.
		/// </summary>
		public T[] ToArray()
		{
			return ToArray(0, (int)m_size);
		}

		/// <summary>
		/// Copies count elements, starting at element offset, into a new pinned array. Example:
		/// with 4-byte elements, offset 2 and count 3 copy bytes 8 to 19. The range must lie within
		/// Length, and a managed buffer whose pin Dispose has freed is refused, because pData would
		/// no longer be fixed.
		/// </summary>
		public unsafe T[] ToArray(int offset, int count)
		{
			if (offset < 0)
				ArgumentOutOfRange("offset");
			if (count < 0)
				ArgumentOutOfRange("count");
			if (m_buffer != null && pinningHandle.IsAllocated == false)
				throw new InvalidOperationException();
			if (m_size - offset < count)
				throw new ArgumentException();

			T[] array = new T[count];
			GCHandle hDestination = GCHandle.Alloc(array, GCHandleType.Pinned);
			try
			{
				byte* pDetinationArray = (byte*)Marshal.UnsafeAddrOfPinnedArrayElement(array, 0).ToPointer();
				Inventor.Buffer.memcpy((byte*)pData, offset * m_sizeofElement, pDetinationArray, 0, count * m_sizeofElement);
			}
			finally
			{
				hDestination.Free();
			}
			return array;
		}
		/// <summary>
		/// Core of every read: it clamps the request to the bytes between the current position and
		/// Length, copies them, and advances the position. Example: 4-byte elements, Length 5,
		/// Position 3 and count 16 give 8 bytes copied and Position 5. A position at or past Length
		/// returns 0.
		/// </summary>
		private unsafe int ReadBytes(byte* buffer, int offset, int count)
		{
			// Assert CanRead == true

			long bytePos = this.BytePosition;
			// Padd count to be fully in interval [this.Position, this.Length]
			long remainBytes = this.ByteSize - bytePos;
			if (remainBytes > count)
			{
				remainBytes = count;
			}
			if (remainBytes <= 0)
			{
				// Reading beyond stream limits
				return 0;
			}

			int remainBytesInt32 = (int)remainBytes;
			if (remainBytesInt32 < 0) // because of cast
			{
				remainBytesInt32 = 0;
			}

			// Reimplement operator+
			byte* pData = (byte*)this.pData;
			Inventor.Buffer.memcpy((byte*)(pData + bytePos), 0, buffer, offset, remainBytesInt32);

			// Set position accordingly to number of bytes read
			this.BytePosition = bytePos + remainBytes;
			return remainBytesInt32;
		}
		/// <summary>
		/// Byte-level Stream read. count must be a multiple of the element size so the position
		/// stays on an element boundary, and the caller's array is pinned only while ReadBytes
		/// copies into it at byte offset offset.
		/// </summary>
		public unsafe override int Read(byte[] buffer, int offset, int count)
		{
			if (m_isOpen == false)
				StreamIsClosed();
			if (CanRead == false)
				ReadNotSupported();
			if (buffer == null)
				throw new ArgumentNullException("buffer", "Null buffer argument");
			if (offset < 0 || count < 0)
				throw new ArgumentOutOfRangeException();
			if (buffer.Length - offset < count)
				throw new ArgumentException("Invalid offset");
			if (count % m_sizeofElement != 0)
				throw new ArgumentException("Invalid count");

			int readCount = 0;
			GCHandle hArrayBuffer = GCHandle.Alloc(buffer, GCHandleType.Pinned);
			byte* pBytes = (byte*)Marshal.UnsafeAddrOfPinnedArrayElement(buffer, 0).ToPointer();
			readCount = this.ReadBytes(pBytes, offset, count);
			hArrayBuffer.Free();
			return readCount;
		}
		/// <summary>
		/// Returns null at the end of the stream instead of throwing, so callers can loop until
		/// null.
		/// </summary>
		public virtual T? Read()
		{
			T[] oneElementArray = new T[1];
			if (this.ReadBlock(oneElementArray, 0, 1) == 0)
			{
				return null;
			}
			return oneElementArray[0];
		}
		public virtual void Read(out T? value)
		{
			value = null;
			T[] oneElementArray = new T[1];
			if (this.ReadBlock(oneElementArray, 0, 1) != 0)
				value = oneElementArray[0];
		}
		/// <summary>
		/// Element offsets and counts are turned into bytes and passed to ReadBytes, and the
		/// returned byte count is divided back into elements; a short read near the end therefore
		/// returns fewer than count elements.
		/// </summary>
		public unsafe int ReadBlock(T[] buffer, int offset, int count)
		{
			if (m_isOpen == false)
				StreamIsClosed();
			if (CanRead == false)
				ReadNotSupported();
			if (buffer == null)
				throw new ArgumentNullException("buffer", "Null buffer argument");
			if (offset < 0 || count < 0)
				throw new ArgumentOutOfRangeException();
			if (buffer.Length - offset < count)
				throw new ArgumentException("Invalid offset");

			int readCount = 0;

			// Get internal buffer as byte array pointer
			GCHandle hArrayBuffer = GCHandle.Alloc(buffer, GCHandleType.Pinned);
			byte* pBytes = (byte*)Marshal.UnsafeAddrOfPinnedArrayElement(buffer, 0).ToPointer();
			int offB = offset * m_sizeofElement;
			int countB = count * m_sizeofElement;
			// Invoke read method
			readCount = this.ReadBytes(pBytes, offB, countB);
			hArrayBuffer.Free();

			// Normalize read count as a read bytes
			return readCount / m_sizeofElement;
		}

		/// <summary>
		/// Core of every write. If the end of the write passes Length, the size grows up to
		/// ByteCapacity, or NotSupportedException is thrown before any byte is copied. Example:
		/// 4-byte elements, Length 2, capacity 5, Position 4 and 4 bytes: the end is 20 bytes,
		/// Length becomes 5, bytes 8 to 15 are zeroed, and the data lands at 16.
		/// </summary>
		private unsafe void WriteBytes(byte* buffer, int offset, int count)
		{
			// Assert CanWrite == true
			long bytePos = this.BytePosition;
			long byteSize = this.ByteSize;
			long bytesToEnd = bytePos + count;
			// A negative sum means the long addition overflowed.
			if (bytesToEnd < 0)
			{
				throw new IOException("Stream too long");
			}
			if (bytesToEnd > byteSize)
			{
				// Check that stream has not reached max bytes size
				if (bytesToEnd > this.ByteCapacity)
				{
					throw new NotSupportedException("Fixed capacity");
				}
				Debug.Assert( bytesToEnd % m_sizeofElement == 0 );
				this.ByteSize = bytesToEnd;
			}
			
			byte* pData = (byte*)this.pData;
			// The check uses the size from before growth, so only the gap left by a Seek beyond
			// the old end is zeroed.
			if (bytePos > byteSize)
			{
				// Assure that gap between written blocks are filled with zero
				Inventor.Buffer.ZeroMemory(pData + byteSize, bytePos - byteSize);
			}

			Inventor.Buffer.memcpy(buffer, offset, (pData + bytePos), 0, count);
			this.BytePosition = bytesToEnd;
		}
		/// <summary>
		/// Same contract as Read: count must be whole elements, and the caller's array is pinned
		/// only for the copy.
		/// </summary>
		public unsafe override void Write(byte[] buffer, int offset, int count)
		{
			if (m_isOpen == false)
				StreamIsClosed();
			if (CanWrite == false)
				WriteNotSupported();
			if (count % m_sizeofElement != 0)
				throw new System.ArgumentException("Invalid count");
			if (buffer == null)
				throw new ArgumentNullException();
			if (offset < 0 || count < 0)
				throw new ArgumentOutOfRangeException();
			if (buffer.Length - offset < count)
				throw new ArgumentException("Invalid offset");

			GCHandle hArrayBuffer = GCHandle.Alloc(buffer, GCHandleType.Pinned);
			WriteBytes(
				(byte*)Marshal.UnsafeAddrOfPinnedArrayElement(buffer, 0).ToPointer(),
				offset,
				count);
			hArrayBuffer.Free();
		}
		/// <summary>
		/// Writes every element of buffer at the current position and advances past them.
		/// </summary>
		public virtual void WriteBlock(T[] buffer)
		{
			WriteBlock(buffer, 0, buffer.Length);
		}
		public virtual unsafe void WriteBlock(T[] buffer, int offset, int count)
		{
			if (m_isOpen == false)
				StreamIsClosed();
			if (CanWrite == false)
				WriteNotSupported();
			if (buffer == null)
				throw new ArgumentNullException();
			if (offset < 0 || count < 0)
				throw new ArgumentOutOfRangeException();
			if (buffer.Length - offset < count)
				throw new ArgumentException("Invalid offset");

			GCHandle hArrayBuffer = GCHandle.Alloc(buffer, GCHandleType.Pinned);
			int offB = offset * m_sizeofElement;
			int countB = count * m_sizeofElement;
			// Call write method
			WriteBytes(
				(byte*)Marshal.UnsafeAddrOfPinnedArrayElement(buffer, 0).ToPointer(),
				offB,
				countB);
			hArrayBuffer.Free();
		}
		public virtual void Write(SbNativeArray<T> source)
		{
			Write(source, 0, (int)source.Length);
		}
		/// <summary>
		/// Copies straight from the source's DataPointer, starting at element offset; the source's
		/// own position is neither used nor advanced.
		/// </summary>
		public unsafe virtual void Write(SbNativeArray<T> source, int offset, int count)
		{
			if (m_isOpen == false)
				StreamIsClosed();
			if (CanWrite == false)
				WriteNotSupported();
			if (source == null)
				throw new System.ArgumentNullException();
			if (offset < 0 || count < 0)
				throw new ArgumentOutOfRangeException();
			if (source.Length - offset < count)
				throw new ArgumentException("Invalid offset");

			byte* copiedArray = (byte*)source.DataPointer.ToPointer();
			int offB = offset * m_sizeofElement, countB = count * m_sizeofElement;
			WriteBytes(copiedArray, offB, countB);
		}
		/// <summary>
		/// Writes one element through a temporary one-element array, which advances the position by
		/// one.
		/// </summary>
		public virtual void Write(T value)
		{
			T[] array = new T[] { value };
			WriteBlock(array, 0, 1);
		}

		public static void Copy( SbNativeArray<T> source, SbNativeArray<T> destination, int count )
		{
			SbNativeArray<T>.Copy( source, 0, destination, 0, count );
		}
		/// <summary>
		/// Writes count source elements into destination at destinationIndex, then restores
		/// destination's position. Both indices must lie inside the current lengths, so an empty
		/// source or destination throws even for count 0; the write itself may extend destination
		/// up to its capacity.
		/// </summary>
		public static void Copy( SbNativeArray<T> source, int sourceIndex, SbNativeArray<T> destination, int destinationIndex, int count )
		{
			if( source == null || destination == null )
				throw new System.ArgumentNullException();
			if( sourceIndex < 0 || sourceIndex >= source.Length )
				throw new System.ArgumentOutOfRangeException( "Invalid index", "sourceIndex" );
			if( destinationIndex < 0 || destinationIndex >= destination.Length )
				throw new System.ArgumentOutOfRangeException( "Invalid index", "destinationIndex" );

			long orgPos = destination.Position;
			destination.Seek( destinationIndex, SeekOrigin.Begin );
			destination.Write( source, sourceIndex, count );
			destination.Seek( orgPos, SeekOrigin.Begin );
		}
		/// <summary>
		/// Routes Stream disposal through a virtual hook so subclasses can add cleanup.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			DisposeInternal( disposing );
		}
		/// <summary>
		/// m_isOpen guards the release, so a second Dispose, or the finalizer after Dispose, does
		/// not free the handle twice. Only the pin is released here; the memory pData points at is
		/// not.
		/// </summary>
		protected virtual void DisposeInternal( bool disposing )
		{
			if( m_isOpen == true )
			{
				if( pinningHandle.IsAllocated)
					pinningHandle.Free();
				m_isOpen = false;
			}
			base.Dispose (disposing);
		}

		// Explicit cast operations
		public static explicit operator T[]( SbNativeArray<T> toCast )
		{
			// Copies the elements into a new managed array, so the result does not share memory
			// with the stream.
			return toCast.ToArray();
		}

		// Explicit cast operations
		public static explicit operator SbNativeArray<bool>( SbNativeArray<T> toCast )
		{
			// Each cast below reinterprets the same bytes as another element type through
			// CreateInstance. It turns any failure, such as a byte size that is not a multiple of
			// the target size, into InvalidOperationException with the original message. This one
			// also refuses sources that own a managed array.
			if( toCast.WellKnown == false )
				throw new InvalidOperationException( "Not enough informations known to perform cast" );
			if( toCast.IsDataOwner == true )
				throw new InvalidOperationException( "Source array cannot be shared." );
			try
			{
				return SbNativeArray<bool>.CreateInstance<T>( toCast );
			}
			catch( Exception e )
			{
				throw new InvalidOperationException( e.Message );
			}
		}
		/// <summary>
		/// Any source can be viewed as bytes because every byte count is a multiple of 1; 3 ints
		/// become 12 bytes.
		/// </summary>
		public static explicit operator SbNativeArray<byte>( SbNativeArray<T> toCast )
		{
			if( toCast.WellKnown == false )
				throw new InvalidOperationException( "Not enough informations known to perform cast" );
			try
			{
				return SbNativeArray<byte>.CreateInstance<T>( toCast );
			}
			catch( Exception e )
			{
				throw new InvalidOperationException( e.Message );
			}
		}
		public static explicit operator SbNativeArray<char>( SbNativeArray<T> toCast )
		{
			if( toCast.WellKnown == false )
				throw new InvalidOperationException( "Not enough informations known to perform cast" );
			try
			{
				return SbNativeArray<char>.CreateInstance<T>( toCast );
			}
			catch( Exception e )
			{
				throw new InvalidOperationException( e.Message );
			}
		}
		/// <summary>
		/// Eight-byte target: 6 ints (24 bytes) give 3 doubles, whereas 5 ints (20 bytes) throw.
		/// </summary>
		public static explicit operator SbNativeArray<double>( SbNativeArray<T> toCast )
		{
			if( toCast.WellKnown == false )
				throw new InvalidOperationException( "Not enough informations known to perform cast" );
			try
			{
				return SbNativeArray<double>.CreateInstance<T>( toCast );
			}
			catch( Exception e )
			{
				throw new InvalidOperationException( e.Message );
			}
		}
		public static explicit operator SbNativeArray<short>( SbNativeArray<T> toCast )
		{
			if( toCast.WellKnown == false )
				throw new InvalidOperationException( "Not enough informations known to perform cast" );
			try
			{
				return SbNativeArray<short>.CreateInstance<T>( toCast );
			}
			catch( Exception e )
			{
				throw new InvalidOperationException( e.Message );
			}
		}
		public static explicit operator SbNativeArray<int>( SbNativeArray<T> toCast )
		{
			if( toCast.WellKnown == false )
				throw new InvalidOperationException( "Not enough informations known to perform cast" );
			try
			{
				return SbNativeArray<int>.CreateInstance<T>( toCast );
			}
			catch( Exception e )
			{
				throw new InvalidOperationException( e.Message );
			}
		}
		public static explicit operator SbNativeArray<long>( SbNativeArray<T> toCast )
		{
			if( toCast.WellKnown == false )
				throw new InvalidOperationException( "Not enough informations known to perform cast" );
			try
			{
				return SbNativeArray<long>.CreateInstance<T>( toCast );
			}
			catch( Exception e )
			{
				throw new InvalidOperationException( e.Message );
			}
		}
		public static explicit operator SbNativeArray<sbyte>( SbNativeArray<T> toCast )
		{
			if( toCast.WellKnown == false )
				throw new InvalidOperationException( "Not enough informations known to perform cast" );
			try
			{
				return SbNativeArray<sbyte>.CreateInstance<T>( toCast );
			}
			catch( Exception e )
			{
				throw new InvalidOperationException( e.Message );
			}
		}
		public static explicit operator SbNativeArray<float>( SbNativeArray<T> toCast )
		{
			if( toCast.WellKnown == false )
				throw new InvalidOperationException( "Not enough informations known to perform cast" );
			try
			{
				return SbNativeArray<float>.CreateInstance<T>( toCast );
			}
			catch( Exception e )
			{
				throw new InvalidOperationException( e.Message );
			}
		}
		public static explicit operator SbNativeArray<ushort>( SbNativeArray<T> toCast )
		{
			if( toCast.WellKnown == false )
				throw new InvalidOperationException( "Not enough informations known to perform cast" );
			try
			{
				return SbNativeArray<ushort>.CreateInstance<T>( toCast );
			}
			catch( Exception e )
			{
				throw new InvalidOperationException( e.Message );
			}
		}
		public static explicit operator SbNativeArray<uint>( SbNativeArray<T> toCast )
		{
			if( toCast.WellKnown == false )
				throw new InvalidOperationException( "Not enough informations known to perform cast" );
			try
			{
				return SbNativeArray<uint>.CreateInstance<T>( toCast );
			}
			catch( Exception e )
			{
				throw new InvalidOperationException( e.Message );
			}
		}
		public static explicit operator SbNativeArray<ulong>( SbNativeArray<T> toCast )
		{
			if( toCast.WellKnown == false )
				throw new InvalidOperationException( "Not enough informations known to perform cast" );
			try
			{
				return SbNativeArray<ulong>.CreateInstance<T>( toCast );
			}
			catch( Exception e )
			{
				throw new InvalidOperationException( e.Message );
			}
		}
		/// <summary>
		/// The struct targets follow the same rule, with Marshal.SizeOf of the target struct in
		/// place of a primitive size.
		/// </summary>
		public static explicit operator SbNativeArray<SbVec2f>( SbNativeArray<T> toCast )
		{
			if( toCast.WellKnown == false )
				throw new InvalidOperationException( "Not enough informations known to perform cast" );
			try
			{
				return SbNativeArray<SbVec2f>.CreateInstance<T>( toCast );
			}
			catch( Exception e )
			{
				throw new InvalidOperationException( e.Message );
			}
		}
		public static explicit operator SbNativeArray<SbVec2d>( SbNativeArray<T> toCast )
		{
			if( toCast.WellKnown == false )
				throw new InvalidOperationException( "Not enough informations known to perform cast" );
			try
			{
				return SbNativeArray<SbVec2d>.CreateInstance<T>( toCast );
			}
			catch( Exception e )
			{
				throw new InvalidOperationException( e.Message );
			}
		}
		public static explicit operator SbNativeArray<SbVec2s>( SbNativeArray<T> toCast )
		{
			if( toCast.WellKnown == false )
				throw new InvalidOperationException( "Not enough informations known to perform cast" );
			try
			{
				return SbNativeArray<SbVec2s>.CreateInstance<T>( toCast );
			}
			catch( Exception e )
			{
				throw new InvalidOperationException( e.Message );
			}
		}
		public static explicit operator SbNativeArray<SbVec2i32>( SbNativeArray<T> toCast )
		{
			if( toCast.WellKnown == false )
				throw new InvalidOperationException( "Not enough informations known to perform cast" );
			try
			{
				return SbNativeArray<SbVec2i32>.CreateInstance<T>( toCast );
			}
			catch( Exception e )
			{
				throw new InvalidOperationException( e.Message );
			}
		}
		public static explicit operator SbNativeArray<SbVec3f>( SbNativeArray<T> toCast )
		{
			if( toCast.WellKnown == false )
				throw new InvalidOperationException( "Not enough informations known to perform cast" );
			try
			{
				return SbNativeArray<SbVec3f>.CreateInstance<T>( toCast );
			}
			catch( Exception e )
			{
				throw new InvalidOperationException( e.Message );
			}
		}
		public static explicit operator SbNativeArray<SbVec3d>( SbNativeArray<T> toCast )
		{
			if( toCast.WellKnown == false )
				throw new InvalidOperationException( "Not enough informations known to perform cast" );
			try
			{
				return SbNativeArray<SbVec3d>.CreateInstance<T>( toCast );
			}
			catch( Exception e )
			{
				throw new InvalidOperationException( e.Message );
			}
		}
		public static explicit operator SbNativeArray<SbVec3s>( SbNativeArray<T> toCast )
		{
			if( toCast.WellKnown == false )
				throw new InvalidOperationException( "Not enough informations known to perform cast" );
			try
			{
				return SbNativeArray<SbVec3s>.CreateInstance<T>( toCast );
			}
			catch( Exception e )
			{
				throw new InvalidOperationException( e.Message );
			}
		}
		public static explicit operator SbNativeArray<SbVec3i32>( SbNativeArray<T> toCast )
		{
			if( toCast.WellKnown == false )
				throw new InvalidOperationException( "Not enough informations known to perform cast" );
			try
			{
				return SbNativeArray<SbVec3i32>.CreateInstance<T>( toCast );
			}
			catch( Exception e )
			{
				throw new InvalidOperationException( e.Message );
			}
		}
		public static explicit operator SbNativeArray<SbVec4b>( SbNativeArray<T> toCast )
		{
			if( toCast.WellKnown == false )
				throw new InvalidOperationException( "Not enough informations known to perform cast" );
			try
			{
				return SbNativeArray<SbVec4b>.CreateInstance<T>( toCast );
			}
			catch( Exception e )
			{
				throw new InvalidOperationException( e.Message );
			}
		}
		public static explicit operator SbNativeArray<SbVec4d>( SbNativeArray<T> toCast )
		{
			if( toCast.WellKnown == false )
				throw new InvalidOperationException( "Not enough informations known to perform cast" );
			try
			{
				return SbNativeArray<SbVec4d>.CreateInstance<T>( toCast );
			}
			catch( Exception e )
			{
				throw new InvalidOperationException( e.Message );
			}
		}
		public static explicit operator SbNativeArray<SbVec4f>( SbNativeArray<T> toCast )
		{
			if( toCast.WellKnown == false )
				throw new InvalidOperationException( "Not enough informations known to perform cast" );
			try
			{
				return SbNativeArray<SbVec4f>.CreateInstance<T>( toCast );
			}
			catch( Exception e )
			{
				throw new InvalidOperationException( e.Message );
			}
		}
		public static explicit operator SbNativeArray<SbVec4i32>( SbNativeArray<T> toCast )
		{
			if( toCast.WellKnown == false )
				throw new InvalidOperationException( "Not enough informations known to perform cast" );
			try
			{
				return SbNativeArray<SbVec4i32>.CreateInstance<T>( toCast );
			}
			catch( Exception e )
			{
				throw new InvalidOperationException( e.Message );
			}
		}
		public static explicit operator SbNativeArray<SbVec4s>( SbNativeArray<T> toCast )
		{
			if( toCast.WellKnown == false )
				throw new InvalidOperationException( "Not enough informations known to perform cast" );
			try
			{
				return SbNativeArray<SbVec4s>.CreateInstance<T>( toCast );
			}
			catch( Exception e )
			{
				throw new InvalidOperationException( e.Message );
			}
		}
		public static explicit operator SbNativeArray<SbVec4ub>( SbNativeArray<T> toCast )
		{
			if( toCast.WellKnown == false )
				throw new InvalidOperationException( "Not enough informations known to perform cast" );
			try
			{
				return SbNativeArray<SbVec4ub>.CreateInstance<T>( toCast );
			}
			catch( Exception e )
			{
				throw new InvalidOperationException( e.Message );
			}
		}
		public static explicit operator SbNativeArray<SbVec4ui32>( SbNativeArray<T> toCast )
		{
			if( toCast.WellKnown == false )
				throw new InvalidOperationException( "Not enough informations known to perform cast" );
			try
			{
				return SbNativeArray<SbVec4ui32>.CreateInstance<T>( toCast );
			}
			catch( Exception e )
			{
				throw new InvalidOperationException( e.Message );
			}
		}
		public static explicit operator SbNativeArray<SbVec4us>( SbNativeArray<T> toCast )
		{
			if( toCast.WellKnown == false )
				throw new InvalidOperationException( "Not enough informations known to perform cast" );
			try
			{
				return SbNativeArray<SbVec4us>.CreateInstance<T>( toCast );
			}
			catch( Exception e )
			{
				throw new InvalidOperationException( e.Message );
			}
		}
		/// <summary>
		/// Writes through the cast view change the source's memory and the reverse, since both
		/// share pData.
		/// </summary>
		public static explicit operator SbNativeArray<SbColor>( SbNativeArray<T> toCast )
		{
			if( toCast.WellKnown == false )
				throw new InvalidOperationException( "Not enough informations known to perform cast" );
			try
			{
				return SbNativeArray<SbColor>.CreateInstance<T>( toCast );
			}
			catch( Exception e )
			{
				throw new InvalidOperationException( e.Message );
			}
		}
		public static explicit operator SbNativeArray<SbColorRGBA>( SbNativeArray<T> toCast )
		{
			if( toCast.WellKnown == false )
				throw new InvalidOperationException( "Not enough informations known to perform cast" );
			try
			{
				return SbNativeArray<SbColorRGBA>.CreateInstance<T>( toCast );
			}
			catch( Exception e )
			{
				throw new InvalidOperationException( e.Message );
			}
		}
		public static explicit operator SbNativeArray<SbPlane>( SbNativeArray<T> toCast )
		{
			if( toCast.WellKnown == false )
				throw new InvalidOperationException( "Not enough informations known to perform cast" );
			try
			{
				return SbNativeArray<SbPlane>.CreateInstance<T>( toCast );
			}
			catch( Exception e )
			{
				throw new InvalidOperationException( e.Message );
			}
		}
		public static explicit operator SbNativeArray<SbTime>( SbNativeArray<T> toCast )
		{
			if( toCast.WellKnown == false )
				throw new InvalidOperationException( "Not enough informations known to perform cast" );
			try
			{
				return SbNativeArray<SbTime>.CreateInstance<T>( toCast );
			}
			catch( Exception e )
			{
				throw new InvalidOperationException( e.Message );
			}
		}
		public static explicit operator SbNativeArray<SbRotation>( SbNativeArray<T> toCast )
		{
			if( toCast.WellKnown == false )
				throw new InvalidOperationException( "Not enough informations known to perform cast" );
			try
			{
				return SbNativeArray<SbRotation>.CreateInstance<T>( toCast );
			}
			catch( Exception e )
			{
				throw new InvalidOperationException( e.Message );
			}
		}
		/// <summary>
		/// The returned view starts at position 0 and keeps its own pin when the source had a
		/// managed array; that pin is released by the view's own Dispose or finalizer, not by the
		/// source's.
		/// </summary>
		public static explicit operator SbNativeArray<SbMatrix>( SbNativeArray<T> toCast )
		{
			if( toCast.WellKnown == false )
				throw new InvalidOperationException( "Not enough informations known to perform cast" );
			try
			{
				return SbNativeArray<SbMatrix>.CreateInstance<T>( toCast );
			}
			catch( Exception e )
			{
				throw new InvalidOperationException( e.Message );
			}
		}
	}
}

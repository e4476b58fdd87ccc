namespace IXLAVIK.LDM
{
	using IXLAVIK;
	using IXLAVIK.Inventor;
	using IXLAVIK.Inventor.Generic;
	using System;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;

	/// <summary>
	/// 	<para>
	/// SoVolumeHistogram computes a histogram from the input values.
	/// </para>
	/// </summary>
	public class SoVolumeHistogram : SoNetBase
	{
		/// <summary>
		/// Shared by every instance and never assigned in this file; the base class handles native
		/// deletion.
		/// </summary>
		private static DeleteDelegate deleteDelegate;

		#region Construction & Destruction

		/// <summary>
		/// Passes the command through to the base so it decides how the native side is set up.
		/// </summary>
		protected internal SoVolumeHistogram(ConstructorCommand c) : base (c)
		{
		}

		/// <summary>
		/// Wraps an existing native histogram instead of creating one. The base runs with Disable
		/// so it allocates nothing, and the given pointer becomes the handle.
		/// </summary>
		protected internal unsafe SoVolumeHistogram(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disable)
		{
			global::SoVolumeHistogram* objPtr = (global::SoVolumeHistogram*)obj.ToPointer();
			SetUnmanagedHandle((IntPtr)objPtr);
			// Runs only after the handle is set, so managed fields that read native state see the
			// wrapped object.
			InitializeManagedFields();
		}

		#endregion

		#region Methods

		/// <summary>
		/// <para>
		/// add <c>numValues</c> values in values array
		/// <see cref="M:IXLAVIK.LDM.SoVolumeHistogram.AddValues(IXLAVIK.Inventor.Devices.SoBufferObject,System.Int32)" />@param numValues : number of values
		/// <see cref="M:IXLAVIK.LDM.SoVolumeHistogram.AddValues(IXLAVIK.Inventor.Devices.SoBufferObject,System.Int32)" />@param values   : array of double values
		/// </para>
		/// </summary>
		/// <param name="values"> array of double values </param>
		/// <param name="numValues"> number of values </param>
		public unsafe void AddValues(global::IXLAVIK.Inventor.Devices.SoBufferObject values, int numValues)
		{
			// The native call receives only raw pointers, so both wrappers must stay reachable
			// until it returns.
			IntPtr tmp0_obj = global::IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(values);
			IntPtr tmp1_this = UnmanagedHandle;
			global::Module1.lpd((global::SoVolumeHistogram*)tmp1_this.ToPointer(), (global::SoBufferObject*)tmp0_obj.ToPointer(), numValues);
			// Without these, the GC could finalize either wrapper during the native call and free
			// memory the call is still using.
			GC.KeepAlive(values);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Retrieve maximum INPUT value (given by setMax method or by
		/// computed value during computation
		/// <see cref="M:IXLAVIK.LDM.SoVolumeHistogram.GetMax" />@return : Maximum INPUT value
		/// </summary>
		/// <returns> Maximum INPUT value </returns>
		[Obsolete("Obsolete since OpenInventor 9.7.0.0. Use Max property instead.", false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe double GetMax()
		{
			// Same native entry as the Max property; both stay so old callers keep compiling.
			IntPtr tmp0_this = UnmanagedHandle;
			double result = global::Module1.lpr((global::SoVolumeHistogram*)tmp0_this.ToPointer());
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Writes through the same native entry as the UndefinedValue setter, so the two always
		/// agree.
		/// </summary>
		[Obsolete("Obsolete since OpenInventor 9.7.0.0. Use UndefinedValue property instead.", false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void SetUndefinedValue(double undefinedValue)
		{
			IntPtr tmp0_this = UnmanagedHandle;
			global::Module1.lpb((global::SoVolumeHistogram*)tmp0_this.ToPointer(), undefinedValue);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Set input value range.
		/// <see cref="M:IXLAVIK.LDM.SoVolumeHistogram.SetInputValueRange(System.Double,System.Double)" />@param rangeMax : maximum input value
		/// <see cref="M:IXLAVIK.LDM.SoVolumeHistogram.SetInputValueRange(System.Double,System.Double)" />@param rangeMin : minimum input value
		/// </summary>
		public unsafe void SetInputValueRange(double rangeMin, double rangeMax)
		{
			IntPtr tmp0_this = UnmanagedHandle;
			// Both bounds are sent in one call, so there is no moment where only one of them has
			// changed.
			global::Module1.lph((global::SoVolumeHistogram*)tmp0_this.ToPointer(), rangeMin, rangeMax);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Retrieve value in histogram as a double
		/// <see cref="M:IXLAVIK.LDM.SoVolumeHistogram.GetValueD(System.UInt64)" />@return : value in entry.
		/// <see cref="M:IXLAVIK.LDM.SoVolumeHistogram.GetValueD(System.UInt64)" />@param entry : entry number in histogram
		/// </summary>
		public unsafe double GetValueD(ulong entry)
		{
			// The entry index goes to native code unchecked; an index of HistoSize or more is not
			// rejected here.
			ulong tmp_entry = entry;
			IntPtr tmp0_this = UnmanagedHandle;
			double result = global::Module1.lpm((global::SoVolumeHistogram*)tmp0_this.ToPointer(), tmp_entry);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Retrieve minimum value in histogram
		/// <see cref="M:IXLAVIK.LDM.SoVolumeHistogram.GetMinValue" />@return : minimum value in histogram
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Obsolete since OpenInventor 9.7.0.0. Use MinValue property instead.", false)]
		public unsafe long GetMinValue()
		{
			IntPtr tmp0_this = UnmanagedHandle;
			long result = global::Module1.lpn((global::SoVolumeHistogram*)tmp0_this.ToPointer());
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Retrieve maximum value in histogram
		/// <see cref="M:IXLAVIK.LDM.SoVolumeHistogram.GetMaxValue" />@return : maximum value in histogram
		/// </summary>
		[Obsolete("Obsolete since OpenInventor 9.7.0.0. Use MaxValue property instead.", false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe long GetMaxValue()
		{
			IntPtr tmp0_this = UnmanagedHandle;
			long result = global::Module1.lpo((global::SoVolumeHistogram*)tmp0_this.ToPointer());
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Retrieve value in histogram
		/// <see cref="M:IXLAVIK.LDM.SoVolumeHistogram.GetValue(System.UInt64)" />@return : value in entry.
		/// <see cref="M:IXLAVIK.LDM.SoVolumeHistogram.GetValue(System.UInt64)" />@param entry : entry number in histogram
		/// </summary>
		public unsafe long GetValue(ulong entry)
		{
			// Same unchecked entry index as GetValueD, but the native result comes back as a long.
			ulong tmp_entry = entry;
			IntPtr tmp0_this = UnmanagedHandle;
			long result = global::Module1.lpl((global::SoVolumeHistogram*)tmp0_this.ToPointer(), tmp_entry);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Retrieve the size of the histogram. This value depends
		/// of the number of significant bits (8, 16 or 32)
		/// <see cref="M:IXLAVIK.LDM.SoVolumeHistogram.GetHistoSize" />@return : size of histogram
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Obsolete since OpenInventor 9.7.0.0. Use HistoSize property instead.", false)]
		public unsafe ulong GetHistoSize()
		{
			IntPtr tmp0_this = UnmanagedHandle;
			// Same native entry as HistoSize. GetHistogram uses that value as the array length.
			ulong result = global::Module1.lpi((global::SoVolumeHistogram*)tmp0_this.ToPointer());
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Get last computed histogram
		/// <see cref="M:IXLAVIK.LDM.SoVolumeHistogram.GetHistogram" />@return : array of longs, one per histogram entry
		/// </summary>
		public unsafe SbNativeArray<long> GetHistogram()
		{
			// The native pointer refers to the histogram's own storage, so the returned array is
			// only meaningful while this object lives.
			IntPtr tmp0_this = UnmanagedHandle;
			long* result_base_ptr = (long*)global::Module1.lpj((global::SoVolumeHistogram*)tmp0_this.ToPointer());
			// The length comes from HistoSize at the moment of the call. If later values change
			// the size, an array taken earlier keeps its old length.
			SbNativeArray<long> result = SbNativeArrayFactory<long>.CreateInstance(result_base_ptr, (long)this.HistoSize, true);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Retrieve number of values in entry
		/// <see cref="M:IXLAVIK.LDM.SoVolumeHistogram.GetNumValues(System.UInt64)" />@return : number of values in entry.
		/// <see cref="M:IXLAVIK.LDM.SoVolumeHistogram.GetNumValues(System.UInt64)" />@param entry : entry number in histogram
		/// </summary>
		public unsafe long GetNumValues(ulong entry)
		{
			// Reads the count for one entry with the same unchecked index as GetValue.
			ulong tmp_entry = entry;
			IntPtr tmp0_this = UnmanagedHandle;
			long result = global::Module1.lpk((global::SoVolumeHistogram*)tmp0_this.ToPointer(), tmp_entry);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Retrieve number of significant bits (8, 16, or 32)
		/// <see cref="M:IXLAVIK.LDM.SoVolumeHistogram.GetNumSignificantBits" />@return : number of significant bits
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Obsolete since OpenInventor 9.7.0.0. Use NumSignificantBits property instead.", false)]
		public unsafe int GetNumSignificantBits()
		{
			IntPtr tmp0_this = UnmanagedHandle;
			int result = global::Module1.lpt((global::SoVolumeHistogram*)tmp0_this.ToPointer());
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Retrieve minimum INPUT value (given by setMin method or by
		/// computed value during computation
		/// <see cref="M:IXLAVIK.LDM.SoVolumeHistogram.GetMin" />@return : minimum INPUT value
		/// </summary>
		[Obsolete("Obsolete since OpenInventor 9.7.0.0. Use Min property instead.", false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe double GetMin()
		{
			IntPtr tmp0_this = UnmanagedHandle;
			double result = global::Module1.lps((global::SoVolumeHistogram*)tmp0_this.ToPointer());
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Retrieve minimum value in histogram as a double
		/// <see cref="M:IXLAVIK.LDM.SoVolumeHistogram.GetMinValueD" />@return : minimum value in histogram
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Obsolete since OpenInventor 9.7.0.0. Use MinValueD property instead.", false)]
		public unsafe double GetMinValueD()
		{
			IntPtr tmp0_this = UnmanagedHandle;
			double result = global::Module1.lpp((global::SoVolumeHistogram*)tmp0_this.ToPointer());
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Retrieve maximum value in histogram as a double
		/// <see cref="M:IXLAVIK.LDM.SoVolumeHistogram.GetMaxValueD" />@return : maximum value in histogram
		/// </summary>
		[Obsolete("Obsolete since OpenInventor 9.7.0.0. Use MaxValueD property instead.", false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe double GetMaxValueD()
		{
			IntPtr tmp0_this = UnmanagedHandle;
			double result = global::Module1.lpq((global::SoVolumeHistogram*)tmp0_this.ToPointer());
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Retrieve undefined value
		/// <see cref="M:IXLAVIK.LDM.SoVolumeHistogram.GetUndefinedValue" />@return : undefined value
		/// </summary>
		[Obsolete("Obsolete since OpenInventor 9.7.0.0. Use UndefinedValue property instead.", false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe double GetUndefinedValue()
		{
			IntPtr tmp0_this = UnmanagedHandle;
			double result = global::Module1.lpc((global::SoVolumeHistogram*)tmp0_this.ToPointer());
			GC.KeepAlive(this);
			return result;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Getter and setter share native entries with GetUndefinedValue and SetUndefinedValue.
		/// </summary>
		public unsafe double UndefinedValue
		{
			get
			{
				IntPtr tmp0_this = UnmanagedHandle;
				double result = global::Module1.lpc((global::SoVolumeHistogram*)tmp0_this.ToPointer());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				IntPtr tmp0_this = UnmanagedHandle;
				global::Module1.lpb((global::SoVolumeHistogram*)tmp0_this.ToPointer(), value);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// A 64-bit count. Cast to long for SbNativeArray, it would turn negative only above
		/// long.MaxValue.
		/// </summary>
		public unsafe ulong HistoSize
		{
			get
			{
				IntPtr tmp0_this = UnmanagedHandle;
				ulong result = global::Module1.lpi((global::SoVolumeHistogram*)tmp0_this.ToPointer());
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// Integer form of the smallest histogram value; MinValueD reads the same bound as a
		/// double.
		/// </summary>
		public unsafe long MinValue
		{
			get
			{
				IntPtr tmp0_this = UnmanagedHandle;
				long result = global::Module1.lpn((global::SoVolumeHistogram*)tmp0_this.ToPointer());
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe long MaxValue
		{
			get
			{
				IntPtr tmp0_this = UnmanagedHandle;
				long result = global::Module1.lpo((global::SoVolumeHistogram*)tmp0_this.ToPointer());
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// Separate native entry from MinValue, so the two can differ by rounding for non-integer
		/// data.
		/// </summary>
		public unsafe double MinValueD
		{
			get
			{
				IntPtr tmp0_this = UnmanagedHandle;
				double result = global::Module1.lpp((global::SoVolumeHistogram*)tmp0_this.ToPointer());
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe double MaxValueD
		{
			get
			{
				IntPtr tmp0_this = UnmanagedHandle;
				double result = global::Module1.lpq((global::SoVolumeHistogram*)tmp0_this.ToPointer());
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// Reads the maximum input value, which is not MaxValue, the largest value held in the
		/// histogram.
		/// </summary>
		public unsafe double Max
		{
			get
			{
				IntPtr tmp0_this = UnmanagedHandle;
				double result = global::Module1.lpr((global::SoVolumeHistogram*)tmp0_this.ToPointer());
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// Reads the minimum input value, which is not MinValue, the smallest value held in the
		/// histogram.
		/// </summary>
		public unsafe double Min
		{
			get
			{
				IntPtr tmp0_this = UnmanagedHandle;
				double result = global::Module1.lps((global::SoVolumeHistogram*)tmp0_this.ToPointer());
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// Read-only here; HistoSize depends on this value.
		/// </summary>
		public unsafe int NumSignificantBits
		{
			get
			{
				IntPtr tmp0_this = UnmanagedHandle;
				int result = global::Module1.lpt((global::SoVolumeHistogram*)tmp0_this.ToPointer());
				GC.KeepAlive(this);
				return result;
			}
		}
		#endregion
	}
}

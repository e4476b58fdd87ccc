namespace IXLAVIK.LDM.Converters
{
	using IXLAVIK;
	using IXLAVIK.Inventor;
	using IXLAVIK.Inventor.Generic;
	using IXLAVIK.LDM;
	using IXLAVIK.LDM.Nodes;
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// <para>This class is used to communicate parameters to an SoConverter.</para>
	/// </summary>
	public class SoConverterParameters : SoNetBase
	{
		/// <summary>
		/// Shared across instances and never assigned in this file; native deletion belongs to the
		/// base class.
		/// </summary>
		private static DeleteDelegate deleteDelegate;

		#region Constants

		/// <summary>
		/// PARAM_ERROR is negative, so compare against PARAM_NO_ERROR instead of testing for a
		/// positive value.
		/// </summary>
		public enum ParametersErrors
		{
			PARAM_NO_ERROR = 0,
			PARAM_ERROR = -1
		}

		/// <summary>
		/// <para>If the algorithm used when reducing the volume to low resolution version(for SoFileWriter). In <see cref="T:IXLAVIK.LDM.Converters.SoConverterParameters.SampleTypes" /> there is just 0 or 1 possible.</para>
		/// </summary>
		public enum SampleTypes
		{
			/// <summary>
			/// GetLowResAlgorithm casts the native int to this enum unchecked, so a value other
			/// than 0 or 1 still comes through as an undefined member.
			/// </summary>
			DECIMATION = 0,
			AVERAGE = 1
		}

		#endregion

		#region Construction & Destruction

		protected internal SoConverterParameters(ConstructorCommand c) : base (c)
		{
		}

		/// <summary>
		/// Adopts an existing native parameter object. The base with Disable allocates nothing, and
		/// the pointer becomes the handle.
		/// </summary>
		protected internal unsafe SoConverterParameters(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disable)
		{
			global::SoConverterParameters* objPtr = (global::SoConverterParameters*)obj.ToPointer();
			SetUnmanagedHandle((IntPtr)objPtr);
			InitializeManagedFields();
		}

		public unsafe SoConverterParameters() : this(new IntPtr(global::Module1.NewNativeObject("SoConverterParameters")), SoNetBase.ConstructorCommand.CreateInstance) { }

		#endregion

		#region Methods

		/// <summary>
		/// <para>
		/// To get whether the vertical flip mode is enabled.
		/// <see cref="M:IXLAVIK.LDM.Converters.SoConverterParameters.IsVerticalFlip" />@return : TRUE if vertical flip is enabled
		/// </para>
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsVerticalFlip()
		{
			IntPtr tmp0_this = UnmanagedHandle;
			bool result;
			// Native bool becomes an explicit true or false before KeepAlive, so the wrapper stays
			// alive until after the call has returned.
			if (global::Module1.ksc((global::SoConverterParameters*)tmp0_this.ToPointer()))
			{
				result = true;
			}
			else
			{
				result = false;
			}
			bool gcHandleValue = result;
			GC.KeepAlive(this);
			return gcHandleValue;
		}

		/// <summary>
		/// a TRUE flag enables the vertical flip mode.
		/// <see cref="M:IXLAVIK.LDM.Converters.SoConverterParameters.SetVerticalFlip(System.Boolean)" />@param flag : TRUE to enable vertical flip mode
		/// </summary>
		public unsafe void SetVerticalFlip([MarshalAs(UnmanagedType.U1)] bool flag)
		{
			IntPtr tmp0_this = UnmanagedHandle;
			// The flag is marshalled as one byte (U1) to match the native bool.
			global::Module1.ksd((global::SoConverterParameters*)tmp0_this.ToPointer(), flag);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// <para>
		/// Get if file format is for use with LdmDesAcces::updateLDM.
		/// <see cref="M:IXLAVIK.LDM.Converters.SoConverterParameters.IsForUpdate" />@return : TRUE if file is formatted for use with SoLDMDataAccess::updateLDM()
		/// </para>
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsForUpdate()
		{
			IntPtr tmp0_this = UnmanagedHandle;
			bool result;
			if (global::Module1.ksb((global::SoConverterParameters*)tmp0_this.ToPointer()))
			{
				result = true;
			}
			else
			{
				result = false;
			}
			bool gcHandleValue = result;
			GC.KeepAlive(this);
			return gcHandleValue;
		}

		/// <summary>
		/// a TRUE flag adds a DoUpdate contribution in header
		/// <see cref="M:IXLAVIK.LDM.Converters.SoConverterParameters.DoUpdate(System.Boolean)" />@param flag : TRUE to set LdmDesAcces::updateLDM ability
		/// </summary>
		public unsafe void DoUpdate([MarshalAs(UnmanagedType.U1)] bool value)
		{
			IntPtr tmp0_this = UnmanagedHandle;
			// The parameter is named value although the docs call it flag; the native call takes
			// it as is.
			global::Module1.ksa((global::SoConverterParameters*)tmp0_this.ToPointer(), value);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Get if the output file will be saved in bitset format.
		/// <see cref="M:IXLAVIK.LDM.Converters.SoConverterParameters.IsSavedAsBitSet" />@return : TRUE if the file will be saved in bitset format.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsSavedAsBitSet()
		{
			IntPtr tmp0_this = UnmanagedHandle;
			bool result;
			if (global::Module1.krs((global::SoConverterParameters*)tmp0_this.ToPointer()))
			{
				result = true;
			}
			else
			{
				result = false;
			}
			bool gcHandleValue = result;
			GC.KeepAlive(this);
			return gcHandleValue;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsHistogramEnabled()
		{
			IntPtr tmp0_this = UnmanagedHandle;
			bool result;
			if (global::Module1.krx((global::SoConverterParameters*)tmp0_this.ToPointer()))
			{
				result = true;
			}
			else
			{
				result = false;
			}
			bool gcHandleValue = result;
			GC.KeepAlive(this);
			return gcHandleValue;
		}

		public unsafe void EnableHistogram([MarshalAs(UnmanagedType.U1)] bool flag)
		{
			IntPtr tmp0_this = UnmanagedHandle;
			global::Module1.krw((global::SoConverterParameters*)tmp0_this.ToPointer(), flag);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// <para>
		/// Set the minimum non-zero percentage of voxels in a tile for this
		/// tile to be saved in bitset format.
		/// <see cref="M:IXLAVIK.LDM.Converters.SoConverterParameters.SetBitSetThreshold(System.Double)" />@param bitsetThreshold : bitset threshold.
		/// </para>
		/// </summary>
		public unsafe void SetBitSetThreshold(double bitsetThreshold)
		{
			IntPtr tmp0_this = UnmanagedHandle;
			// Sets only the threshold; whether bitset output is on is set separately through
			// SaveAsBitSet.
			global::Module1.krz((global::SoConverterParameters*)tmp0_this.ToPointer(), bitsetThreshold);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// <para>
		/// Retrieve percentage of voxels used for classifying a non-homogeneous Tile as a bitset.
		/// <see cref="M:IXLAVIK.LDM.Converters.SoConverterParameters.GetBitSetThreshold" />@return : bitset threshold.
		/// </para>
		/// </summary>
		public unsafe double GetBitSetThreshold()
		{
			IntPtr tmp0_this = UnmanagedHandle;
			double result = global::Module1.kry((global::SoConverterParameters*)tmp0_this.ToPointer());
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Select that the output file will be saved as a bitset or not
		/// <see cref="M:IXLAVIK.LDM.Converters.SoConverterParameters.SaveAsBitSet(System.Boolean)" />@param flag : TRUE if output file will be saved as a bitset.
		/// </summary>
		public void SaveAsBitSet([MarshalAs(UnmanagedType.U1)] bool flag)
		{
			// Passes a threshold of 0, so this overload always resets any threshold set earlier.
			SaveAsBitSet(flag, 0d);
		}

		/// <summary>
		/// Sets the bitset flag and the threshold together in one native call.
		/// </summary>
		public unsafe void SaveAsBitSet([MarshalAs(UnmanagedType.U1)] bool flag, double bitsetThreshold)
		{
			IntPtr tmp0_this = UnmanagedHandle;
			global::Module1.krt((global::SoConverterParameters*)tmp0_this.ToPointer(), flag, bitsetThreshold);
			GC.KeepAlive(this);
		}

		public unsafe void SetVerbose([MarshalAs(UnmanagedType.U1)] bool isVerbose)
		{
			IntPtr tmp0_this = UnmanagedHandle;
			global::Module1.kqp((global::SoConverterParameters*)tmp0_this.ToPointer(), isVerbose);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Retrieve if the converter is in verbose mode
		/// <see cref="M:IXLAVIK.LDM.Converters.SoConverterParameters.IsVerbose" />@return : TRUE if the converter is in verbose mode
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsVerbose()
		{
			IntPtr tmp0_this = UnmanagedHandle;
			bool result;
			if (global::Module1.kqo((global::SoConverterParameters*)tmp0_this.ToPointer()))
			{
				result = true;
			}
			else
			{
				result = false;
			}
			bool gcHandleValue = result;
			GC.KeepAlive(this);
			return gcHandleValue;
		}

		/// <summary>
		/// <para>
		/// Set the algorithm used when reducing the volume to a low resolution version.
		/// <see cref="M:IXLAVIK.LDM.Converters.SoConverterParameters.SetLowResAlgorithm(System.Int32)" />@param lowResAlgorithm : Algorithm
		/// </para>
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool SetLowResAlgorithm(int lowResAlgorithm)
		{
			IntPtr tmp0_this = UnmanagedHandle;
			bool result;
			// Takes a plain int and not SampleTypes, so values outside the enum reach native code.
			// The bool result reports whether native code accepted the value.
			if (global::Module1.ksn((global::SoConverterParameters*)tmp0_this.ToPointer(), lowResAlgorithm))
			{
				result = true;
			}
			else
			{
				result = false;
			}
			bool gcHandleValue = result;
			GC.KeepAlive(this);
			return gcHandleValue;
		}

		/// <summary>
		/// The parameters given on a converter's command line: argv holds argc words, the program first.
		/// </summary>
		public static unsafe SoConverterParameters Create(int argc, string[] argv)
		{
			void* parameters = global::Module1.SoConverterParameters_create(argc, argv);
			return (SoConverterParameters)SoNetBase.GetManagedObject(parameters, typeof(SoConverterParameters));
		}

		/// <summary>
		/// Sets the name of the file to convert.
		/// </summary>
		public unsafe void SetInputFileName(string filename)
		{
			global::Module1.SoConverterParameters_setInputFileName(UnmanagedHandle.ToPointer(), filename);
			GC.KeepAlive(this);
		}

		public unsafe void SetTileDim(int tileDim)
		{
			IntPtr tmp0_this = UnmanagedHandle;
			// Returns no status, so an unusable tile size is not reported here.
			global::Module1.ksg((global::SoConverterParameters*)tmp0_this.ToPointer(), tileDim);
			GC.KeepAlive(this);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsRGBAMode()
		{
			IntPtr tmp0_this = UnmanagedHandle;
			bool result;
			if (global::Module1.krv((global::SoConverterParameters*)tmp0_this.ToPointer()))
			{
				result = true;
			}
			else
			{
				result = false;
			}
			bool gcHandleValue = result;
			GC.KeepAlive(this);
			return gcHandleValue;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool SetTargetWordFormat(int wordFormat)
		{
			IntPtr tmp0_this = UnmanagedHandle;
			bool result;
			// The result shows whether the native side accepted the format; check it before
			// calling GetTargetWordFormat.
			if (global::Module1.ksj((global::SoConverterParameters*)tmp0_this.ToPointer(), wordFormat))
			{
				result = true;
			}
			else
			{
				result = false;
			}
			bool gcHandleValue = result;
			GC.KeepAlive(this);
			return gcHandleValue;
		}

		/// <summary>
		/// Retrieve the data type the voxel should have after converting.
		/// <see cref="M:IXLAVIK.LDM.Converters.SoConverterParameters.GetOutputDataFormat" />@return output data type
		/// </summary>
		public unsafe SoDataSet.DataTypes GetOutputDataFormat()
		{
			IntPtr tmp0_this = UnmanagedHandle;
			// The native int is cast to SoDataSet.DataTypes unchecked; an unknown value still
			// comes back as an undefined member.
			SoDataSet.DataTypes result = (SoDataSet.DataTypes)global::Module1.kqz((global::SoConverterParameters*)tmp0_this.ToPointer());
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// <para>
		/// Retrieve the voxel word format the voxel should have after converting.
		/// <see cref="M:IXLAVIK.LDM.Converters.SoConverterParameters.GetTargetWordFormat" />@return : output voxel format
		/// </para>
		/// </summary>
		public unsafe int GetTargetWordFormat()
		{
			IntPtr tmp0_this = UnmanagedHandle;
			int result = global::Module1.kra((global::SoConverterParameters*)tmp0_this.ToPointer());
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// <para>
		/// a specific range can be defined when converting TBM file that can
		/// have non-byte values.
		/// <see cref="M:IXLAVIK.LDM.Converters.SoConverterParameters.SetInputRangeMinMax(System.Double,System.Double)" />@param max : maximum data value (converting range upper bound)
		/// <see cref="M:IXLAVIK.LDM.Converters.SoConverterParameters.SetInputRangeMinMax(System.Double,System.Double)" />@param min : minimum data value (converting range lower bound)
		/// </para>
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool SetInputRangeMinMax(double min, double max)
		{
			IntPtr tmp0_this = UnmanagedHandle;
			bool result;
			// The result shows whether the range was accepted. Min and max are passed in that
			// order, not swapped.
			if (global::Module1.ksk((global::SoConverterParameters*)tmp0_this.ToPointer(), min, max))
			{
				result = true;
			}
			else
			{
				result = false;
			}
			bool gcHandleValue = result;
			GC.KeepAlive(this);
			return gcHandleValue;
		}

		/// <summary>
		/// <para>
		/// Set the maximum memory used for compressing a tile.
		/// <see cref="M:IXLAVIK.LDM.Converters.SoConverterParameters.SetMaxMemory(System.Int32)" />@param maxMemory : maximum memory used
		/// </para>
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool SetMaxMemory(int maxMemory)
		{
			IntPtr tmp0_this = UnmanagedHandle;
			bool result;
			// Returns whether the native side accepted the value; the int limits it to
			// int.MaxValue.
			if (global::Module1.ksh((global::SoConverterParameters*)tmp0_this.ToPointer(), maxMemory))
			{
				result = true;
			}
			else
			{
				result = false;
			}
			bool gcHandleValue = result;
			GC.KeepAlive(this);
			return gcHandleValue;
		}

		public unsafe SoDataSet GetInputVolume()
		{
			IntPtr tmp0_this = UnmanagedHandle;
			// A null native pointer means no input volume is set; return null without building a
			// wrapper.
			global::SoDataSet* tmp0 = global::Module1.kro((global::SoConverterParameters*)tmp0_this.ToPointer());
			SoDataSet tmp1_return;
			if (tmp0 == null)
			{
				GC.KeepAlive(this);
				tmp1_return = null;
			}
			else
			{
				SoDataSet result = null;
				// Gets or creates a managed wrapper of type SoDataSet for the native pointer.
				result = global::Module1.hpd(tmp0, typeof(SoDataSet));
				GC.KeepAlive(this);
				tmp1_return = result;
			}
			return tmp1_return;
		}

		public unsafe void SetInputVolume(SoDataSet inputVolume)
		{
			// A null inputVolume turns into a handle that goes to native code as is; nothing is
			// checked here.
			IntPtr tmp0_obj = global::IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(inputVolume);
			IntPtr tmp1_this = UnmanagedHandle;
			global::Module1.krp((global::SoConverterParameters*)tmp1_this.ToPointer(), (global::SoDataSet*)tmp0_obj.ToPointer());
			// Keeps the volume wrapper alive until the native side has taken the pointer.
			GC.KeepAlive(inputVolume);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// <para>
		/// Get the maximum memory used for compressing.
		/// <see cref="M:IXLAVIK.LDM.Converters.SoConverterParameters.GetMaxMemory" />@return : Maximum memory used for compression
		/// </para>
		/// </summary>
		public unsafe int GetMaxMemory()
		{
			IntPtr tmp0_this = UnmanagedHandle;
			int result = global::Module1.kqw((global::SoConverterParameters*)tmp0_this.ToPointer());
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Retrieve true if output file has to be saved in header mode, false if it has to be written
		/// from tile information.
		/// <see cref="M:IXLAVIK.LDM.Converters.SoConverterParameters.GetOutputHeaderOnly" />@return : output header only mode.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool GetOutputHeaderOnly()
		{
			IntPtr tmp0_this = UnmanagedHandle;
			bool result;
			// Reports header-only mode; the setter below changes it.
			if (global::Module1.kqx((global::SoConverterParameters*)tmp0_this.ToPointer()))
			{
				result = true;
			}
			else
			{
				result = false;
			}
			bool gcHandleValue = result;
			GC.KeepAlive(this);
			return gcHandleValue;
		}

		/// <summary>
		/// <para>
		/// Set the output mode: if <c>headerOnly</c> is true, the output file has only one tile.
		/// Otherwise the file contains all tile information.
		/// </para>
		/// </summary>
		/// <param name="headerOnly">If true, the output file has only one tile. Otherwise the file contains all tile information.</param>
		public unsafe void SetOutputHeaderOnly([MarshalAs(UnmanagedType.U1)] bool headerOnly)
		{
			IntPtr tmp0_this = UnmanagedHandle;
			global::Module1.kqy((global::SoConverterParameters*)tmp0_this.ToPointer(), headerOnly);
			GC.KeepAlive(this);
		}

		public unsafe void SetCompressionLevel(int compressionLevel)
		{
			IntPtr tmp0_this = UnmanagedHandle;
			// Returns no status. UseDefaultCompLvl reports whether a level was ever given.
			global::Module1.ksm((global::SoConverterParameters*)tmp0_this.ToPointer(), compressionLevel);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Retrieve undefined value.
		/// <see cref="M:IXLAVIK.LDM.Converters.SoConverterParameters.GetUndefinedValue" />@return : the undefined value
		/// </summary>
		public unsafe double GetUndefinedValue()
		{
			IntPtr tmp0_this = UnmanagedHandle;
			double result = global::Module1.krh((global::SoConverterParameters*)tmp0_this.ToPointer());
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// <para>
		/// Set undefined value.
		/// <see cref="M:IXLAVIK.LDM.Converters.SoConverterParameters.SetUndefinedValue(System.Double)" />@param undefinedValue : the undefined value
		/// </para>
		/// </summary>
		public unsafe void SetUndefinedValue(double undefinedValue)
		{
			IntPtr tmp0_this = UnmanagedHandle;
			global::Module1.krk((global::SoConverterParameters*)tmp0_this.ToPointer(), undefinedValue);
			GC.KeepAlive(this);
		}

		/// <returns>Returns pond coef</returns>
		public unsafe int GetPondCoef()
		{
			IntPtr tmp0_this = UnmanagedHandle;
			int result = global::Module1.krr((global::SoConverterParameters*)tmp0_this.ToPointer());
			GC.KeepAlive(this);
			return result;
		}

		/// <returns>Returns the number of args</returns>
		public unsafe int GetNbArgs()
		{
			IntPtr tmp0_this = UnmanagedHandle;
			int result = global::Module1.kri((global::SoConverterParameters*)tmp0_this.ToPointer());
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// <para>
		/// Set the output converting mode: RGBA volume or luminance volume.
		/// <see cref="M:IXLAVIK.LDM.Converters.SoConverterParameters.SetRGBAMode(System.Boolean)" />@param flag: TRUE if RGBA mode
		/// </para>
		/// </summary>
		/// <param name="flag">TRUE if RGBA mode</param>
		public unsafe void SetRGBAMode([MarshalAs(UnmanagedType.U1)] bool flag)
		{
			IntPtr tmp0_this = UnmanagedHandle;
			global::Module1.kru((global::SoConverterParameters*)tmp0_this.ToPointer(), flag);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Retrieve information on input data range.
		/// <see cref="M:IXLAVIK.LDM.Converters.SoConverterParameters.IsInputDataRangeSpecified" />@return : true if input data range is specified.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsInputDataRangeSpecified()
		{
			IntPtr tmp0_this = UnmanagedHandle;
			bool result;
			// True only when a range was given explicitly, for example through
			// SetInputRangeMinMax.
			if (global::Module1.krq((global::SoConverterParameters*)tmp0_this.ToPointer()))
			{
				result = true;
			}
			else
			{
				result = false;
			}
			bool gcHandleValue = result;
			GC.KeepAlive(this);
			return gcHandleValue;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsOutputDataTypeSpecified()
		{
			IntPtr tmp0_this = UnmanagedHandle;
			bool result;
			if (global::Module1.krl((global::SoConverterParameters*)tmp0_this.ToPointer()))
			{
				result = true;
			}
			else
			{
				result = false;
			}
			bool gcHandleValue = result;
			GC.KeepAlive(this);
			return gcHandleValue;
		}

		/// <summary>
		/// <para>
		/// Get the compression level of output file.
		/// <see cref="M:IXLAVIK.LDM.Converters.SoConverterParameters.GetCompressionLevel" />@return : compression level used
		/// </para>
		/// </summary>
		public unsafe int GetCompressionLevel()
		{
			IntPtr tmp0_this = UnmanagedHandle;
			int result = global::Module1.krc((global::SoConverterParameters*)tmp0_this.ToPointer());
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Adds a crc check on the output file.
		/// <see cref="M:IXLAVIK.LDM.Converters.SoConverterParameters.SetCrcCheck(System.Boolean)" />@param addCrcCheck : TRUE to add crc check on output file.
		/// </summary>
		public unsafe void SetCrcCheck([MarshalAs(UnmanagedType.U1)] bool addCrcCheck)
		{
			IntPtr tmp0_this = UnmanagedHandle;
			global::Module1.kre((global::SoConverterParameters*)tmp0_this.ToPointer(), addCrcCheck);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Get if crc code was written in the output file.
		/// <see cref="M:IXLAVIK.LDM.Converters.SoConverterParameters.IsCrcCheckDone" />@return : true if crcCheck was done or false if the file is not checked
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsCrcCheckDone()
		{
			IntPtr tmp0_this = UnmanagedHandle;
			bool result;
			if (global::Module1.krd((global::SoConverterParameters*)tmp0_this.ToPointer()))
			{
				result = true;
			}
			else
			{
				result = false;
			}
			bool gcHandleValue = result;
			GC.KeepAlive(this);
			return gcHandleValue;
		}

		/// <summary>
		/// <para>
		/// Retrieve the algorithm used when reducing volume to low resolution version in
		/// order to fill a file tile (for <see cref="T:IXLAVIK.LDM.SoFileWriter">SoFileWriter</see>).
		/// <see cref="M:IXLAVIK.LDM.Converters.SoConverterParameters.GetLowResAlgorithm" />@return : Algorithm used
		/// </para>
		/// </summary>
		public unsafe SampleTypes GetLowResAlgorithm()
		{
			IntPtr tmp0_this = UnmanagedHandle;
			// Unchecked cast from native int to SampleTypes; only 0 and 1 match named members.
			SampleTypes result = (SampleTypes)global::Module1.krg((global::SoConverterParameters*)tmp0_this.ToPointer());
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// <para>
		/// Is a value given by the user ? Or must the compression default value be used ?
		/// <see cref="M:IXLAVIK.LDM.Converters.SoConverterParameters.UseDefaultCompLvl" />@return : If true no value was given by the user
		/// </para>
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool UseDefaultCompLvl()
		{
			IntPtr tmp0_this = UnmanagedHandle;
			bool result;
			// True means the native default level applies and GetCompressionLevel does not reflect
			// a user choice.
			if (global::Module1.krj((global::SoConverterParameters*)tmp0_this.ToPointer()))
			{
				result = true;
			}
			else
			{
				result = false;
			}
			bool gcHandleValue = result;
			GC.KeepAlive(this);
			return gcHandleValue;
		}

		#endregion
	}
}

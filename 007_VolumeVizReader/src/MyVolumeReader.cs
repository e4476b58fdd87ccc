/*
 * Provides a custom volume reader that passes each shown call through to a private
 * SoVRAmFileReader instance. VolumeViz queries this class, and the inner reader does the actual
 * file work.
 */
using System;

using IXLAVIK.Inventor;
using IXLAVIK.LDM;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.LDM.Readers;
using IXLAVIK.VolumeViz.Readers;
using IXLAVIK.Inventor.Generic;


namespace VolumeVizReader                        
{
    // -----------------------------
	// CUSTOM READER : an example from VolumeViz samples. 
	// Delegates to SoVRAmFileReader
	// -----------------------------
	public class MyVolumeReader : SoVolumeReader
	{

  	
		/// <summary>
		/// The inner reader owns all file state. Each override below just passes its arguments
		/// through and returns the inner result unchanged.
		/// </summary>
		private  IXLAVIK.VolumeViz.Readers.SoVRAmFileReader oneReader = new IXLAVIK.VolumeViz.Readers.SoVRAmFileReader();

		//! Set user data
		public override void SetUserData(object data)
		{                                                                      
			oneReader.SetUserData(data);
		}

		//! Set Filename
		public int SetFilename(string filename)
		{            
			// ChangeFile calls this before assigning the reader to volData, so the inner reader
			// knows its file before any data query arrives.
			return oneReader.SetFilename(filename);
		}

		//! Get the data characteristics
		public override SoVolumeReader.ReadErrors GetDataChar(out SbBox3f size, out SoDataSet.DataTypes type, out SbVec3i32 dim)
		{   
			return oneReader.GetDataChar(out size, out type, out dim);
		}

		//! Get subSlice 
		public override void GetSubSlice(SbBox2i32 subSlice, int sliceNumber, SbNativeArray<Byte> data)
		{        
			oneReader.GetSubSlice(subSlice, sliceNumber, data);
		}

		//! Get reader Type
		public override SoVolumeReader.ReaderTypes GetReaderType()
		{                      
			return oneReader.GetReaderType();
		}
	}
}

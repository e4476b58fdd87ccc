/*
 * Runs the one-time static setup of SoLdmValuationAction: the static constructor sets the class
 * flag, makes sure SoNetBase's static constructor has run, and only then calls the native hook on
 * Module1.
 */
using System;

using MarshalByteEnum = IXLAVIK.Inventor.SbUtils.MarshalByteEnum;

namespace IXLAVIK.LDM.Actions
{
	using IXLAVIK.Inventor.SbLinear;
	using IXLAVIK.Inventor.Actions;
	using IXLAVIK.Inventor.Devices;
	using IXLAVIK.Inventor.Geom;
	using IXLAVIK.Inventor.Details;
	using IXLAVIK.Inventor.Elements;
	using IXLAVIK.Inventor;
	using IXLAVIK.Inventor.Fields;
	using IXLAVIK.Inventor.Lists;
	using IXLAVIK.Inventor.Misc;
	using IXLAVIK.Inventor.Engines;
	using IXLAVIK.Inventor.Nodes;
	using IXLAVIK.LDM.Actions;
	using IXLAVIK.LDM.Elements;
	using IXLAVIK.LDM.Nodes;


  /// <summary>
  ///  Action used to keep the LDM valuations up-to-date.
  /// <seealso>SoLDMTileVisitor</seealso>
  /// <seealso>SoLdmValuationActionInterface</seealso>
  /// </summary>
  public partial class SoLdmValuationAction
  {      
    
		static void NativeDerivedClassInit()
		{
			if (!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			
			// NOLINTNEXTLINE
			Module1.ldt();
		}

		static SoLdmValuationAction() 
		{
			classInitialized = true;
			// RunClassConstructor runs SoNetBase's static constructor now if it has not run yet,
			// so base-type setup is done before the native call below.
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}

	}
	
	
}

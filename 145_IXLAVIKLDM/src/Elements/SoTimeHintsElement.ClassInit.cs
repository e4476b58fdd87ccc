/*
 * Does the same static setup for SoTimeHintsElement: set the flag, make sure SoNetBase's static
 * constructor has run, then call Module1.lqf from NativeDerivedClassInit, which throws if the flag
 * is not yet set.
 */
using System;

using MarshalByteEnum = IXLAVIK.Inventor.SbUtils.MarshalByteEnum;

namespace IXLAVIK.LDM.Elements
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

  public partial class SoTimeHintsElement
  {
        
		static void NativeDerivedClassInit()
		{
			if (!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			
			// NOLINTNEXTLINE
			Module1.lqf();
		}
		
		static SoTimeHintsElement() 
		{
			// This must come before NativeDerivedClassInit, whose check would otherwise throw.
			classInitialized = true;
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}

	}
	
	
}

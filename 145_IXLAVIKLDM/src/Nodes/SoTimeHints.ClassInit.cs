/*
 * Does the static setup for the SoTimeHints node type: the static constructor sets
 * classInitialized, runs SoNetBase's static constructor if needed, and then calls Module1.lot
 * through NativeDerivedClassInit. Both SoTimeHints instance constructors throw unless that flag is
 * set.
 */
using System;

using MarshalByteEnum = IXLAVIK.Inventor.SbUtils.MarshalByteEnum;

namespace IXLAVIK.LDM.Nodes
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
  /// This node defines time information for a virtual scene.
  /// The <see cref="IXLAVIK.LDM.Nodes.SoTimeHints.SetNextTimeStep(uint)">SetNextTimeStep()</see>
  /// method moves to the next time step.
  /// <seealso>IXLAVIK.LDM.Elements.SoTimeHintsElement</seealso>
  /// <seealso cref="IXLAVIK.LDM.Nodes.SoTimeHints.TimeDirections">SoTimeHints::TimeDirections</seealso>
  /// </summary>
  public partial class SoTimeHints
  {
		
		static SoTimeHints() 
		{
			// The flag is set first so that the guard in NativeDerivedClassInit, and in both
			// SoTimeHints constructors, passes.
			classInitialized = true;
			// Makes the base type's static setup finish before the native call.
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
        

		
    static void NativeDerivedClassInit()
		{
			if (!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			
			// NOLINTNEXTLINE
			Module1.lot();
		}
    }
	
	
}

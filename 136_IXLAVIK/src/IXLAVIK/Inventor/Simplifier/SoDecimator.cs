/*
 * Declares a decimator that adds no members of its own beyond constructors. Its disposal falls to
 * SoSimplifier.DisposeInternal, which schedules deletion through the simplifier's native delete
 * function.
 */
using System;
using IXLAVIK;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Draggers;
using IXLAVIK.Inventor.ViewerComponents;

namespace IXLAVIK.Inventor.Simplifier
{
    /// <summary>
    /// This engine simplifies geometry by reducing the number of
    /// triangles generated.
    /// </summary>
    public class SoDecimator : SoSimplifier
    {
#region Dispose logic

         
        /// <summary>
        /// Adopts an existing native decimator: the base gets PVDummy, then obj's address is set as
        /// the handle and managed fields are initialized.
        /// </summary>
        protected internal unsafe SoDecimator(IntPtr obj, SoNetBase.ConstructorCommand c) : base( SoNetBase.ConstructorCommand.PVDummy )
        {
            global::SoDecimator* par_internalObject = (global::SoDecimator*)obj.ToPointer();

            IntPtr par_obj = new IntPtr(par_internalObject);            
            SetUnmanagedHandle(par_obj);
            InitializeManagedFields();
        }

         
        protected internal SoDecimator(SoNetBase.ConstructorCommand c) : base( c )
        {
        }
         
#endregion Dispose logic

    }
}

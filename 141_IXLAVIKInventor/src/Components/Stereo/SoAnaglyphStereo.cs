/*
 * Wraps a native anaglyph stereo object so managed code can read and change the colour-filter pair
 * it uses. A wrapper is attached to an existing native pointer by the pointer constructor. Each
 * accessor then passes that handle to the matching Module1 call and converts the filter enum by
 * its number in both directions.
 */
using System;
using IXLAVIK.Inventor.UI.Util;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Components.Stereo;

namespace IXLAVIK.Inventor.Components.Stereo
{
  /// <include file="..\doc\stereo.xml" path="//PUBLIC/CLASS[@NAME='SoAnaglyphStereo']/*" />
  public class SoAnaglyphStereo : SoBaseStereo
  {
        #region Constructors

        /// <summary>
        /// Runs the empty Disable constructor first so the base builds no native object of its own,
        /// then adopts obj as this wrapper's native handle and initialises the managed fields that
        /// depend on it.
        /// </summary>
        protected internal unsafe SoAnaglyphStereo(IntPtr obj,
                                         SoNetBase.ConstructorCommand c) : this(SoNetBase.ConstructorCommand.Disable)
        {
            IntPtr ptr;
            ptr = new IntPtr((void*)obj);
            SetUnmanagedHandle(ptr);
            InitializeManagedFields();
        }
        protected internal SoAnaglyphStereo(SoNetBase.ConstructorCommand c) : base(c)
        {
        }
        #endregion Constructors
        #region Enums

      /// <include file="..\doc\stereo.xml" path="//PUBLIC/ENUM[@NAME='ColorFilter']/*" />
        public enum ColorFilters
        {
            /// <include file="..\doc\stereo.xml" path="//PUBLIC/ENUM[@NAME='ColorFilter']/FIELD[@NAME='RED_CYAN']/*" />
            RED_CYAN = 0,
            /// <include file="..\doc\stereo.xml" path="//PUBLIC/ENUM[@NAME='ColorFilter']/FIELD[@NAME='GREEN_MAGENTA']/*" />
            GREEN_MAGENTA = 1,
            /// <include file="..\doc\stereo.xml" path="//PUBLIC/ENUM[@NAME='ColorFilter']/FIELD[@NAME='BLUE_YELLOW']/*" />
            BLUE_YELLOW = 2
        }
        #endregion Enums
        #region Methods
        /// <include file="..\doc\stereo.xml" path="//PUBLIC/MEMBER[@NAME='SoAnaglyphStereo']/MEMBER[@NAME='GetColorFilter'][0]/*" />
        public unsafe SoAnaglyphStereo.ColorFilters GetColorFilter()
        {
             SoAnaglyphStereo.ColorFilters managedResult;
            IntPtr    instancePointer = this.UnmanagedHandle;
            // The cast keeps the raw number without a range check, so a native value outside 0 to
            // 2 comes back as an undefined ColorFilters value rather than an error.
            var result = (SoAnaglyphStereo.ColorFilters)Module1.getColorFilter((global::SoAnaglyphStereo*) instancePointer.ToPointer());
             
            // Keeps this wrapper reachable until the native call has returned, so it cannot be
            // collected while only the raw pointer taken from it is in use.
            GC.KeepAlive(this); 
            managedResult = result;
            return managedResult;
        }
 

        /// <include file="..\doc\stereo.xml" path="//PUBLIC/MEMBER[@NAME='SoAnaglyphStereo']/MEMBER[@NAME='SetColorFilter'][0]/*" />
        public unsafe void SetColorFilter(SoAnaglyphStereo.ColorFilters filter)
        {
            IntPtr    instancePointer = this.UnmanagedHandle;
            // The filter crosses by number, e.g. BLUE_YELLOW goes over as 2, so the managed values
            // must stay in step with the native enum's order.
            Module1.setColorFilter((global::SoAnaglyphStereo*) instancePointer.ToPointer(), (global::SoAnaglyphStereo.ColorFilter)filter);
            GC.KeepAlive(this);
        }

        #endregion Methods
  };
} // IXLAVIK.Inventor.Components.Stereo
namespace vc.cppcli.attributes.h
{
    /// <summary>
    /// Assembly-level marker that may be applied more than once; its constructor accepts a
    /// namespace name and stores nothing.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute(String naturalNamespace){}
    }
}

/*
 * Holds a native device-context-or-display pointer in a value type so it can pass through managed
 * code and be read back unchanged.
 */
using System.Security;


//
// IXLAVIK.Inventor
//
namespace IXLAVIK.Inventor {
    /// SbDeviceContext
    #pragma warning disable CS0169
    public struct SbDeviceContext {
            /// <summary>
            /// Default struct instances leave this pointer null.
            /// </summary>
            unsafe private global::HDC__* m_deviceContextOrDisplay;
	    internal unsafe SbDeviceContext(global::HDC__* deviceContextOrDisplay) {
		m_deviceContextOrDisplay = deviceContextOrDisplay;
	    }
	    internal unsafe global::HDC__* getDeviceContextOrDisplay() {
		return m_deviceContextOrDisplay;
	    }
    }
    #pragma warning restore CS0169
}

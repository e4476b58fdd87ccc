namespace IXLAVIK.Inventor {
using System;
using System.Globalization;
using System.ComponentModel;

/// <summary>
/// Product manager
/// </summary>
public class PanProductManager
{
    /// <summary>
    /// License request event (internal)
    /// </summary>
    [ EditorBrowsableAttribute(EditorBrowsableState.Never) ]
    internal static event Action<string> LicenseRequest;

    /// <summary>
    /// Assembly load event handler
    /// </summary>
    private static void IxlavikNetAssemblyLoadEventHandler(object sender, AssemblyLoadEventArgs args) {
        // Runs for every assembly load, but only framework-signed assemblies are scanned.
        Type[] types = null;

        var loadedAssembly = args.LoadedAssembly;

        if(AssemblyUtils.IsOpenInventorFrameworkAssembly(loadedAssembly)) {
            try {
                types = loadedAssembly.GetTypes();

                foreach(var type in types) {
                    // Matches any type whose name ends in ModuleInitializer; each match must
                    // declare a static CheckInit taking no arguments, or checkInitMethod is null
                    // and the call throws.
                    if(type.Name.EndsWith("ModuleInitializer")) {
                        var checkInitMethod = type.GetMethod("CheckInit", System.Reflection.BindingFlags.Static 
                            | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
                        checkInitMethod.Invoke(null, null);    
                    }
                }
            }
            catch(System.Reflection.ReflectionTypeLoadException e) {
                throw new Exception("OpenInventor.Net internal error. Please report this bug.", e);
            }
            catch(System.Reflection.TargetInvocationException e) {
                // Unwrapped so the inner exception is the one thrown by CheckInit, not the
                // reflection wrapper.
                throw new Exception("OpenInventor.Net internal error. Please report this bug.", e.InnerException);
            }
            catch(Exception e) {
                // Also catches the NullReferenceException from a missing CheckInit.
                throw new Exception("OpenInventor.Net internal error. Please report this bug.", e);
            }
        }
    }

    /// <summary>
    /// Runs once, from SoNetBase's static constructor: framework assemblies loaded from then on get
    /// their module initializers checked.
    /// </summary>
    internal static void InitProduct() {
        AppDomain.CurrentDomain.AssemblyLoad += new AssemblyLoadEventHandler(IxlavikNetAssemblyLoadEventHandler);
    }

    /// <summary>
    /// Request product license
    /// </summary>
    /// <param name="prodName"></param>
    /// <param name="prodVersion"></param>
    /// <param name="printMsg"></param>
    /// <returns></returns>
    internal static bool CheckPassword(string prodName, string prodVersion, bool printMsg)
    {
        string unlockString = null;

        if(LicenseRequest != null) {
            // Listeners are told about the request before the check runs, and they run even if it
            // later fails.
            LicenseRequest(String.Format("{0} {1}", prodName, prodVersion));
        }

        unlockString = Inventor.Lock.SoLockManager.GetUnlockString();

        var info = Inventor.Lock.SoLicensesInfo.Instance;

        // Version is parsed culture-invariantly so "9.5" reads the same under any locale; a
        // non-numeric version throws FormatException.
        int rc = info.InternalCheck(prodName, float.Parse(prodVersion, CultureInfo.InvariantCulture), unlockString, printMsg);

        // Only negative codes count as failure; zero and positive pass.
        if(rc < 0) {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Internal license request
    /// </summary>
    internal static bool CheckPassword(string prodName, string prodVersion) {
        // The dialog is shown unless NoDialogOnLicenseError is set.
        return CheckPassword(prodName, prodVersion, !NoDialogOnLicenseError);
    }

    private static bool noDialogOnLicenseError = false;

    /// <summary>
    /// True : there is no dialog box if license check failed
    /// </summary>
    internal static bool NoDialogOnLicenseError { 
        get {
            return noDialogOnLicenseError;
        }
        set {
            noDialogOnLicenseError = value;
        }
    }

    /// <summary>
    /// Register exit handler
    /// </summary>
    /// <param name="exitEventHandler">exit handler</param>
    internal static void RegisterExitEventHandler(EventHandler exitEventHandler) {
        // Hooked to both events, so the handler can run twice and must tolerate that.
        AppDomain.CurrentDomain.ProcessExit += exitEventHandler;
        AppDomain.CurrentDomain.DomainUnload += exitEventHandler;
    }

}
}

namespace IXLAVIK.Inventor {
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.IO;
using System.Runtime.CompilerServices;

/// <summary>
/// Utility class : assembly tools
/// </summary>
internal class AssemblyUtils
{
    /// <summary>
    /// Compared against GetPublicKeyToken output, so it must use the same lowercase hex form
    /// without padding.
    /// </summary>
    private static string ixlavikFrameworkPublicKeyToken = "cc281c744497d5fd";

    /// <summary>
    /// Open Inventor Framework public key token
    /// </summary>
    /// <value>public key token</value>
    internal static string IxlavikFrameworkPublicKeyToken {
        get {
            return ixlavikFrameworkPublicKeyToken;
        }
    }

    /// <summary>
    /// Returns assembly's public key token
    /// </summary>
    /// <param name="assemblyName">assemblyName</param>
    /// <returns>assembly's public key token</returns>
    internal static string GetPublicKeyToken(AssemblyName assemblyName) {
        byte[] publicKeyToken = null;
        int i;
        StringBuilder token = null;

        // Null or empty for assemblies without a strong name; both cases give null below.
        publicKeyToken = assemblyName.GetPublicKeyToken();

        if(null == publicKeyToken || 0 == publicKeyToken.Length) {
            return null;
        }

        token = new StringBuilder();

        // "{0:x}" does not pad, so a byte below 0x10 yields one digit; a token can be shorter than
        // 16 characters, and the constant above has to match that form.
        for(i = 0; i < publicKeyToken.GetLength(0); i++) {
            token.AppendFormat("{0:x}", publicKeyToken[i]);
        }

        return token.ToString();
    }

    /// <summary>
    /// Returns assembly's public key token
    /// </summary>
    /// <param name="assembly">assembly</param>
    /// <returns>assembly's public key token</returns>
    internal static string GetPublicKeyToken(Assembly assembly) {
        string publicKeyToken = GetPublicKeyToken(assembly.GetName());

        return publicKeyToken;
    }

    private static bool IsOpenInventorFrameworkAssembly(AssemblyName assemblyName) {
        string publicKeyToken = null;

        publicKeyToken = GetPublicKeyToken(assemblyName);

        // Unsigned assemblies give a null token and are never framework assemblies.
        if(null != publicKeyToken && publicKeyToken.Equals(AssemblyUtils.IxlavikFrameworkPublicKeyToken))
        {
            return true;
        }

        return false;
    }

    // assembly cache for OpenInventor.Framework status (if assembly is really from OpenInventor.Framework)
    private static Dictionary<Assembly, bool> OpenInventorFrameworkAssemblyCache = new Dictionary<Assembly, bool>();

    /// <summary>
    /// Tests if Open Inventor Framework assembly
    /// </summary>
    /// <param name="assembly">assembly</param>
    /// <returns>true if Open Inventor Framework assembly</returns>
    internal static bool IsOpenInventorFrameworkAssembly(Assembly assembly) {
        bool ret;
        string publicKeyToken = null;

        // Results are cached per Assembly for the process lifetime; the dictionary has no lock, so
        // concurrent first calls can race on it.
        if(OpenInventorFrameworkAssemblyCache.TryGetValue(assembly, out ret)) {
            return ret;
        }

        publicKeyToken = GetPublicKeyToken(assembly);

        // Same test as the AssemblyName overload, but done once per assembly.
        ret = (null != publicKeyToken && publicKeyToken.Equals(AssemblyUtils.IxlavikFrameworkPublicKeyToken))
            ? true : false;

        OpenInventorFrameworkAssemblyCache[assembly] = ret;

        return ret;
    }

    // assembly cache for PureIL status (? if assembly has not unmanaged code)
    private static Dictionary<Assembly, bool> CLRPureAssemblyAssemblyCache = new Dictionary<Assembly, bool>();

    /// <summary>
    /// Tests if pure IL assembly
    /// </summary>
    /// <param name="assembly">assembly</param>
    /// <returns>true if pure IL assembly</returns>
    internal static bool IsCLRPureAssembly(Assembly assembly) {
        bool ret;

        // PE kind does not change after load, so the cached answer stays valid.
        if(CLRPureAssemblyAssemblyCache.TryGetValue(assembly, out ret)) {
            return ret;
        }

        Module module = assembly.ManifestModule;

        PortableExecutableKinds peKind = PortableExecutableKinds.NotAPortableExecutableImage;
        ImageFileMachine machine = ImageFileMachine.I386;
        module.GetPEKind(out peKind, out machine);

        // ILOnly is set for pure IL images; mixed-mode assemblies with native code return false.
        ret = peKind.HasFlag(PortableExecutableKinds.ILOnly);

        CLRPureAssemblyAssemblyCache[assembly] = ret;

        return ret;
    }

    /// <summary>
    /// Returns loaded assemblies in current AppDomain
    /// </summary>
    /// <returns>loaded assemblies in current AppDomain</returns>
    internal static IList<Assembly> GetLoadedAssemblies() {
        List<Assembly> loadedAssemblies = null;

        // get already loaded assemblies
        loadedAssemblies = new List<Assembly>();
        // Snapshot copy, so assemblies loaded during enumeration do not affect the caller's loop.
        loadedAssemblies.AddRange(AppDomain.CurrentDomain.GetAssemblies());

        return loadedAssemblies;
    }

    /// <summary>
    /// Returns user's assemblies's names
    /// The list is based on OIVNET_USER_ASSEMBLIES preferences
    /// </summary>
    /// <returns>user's assemblies's names</returns>
    internal static IList<AssemblyName> GetUserAssemblies() {
        // Null when the preference is unset or empty.
        return GetAssemblyNames(SoPreferences.GetValue("OIVNET_USER_ASSEMBLIES"));
    }

    /// <summary>
    /// Returns IXLAVIK Framework's assemblies's names
    /// We return assemblies even if are not already loaded
    /// (have to be loaded later)
    /// </summary>
    /// <returns>IXLAVIK Framework's assemblies's names</returns>
    internal static IList<AssemblyName> GetIxlavikFrameworkAssemblies() {
        // Names already loaded are filtered out by GetAssemblyNames, so the result can be empty.
        return GetAssemblyNames("IXLAVIK.Inventor;IXLAVIK.ScaleViz;IXLAVIK.MeshViz;IXLAVIK.LDM;IXLAVIK.VolumeViz");
    }

    // used to track current referenced
    private static AssemblyName currentReferenced;

    /// <summary>
    /// Predicates get the referenced name through the static currentReferenced, because
    /// Predicate&lt;Assembly&gt; takes only one argument; this makes the method non-reentrant and
    /// not thread-safe.
    /// </summary>
    private static IList<AssemblyName> GetReferencedAssemblies(Predicate<Assembly> assemblyCondition) {
        List<Assembly> loadedAssemblies = null;
        IList<AssemblyName> referencedAssemblies = null;

        referencedAssemblies = null;

        AssemblyName[] referenced = null;
        Assembly assembly = null;

        referenced = null;

        // The cast holds because GetLoadedAssemblies always builds a List.
        loadedAssemblies = (List<Assembly>)GetLoadedAssemblies();

        referencedAssemblies = new List<AssemblyName>();

        foreach(Assembly item in loadedAssemblies) {
            assembly = item;
            referenced = assembly.GetReferencedAssemblies();

            foreach(AssemblyName referencedItem in referenced) {
                currentReferenced = referencedItem;

                // A name is added only if the condition holds for every loaded assembly; the same
                // name can be added more than once when several assemblies reference it.
                if(loadedAssemblies.TrueForAll(assemblyCondition)) {
                    referencedAssemblies.Add(currentReferenced);
                }
            }
        }
        // Reset so later predicate calls do not see a stale name.
        currentReferenced = null;

        return referencedAssemblies;
    }

    /// <summary>
    /// Returns referenced assemblies's names
    /// </summary>
    /// <returns>referenced assemblies's names</returns>
    internal static IList<AssemblyName> GetReferencedAssemblies() {
        return GetReferencedAssemblies(NotLoaded);
    }

    internal static IList<AssemblyName> GetIxlavikFrameworkReferencedAssemblies() {
        return GetReferencedAssemblies(IxlavikFrameworkNotLoaded);
    }


    /// <summary>
    /// True unless this loaded assembly has the same simple name as currentReferenced; version and
    /// key are ignored.
    /// </summary>
    private static bool NotLoaded(Assembly assembly) {
        return null != currentReferenced && assembly.GetName().Name.Equals(currentReferenced.Name)
            ? false : true;
    }

    /// <summary>
    /// Names with no public key token give a null token and so never pass here.
    /// </summary>
    private static bool IxlavikFrameworkNotLoaded(Assembly assembly) {
        if(null == currentReferenced) {
            return false;
        }

        return IsOpenInventorFrameworkAssembly(currentReferenced) && !assembly.GetName().Name.Equals(currentReferenced.Name)
            ? true : false;
    }

    /// <summary>
    /// Returns AssemblyNames from semicolon-separated list
    /// </summary>
    /// <param name="assemblyList">semicolon-separated list</param>
    /// <returns>AssemblyNames from semicolon-separated list</returns>
    private static IList<AssemblyName> GetAssemblyNames(string assemblyList) {
        List<Assembly> loadedAssemblies = null;
        char[] semicolon = null;
        string[] list = null;
        List<AssemblyName> assemblyNames = null;
        string[] array = null;
        string assemblyName = null;

        loadedAssemblies = null;
        semicolon = null;
        list = null;
        assemblyNames = null;
        array = null;
        assemblyName = null;

        // Null input gives null, not an empty list; callers must check for it.
        if(!String.IsNullOrEmpty(assemblyList)) {
            loadedAssemblies = (List<Assembly>)GetLoadedAssemblies();

            // All spaces are stripped first, so "A; B" and "A;B" parse alike.
            assemblyList = assemblyList.Replace(" ", "");
            semicolon = new char[1];
            semicolon[0] = ';';
            list = assemblyList.Split(semicolon);
            assemblyNames = new List<AssemblyName>();

            array = list;

            foreach(string item in array) {
                assemblyName = item;

                // Skips empties from doubled or trailing semicolons, e.g. "A;;B;".
                if(String.IsNullOrEmpty(assemblyName)) {
                    continue;
                }

                try {
                    // Also sets the shared name read by NotLoaded.
                    currentReferenced = new AssemblyName(assemblyName);

                    if(loadedAssemblies.TrueForAll(NotLoaded)) {
                        assemblyNames.Add(currentReferenced);
                    }
                } catch(FileLoadException) {
                }
            }
            return assemblyNames;
        } else {
            return null;
        }
    }

}
}

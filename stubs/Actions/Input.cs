// Stand-in for the toolkit's native core: SoInput's directory list and opening files. A file opens when it
// exists (found as given, or in the directories of the list, "." first); reading what it holds is the
// engine's and gives nothing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    static readonly List<string> inputDirectories = new List<string> { "." };

    static string Ansi(sbyte* s) { return s == null ? null : new string(s); }

    static IEnumerable<string> EnvDirectories(sbyte* envVarName, sbyte* dirSep)
    {
        var value = envVarName == null ? null : Environment.GetEnvironmentVariable(Ansi(envVarName));
        if (string.IsNullOrEmpty(value)) return new string[0];
        return value.Split((Ansi(dirSep) ?? ":;").ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
    }

    /// <summary>SoInput::addDirectoryFirst</summary>
    internal static void cxtu(sbyte* dirName) { if (dirName != null) lock (inputDirectories) inputDirectories.Insert(0, Ansi(dirName)); }

    /// <summary>SoInput::addDirectoryLast</summary>
    internal static void cxtv(sbyte* dirName) { if (dirName != null) lock (inputDirectories) inputDirectories.Add(Ansi(dirName)); }

    /// <summary>SoInput::addEnvDirectoriesFirst</summary>
    internal static void cxtw(sbyte* envVarName, sbyte* dirSep)
    {
        lock (inputDirectories) inputDirectories.InsertRange(0, EnvDirectories(envVarName, dirSep));
    }

    internal static void SoInput_addEnvDirectoriesLast(sbyte* envVarName, sbyte* dirSep)
    {
        lock (inputDirectories) inputDirectories.AddRange(EnvDirectories(envVarName, dirSep));
    }

    /// <summary>SoInput::clearDirectories</summary>
    internal static void cxtz() { lock (inputDirectories) inputDirectories.Clear(); }

    /// <summary>SoInput::openFile: 1 when the file is found ($NAME in the name is the environment variable NAME).</summary>
    internal static int SoInput_openFile(global::SoInput* input, sbyte* fileName, int okIfNotFound, int searchAllDirectories)
    {
        var name = Ansi(fileName);
        if (name != null) name = IXLAVIK.Inventor.Helpers.SbFileHelper.ExpandString(name);
        string found = null;
        if (!string.IsNullOrEmpty(name))
        {
            if (Path.IsPathRooted(name)) { if (File.Exists(name)) found = name; }
            else
                lock (inputDirectories)
                    foreach (var dir in inputDirectories)
                        if (File.Exists(Path.Combine(dir, name))) { found = Path.Combine(dir, name); break; }
        }
        NativeStandIn.SetObject(input, "FileName", found);
        return found != null ? 1 : 0;
    }

    internal static void SoInput_closeFile(global::SoInput* input) { NativeStandIn.SetObject(input, "FileName", null); }

    internal static int SoInput_checkHeader(global::SoInput* input, int validateBinaryHeader) { return 0; }

    internal static int SoInput_checkInventorHeader(global::SoInput* input, int validateBinaryHeader) { return 0; }

    internal static int SoInput_readHex(global::SoInput* input, uint* value) { return 0; }

    internal static int SoInput_readName(global::SoInput* input, sbyte** name, int validIdent) { return 0; }

    internal static int SoInput_readBitMask(global::SoInput* input, sbyte** name, int validIdent) { return 0; }
}

internal unsafe partial class UnmanagedCodeModule
{
    static readonly Dictionary<string, IntPtr> globalFields = new Dictionary<string, IntPtr>();

    /// <summary>SoDB::getGlobalField: realTime (an SoSFTime) exists from the start.</summary>
    internal static global::SoField* SoDB_GetGlobalField(sbyte* name)
    {
        var n = name == null ? null : new string(name);
        if (n == "realTime") return SoDB_CreateGlobalField(name, typeof(IXLAVIK.Inventor.Fields.SoSFTime));
        lock (globalFields)
        {
            IntPtr field;
            return n != null && globalFields.TryGetValue(n, out field) ? (global::SoField*)field.ToPointer() : null;
        }
    }

    static readonly IntPtr realTimeName = Marshal.StringToHGlobalAnsi("realTime");

    /// <summary>realTime, set to the current time (as the sensor queues are processed).</summary>
    internal static void* RealTimeNow()
    {
        var field = SoDB_GetGlobalField((sbyte*)realTimeName);
        *(IXLAVIK.Inventor.SbTime*)NativeStandIn.Slot(field, "Value") = IXLAVIK.Inventor.SbTime.GetTimeOfDay();
        return field;
    }

    /// <summary>SoDB::createGlobalField: the field of that name, made of that type if there is none (null if
    /// there is one of another type).</summary>
    internal static global::SoField* SoDB_CreateGlobalField(sbyte* name, Type type)
    {
        if (name == null || type == null) return null;
        var n = new string(name);
        lock (globalFields)
        {
            IntPtr field;
            if (globalFields.TryGetValue(n, out field))
                return NativeStandIn.ClassName(field.ToPointer()) == type.Name ? (global::SoField*)field.ToPointer() : null;
            field = new IntPtr(NativeStandIn.New(type.Name));
            globalFields[n] = field;
            return (global::SoField*)field.ToPointer();
        }
    }

    /// <summary>The wrapper of a native field, of the field class it was made as.</summary>
    internal static IXLAVIK.Inventor.Fields.SoField LookupManagedField(global::SoField* field, Type managedType)
    {
        return (IXLAVIK.Inventor.Fields.SoField)NativeStandIn.WrapAs(new IntPtr(field), managedType);
    }
}

internal unsafe partial class Module1
{
    /// <summary>new SoWriteAction(out): the output is the action's own one when none is given; ddvw
    /// (SoWriteAction::getOutput) gives it back.</summary>
    internal static global::SoWriteAction* SoWriteAction_new(global::SoOutput* output)
    {
        var action = NativeStandIn.New("SoWriteAction");
        *(void**)NativeStandIn.Slot(action, "Output") = output != null ? output : NativeStandIn.New("SoOutput");
        return (global::SoWriteAction*)action;
    }

    internal static global::SoOutput* ddvw(global::SoWriteAction* action) { return (global::SoOutput*)*(void**)NativeStandIn.Slot(action, "Output"); }

    /// <summary>SoOutput::openFile: the file is created (empty: writing the scene is the engine's).</summary>
    internal static int SoOutput_openFile(global::SoOutput* output, sbyte* fileName)
    {
        if (fileName == null) return 0;
        try { File.Create(new string(fileName)).Dispose(); }
        catch (Exception) { return 0; }
        NativeStandIn.SetObject(output, "FileName", new string(fileName));
        return 1;
    }

    internal static void SoOutput_closeFile(global::SoOutput* output) { NativeStandIn.SetObject(output, "FileName", null); }

    internal static void SoOutput_setBinary(global::SoOutput* output, int flag) { *(int*)NativeStandIn.Slot(output, "Binary") = flag; }

    internal static int SoOutput_isBinary(global::SoOutput* output) { return *(int*)NativeStandIn.Slot(output, "Binary"); }
}

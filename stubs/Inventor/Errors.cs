// Stand-in for the toolkit's native core: posting an error. The message goes to the console, as the toolkit's
// default error handler prints it.
namespace IXLAVIK.Inventor
{
    internal unsafe partial class Module1
    {
        /// <summary>SoError::post</summary>
        internal static void ccq(sbyte* formatString) { System.Console.Error.WriteLine(new string(formatString)); }
    }
}

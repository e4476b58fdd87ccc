/*
 * Routes debug error messages to a static callback that callers may assign.
 */
namespace IXLAVIK.Inventor
{
    class ErrorHandler
    {
        internal static ErrorDelegate DebugErrorHandler;

        internal static void PostDebugError(string methodName, string message)
        {
            // With no callback assigned, the message is silently dropped.
            if (DebugErrorHandler != null)
                DebugErrorHandler(methodName, message);
        }

        internal delegate void ErrorDelegate(string methodName, string message);
    }
}

/*
 * Defines the exception types raised when a module fails to load, and a singleton that runs
 * registered cleanup handlers when the application domain unloads or the process exits.
 * ModuleLoadExceptionHandlerException adds a nested exception alongside the usual inner one,
 * carries it through serialization and prints both in ToString. ModuleUninitializer keeps handlers
 * on a stack guarded by a static lock. AddHandler pushes onto it, and SingletonDomainUnload,
 * subscribed by the singleton's constructor, walks the stack calling each handler under the same
 * lock.
 */
using System;
using System.Runtime.Serialization;

namespace b
{
    /// <summary>
    /// Inside namespace b the bare name Exception means this class, so the base types in this
    /// namespace are written out as System.Exception.
    /// </summary>
    [Serializable]
    internal class Exception : System.Exception
    {
        protected Exception(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        public Exception(string message, System.Exception innerException)
            : base(message, innerException)
        {
        }
        public Exception(string message)
            : base(message)
        {
        }
    }
    [Serializable]
    internal class ModuleLoadException : System.Exception
    {
        public const string Nested =
        "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";

        protected ModuleLoadException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        public ModuleLoadException(string message, System.Exception innerException)
            : base(message, innerException)
        {
        }
        public ModuleLoadException(string message)
            : base(message)
        {
        }
    }
    // This exception is returned by the C++ module in the event that an
    // exception occurs while initializing the handler for loader errors.
    [Serializable]
    internal class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        const string formatString =
            "\n{0}: {1}\n" +
            "--- Start of primary exception ---\n{2}\n" +
            "--- End of primary exception ---\n\n" +
            "--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";
        System.Exception nestedException;
        protected ModuleLoadExceptionHandlerException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Reads back the value that GetObjectData stored under "NestedException"; the key
            // string must match in both places.
            NestedException = (System.Exception)info.GetValue("NestedException", typeof(System.Exception));
        }
        public ModuleLoadExceptionHandlerException(string message, System.Exception innerException, System.Exception nestedException)
            : base(message, innerException)
        {
            NestedException = nestedException;
        }
        public System.Exception NestedException
        {
            get { return nestedException; }
            set { nestedException = value; }
        }
        public override string ToString()
        {
            string innerExceptionString;
            string nestedExceptionString;
            // A null inner exception, nested exception or message becomes an empty string, so the
            // format always fills all four slots. For example, with no nested exception the nested
            // section prints with nothing between its start and end markers.
            innerExceptionString = InnerException == null ? string.Empty : InnerException.ToString();
            nestedExceptionString = NestedException == null ? string.Empty : NestedException.ToString();
            return string.Format(formatString, new object[] { this.GetType(), Message == null ? string.Empty : Message,
                                                        innerExceptionString == null ? string.Empty : innerExceptionString,
                                                        nestedExceptionString == null ? string.Empty : nestedExceptionString });
        }
        [System.Security.SecurityCritical]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Calls the base first so the standard fields are written, then adds the nested
            // exception under the key the deserialization constructor reads.
            base.GetObjectData(info, context);
            info.AddValue("NestedException", NestedException, typeof(System.Exception));
        }
    }
    /// <summary>
    /// Inherits System.Collections.Stack, so enumerating it yields handlers newest first: the last
    /// handler added runs first on unload.
    /// </summary>
    internal class ModuleUninitializer : System.Collections.Stack
    {
        /// <summary>
        /// Static, so AddHandler and SingletonDomainUnload share the one lock.
        /// </summary>
        private static object @lock = new Object();
        internal static ModuleUninitializer _ModuleUninitializer;
        [System.Security.SecuritySafeCritical]
        internal void AddHandler(EventHandler handler)
        {
            bool isLocked = false;
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
                // Monitor.Enter with ref isLocked sets the flag only once the lock is held, so the
                // finally releases only a lock that was actually taken.
                System.Threading.Monitor.Enter(@lock, ref isLocked);
                // Prepares the handler for a constrained execution region so it can later be
                // called inside the constrained region in SingletonDomainUnload.
                System.Runtime.CompilerServices.RuntimeHelpers.PrepareDelegate(handler);
                this.Push(handler);
            }
            finally
            {
                if (isLocked)
                    System.Threading.Monitor.Exit(@lock);
            }
        }
        [System.Security.SecurityCritical]
        static ModuleUninitializer()
        {
            _ModuleUninitializer = new ModuleUninitializer();
        }
        [System.Security.SecuritySafeCritical]
        ModuleUninitializer()
        {
            EventHandler unloadHandler = null;
            unloadHandler = new EventHandler(SingletonDomainUnload);
            // The same handler is attached to both DomainUnload and ProcessExit, so the cleanup
            // runs on either event.
            AppDomain.CurrentDomain.DomainUnload += unloadHandler;
            AppDomain.CurrentDomain.ProcessExit += unloadHandler;
        }
        [System.Security.SecurityCritical]
        [System.Runtime.ConstrainedExecution.PrePrepareMethod]
        private void SingletonDomainUnload(object source, EventArgs arguments)
        {
            System.Collections.IEnumerator enumerator = null;
            System.IDisposable disposable;
            EventHandler handler = null;
            bool isLocked = false;
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
                // Holding the lock while iterating stops AddHandler on other threads from changing
                // the stack during enumeration.
                System.Threading.Monitor.Enter(@lock, ref isLocked);
                enumerator = this.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    handler = (EventHandler)enumerator.Current;
                    // If a handler throws, the loop stops and the handlers below it are not
                    // called; the finally still disposes the enumerator when it is disposable and
                    // releases the lock.
                    handler(source, arguments);
                }
            }
            finally
            {
                if ((disposable = (enumerator as System.IDisposable)) != null)
                {
                    disposable.Dispose();
                }
                if (isLocked)
                    System.Threading.Monitor.Exit(@lock);
            }
        }
    }
    [Serializable]
    class OpenMPWithMultipleAppdomainsException : System.Exception
    {
        protected OpenMPWithMultipleAppdomainsException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        public OpenMPWithMultipleAppdomainsException()
        {
        }
    }
}

using System;

namespace IXLAVIK.Inventor
{
	/// <summary>
	/// Thrown when a wrapper is asked for something its state forbids, such as disposing an object
	/// native code still references.
	/// </summary>
	public class IllegalObjectStateException : InvalidOperationException
	{
		public IllegalObjectStateException(string message) : base(message)
		{
		}
	}

	/// <summary>
	/// Thrown when a wrapper has no native object behind it.
	/// </summary>
	public class NullUnmanagedHandleException : InvalidOperationException
	{
		public NullUnmanagedHandleException(string message) : base(message)
		{
		}
	}

	/// <summary>
	/// A wrapper that can be disposed; SoDisposable.IsDisposable tells whether native code still holds it.
	/// </summary>
	public interface ISafeDisposable : IDisposable
	{
	}
}

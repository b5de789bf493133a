/*
 * Checks FrameworkException.Propagate and the messages of the resolve and host exceptions.
 */
using System;
using System.Xml;
using Xunit;

namespace LanveTec.ENFramework.Tests
{
	public class ExceptionTests
	{
		/// <summary>An exception type with no (string, Exception) constructor.</summary>
		class BareException : Exception
		{
		}

		[Fact]
		public void PropagateKeepsTheInnerType()
		{
			Exception inner = new InvalidOperationException("inner");
			// The result has the inner exception's type and the outer message, and wraps the inner
			// exception.
			Exception result = FrameworkException.Propagate("outer", inner);
			Assert.IsType<InvalidOperationException>(result);
			Assert.Equal("outer", result.Message);
			Assert.Same(inner, result.InnerException);
		}

		[Fact]
		public void PropagateFallsBackToFrameworkException()
		{
			// BareException has no (string, Exception) constructor, so Propagate falls back to
			// FrameworkException; it does the same when there is no inner exception.
			Exception inner = new BareException();
			Exception result = FrameworkException.Propagate("outer", inner);
			Assert.IsType<FrameworkException>(result);
			Assert.Equal("outer", result.Message);
			Assert.Same(inner, result.InnerException);
			Exception withoutInner = FrameworkException.Propagate("alone", null);
			Assert.IsType<FrameworkException>(withoutInner);
			Assert.Null(withoutInner.InnerException);
		}

		[Fact]
		public void MessagesNameTheContainerAndTheHost()
		{
			ENList<IENObject> container = new ENList<IENObject> { new NonexistentObject(null, "box") };
			// The message counts the container's items as written, giving "1 items".
			Assert.Equal("the type \"section\" cannot be resolved from the 1 items",
				new ResolveException("section", container).Message);
			TestHost host = new TestHost(new Folder(new Key(1), "F"), "Addins.Grid");
			// The message names the host "H" and the interface its implementation must have.
			Assert.Equal("the implementation of the add-in \"H\" must be associated with a IField",
				new InvalidHostException(host, typeof(IField)).Message);
		}
	}
}

using System.Xml;
using Xunit;

namespace LanveTec.ENFramework.Tests
{
	public class NonexistentObjectTests
	{
		/// <summary>
		/// The inner object has no name and is described as "item", and the outer one is a missing
		/// "section" inside it.
		/// </summary>
		IENContainer missing = new NonexistentObject(new NonexistentObject(null, null), "section");

		[Fact]
		public void DescriptionsChainTheFailedSearches()
		{
			Assert.Equal("non-existent section contained by non-existent item", missing.Description());
			Assert.Equal("Non-Existent section Contained by Non-Existent Item", missing.Description(DescriptionUsages.InTitle));
		}

		[Fact]
		public void XmlMarksTheFailureAndHasNoPath()
		{
			XmlElement root = new XmlDocument().CreateElement("root");
			// AppendData writes one nonExistentObject element, but both AppendPath overloads throw
			// because there is no path to write.
			Assert.Equal("nonExistentObject", missing.AppendData(root, AppendDataDepth.Save).Name);
			Assert.Equal(1, root.ChildNodes.Count);
			Assert.Throws<ResolveException>(() => missing.AppendPath(root));
			Assert.Throws<ResolveException>(() => missing.AppendPath(root, true));
		}

		[Fact]
		public void ResolveStaysFailed()
		{
			// Resolving from a missing object gives another missing object whose description wraps
			// the previous one.
			IENObject next = missing.Resolve("cell", null);
			Assert.IsType<NonexistentObject>(next);
			Assert.Equal("non-existent cell contained by " + missing.Description(), next.Description());
		}
	}
}

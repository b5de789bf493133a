/*
 * Checks how an add-in host writes its XML, surfaces add-in failures, resolves names, tracks its
 * implementation name and disposes. Every test uses a TestHost named "H" inside Folder "F", whose
 * add-in is made on demand by CheckTag.
 */
using System;
using System.Xml;
using Xunit;

namespace LanveTec.ENFramework.Tests
{
	public class AddinHostTests
	{
		/// <summary>
		/// xUnit builds a new class instance for each test, so every test starts with a fresh host
		/// and an add-in not yet made.
		/// </summary>
		TestHost host = new TestHost(new Folder(new Key(1), "F"), "Addins.Grid");
		XmlElement root = new XmlDocument().CreateElement("root");

		[Fact]
		public void AppendDataWritesTheProgIdAndTheAddinExceptOnSave()
		{
			XmlElement written = host.AppendData(root, AppendDataDepth.Export);
			Assert.Equal("Addins.Grid", written.GetAttribute("progID"));
			Assert.Equal("addin", written.FirstChild.Name);
			// Save depth keeps only the progID and leaves the add-in's own element out.
			XmlElement saved = host.AppendData(root, AppendDataDepth.Save);
			Assert.Equal("Addins.Grid", saved.GetAttribute("progID"));
			Assert.False(saved.HasChildNodes);
		}

		[Fact]
		public void AnAddinFailureSurfacesWithItsTypeAndTheCall()
		{
			// CheckTag runs first so that Made exists before a failure is planted in it.
			host.CheckTag();
			host.Made.Failure = new InvalidOperationException("no grid");
			InvalidOperationException error = Assert.Throws<InvalidOperationException>(() => host.AppendData(root, AppendDataDepth.Export));
			// The expected message joins "while calling", the add-in's type name, the called
			// method and the inner message.
			Assert.Equal("while calling TestAddin.AppendData: no grid", error.Message);
			Assert.Same(host.Made.Failure, error.InnerException);
		}

		[Fact]
		public void ResolveGivesTheTagOnly()
		{
			Assert.Same(host.Tag, host.Resolve("tag", null));
			ResolveException error = Assert.Throws<ResolveException>(() => host.Resolve("box", null));
			Assert.Contains("object \"H\" of object \"F\"", error.Message);
		}

		[Fact]
		public void ANewImplementationNameClearsSaved()
		{
			// Assigning the name the host already has leaves Saved true; only a different name
			// clears it.
			host.ImplementationName = "Addins.Grid";
			Assert.True(host.Saved);
			host.ImplementationName = "Addins.Chart";
			Assert.False(host.Saved);
		}

		[Fact]
		public void DisposeDisposesAndDropsTheAddin()
		{
			TestAddin first = (TestAddin)host.Tag;
			host.Dispose();
			Assert.True(first.Disposed);
			// After Dispose, reading Tag is expected to give a newly made add-in rather than the
			// disposed one.
			Assert.NotSame(first, host.Tag);
		}
	}
}

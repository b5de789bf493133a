/*
 * Checks the shared behavior of framework objects on Items and Parts inside Folder "F": when Saved
 * is cleared, the description forms, XML data and paths, and ordering between siblings.
 */
using System;
using System.Xml;
using Xunit;

namespace LanveTec.ENFramework.Tests
{
	public class FrameworkObjectTests
	{
		Folder folder = new Folder(new Key(1), "F");
		XmlElement root = new XmlDocument().CreateElement("root");

		[Fact]
		public void OnlyANewNameClearsSaved()
		{
			Item item = new Item(folder, new Key(7), "A", 0);
			// Giving the object the name it already has leaves Saved true.
			item.Name = "A";
			Assert.True(item.Saved);
			item.Name = "B";
			Assert.False(item.Saved);
			Assert.Equal("B", item.ToString());
		}

		[Fact]
		public void DescriptionsNameTheContainerUnlessInContainer()
		{
			Item item = new Item(folder, new Key(7), "A", 0);
			Assert.Equal("object \"A\" of object \"F\"", item.Description());
			// InTitle capitalizes each word, and InContainer leaves out the container part.
			Assert.Equal("Object \"A\" of Object \"F\"", item.Description(DescriptionUsages.InTitle));
			Assert.Equal("object \"A\"", item.Description(DescriptionUsages.InContainer));
		}

		[Fact]
		public void AppendDataWritesKeyNameAndPositionButExportLeavesKeyAndPositionOut()
		{
			XmlElement saved = new Item(folder, new Key(7), "A", 2).AppendData(root, AppendDataDepth.Save);
			// Index 2 is written as position 3, so positions are one-based.
			Assert.Equal("<object key=\"7\" name=\"A\" position=\"3\" />", saved.OuterXml);
			XmlElement exported = new Item(folder, new Key(7), "A", 2).AppendData(root, AppendDataDepth.Export);
			// Export leaves out the key and the position. A Part has no name, so only its key is
			// written, and an exported Part is written as a bare element.
			Assert.Equal("<object name=\"A\" />", exported.OuterXml);
			Assert.Equal("<object key=\"9\" />", new Part(folder, new Key(9)).AppendData(root, AppendDataDepth.Save).OuterXml);
			Assert.Equal("<object />", new Part(folder, new Key(9)).AppendData(root, AppendDataDepth.Export).OuterXml);
		}

		[Fact]
		public void AppendPathWritesTheContainerPathThenTheKey()
		{
			// The container's element ("folder", from Folder.NodeName) goes under root, the
			// object's key element goes inside it, and the innermost element is returned.
			XmlElement item = new Item(folder, new Key(7), "A", 0).AppendPath(root);
			Assert.Equal("<root><folder key=\"1\"><object key=\"7\" /></folder></root>", root.OuterXml);
			Assert.Same(root.FirstChild.FirstChild, item);
			// A second root is used because the first one already holds a path.
			XmlElement otherRoot = root.OwnerDocument.CreateElement("root");
			new Part(folder, new Key(9)).AppendPath(otherRoot);
			Assert.Equal("<root><folder key=\"1\"><object key=\"9\" /></folder></root>", otherRoot.OuterXml);
		}

		[Fact]
		public void SiblingsCompareByIndexOnly()
		{
			Item first = new Item(folder, new Key(7), "A", 0);
			Item third = new Item(folder, new Key(8), "B", 2);
			Assert.True(first.CompareTo(third) < 0);
			Assert.True(third.CompareTo(first) > 0);
			// This Folder has the same key and name but is a different object, so it counts as
			// another container and comparing across it throws.
			Item stranger = new Item(new Folder(new Key(1), "F"), new Key(9), "C", 1);
			Assert.Throws<ArgumentException>(() => first.CompareTo(stranger));
			Assert.Throws<ArgumentException>(() => first.CompareTo("A"));
		}
	}
}

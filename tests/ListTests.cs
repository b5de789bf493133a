/*
 * Checks ENList, ENSortedList and ENKeyedList. The tests cover item-count descriptions, XML output
 * that skips nulls, Resolve giving one result per item, and the key index of the keyed list
 * through every kind of change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Xunit;

namespace LanveTec.ENFramework.Tests
{
	public class ListTests
	{
		/// <summary>
		/// Gives a Folder with the given key and name, so list items can be told apart by their
		/// name attribute.
		/// </summary>
		static Folder Named(int key, string name)
		{
			return new Folder(new Key(key), name);
		}

		[Fact]
		public void DescriptionsCountTheItems()
		{
			ENList<IENObject> list = new ENList<IENObject> { Named(1, "a"), Named(2, "b"), Named(3, "c") };
			// The description is the item count, and the InTitle form capitalizes "Items".
			Assert.Equal("3 items", list.Description());
			Assert.Equal("3 Items", list.Description(DescriptionUsages.InTitle));
			ENSortedList<string, IENObject> sorted = new ENSortedList<string, IENObject>();
			sorted.Add("b", Named(2, "b"));
			sorted.Add("a", Named(1, "a"));
			Assert.Equal("2 items", sorted.Description());
			Assert.Equal("2 Items", sorted.Description(DescriptionUsages.InTitle));
		}

		[Fact]
		public void AppendDataWritesEachItemAndSkipsNulls()
		{
			XmlElement root = new XmlDocument().CreateElement("root");
			ENList<IENObject> list = new ENList<IENObject> { Named(1, "a"), null, Named(2, "b") };
			// AppendData returns the root itself and adds one child per item, so the null between
			// a and b adds nothing.
			Assert.Same(root, list.AppendData(root, AppendDataDepth.Save));
			Assert.Equal(new[] { "a", "b" }, root.ChildNodes.Cast<XmlElement>().Select(e => e.GetAttribute("name")));
			XmlElement sortedRoot = root.OwnerDocument.CreateElement("root");
			ENSortedList<string, IENObject> sorted = new ENSortedList<string, IENObject>();
			sorted.Add("y", Named(1, "y"));
			sorted.Add("x", Named(2, "x"));
			sorted.AppendData(sortedRoot, AppendDataDepth.Save);
			// The sorted list writes in key order, so x comes before y although y was added first.
			Assert.Equal(new[] { "x", "y" }, sortedRoot.ChildNodes.Cast<XmlElement>().Select(e => e.GetAttribute("name")));
		}

		[Fact]
		public void ResolveGivesOneResultPerItemInOrder()
		{
			NonexistentObject first = new NonexistentObject(null, "first");
			NonexistentObject second = new NonexistentObject(null, "second");
			ENList<IENObject> list = new ENList<IENObject> { first, second };
			// A NonexistentObject item resolves to another NonexistentObject whose description
			// names the failed search.
			ENList<IENObject> result = (ENList<IENObject>)list.Resolve("box", null);
			Assert.Equal(new[] { "non-existent box contained by non-existent first", "non-existent box contained by non-existent second" },
				result.Select(item => item.Description()));
			ENSortedList<int, IENObject> sorted = new ENSortedList<int, IENObject>();
			sorted.Add(2, second);
			sorted.Add(1, first);
			ENList<IENObject> sortedResult = (ENList<IENObject>)sorted.Resolve("box", null);
			// Results follow key order, so key 1 (first) comes out ahead even though it was added
			// second.
			Assert.Equal("non-existent box contained by non-existent first", sortedResult[0].Description());
			Assert.Equal(2, sortedResult.Count);
		}

		[Fact]
		public void KeyedListTracksKeysThroughEveryChange()
		{
			ENKeyedList<Folder> list = new ENKeyedList<Folder>();
			Folder a = Named(1, "a"), b = Named(2, "b"), c = Named(3, "c"), d = Named(4, "d");
			list.Add(a);
			// Insert at 0 makes the order b, a, then AddRange appends c and d; each of these paths
			// must add to the key index.
			list.Insert(0, b);
			list.AddRange(new[] { c, d });
			Assert.Same(a, list[new Key(1)]);
			Assert.Same(b, list[new Key(2)]);
			Assert.Same(d, list[new Key(4)]);
			list.Remove(a);
			Assert.False(list.ContainsKey(new Key(1)));
			// After a is removed the list is b, c, d, so RemoveAt(0) removes b and its key.
			list.RemoveAt(0);
			Assert.False(list.ContainsKey(new Key(2)));
			Assert.Equal(new[] { c, d }, list);
			list.Clear();
			Assert.False(list.ContainsKey(new Key(3)));
			// A missing key throws rather than giving null.
			Assert.Throws<KeyNotFoundException>(() => list[new Key(3)]);
		}

		[Fact]
		public void UpdateKeyRegistersAMissingKeyOnly()
		{
			ENKeyedList<Folder> list = new ENKeyedList<Folder>();
			// A Folder with a null key can be added and is simply not indexed.
			Folder unkeyed = new Folder(null, "new");
			Folder keyed = Named(2, "b");
			list.Add(unkeyed);
			list.Add(keyed);
			// UpdateKey indexes a key that is missing, leaves the same key as it is, and throws
			// when an indexed key would change.
			list.UpdateKey(unkeyed, new Key(9));
			Assert.Same(unkeyed, list[new Key(9)]);
			list.UpdateKey(keyed, new Key(2));
			Assert.Same(keyed, list[new Key(2)]);
			Assert.Throws<InvalidOperationException>(() => list.UpdateKey(keyed, new Key(3)));
		}
	}
}

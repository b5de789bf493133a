/*
 * Provides the test doubles. TestConnection records log-stream writes and throws
 * NotSupportedException from every other member; Folder, Item and Part are the smallest concrete
 * framework objects; TestAddin and TestHost give a host whose add-in the tests can reach and make
 * fail.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LanveTec.ENFramework.Tests
{
	/// <summary>
	/// The smallest connection a caller could hand in: it records what is written to its log
	/// stream, and every member that no test uses throws NotSupportedException.
	/// </summary>
	public class TestConnection : IConnection
	{
		/// <summary>
		/// Each entry has the form "title|suffix|message", which the ErrorReport tests compare
		/// exactly.
		/// </summary>
		public readonly List<string> Logged = new List<string>();
		public void WriteLogStream(Exception ex, string messageSuffix, string title) { Logged.Add(title + "|" + messageSuffix + "|" + ex.Message); }
		public void WriteLogStream(string log) { throw No(); }
		public void WriteLogStream(Exception ex, string title) { throw No(); }
		/// <summary>
		/// Building the exception in one place lets every unused member throw the same way.
		/// </summary>
		static Exception No() { return new NotSupportedException(); }
		public IPrivileges AccessPrivileges => throw No();
		public ICollections Collections => throw No();
		public ICollectionTypes CollectionTypes => throw No();
		public DbmsInfo DbmsInfo => throw No();
		public IPeople People => throw No();
		public ISectionTypes SectionTypes => throw No();
		public ISession Session => throw No();
		public Key LoggedInUserKey => throw No();
		public bool LoggedInUserIsAdmin => throw No();
		public Key LoggedInUserHomeCollectionKey => throw No();
		public ICollection LoggedInUserHomeCollection => throw No();
		public IAddinHosts GlobalAddins => throw No();
		public string GetParameterValue(string name) { throw No(); }
		public string GetPersonParameterValue(string name) { throw No(); }
		public Key RootCollectionKey => throw No();
		public Key UserCollectionTypeKey => throw No();
		public IReferences References => throw No();
		public IENObject Resolve(XmlElement nodePath, IENObject startingObject) { throw No(); }
		public IENObject Resolve(XmlElement nodePath) { throw No(); }
		public ENLog Log => throw No();
	}

	/// <summary>A keyed named object that serves as a container.</summary>
	public class Folder : ENNamedObject, IENKeyedObject
	{
		/// <summary>
		/// Each Folder creates its own TestConnection, and its NodeName gives the "folder" element
		/// seen in the path XML.
		/// </summary>
		public Folder(Key key, string name) : base(new TestConnection(), key, name) { }
		protected override string NodeName { get { return "folder"; } }
	}

	public class Item : ENOrderedNamedObject
	{
		/// <summary>
		/// The index is passed through to the base, which orders siblings and writes the one-based
		/// position.
		/// </summary>
		public Item(IENKeyedObject container, Key key, string name, int index) : base(new TestConnection(), container, key, name, index) { }
	}

	public class Part : ENContainedObject
	{
		/// <summary>
		/// A Part has a key and a container but no name.
		/// </summary>
		public Part(IENKeyedObject container, Key key) : base(new TestConnection(), container, key) { }
	}

	/// <summary>An add-in that writes an "addin" element, or throws the exception it is given.</summary>
	public class TestAddin : IENAddin, IDisposable
	{
		/// <summary>
		/// When set, the next AppendData throws this exception instead of writing.
		/// </summary>
		public Exception Failure;
		public bool Disposed;
		public IAddinHost Host { get; set; }
		public bool Saved { get; set; }
		/// <summary>
		/// Reads through Host, so Host must be set before Connection is used.
		/// </summary>
		public IConnection Connection { get { return Host.Connection; } }
		public string Description() { return "add-in"; }
		public string Description(DescriptionUsages flags) { return "add-in"; }
		public XmlElement AppendData(XmlElement rootNode, string depth)
		{
			if (Failure != null) throw Failure;
			return (XmlElement)rootNode.AppendChild(rootNode.OwnerDocument.CreateElement("addin"));
		}
		public XmlElement AppendPath(XmlElement rootNode) { throw new NotSupportedException(); }
		public XmlElement AppendPath(XmlElement rootNode, bool isPersistent) { throw new NotSupportedException(); }
		public void Dispose() { Disposed = true; }
	}

	/// <summary>A host whose CheckTag makes its add-in when there is none.</summary>
	public class TestHost : AddinHost
	{
		public TestAddin Made;
		/// <summary>
		/// The host is keyed 5, named "H" and at index 0, which the description and exception tests
		/// expect.
		/// </summary>
		public TestHost(IENKeyedObject container, string progID) : base(new TestConnection(), container, new Key(5), "H", 0, progID) { }
		public override void CheckTag()
		{
			// The add-in is made only when none exists, and Made keeps a typed reference that
			// tests use to set Failure or check Disposed.
			if (!IsTagInstantiated)
			{
				Made = new TestAddin { Host = this };
				SetTag(Made);
			}
		}
	}
}

/*
 * Entry point of a connection: from here callers reach collections, collection and section types,
 * people, references, privileges, the session and global add-ins, plus the logged-in user's key,
 * admin flag and home collection. Resolve maps an XML node path to an IENObject, optionally
 * starting from a given object, and the WriteLogStream overloads write a message or an exception
 * with a title.
 */
using System;
using System.Xml;

namespace LanveTec.ENFramework
{
	public interface IConnection
	{
		IPrivileges              AccessPrivileges          { get; }
		ICollections             Collections               { get; }
		ICollectionTypes         CollectionTypes		   { get; }
		DbmsInfo                 DbmsInfo				   { get; }
		IPeople                  People					   { get; }
		ISectionTypes            SectionTypes			   { get; }
		ISession                 Session				   { get; }
		Key                      LoggedInUserKey		   { get; }
		bool                     LoggedInUserIsAdmin       { get; }
		Key                      LoggedInUserHomeCollectionKey        { get; }
		ICollection              LoggedInUserHomeCollection           { get; }
		IAddinHosts              GlobalAddins              { get; }
		string                   GetParameterValue(string name);
		string                   GetPersonParameterValue(string name);
		Key                      RootCollectionKey         { get; }
		Key                      UserCollectionTypeKey     { get; }
		IReferences              References				   { get; }
		IENObject				 Resolve(XmlElement nodePath, IENObject startingObject);
		IENObject Resolve(XmlElement nodePath);
		ENLog Log { get; }
		void WriteLogStream(string log);
		void WriteLogStream(Exception ex, string title);
		void WriteLogStream(Exception ex, string messageSuffix, string title);
	}
}

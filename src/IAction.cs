/*
 * Read-only view of an action: its verb, date, connection, owner and annotation details, plus
 * sections through IENSectionContainer. IActions enumerates actions, looks them up by key or
 * position, and exposes an ICollection.
 */
namespace LanveTec.ENFramework
{
	public interface IAction : IENNamedKeyedObject, IENSectionContainer
	{
		string           Verb            {get;}
		BiasedDate       ActionDate      {get;}
		IConnection      Connection      {get;}
		Key              OwnerKey        {get;}
		string           Annotation      {get;}
		Key              AnnotatorKey    {get;}
		BiasedDate       AnnotationDate  {get;}
		bool             AnnotationRequired		{get;}
	}

	public interface IActions : System.Collections.IEnumerable
	{
		int     Count    {get;}
		IAction this[Key key]				{get;}
		IAction this[int position]			{get;}
		ICollection Collection				{get;}
	}
}

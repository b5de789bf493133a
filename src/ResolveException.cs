/*
 * Exception for a type that cannot be resolved from an XML node or container. Besides the standard
 * constructors, three overloads build a message from the requested type name, the container's
 * Description() and the node's Name, then pass it to the message constructor.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;

namespace LanveTec.ENFramework
{
	[Serializable]
	public class ResolveException : Exception
	{
		/// <summary>
		/// The exception that is thrown when a string representation of an object cannot be converted to an object
		/// </summary>
		public ResolveException() : base()
		{
		}

		public ResolveException(string message) : base(message)
		{
		}

		public ResolveException(string message, Exception innerException) : base(message, innerException)
		{
		}

		/// <summary>
		/// whoseNode must be non-null, since its Name is read while building the message; toType
		/// "Section" with a node named "field" gives: the type "Section" cannot be resolved with
		/// the specified field node.
		/// </summary>
		public ResolveException(string toType, XmlNode whoseNode) :
			this(string.Format("the type \"{0}\" cannot be resolved with the specified {1} node", toType, whoseNode.Name))
		{
		}

		/// <summary>
		/// IENContainer already extends IENObject, so the cast to reach Description() holds for any
		/// non-null container.
		/// </summary>
		public ResolveException(string toType, IENContainer container, XmlNode whoseNode) :
			this(string.Format("the type \"{0}\" cannot be resolved from the {1} with the specified {2} node", toType, ((IENObject)container).Description(), whoseNode.Name))
		{
		}

		public ResolveException(string toType, IENContainer container) :
			this(string.Format("the type \"{0}\" cannot be resolved from the {1}", toType, ((IENObject)container).Description()))
		{
		}

		/// <summary>
		/// Serialization constructor expected of a [Serializable] exception, rebuilding state from
		/// SerializationInfo.
		/// </summary>
		protected ResolveException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}

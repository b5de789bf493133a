using System;
using System.Runtime.Serialization;

namespace LanveTec.ENFramework
{
/// <summary>
/// The add-in that you have encountered cannot be instantiated in your current host.
/// </summary>
[Serializable()]
public class InvalidHostException : InvalidOperationException
{
	public InvalidHostException()
		: this("this add-in can not be associated with this add-in host")
	{
	}

	public InvalidHostException(IAddinHost host, Type expectedHostType)
		: this(string.Format("the implementation of the add-in \"{0}\" must be associated with a {1}", host.Name, expectedHostType.Name))
	{
	}

	public InvalidHostException(string message)
		: base(message)
	{
	}

	public InvalidHostException(string message, System.Exception innerException) :
		base(message, innerException)
	{
	}

	protected InvalidHostException(SerializationInfo info, StreamingContext context) :
		base(info, context)
	{
	}
}

} // namespace LanveTec.ENFramework

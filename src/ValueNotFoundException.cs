using System;
using System.Runtime.Serialization;

namespace LanveTec.ENFramework
{
/// <summary>
/// The value you are looking for cannot be found.
/// </summary>
[Serializable()]
public class ValueNotFoundException : System.Exception
{
	public ValueNotFoundException()
		: base()
	{
	}

	public ValueNotFoundException(string message)
		: base(message)
	{
	}

	public ValueNotFoundException(string message, System.Exception innerException) :
		base(message, innerException)
	{
	}

	protected ValueNotFoundException(SerializationInfo info, StreamingContext context) :
		base(info, context)
	{
	}
}

} // namespace LanveTec.ENFramework

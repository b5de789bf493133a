using System;
using System.Runtime.Serialization;

namespace LanveTec.ENFramework
{
/// <summary>
/// Represents a runtime error related to temote communication
/// </summary>
[Serializable]
public class ConnectionException : Exception
{
	/// <summary>Common constructor.</summary>
	public ConnectionException()
	: base()
	{
	}

	/// <summary>Common constructor.</summary>
	///
	/// <param name="message">The <see cref="Exception.Message" /> property of the new exception.</param>
	public ConnectionException(string message)
	: base(message)
	{
	}

	/// <summary>Common constructor.</summary>
	///
	/// <param name="message">The <see cref="Exception.Message" /> property of the new exception.</param>
	/// <param name="innerException">The <see cref="Exception.InnerException" /> property of the new exception.</param>
	public ConnectionException(string message, Exception innerException)
	: base(message, innerException)
	{
	}

	/// <summary>Common constructor.</summary>
	///
	/// <param name="info">Serialization information.</param>
	/// <param name="context">Stream context.</param>
	protected ConnectionException(SerializationInfo info, StreamingContext context)
	: base(info, context)
	{
	}
}
}

using System;
using System.Runtime.Serialization;

namespace LanveTec.ENFramework
{
	/// <summary>
	/// This exception is thrown when there is a database concurrency exception
	/// due to the presence of a trigger.
	/// </summary>
	[Serializable]
	public class RetryTransactionException : FrameworkException
	{
		/// <summary>
		/// Common constructor.
		/// </summary>
		public RetryTransactionException(): base()
		{}

		/// <summary>
		/// Common constructor.
		/// </summary>
		///
		/// <param name="message">
		/// The Message property of the new exception.
		/// </param>
		public RetryTransactionException(string message): base(message)
		{}

		/// <summary>
		/// Common constructor.
		/// </summary>
		///
		/// <param name="message">
		/// The Message property of the new exception
		/// </param>
		/// <param name="innerException">
		/// The InnerException property of the new exception.
		/// </param>
		public RetryTransactionException(string message, Exception innerException): base(message, innerException)
		{}

		/// <summary>
		/// Common constructor.
		/// </summary>
		///
		/// <param name="info">
		/// Serialization information.
		/// </param>
		/// <param name="context">
		/// Stream context.
		/// </param>
		protected RetryTransactionException(SerializationInfo info, StreamingContext context): base(info, context)
		{}
	}
}

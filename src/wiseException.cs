/*
 * Base exception whose extra constructor builds its message from a method's declaring type and
 * name plus the inner message.
 */
using System;

namespace Framework.Lib
{
	public class wiseException:Exception
	{
		public new string Message
		{
			get
			{
				return base.Message;
			}
		}
		public new System.Exception InnerException
		{
			get
			{
				return base.InnerException;
			}
		}

		public wiseException():base()
		{
		}

		public wiseException(string message):base(message)
		{
		}

		public wiseException(string message, Exception innerException):base(message, innerException)
		{
		}
		/// <summary>
		/// A method Run on App.Foo with inner message "boom" gives "***App.Foo.Run: boom***".
		/// </summary>
		public wiseException(Exception theException, System.Reflection.MethodBase theMethod):base("***"  + theMethod.DeclaringType.FullName + "."+ theMethod.Name +": "+theException.Message + "***", theException)
		{

		}
	}
}

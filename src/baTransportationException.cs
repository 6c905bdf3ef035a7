/*
 * Carries a caught exception plus its method, with the message prefixed by the method.
 */
using System;
using System.Reflection;

namespace Framework.Lib
{
	public class baTransportationException:wiseException
	{


		public baTransportationException(Exception theException, System.Reflection.MethodBase theMethod):base(theException, theMethod)
		{
		}
	}
}

/*
 * Wraps a caught exception with its throwing method, using the base message format.
 */
using System;

namespace Framework.Lib
{
    public class baControllerException: wiseException
    {
		public baControllerException(Exception theException, System.Reflection.MethodBase theMethod):base(theException, theMethod)
		{
		}
    }
}

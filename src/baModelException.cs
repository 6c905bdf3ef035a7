/*
 * Wraps a caught exception and its method through the base constructor.
 */
using System;

namespace Framework.Lib
{
    public class baModelException: wiseException
    {
		public baModelException(Exception theException, System.Reflection.MethodBase theMethod):base(theException, theMethod)
		{
		}
    }
}

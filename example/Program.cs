/*
 * Runs a short demonstration of the library helpers and prints each result. It stores and reads a
 * key through a template over a Hashtable and sets one cell of a state machine. It joins an array
 * into a string, parses that string back into Version objects, and maps DBNull and the empty
 * string to null. Last, it catches the layer exception that LoadRow throws around an inner
 * failure.
 */
using System;
using System.Collections;
using System.Reflection;

namespace Framework.Lib.Example
{
	public class Program
	{
		private static void LoadRow()
		{
			try
			{
				throw new InvalidOperationException("disk full");
			}
			catch (Exception e)
			{
				// Passing LoadRow's own method lets the wrapper name where the failure happened;
				// the caught exception becomes its inner exception.
				throw new baDALException(e, MethodBase.GetCurrentMethod());
			}
		}

		public static void Main()
		{
			KeyValueTemplate<int> theTemplate = new KeyValueTemplate<int>(new Hashtable());
			theTemplate["count"] = 5;
			Console.WriteLine("KeyValueTemplate[\"count\"]: " + theTemplate["count"]);

			StateMachine theMachine = new StateMachine();
			theMachine["idle", "start"] = "running";
			Console.WriteLine("StateMachine[\"idle\", \"start\"]: " + theMachine["idle", "start"]);

			string DestStr = StringLib<object>.Array2Str(new object[] { "1.2", "3.4" });
			Console.WriteLine("Array2Str: " + DestStr);
			// The null first argument lets Str2Array build the result array, and each piece is
			// turned into a Version.
			Console.WriteLine("Str2Array<Version>: " + string.Join(", ", StringLib<Version>.Str2Array(null, DestStr)));

			Console.WriteLine("GetStringNull(DBNull) is null: " + (StringLib<object>.GetStringNull(DBNull.Value) == null));
			Console.WriteLine("EmptyString2Null(\"\") is null: " + (StringLib<object>.EmptyString2Null("") == null));

			try
			{
				LoadRow();
			}
			catch (baDALException e)
			{
				Console.WriteLine("baDALException: " + e.Message + " (inner: " + e.InnerException.GetType().Name + ")");
			}
		}
	}
}

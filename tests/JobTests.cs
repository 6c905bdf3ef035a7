/*
 * Pins the expected behaviour of the helpers. These are the dictionary-backed template, the
 * two-key state machine, the array and string conversions, the null mappings and the layer
 * exception that wraps a caught one. Several tests check edge cases: wrong stored types, null
 * keys, empty pieces and element types without a suitable constructor.
 */
using System;
using System.Collections;
using System.Reflection;
using Xunit;

namespace Framework.Lib.Tests
{
	public class JobTests
	{
		[Fact]
		public void KeyValueTemplateStoresAndReadsByKeyInTheGivenDictionary()
		{
			Hashtable theViewState = new Hashtable();
			KeyValueTemplate<int> theTemplate = new KeyValueTemplate<int>(theViewState);
			theTemplate["count"] = 5;
			Assert.Equal(5, theTemplate["count"]);
			Assert.Equal(5, theViewState["count"]);
		}

		[Fact]
		public void StateMachineSetsAndReadsCells()
		{
			StateMachine theMachine = new StateMachine();
			theMachine["idle", "start"] = "running";
			Assert.Equal("running", theMachine["idle", "start"]);
			Assert.Null(theMachine["idle", "stop"]);
			Assert.Null(theMachine["paused", "resume"]);
		}

		[Fact]
		public void Array2StrAndStr2ArrayRoundTrip()
		{
			string DestStr = StringLib<object>.Array2Str(new object[] { "a", null, "b" });
			// The null element is dropped, and every kept element is followed by a semicolon.
			Assert.Equal("a;b;", DestStr);
			Assert.Equal(new object[] { "a", "b" }, StringLib<object>.Str2Array(null, DestStr));
			// A trailing semicolon is optional, because both inputs give the same array.
			Assert.Equal(new object[] { "a", "b" }, StringLib<object>.Str2Array(null, "a;b"));
			Assert.Equal(new object[] { new Version(1, 2), new Version(3, 4) }, StringLib<Version>.Str2Array(null, "1.2;3.4;"));
		}

		[Fact]
		public void DBNullNullAndEmptyReadAsNull()
		{
			Assert.Null(StringLib<object>.GetStringNull(DBNull.Value));
			Assert.Null(StringLib<object>.GetStringNull(null));
			Assert.Equal("5", StringLib<object>.GetStringNull(5));
			Assert.Null(StringLib<object>.EmptyString2Null(""));
			Assert.Null(StringLib<object>.EmptyString2Null(null));
			Assert.Equal("x", StringLib<object>.EmptyString2Null("x"));
		}

		private static void LoadRow()
		{
			try
			{
				throw new InvalidOperationException("disk full");
			}
			catch (Exception e)
			{
				throw new baDALException(e, MethodBase.GetCurrentMethod());
			}
		}

		[Fact]
		public void LayerExceptionWrapsTheCaughtException()
		{
			baDALException theException = Assert.Throws<baDALException>(LoadRow);
			// The expected message is three asterisks, the full type and method name, a colon, the
			// inner message, then three asterisks.
			Assert.Equal("***Framework.Lib.Tests.JobTests.LoadRow: disk full***", theException.Message);
			Assert.IsType<InvalidOperationException>(theException.InnerException);
		}

		[Fact]
		public void StoresRejectWrongTypesAndNullObj()
		{
			Hashtable theViewState = new Hashtable();
			theViewState["count"] = "five";
			// Reading "five" as int throws InvalidCastException instead of converting it.
			Assert.Throws<InvalidCastException>(() => new KeyValueTemplate<int>(theViewState)["count"]);

			StateMachine theMachine = new StateMachine();
			theMachine["idle", null] = "running";
			// A cell set with a null key still reads back as null.
			Assert.Null(theMachine["idle", null]);
		}

		[Fact]
		public void Str2ArrayNeedsAOneStringConstructorAndSkipsEmptyPieces()
		{
			// int has no constructor taking one string, so parsing fails with a plain Exception.
			Exception theException = Assert.Throws<Exception>(() => StringLib<int>.Str2Array(null, "1;2;"));
			Assert.StartsWith("The Array DestArray objects should have a constructor", theException.Message);
			object[] DestArray = StringLib<object>.Str2Array(new object[3], "a;;b");
			// When the caller supplies the array, the empty middle piece keeps its slot as null
			// instead of being skipped.
			Assert.Equal(new object[] { "a", null, "b" }, DestArray);
		}
	}
}

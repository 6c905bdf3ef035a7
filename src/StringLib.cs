/*
 * Converts between semicolon-separated strings and object arrays, parsing each piece into T
 * through a one-string constructor, and maps null, DBNull or empty values to null.
 */
using System;

namespace Framework.Lib
{
	public class StringLib<T>
	{
		public static object[] Str2Array(object[] DestArray, string SourceStr)
		{
			string[] SeparatedString = SourceStr.Split(';');
			// Without a destination array, a trailing empty piece is left out of the size, so
			// "a;b;" splits into three pieces and gives a two-slot array.
			if (DestArray == null)
				 DestArray = new object[SeparatedString[SeparatedString.Length - 1].Length > 0 ? SeparatedString.Length : SeparatedString.Length - 1];
			for (int i = 0; i < SeparatedString.Length ; i++)
			{
				// Empty pieces leave their slot untouched, so "a;;b" keeps null at index 1.
				if (SeparatedString[i].Length > 0)
				{
					if (typeof(T).FullName == "System.Object")
						 DestArray[i] = SeparatedString[i];
					else
					{
						try
						{ 
							DestArray[i] =  Activator.CreateInstance(typeof(T), new object[]{SeparatedString[i]});
						}
						catch
						{
							throw new Exception("The Array DestArray objects should have a constructor with one string variable or an array of simple types");				
						}
					}	

									
				}
			}
			return DestArray;
		}

		public static string Array2Str(object[] SourceArray)
		{
			string DestStr = "";
			if (SourceArray != null)
			   for (int i = 0; i < SourceArray.Length ; i++)
			   {
					// Null entries are skipped and each kept item gets a trailing semicolon, so
					// {1,2} gives "1;2;".
					if (SourceArray[i] != null)
					   DestStr += SourceArray[i].ToString() + ";";
			   }
			return DestStr;
		}

		
		public static string GetStringNull(object obj)
		{
			if(obj == null || obj==System.DBNull.Value)
				return null;
			else
				return obj.ToString();
		}

		
		public static string EmptyString2Null(string theString)
		{
			if (theString == null || theString == "")
				return null;
			else
				return theString;
		}


		
	}
}

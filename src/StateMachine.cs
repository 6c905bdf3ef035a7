/*
 * Stores values in a two-level table keyed first by state and then by object, creating each inner
 * table on first write.
 */
using System.Collections;

namespace Framework.Lib
{
	public class StateMachine
	{
		private Hashtable Row;

		public StateMachine()
		{
			Row = new Hashtable();
		}

		public  object this[object State, object Obj]
		{
			get 
			{
				// A null Obj reads as null, and writes with it are skipped.
				if (Obj == null)
					return null;
				else
					return ((Hashtable)Row[State])?[Obj];
			}
			set 
			{
				if (Obj!=null)
				{
					Hashtable Col;
					if (Row[State] == null)
					{
						Col = new Hashtable();
						Row[State] = Col;
					} 
					else
					{
						Col = (Hashtable)Row[State];
					}
                     Col[Obj] = value;
				}
			}
		}

	}
}

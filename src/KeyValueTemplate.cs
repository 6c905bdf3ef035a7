/*
 * Gives typed access to a caller-supplied non-generic dictionary, reading and writing each string
 * key's entry as T.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Framework.Lib
{
    public class KeyValueTemplate<T>
    {
        private IDictionary theViewState;

        private KeyValueTemplate()
        { }

        public KeyValueTemplate(IDictionary theViewState)
        {
            this.theViewState = theViewState;
        }

        public T this[String theTable]
        {
            // The cast throws if the stored value isn't a T.
            get { return (T)theViewState[theTable]; }
            set { theViewState[theTable] = value; }
        }
    }
}

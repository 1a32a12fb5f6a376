// Stand-in for Mono.Android's Java.Lang.Throwable: a Java exception that reached managed code,
// carrying the Java message.
using System;

namespace Java.Lang {

    public class Throwable : Exception {
        public Throwable (string message) : base (message)
        {
        }
    }
}

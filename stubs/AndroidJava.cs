// Stand-in for Unity's bridge to Android's Java classes. There is no Java here: each object keeps
// the calls made on it, a static field reads as its qualified name, a call that returns an object
// gives the object itself (as the Intent's setters do) or, for a static call, an object named by
// that call, and a call that returns nothing is written to the log with everything it was given.
using System.Collections.Generic;
using Stubs;

namespace UnityEngine
{
    public class AndroidJavaObject
    {
        readonly string name;
        readonly List<string> calls = new List<string>();

        public AndroidJavaObject(string className)
        {
            name = className;
        }

        static string Describe(string method, object[] args)
        {
            return method + "(" + string.Join(", ", args) + ")";
        }

        public void Call(string methodName, params object[] args)
        {
            calls.Add(Describe(methodName, args));
            Log.Write("java " + name + "." + Describe(methodName, args));
        }

        public T Call<T>(string methodName, params object[] args)
        {
            calls.Add(Describe(methodName, args));
            return this is T self ? self : default(T);
        }

        public T GetStatic<T>(string fieldName)
        {
            string qualified = name + "." + fieldName;
            return typeof(T) == typeof(string) ? (T)(object)qualified : (T)(object)new AndroidJavaObject(qualified);
        }

        public T CallStatic<T>(string methodName, params object[] args)
        {
            return (T)(object)new AndroidJavaObject(name + "." + Describe(methodName, args));
        }

        public override string ToString()
        {
            return calls.Count == 0 ? name : name + "{" + string.Join(", ", calls) + "}";
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }
    }
}

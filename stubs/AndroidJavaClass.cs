// Stand-in for Unity's UnityEngine.AndroidJavaClass: where Unity calls the Java class through JNI,
// this writes the call to standard output as Class.Method(arg, arg, ...).
using System;

namespace UnityEngine
{
    public class AndroidJavaClass : IDisposable
    {
        private readonly string className;

        public AndroidJavaClass(string className)
        {
            this.className = className;
        }

        public void CallStatic(string methodName, params object[] args)
        {
            Console.WriteLine(className + "." + methodName + "(" + string.Join(", ", args) + ")");
        }

        public void Dispose()
        {
            Console.WriteLine(className + ".Dispose()");
        }
    }
}

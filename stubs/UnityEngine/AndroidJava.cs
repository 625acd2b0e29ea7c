// Stand-in for Unity's JNI bridge (the Java side is a host, not rebuilt here): a Java class name
// resolves to the C# class of the same full name under stubs/Android/, and calls reach its members
// by name.
using System;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        protected readonly Type type;
        protected readonly object target;

        internal AndroidJavaObject(Type type, object target)
        {
            this.type = type;
            this.target = target;
        }

        public void Call(string methodName, params object[] args)
        {
            Invoke(methodName, args);
        }

        public ReturnType Call<ReturnType>(string methodName, params object[] args)
        {
            return (ReturnType)Invoke(methodName, args);
        }

        public FieldType GetStatic<FieldType>(string fieldName)
        {
            object value = type.GetProperty(fieldName, BindingFlags.Static | BindingFlags.Public).GetValue(null);
            if (typeof(FieldType) == typeof(AndroidJavaObject)) { return (FieldType)(object)new AndroidJavaObject(value.GetType(), value); }
            return (FieldType)value;
        }

        object Invoke(string methodName, object[] args)
        {
            MethodInfo m = type.GetMethods().FirstOrDefault(x => x.Name == methodName && x.GetParameters().Length == args.Length);
            if (m == null) { throw new Exception("java.lang.NoSuchMethodError: " + methodName); }
            return m.Invoke(m.IsStatic ? null : target, args);
        }

        public void Dispose()
        {
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(Type.GetType(className, true), null)
        {
        }
    }
}

// Stand-in for Unity's Android bridge (AndroidJavaClass, AndroidJavaObject). There is no Java VM
// here: looking up a class fails as it does on a device without it, and callers take their fallback.
using System;

namespace UnityEngine
{
	public class AndroidJavaObject : IDisposable
	{
		public AndroidJavaObject(string className, params object[] args) { throw new Exception("java.lang.ClassNotFoundException: " + className); }
		protected AndroidJavaObject() { }
		public T Call<T>(string method, params object[] args) { throw new Exception("java.lang.NoSuchMethodError: " + method); }
		public void Call(string method, params object[] args) { throw new Exception("java.lang.NoSuchMethodError: " + method); }
		public T GetStatic<T>(string field) { throw new Exception("java.lang.NoSuchFieldError: " + field); }
		public void Dispose() { }
	}
	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) { throw new Exception("java.lang.ClassNotFoundException: " + className); }
	}
}

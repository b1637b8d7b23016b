// Stand-in for the few Unity engine types the plug-in uses. Unity itself can't be had here.
using System;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public enum RuntimePlatform { WindowsEditor, Android, IPhonePlayer }

	public static class Application
	{
		// Settable here only; the editor/desktop value is the default.
		public static RuntimePlatform platform { get; set; } = RuntimePlatform.WindowsEditor;
	}

	public struct Vector2
	{
		public float x;
		public float y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	/// <summary>
	/// Stands in for the Java bridge: creates the stand-in class whose full name is the Java class
	/// name, and calls its method of the given name and argument count by reflection.
	/// </summary>
	public class AndroidJavaObject
	{
		private object _object;

		public AndroidJavaObject(string className)
		{
			_object = Activator.CreateInstance(Type.GetType(className, true));
		}

		public void Call(string methodName, params object[] args)
		{
			Invoke(methodName, args);
		}

		public T Call<T>(string methodName, params object[] args)
		{
			return (T)Invoke(methodName, args);
		}

		private object Invoke(string methodName, object[] args)
		{
			MethodInfo method = _object.GetType().GetMethods()
				.FirstOrDefault(m => m.Name == methodName && m.GetParameters().Length == args.Length);
			if (method == null)
				throw new MissingMethodException(_object.GetType().FullName, methodName);
			return method.Invoke(_object, args);
		}
	}
}

// Stand-in for the native SDK: what its manager objects share. Each call prints one line, as the
// device's log would show it.
using System;

namespace com.taltanor.sdk
{
	public abstract class NativeManager
	{
		public string gameObjName;

		protected void log(string method, params object[] args)
		{
			Console.WriteLine(GetType().Name + "." + method + "(" + string.Join(", ", args) + ")");
		}

		public void setGameObjName(string name)
		{
			gameObjName = name;
			log(nameof(setGameObjName), name);
		}
	}
}

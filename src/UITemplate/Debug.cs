/*
 * Passes format strings and arguments on to Unity's Debug.LogFormat.
 */
namespace UITemplate
{
	public static class Debug
	{
		public static void LogFormat(string format, params object[] args)
		{
			UnityEngine.Debug.LogFormat(format, args);
		}
	}
}

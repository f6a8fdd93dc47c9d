// Does the engine's part: creates read_date, sends it Awake by name and prints the mode.
using System.Reflection;

engine_calls.awake(new read_date());
System.Console.WriteLine(read_date.dev_release);

public static class engine_calls
{
	public static void awake(read_date component) => typeof(read_date)
		.GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(component, null);
}

// Stand-in for the Android plugin's Google Analytics: prints each event and view it would send.
using System;

public class SA_Singleton<T> where T : new()
{
	public static readonly T instance = new T();
}

public class AndroidGoogleAnalytics
{
	public void SendEvent(string category, string action, string label)
	{
		Console.WriteLine("Analytics event: " + category + " " + action + " " + label);
	}

	public void SendView(string screen)
	{
		Console.WriteLine("Analytics view: " + screen);
	}
}

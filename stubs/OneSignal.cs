// Stand-in for the OneSignal push SDK: Deliver plays the service.
using System.Collections.Generic;

public delegate void NotificationReceived(string message, Dictionary<string, object> additionalData, bool isActive);

public static class OneSignal
{
	static NotificationReceived handler;

	public static void Init(string appId, string googleProjectNumber, NotificationReceived notificationReceived)
	{
		// Ignores both IDs; the real SDK registers with them.
		handler = notificationReceived;
	}

	public static void Deliver(string message, Dictionary<string, object> additionalData, bool isActive)
	{
		handler(message, additionalData, isActive);
	}
}

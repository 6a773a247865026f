/*
 * Registers a OneSignal notification callback at startup and logs each received notification as an
 * analytics event. For a notification handled while isActive is false and carrying additional
 * data, it stores a "discount" value as a coin amount in PlayerPrefs under "FreeCoin", or
 * otherwise records which action button was pressed in extraMessage.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// This pushNotification Manager hangles all the functions 
/// regarding push notification
/// </summary>
public class PushNotificationManager : MonoBehaviour
{
    public static bool gotFreeCoins = false;
    static string extraMessage = null;
    void Start()
    {
        gotFreeCoins = false;
        extraMessage = null;
        // The coin amount is reset to 0 before the callback is registered, so an amount from an
        // earlier run does not carry over.
        PlayerPrefs.SetInt("FreeCoin", 0);
        OneSignal.Init("YOUR_ONESIGNAL_APP_ID", "YOUR_GOOGLE_PROJECT_NUMBER", delegate (string message, Dictionary<string, object> additionalData, bool isActive)
        {
            HandleNotification(message, additionalData, isActive);
        });
    }
    static void HandleNotification(string message, Dictionary<string, object> additionalData, bool isActive)
    {
        print("GameControllerExample:HandleNotification");
        print(message);

        SA_Singleton<AndroidGoogleAnalytics>.instance.SendEvent("Notification", "Receieved", isActive.ToString());

        if (!isActive && additionalData != null)
        {
            if (additionalData.ContainsKey("discount"))
            {
                extraMessage = (string)additionalData["discount"];
                // int.Parse throws if the discount is not an integer string, and the cast throws
                // if the value is not a string.
                PlayerPrefs.SetInt("FreeCoin", int.Parse((string)additionalData["discount"]));

            }
            else if (additionalData.ContainsKey("actionSelected"))
            {
                extraMessage = "Pressed ButtonId: " + additionalData["actionSelected"];
            }
        }
    }
}

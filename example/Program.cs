// The start: plays the engine's part so the two scripts run as a program.
using System.Collections.Generic;
using UnityEngine;

public static class Program
{
	/// <summary>
	/// The popup starts inactive so its OnEnable arrives only at SetActive(true), after step1 and
	/// step2 exist.
	/// </summary>
	public static RateMessage ShowPopup()
	{
		GameObject popup = new GameObject();
		popup.SetActive(false);
		RateMessage rate = popup.AddComponent<RateMessage>();
		rate.step1 = new GameObject();
		rate.step2 = new GameObject();
		popup.SetActive(true);
		return rate;
	}

	public static void Main(string[] args)
	{
		// The stub engine never calls Start, so it is sent by hand before any notification is
		// delivered.
		new GameObject().AddComponent<PushNotificationManager>().gameObject.SendMessage("Start");
		RateMessage rate = ShowPopup();
		foreach (string arg in args)
		{
			// Splits at the first '=' only: "discount=25" becomes notification data, while "YES"
			// is sent to the popup.
			string[] pair = arg.Split('=', 2);
			if (pair.Length == 2)
				OneSignal.Deliver("Notification " + arg, new Dictionary<string, object> { { pair[0], pair[1] } }, false);
			else
				rate.gameObject.SendMessage(arg);
		}
		MonoBehaviour.print("FreeCoin=" + PlayerPrefs.GetInt("FreeCoin") + " isRated=" + PlayerPrefs.GetInt("isRated")
			+ " popup=" + rate.gameObject.activeSelf + " step1=" + rate.step1.activeSelf + " step2=" + rate.step2.activeSelf);
	}
}

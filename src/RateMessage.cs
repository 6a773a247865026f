/*
 * Drives a two-step rate popup. Enabling it logs a view and shows step1. YES switches to step2,
 * while NO, RateUs and Later each log the choice and close the popup.
 */
using UnityEngine;

public class RateMessage : MonoBehaviour
{
	public GameObject step1;
	public GameObject step2;
	void Start ()
	{
	
	}
	
	private void OnEnable()
	{
		SA_Singleton<AndroidGoogleAnalytics>.instance.SendView("RATE US");
		step1.SetActive(true);
		step2.SetActive(false);
	}

	// Update is called once per frame
	void Update () {
	
	}
	public void YES()
	{
		SA_Singleton<AndroidGoogleAnalytics>.instance.SendEvent("Popup", "RateUs", "YES");
		step1.SetActive(false);
		step2.SetActive(true);
	}
	public void NO()
	{
		SA_Singleton<AndroidGoogleAnalytics>.instance.SendEvent("Popup", "RateUs", "NO");
		UserData.isRated = true;
		step1.SetActive(false);
		step2.SetActive(false);
		gameObject.SetActive(false);
		// NO marks the user as rated and saves user data, just as RateUs does.
		SingeltonBase<UserData>.Instance.SaveData ();
	}
	public void RateUs()
	{
		SA_Singleton<AndroidGoogleAnalytics>.instance.SendEvent("Popup", "RateUs", "RateNow");
		UserData.isRated = true;
		// Opens the app's store listing through the Android market URL scheme.
		Application.OpenURL ("market://details?id=com.mimeza.schoolcardriving");
		gameObject.SetActive(false);
		SingeltonBase<UserData>.Instance.SaveData ();
	}
	public void Later()
	{
		SA_Singleton<AndroidGoogleAnalytics>.instance.SendEvent("Popup", "RateUs", "Later");
		// Later leaves UserData.isRated unchanged and saves nothing.
		gameObject.SetActive(false);
	}
}

/*
 * Checks that discount notifications end up in FreeCoin and that the rate popup's buttons set
 * isRated and close it.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class Tests
{
	static Dictionary<string, object> Data(string key, string value)
	{
		return new Dictionary<string, object> { { key, value } };
	}

	[Fact]
	public void TrayDiscountIsStoredAsFreeCoin()
	{
		PlayerPrefs.SetInt("FreeCoin", 7);
		new GameObject().AddComponent<PushNotificationManager>().gameObject.SendMessage("Start");
		// Start resets FreeCoin, so the 7 set above reads back as 0.
		Assert.Equal(0, PlayerPrefs.GetInt("FreeCoin"));
		OneSignal.Deliver("a", Data("discount", "25"), false);
		OneSignal.Deliver("b", Data("discount", "10"), false);
		// With isActive false, the later discount of 10 is what stays, not 25 or their sum.
		Assert.Equal(10, PlayerPrefs.GetInt("FreeCoin"));
		OneSignal.Deliver("c", Data("discount", "5"), true);
		OneSignal.Deliver("d", null, false);
		OneSignal.Deliver("e", Data("actionSelected", "1"), false);
		// After an active-app delivery, null data and a non-discount key, FreeCoin still reads 10.
		Assert.Equal(10, PlayerPrefs.GetInt("FreeCoin"));
	}

	[Fact]
	public void RatePopupButtons()
	{
		UserData.isRated = false;
		RateMessage rate = Program.ShowPopup();
		GameObject popup = rate.gameObject;
		popup.SendMessage("YES");
		Assert.True(!rate.step1.activeSelf && rate.step2.activeSelf && !UserData.isRated);
		// Marker value: Later must not write isRated, so the 2 survives.
		PlayerPrefs.SetInt("isRated", 2);
		popup.SendMessage("Later");
		Assert.False(popup.activeSelf || UserData.isRated);
		Assert.Equal(2, PlayerPrefs.GetInt("isRated"));
		foreach (string button in new string[] { "NO", "RateUs" })
		{
			UserData.isRated = false;
			PlayerPrefs.SetInt("isRated", 0);
			// Reactivating resends OnEnable, which restores step1 shown and step2 hidden.
			popup.SetActive(true);
			Assert.True(rate.step1.activeSelf && !rate.step2.activeSelf);
			popup.SendMessage(button);
			Assert.True(UserData.isRated && !popup.activeSelf);
			Assert.Equal(1, PlayerPrefs.GetInt("isRated"));
		}
	}
}

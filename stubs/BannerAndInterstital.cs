// Stand-in for the ad service (banners, interstitials, rewarded videos), which is not here: asking
// for a video shows nothing and gives no coins.
using UnityEngine;

public class BannerAndInterstital {
	public static readonly BannerAndInterstital Instance = new BannerAndInterstital();

	public void ShowVideo() {
		Debug.Log("No ad service here: no video is shown and no coins are given.");
	}
}

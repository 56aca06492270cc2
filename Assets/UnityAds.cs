/*
 * On wake, starts Unity Ads with precaching where supported; otherwise it only logs.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class UnityAds : MonoBehaviour {
    void Awake() {
        if (Advertisement.isSupported) {
            Advertisement.allowPrecache = true;
            // False turns test mode off.
            Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", false);
        }
        else {
            Debug.Log("Platform not supported");
        }
    }
}

// Stand-in for the ad service: shows no ad.
using UnityEngine;

public class AdsTest {
    public static void _ShowAdmobIntertitial() => Debug.Log("Interstitial ad");
}

/*
 * Copies inspector-set app details into PlayerPrefs on Awake so other code can read them by key;
 * on Android, a stored purchase flag first clears the free flag.
 */
using UnityEngine;

public class AppSettings : MonoBehaviour {

    public string GameName;
    public string IsFreeGame;

    public string GameVersion;
    public string AdsString;
    public string BundleNumber;
    public string IsAdmin;

    public string AppPublicKey;

    // Use this for initialization
    void Awake()
    {
        // Only the exact string "1" counts as free.
        if (IsFreeGame == "1" && Application.platform == RuntimePlatform.Android && PlayerPrefs.GetInt("HasPurchasedGame") == 1)
        {
            IsFreeGame = "0";
        }

        // These writes must follow the purchase check so that "AppIsFree" stores the adjusted
        // value.
        PlayerPrefs.SetString("AppGameName", GameName);
        PlayerPrefs.SetString("AppIsFree", IsFreeGame);
        PlayerPrefs.SetString("AppGameVersion", GameVersion);
        PlayerPrefs.SetString("AppAdsString", AdsString);
        PlayerPrefs.SetString("AppBundleNumber", BundleNumber);
        PlayerPrefs.SetString("AppIsAdmin", IsAdmin);

        PlayerPrefs.SetString("AppPublicKey", AppPublicKey);

    }
}

using UnityEngine;
using UnityEngine.Advertisements;

/// <summary>
/// Persistent singleton that initializes the ad network and shows its interstitial video and its
/// banner.
/// </summary>
public class AdManager : MonoBehaviour
{
    public static AdManager Instance;

    /// <summary>
    /// Ids made in the ad network's dashboard.
    /// </summary>
    private string gameId = "YOUR_GAME_ID", videoId = "video", bannerId = "banner";

    void Awake()
    {
        // Same as AudioControl: the first instance is kept across scene loads, later copies go.
        if (Instance == null)
        {
            DontDestroyOnLoad(gameObject);
            Instance = this;
            Advertisement.Initialize(gameId);
        }
        else if (Instance != this)
        {
            Destroy(gameObject);
        }
    }

    public void LoadInterstitial()
    {
        Advertisement.Load(videoId);
    }

    public void ShowVideo()
    {
        Advertisement.Show(videoId);
    }

    public void ShowBanner()
    {
        Advertisement.Banner.Show(bannerId);
    }

    public void HideBanner()
    {
        Advertisement.Banner.Hide();
    }
}

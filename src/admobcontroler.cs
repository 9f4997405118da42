/*
 * Keeps one persistent object that loads and shows AdMob banner, interstitial and rewarded video
 * ads. Awake keeps a single instance across scenes, creates the interstitial, shows a bottom
 * banner, loads a rewarded video and hooks its close event. Closing a video credits coins and
 * loads another; closing an interstitial replaces it and sets the two flags.
 */
using UnityEngine;

using GoogleMobileAds.Api;
using UnityEngine.UI;


public class admobcontroler: MonoBehaviour
{
	public static int coinReward = 50;
	public static AudioClip soundReward;
    public bool Intersisialisloaded;
    public bool Intersisialisclosed;

    public static admobcontroler instance { get; set; }

	// Use this for initialization
	void Awake () {
		// The first instance is kept; later copies destroy themselves and return before touching
		// any ads.
		if (instance == null)
			instance = this;
		else
		{
			Destroy (gameObject);
			return;
		}

		DontDestroyOnLoad(gameObject);

        MakeNewAdmobAd();
        ShowBanner();
        RequestReward();
        // This must follow RequestReward, which assigns rewardBasedVideo; before that the field is
        // null.
        this.rewardBasedVideo.OnAdClosed += HandleRewardBasedVideoClosed;

	}

   

    public void RequestReward()
    {
        this.rewardBasedVideo = RewardBasedVideoAd.Instance;


        AdRequest request = new AdRequest.Builder().Build();
        this.rewardBasedVideo.LoadAd(request, rewardId);
    }

    public void showReward()
    {

        // If no video has finished loading, nothing is shown.
        if (this.rewardBasedVideo.IsLoaded())
        {
            this.rewardBasedVideo.Show();
        }
    }

	public void HandleRewardBasedVideoClosed(object sender, System.EventArgs args)
    {


        GlobalValue.SavedCoins += coinReward;
        SoundManager.PlaySfx(soundReward);
        // The close handler stays subscribed from Awake, so only the next load is needed here.
        RequestReward();
    }



    #region BANNER VIEW
    private const string bannerId = "YOUR_BANNER_AD_UNIT_ID";
    RewardBasedVideoAd rewardBasedVideo;
    

    // Use this for initialization
    void Start()
    {
        // Awake already created the banner, so the null check makes this call do nothing.
        ShowBanner();
       
    }

    public void RequestBanner()
    {
        this.bannerView = new BannerView(bannerId, AdSize.Banner, AdPosition.Bottom);
        AdRequest request = new AdRequest.Builder().Build();
        this.bannerView.LoadAd(request);
        this.bannerView.Show();
    }
    public void ShowBanner()
    {
        if (bannerView == null) //this should prevent multiple banners instead of showing).  
        {
            RequestBanner();

        }

    }
    public void dimiisBanner()
    {

        this.bannerView.Hide();

    }
	BannerView bannerView;
    #endregion 

    #region ADMOB 
    private const string interstitialId = "YOUR_INTERSTITIAL_AD_UNIT_ID";
    AdRequest request;
    InterstitialAd interstitial;
    private const string rewardId = "YOUR_REWARDED_AD_UNIT_ID";
    private void MakeNewAdmobAd()
    {
        this.interstitial = new InterstitialAd(interstitialId);
        this.interstitial.OnAdClosed += Interstitial_OnAdClosed;
        this.request = new AdRequest.Builder().Build();
        this.interstitial.LoadAd(request);
    }
    public void showIntersisial()
    {


        this.interstitial.Show();
        

    }
    void Interstitial_OnAdClosed(object sender, System.EventArgs e)
    {
        // Each interstitial shows once: it is destroyed, and MakeNewAdmobAd builds, subscribes and
        // loads a fresh one.
        if (this.interstitial != null)
            this.interstitial.Destroy();

        this.MakeNewAdmobAd();
        print("the ad is closed");
        Intersisialisloaded = false;
        Intersisialisclosed = true;
    }
    #endregion 
  



}

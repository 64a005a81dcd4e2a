/*
 * Runs the main menu scene: Start hides the ad-removal button once ads are removed, resets sound
 * and time scale, and slides the main panel in. The button handlers slide the rating and exit
 * panels through TweenCall, toggle audio with PlayerPrefs flags and the son/soff icons, and load
 * scenes or quit.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using Heyzap;

public class GameMainMenu : MonoBehaviour
{

    public GameObject son, soff;

    public RectTransform MainPannel;
    public RectTransform ExistPannel;


    public GameObject ratingPannel;

    public GameObject Rem_ads;

    // Use this for initialization
    void Start()
    {

        // A stored 1 under "RemoveAD" means ads are removed, and QuitGame checks the same key.
        if (PlayerPrefs.GetInt("RemoveAD") == 1)
        {
            Rem_ads.SetActive(false);
        }

        // The sound is reset to on at every menu load, whatever was stored before, so the audio
        // pause left by a mute before the reload is lifted with the flags and icons.
        AudioListener.pause = false;
        PlayerPrefs.SetInt("SoundOn", 1);
        PlayerPrefs.SetInt("SoundOff", 0);
        son.SetActive(true);
        soff.SetActive(false);

        Time.timeScale = 1f;

        StartCoroutine(TweenCall("YAxis", MainPannel, 300, 0f, 0f));

    }

    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {

        }
    }

    /// <summary>
    /// ///////////////////////These features you can call from main menu scene...					
    /// //////////////////////////////////////////////////////
    /// </summary>

    public void Play()
    {
        Application.LoadLevel("StartScene");
    }

    public void GameRate()
    {
        ratingPannel.SetActive(true);

        // Moves the panel 400 down from where it is; feedback_back moves it 400 back up, so the
        // two calls must stay paired.
        StartCoroutine(TweenCall("YAxis", MainPannel, -400, 0f, 0f));
    }

    public void GameMore()
    {
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
    }


    public void Yes()
    {
        Application.Quit();

    }

    public void soundon() {


        // soundon mutes: it pauses audio and shows soff.
        AudioListener.pause = true;
        PlayerPrefs.SetInt("SoundOn", 0);
        PlayerPrefs.SetInt("SoundOff", 1);
        son.SetActive(false);
        soff.SetActive(true);

    }

    public void soundoff() {
        AudioListener.pause = false;
        PlayerPrefs.SetInt("SoundOn", 1);
        PlayerPrefs.SetInt("SoundOff", 0);
        son.SetActive(true);
        soff.SetActive(false);
    }


    public void NO()
    {
        // Reloading runs Start again, which restores the panels to their starting positions.
        Application.LoadLevel(Application.loadedLevel);

    }


    public void QuitGame()
    {
        if (PlayerPrefs.GetInt("RemoveAD") != 1)
        {
            // If no interstitial is ready right after the fetch, the AdsManager fallback is shown.
            HZInterstitialAd.Fetch();

            if (HZInterstitialAd.IsAvailable())
            {
                HZInterstitialAd.Show();
            }
            else
            {
                AdsManager.Instance.ShowStartApp();
            }
        }
        StartCoroutine(TweenCall("YAxis", MainPannel, -400, 0f, 0f));
        StartCoroutine(TweenCall("XAxis", ExistPannel, 800, 0f, 0f));
    }

    /// <summary>
    /// Tweens relative to the current anchored position over 0.6 seconds with a spring ease, so a
    /// panel at y 0 tweened by 300 ends at y 300. Any XorY other than "XAxis" or "YAxis" does
    /// nothing.
    /// </summary>
    IEnumerator TweenCall(string XorY, RectTransform obj, float tweenValue, float tweenDelayTime, float waitDelayCoroutine)
    {
        yield return new WaitForSeconds(waitDelayCoroutine);
        if (XorY.Equals("XAxis"))
            LeanTween.moveX(obj, obj.anchoredPosition3D.x + tweenValue, 0.6f).setEase(LeanTweenType.easeSpring).setDelay(tweenDelayTime);
        else if (XorY.Equals("YAxis"))
            LeanTween.moveY(obj, obj.anchoredPosition3D.y + tweenValue, 0.6f).setEase(LeanTweenType.easeSpring).setDelay(tweenDelayTime);
    }


    public void feedback_back() {

        ratingPannel.SetActive(false);

        StartCoroutine(TweenCall("YAxis", MainPannel, 400, 0f, 0f));
    }
}

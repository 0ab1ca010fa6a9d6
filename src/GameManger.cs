/*
 * Runs one level scene. Awake reads the static level fields of LevelSelection and
 * CarSelection.Counter to activate the matching level objects, skybox and car texture. Start then
 * sets the required Friend count, the time limit and the matching picture, and starts the
 * countdown coroutine. Each frame, Update counts the objects tagged Enemy and Friend and starts
 * Complete or Fail; on a win it also pays a one-time coin reward into the "TotalScore" PlayerPrefs
 * key and writes a PlayerPrefs flag for the next level of the same kind. Complete, Fail and pause
 * hide the player, the on-screen buttons and animalKill and turn on cam; resume reverses pause.
 * The button handlers play a click sound and change scenes, and AdsManager.Instance is asked to
 * show or hide banners along the way.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements; 
using UnityEngine.UI;

public class GameManger : MonoBehaviour {
    
    /// <summary>
    /// Complete, Fail and pause show these panels, and resume is the only handler here that hides
    /// one again, pausePanel.
    /// </summary>
    public GameObject completePanel, failPanel, pausePanel;
    public GameObject canvasButtons;
    /// <summary>
    /// cam is switched on whenever the player is switched off (pause, Complete, Fail) and switched
    /// off again in resume.
    /// </summary>
    public GameObject cam;
    public GameObject animalKill;
    /// <summary>
    /// Each letter group holds five objects, one per level 1 to 5 of the LevelSelection field Awake
    /// tests it against: Hlv with hipo, Dlv with deer, Zlv with zebra, Elv with eli, Blv with bear,
    /// Clv with cow, Rlv with rino and Bolv with boar. Awake activates the object whose number
    /// equals that field's value.
    /// </summary>
    public GameObject Hlv1, Hlv2, Hlv3, Hlv4,Hlv5;
    public GameObject Dlv1, Dlv2, Dlv3, Dlv4,Dlv5;
    public GameObject Zlv1, Zlv2, Zlv3, Zlv4,Zlv5;
    public GameObject Elv1, Elv2, Elv3, Elv4,Elv5;
    public GameObject Blv1, Blv2, Blv3, Blv4, Blv5;
    public GameObject Clv1, Clv2, Clv3, Clv4, Clv5;
    public GameObject Rlv1, Rlv2, Rlv3, Rlv4, Rlv5;
    public GameObject Bolv1, Bolv2, Bolv3, Bolv4, Bolv5;
    /// <summary>
    /// Each picture belongs to one LevelSelection field, and Start activates it when that field
    /// holds any level from 1 to 5.
    /// </summary>
    public GameObject  hipoPic;
    public GameObject deerPic;
    public GameObject zabraPic;
    public GameObject rihnoPic;
    public GameObject cowPic;
    public GameObject bearPic;
    public GameObject boarPic;
    public GameObject eliPic;
    /// <summary>
    /// Awake gives RenderSettings.skybox one of these five per level. For example, skybox3 is used
    /// by levels 1 and 4 of hipo, deer, zebra and cow.
    /// </summary>
    public Material skybox1;
    public Material skybox2;
    public Material skybox3;
    public Material skybox4;
    public Material skybox5;
    private GameObject player;
    /// <summary>
    /// Update refills both arrays from tag lookups every frame, so they count only the active
    /// tagged objects of that frame, including any created or removed since.
    /// </summary>
    private GameObject[] Enemies;
    private GameObject[] Friends;   
    /// <summary>
    /// Complete and Fail share ad, so whichever reaches its ad block first shows the end-of-level
    /// ads and clears the flag, and neither shows them again in this scene.
    /// </summary>
    private bool ad = true;
    /// <summary>
    /// Seconds of play. Start picks the value from its level tables, and LevelTimeDisplay counts it
    /// down one scaled second per step.
    /// </summary>
    private int targetTime;
    public Text TimeDisplay;
    private bool TimeOver;
    /// <summary>
    /// The minimum number of Friend-tagged objects that must still exist. At or above it the level
    /// is won once no Enemy remains; below it the level fails.
    /// </summary>
    private int noOfFriend;
    /// <summary>
    /// Update sets this on the first winning frame, and nothing here clears it. While it is true,
    /// Fail is blocked and the unlock flags are written every frame.
    /// </summary>
    private bool levelComplete;

    //AudioManger///
    public  AudioClip click;
    //New GameObject
    GameObject audioSource;
    //Score//////////////////////////////////////////////////////
    [Space(3)]
    [Header("Score")]
    int totalRewardCoins;
    /// <summary>
    /// Shows the coins paid for this completion. totalScore is the running total that Start loads
    /// from PlayerPrefs and Update saves back.
    /// </summary>
    public Text LevelScore;
    int totalScore;
    /// <summary>
    /// The field starts true for each new instance, so with every scene load the reward can be paid
    /// at most once per play of a level.
    /// </summary>
    bool rewardPending = true;
    //Cars color////////////
    public GameObject carBody;
    /// <summary>
    /// Awake indexes this array with CarSelection.Counter, so it needs a texture at each index from
    /// 0 to 4 that Counter can hold.
    /// </summary>
    public Texture[] carColor;
    int colorNo;
    /// <summary>
    /// instance is only set in Start, so Instance returns null to any script that reads it before
    /// this component's Start has run, for example from another Awake.
    /// </summary>
    private static GameManger instance;

    public static GameManger Instance
    {
        get { return instance; }
    }
    /// <summary>
    /// Awake runs before Start, so the level objects and skybox are in place before Start sets the
    /// time and Friend count for the same level.
    /// </summary>
    void Awake(){     
        //Car change color////////////////////////////////
        colorNo=CarSelection.Counter;
        // A Counter outside 0 to 4 matches no case and leaves the body texture unchanged.
        // Renderer.materials returns this renderer's own material instances, so only this car body
        // changes.
        switch(colorNo){
            case 0:
            carBody.GetComponent<Renderer>().materials[0].mainTexture = carColor[0];
            break;
            case 1:
            carBody.GetComponent<Renderer>().materials[0].mainTexture = carColor[1];
            break;
            case 2:
            carBody.GetComponent<Renderer>().materials[0].mainTexture = carColor[2];
            break;
            case 3:
            carBody.GetComponent<Renderer>().materials[0].mainTexture = carColor[3];
            break;
            case 4:
            carBody.GetComponent<Renderer>().materials[0].mainTexture = carColor[4];
            break;
        }
        // Each LevelSelection field is tested on its own, with no else. If several fields hold 1
        // to 5, every matching object is activated, and the last match in this order (hipo, deer,
        // zebra, eli, bear, cow, rino, boar) decides the skybox. A field outside 1 to 5 activates
        // nothing.
        if (LevelSelection.hipo == 1) {
            Hlv1.SetActive (true);
            RenderSettings.skybox =skybox3;
        }
        if (LevelSelection.hipo == 2) {
            Hlv2.SetActive (true);
            RenderSettings.skybox =skybox2;
        } 
        if (LevelSelection.hipo == 3) {
            Hlv3.SetActive (true);
            RenderSettings.skybox =skybox4;
        }
        if (LevelSelection.hipo == 4) {
            Hlv4.SetActive (true);
            RenderSettings.skybox =skybox3;
        }
         if (LevelSelection.hipo == 5) {
            Hlv5.SetActive (true);
            RenderSettings.skybox =skybox4;
        }
         if (LevelSelection.deer == 1) {
            Dlv1.SetActive (true);
        RenderSettings.skybox =skybox3;
        }
        if (LevelSelection.deer == 2) {
            Dlv2.SetActive (true);
            RenderSettings.skybox =skybox2;
        } 
        if (LevelSelection.deer == 3) {
            Dlv3.SetActive (true);
            RenderSettings.skybox =skybox4;
        }
        if (LevelSelection.deer == 4) {
            Dlv4.SetActive (true);
            RenderSettings.skybox =skybox3;
        }
         if (LevelSelection.deer == 5) {
            Dlv5.SetActive (true);
            RenderSettings.skybox =skybox4;
        }
        if (LevelSelection.zebra == 1) {
            Zlv1.SetActive (true);
            RenderSettings.skybox =skybox3;
        }
        if (LevelSelection.zebra == 2) {
            Zlv2.SetActive (true);
            RenderSettings.skybox =skybox2;
        } 
        if (LevelSelection.zebra == 3) {
            Zlv3.SetActive (true);
            RenderSettings.skybox =skybox4;
        }
        if (LevelSelection.zebra == 4) {
            Zlv4.SetActive (true);
            RenderSettings.skybox =skybox3;
        }
        if (LevelSelection.zebra == 5) {
            Zlv5.SetActive (true);
            RenderSettings.skybox =skybox4;
        }
         if (LevelSelection.eli == 1) {
            Elv1.SetActive (true);
            RenderSettings.skybox =skybox1;
        }
        if (LevelSelection.eli == 2) {
            Elv2.SetActive (true);
            RenderSettings.skybox =skybox2;
        } 
        if (LevelSelection.eli == 3) {
            Elv3.SetActive (true);
            RenderSettings.skybox =skybox5;
        }
        if (LevelSelection.eli== 4) {
            Elv4.SetActive (true);
            RenderSettings.skybox =skybox1;
        }
        if (LevelSelection.eli == 5) {
            Elv5.SetActive (true);
            RenderSettings.skybox =skybox5;
        }
        if (LevelSelection.bear == 1) {
            Blv1.SetActive (true);
            RenderSettings.skybox =skybox1;
        }
        if (LevelSelection.bear == 2) {
            Blv2.SetActive (true);
            RenderSettings.skybox =skybox2;
        } 
        if (LevelSelection.bear == 3) {
            Blv3.SetActive (true);
            RenderSettings.skybox =skybox5;
        }
        if (LevelSelection.bear == 4) {
            Blv4.SetActive (true);
            RenderSettings.skybox =skybox1;
        }
        if (LevelSelection.bear == 5) {
            Blv5.SetActive (true);
            RenderSettings.skybox =skybox5;
        }
        if (LevelSelection.cow == 1) {
            Clv1.SetActive (true);
            RenderSettings.skybox =skybox3;
        }
        if (LevelSelection.cow == 2) {
            Clv2.SetActive (true);
            RenderSettings.skybox =skybox2;
        } 
        if (LevelSelection.cow == 3) {
            Clv3.SetActive (true);
            RenderSettings.skybox =skybox4;
        }
        if (LevelSelection.cow == 4) {
            Clv4.SetActive (true);
            RenderSettings.skybox =skybox3;
        }
        if (LevelSelection.cow == 5) {
            Clv5.SetActive (true);
            RenderSettings.skybox =skybox4;
        }
        if (LevelSelection.rino == 1) {
            Rlv1.SetActive (true);
            RenderSettings.skybox =skybox1;
        }
        if (LevelSelection.rino == 2) {
            Rlv2.SetActive (true);
            RenderSettings.skybox =skybox2;
        } 
        if (LevelSelection.rino == 3) {
            Rlv3.SetActive (true);
            RenderSettings.skybox =skybox5;
        }
        if (LevelSelection.rino == 4) {
            Rlv4.SetActive (true);
            RenderSettings.skybox =skybox2;
        }
        if (LevelSelection.rino == 5) {
            Rlv5.SetActive (true);
            RenderSettings.skybox =skybox5;
        }
        if (LevelSelection.boar== 1) {
            Bolv1.SetActive (true);
            RenderSettings.skybox =skybox1;
        }
        if (LevelSelection.boar == 2) {
            Bolv2.SetActive (true);
            RenderSettings.skybox =skybox2;
        } 
        if (LevelSelection.boar == 3) {
            Bolv3.SetActive (true);
            RenderSettings.skybox =skybox5;
        }
        if (LevelSelection.boar == 4) {
            Bolv4.SetActive (true);
            RenderSettings.skybox =skybox1;
        }
        if (LevelSelection.boar == 5) {
            Bolv5.SetActive (true);
            RenderSettings.skybox =skybox5;
        }
        // GameObject.Find only returns active objects, so the player is looked up here, before
        // pause, Complete or Fail can deactivate it. The stored reference is then reused to switch
        // it on and off.
        player= GameObject.Find ("Player");
    }

    void Start () {
        instance = this;

        // All four banners are hidden on entry. The two small top banners are shown again once the
        // level is set up, and the large bottom ones only return with pause, Complete or Fail.
        AdsManager.Instance.HideAdmobSmallBannerAtTopLeft();
        AdsManager.Instance.HideAdmobSmallBannerAtTopRight();
        AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft();
        AdsManager.Instance.HideAdmobLargeBannerAtBottomRight();

        // A missing "TotalScore" key reads as 0, so the first reward makes the total 300.
        totalScore = PlayerPrefs.GetInt("TotalScore");

        // The object named "Click" is found once here, and every button handler plays the click
        // through its AudioSource, so each handler needs it to exist and be active at Start.
        audioSource= GameObject.Find("Click");
        levelComplete = false;
        // As in Awake, every field is tested in turn, so the last matching field sets noOfFriend
        // and targetTime. For example, deer == 3 requires 6 Friend-tagged objects to remain and
        // gives 160 seconds, first shown as 02:39.
        if (LevelSelection.hipo == 1) {
            noOfFriend = 1;
            targetTime = 150;
            hipoPic.SetActive (true);
        }
        if (LevelSelection.hipo == 2) {
            noOfFriend = 2;
            targetTime = 160;
            hipoPic.SetActive (true);
        }
        if (LevelSelection.hipo == 3) {
            noOfFriend = 5;
            targetTime = 170;
            hipoPic.SetActive (true);
        }
        if (LevelSelection.hipo == 4) {
            noOfFriend = 7;
            targetTime = 200;
            hipoPic.SetActive (true);
        }
        if (LevelSelection.hipo == 5) {
            noOfFriend = 7;
            targetTime = 200;
            hipoPic.SetActive (true);
        }
        if (LevelSelection.deer == 1) {
            noOfFriend = 2;
            targetTime = 120;
            deerPic.SetActive (true);
        }
        if (LevelSelection.deer == 2) {
            noOfFriend = 4;
            targetTime = 140;
            deerPic.SetActive (true);
        }
        if (LevelSelection.deer == 3) {
            noOfFriend = 6;
            targetTime = 160;
            deerPic.SetActive (true);
        }
        if (LevelSelection.deer == 4) {
            noOfFriend = 8;
            targetTime = 180;
            deerPic.SetActive (true);
        }
        if (LevelSelection.deer == 5) {
            noOfFriend = 9;
            targetTime = 220;
            deerPic.SetActive (true);
        }
        if (LevelSelection.zebra == 1) {
            noOfFriend = 3;
            targetTime = 120;
            zabraPic.SetActive (true);
        }
        if (LevelSelection.zebra == 2) {
            noOfFriend = 6;
            targetTime = 150;
            zabraPic.SetActive (true);
        }
        if (LevelSelection.zebra == 3) {
            noOfFriend = 9;
            targetTime = 150;
            zabraPic.SetActive (true);
        }
        if (LevelSelection.zebra == 4) {
            noOfFriend = 9;
            targetTime = 180;
            zabraPic.SetActive (true);
        }
        if (LevelSelection.zebra == 5) {
            noOfFriend = 12;
            targetTime = 220;
            zabraPic.SetActive (true);
        }
        if (LevelSelection.eli == 1) {
            noOfFriend = 2;
            targetTime = 120;
            eliPic.SetActive (true);
        }
        if (LevelSelection.eli == 2) {
            noOfFriend = 4;
            targetTime = 140;
            eliPic.SetActive (true);
        }
        if (LevelSelection.eli == 3) {
            noOfFriend = 5;
            targetTime = 160;
            eliPic.SetActive (true);
        }
        if (LevelSelection.eli == 4) {
            noOfFriend = 7;
            targetTime = 220;
            eliPic.SetActive (true);
        }
        if (LevelSelection.eli == 5) {
            noOfFriend = 8;
            targetTime = 220;
            eliPic.SetActive (true);
        }
        if (LevelSelection.bear == 1) {
            noOfFriend = 5;
            targetTime = 120;
            bearPic.SetActive (true);
        }
        if (LevelSelection.bear == 2) {
            noOfFriend = 7;
            targetTime = 160;
            bearPic.SetActive (true);
        }
        if (LevelSelection.bear == 3) {
            noOfFriend = 10;
            targetTime = 220;
            bearPic.SetActive (true);
        }
        if (LevelSelection.bear == 4) {
            noOfFriend = 10;
            targetTime = 220;
            bearPic.SetActive (true);
        }
        if (LevelSelection.bear == 5) {
            noOfFriend = 10;
            targetTime = 230;
            bearPic.SetActive (true);
        }
        if (LevelSelection.cow == 1) {
            noOfFriend = 5;
            targetTime = 120;
            cowPic.SetActive (true);
        }
        if (LevelSelection.cow == 2) {
            noOfFriend = 8;
            targetTime = 140;
            cowPic.SetActive (true);
        }
        if (LevelSelection.cow == 3) {
            noOfFriend = 8;
            targetTime = 160;
            cowPic.SetActive (true);
        }
        if (LevelSelection.cow == 4) {
            noOfFriend = 9;
            targetTime = 180;
            cowPic.SetActive (true);
        }
        if (LevelSelection.cow == 5) {
            noOfFriend = 9;
            targetTime = 200;
            cowPic.SetActive (true);
        }
        if (LevelSelection.rino == 1) {
            noOfFriend = 5;
            targetTime = 130;
            rihnoPic.SetActive (true);
        }
        if (LevelSelection.rino == 2) {
            noOfFriend = 8;
            targetTime = 180;
            rihnoPic.SetActive (true);
        }
        if (LevelSelection.rino == 3) {
            noOfFriend = 8;
            targetTime = 180;
            rihnoPic.SetActive (true);
        }
        if (LevelSelection.rino == 4) {
            noOfFriend = 9;
            targetTime = 200;
            rihnoPic.SetActive (true);
        }
        if (LevelSelection.rino == 5) {
            noOfFriend = 9;
            targetTime = 220;
            rihnoPic.SetActive (true);
        }
         if (LevelSelection.boar == 1) {
            noOfFriend = 8;
            targetTime = 160;
            boarPic.SetActive (true);
        }
        if (LevelSelection.boar == 2) {
            noOfFriend = 9;
            targetTime = 180;
            boarPic.SetActive (true);
        }
        if (LevelSelection.boar == 3) {
            noOfFriend = 12;
            targetTime = 220;
            boarPic.SetActive (true);
        }
        if (LevelSelection.boar == 4) {
            noOfFriend = 8;
            targetTime = 200;
            boarPic.SetActive (true);
        }
        if (LevelSelection.boar == 5) {
            noOfFriend = 8;
            targetTime = 220;
            boarPic.SetActive (true);
        }
        // The countdown starts after targetTime is set. A level value outside 1 to 5 leaves it at
        // 0, which ends the clock immediately and fails the level.
        StartCoroutine(LevelTimeDisplay(targetTime));
         AdsManager.Instance.ShowAdmobSmallBannerTopLeft();
        AdsManager.Instance.ShowAdmobSmallBannerTopRight();
    }
    void Update () {
        Enemies = GameObject.FindGameObjectsWithTag ("Enemy");
        Friends = GameObject.FindGameObjectsWithTag ("Friend");
        print (Enemies.Length);
        print (Friends.Length);

        // Update runs every frame, so while no Enemy is left and the level is not lost, Complete is
        // started again on each frame. The ad flag in Complete stops the ads from repeating, and
        // rewardPending below keeps the reward to a single payout.
        if (Enemies.Length == 0 && Friends.Length >= noOfFriend && !TimeOver) {
            // Complete waits three seconds before showing its panel, so the reward and the unlock
            // flags are written at once while the panel appears later.
            StartCoroutine ("Complete");
            levelComplete = true;
            if(rewardPending){
                // The reward is a fixed 300 coins for every level. It is added to totalScore and
                // saved to PlayerPrefs in the same frame.
                totalRewardCoins = 300;
                LevelScore.text = totalRewardCoins.ToString();
                totalScore = totalScore + totalRewardCoins;
                PlayerPrefs.SetInt("TotalScore",totalScore);
                rewardPending = false;
            }   
        }
        // Failing means either fewer Friend-tagged objects remain than the level's required count,
        // or the clock has run out. A won level can't fail, nor a lost one be won.
        if (!levelComplete && (Friends.Length < noOfFriend  ||TimeOver)) {
            StartCoroutine ("Fail");
        }
        // Completing level n of a kind sets the key for level n + 1 to 1; for example, zebra == 2
        // sets "z3". Level 5 has no next key. After the win these writes repeat every frame with
        // the same value.
        if (levelComplete) {
            if (LevelSelection.hipo == 1) {
                PlayerPrefs.SetInt ("h2", 1);
            }
            if (LevelSelection.hipo == 2) {
                PlayerPrefs.SetInt ("h3", 1);
            }
            if (LevelSelection.hipo == 3) {
                PlayerPrefs.SetInt ("h4", 1);
            }
            if (LevelSelection.hipo == 4) {
                PlayerPrefs.SetInt ("h5", 1);
            }
            if (LevelSelection.deer == 1) {
                PlayerPrefs.SetInt ("d2", 1);
            }
            if (LevelSelection.deer == 2) {
                PlayerPrefs.SetInt ("d3", 1);
            }
            if (LevelSelection.deer == 3) {
                PlayerPrefs.SetInt ("d4", 1);
            }
            if (LevelSelection.deer == 4) {
                PlayerPrefs.SetInt ("d5", 1);
            }
            if (LevelSelection.zebra == 1) {
                PlayerPrefs.SetInt ("z2", 1);
            }
            if (LevelSelection.zebra == 2) {
                PlayerPrefs.SetInt ("z3", 1);
            }
            if (LevelSelection.zebra == 3) {
                PlayerPrefs.SetInt ("z4", 1);
            }
            if (LevelSelection.zebra == 4) {
                PlayerPrefs.SetInt ("z5", 1);
            }
            if (LevelSelection.eli == 1) {
                PlayerPrefs.SetInt ("e2", 1);
            }
            if (LevelSelection.eli == 2) {
                PlayerPrefs.SetInt ("e3", 1);
            }
            if (LevelSelection.eli == 3) {
                PlayerPrefs.SetInt ("e4", 1);
            }
            if (LevelSelection.eli == 4) {
                PlayerPrefs.SetInt ("e5", 1);
            }
            if (LevelSelection.bear == 1) {
                PlayerPrefs.SetInt ("b2", 1);
            }
            if (LevelSelection.bear == 2) {
                PlayerPrefs.SetInt ("b3", 1);
            }
            if (LevelSelection.bear == 3) {
                PlayerPrefs.SetInt ("b4", 1);
            }
            if (LevelSelection.bear == 4) {
                PlayerPrefs.SetInt ("b5", 1);
            }
            if (LevelSelection.cow == 1) {
                PlayerPrefs.SetInt ("c2", 1);
            }
            if (LevelSelection.cow == 2) {
                PlayerPrefs.SetInt ("c3", 1);
            }
            if (LevelSelection.cow == 3) {
                PlayerPrefs.SetInt ("c4", 1);
            }
            if (LevelSelection.cow == 4) {
                PlayerPrefs.SetInt ("c5", 1);
            }
            if (LevelSelection.rino == 1) {
                PlayerPrefs.SetInt ("r2", 1);
            }
            if (LevelSelection.rino == 2) {
                PlayerPrefs.SetInt ("r3", 1);
            }
            if (LevelSelection.rino == 3) {
                PlayerPrefs.SetInt ("r4", 1);
            }
            if (LevelSelection.rino == 4) {
                PlayerPrefs.SetInt ("r5", 1);
            }
             if (LevelSelection.boar == 1) {
                PlayerPrefs.SetInt ("bo2", 1);
            }
            if (LevelSelection.boar == 2) {
                PlayerPrefs.SetInt ("bo3", 1);
            }
            if (LevelSelection.boar == 3) {
                PlayerPrefs.SetInt ("bo4", 1);
            }
            if (LevelSelection.boar == 4) {
                PlayerPrefs.SetInt ("bo5", 1);
            }
        }
    }

    /// <summary>
    /// WaitForSeconds uses scaled time, so while pause holds Time.timeScale at 0 this three-second
    /// delay does not advance. After the delay, the complete panel replaces the buttons, and the
    /// player, animalKill and cam switch as they do in pause.
    /// </summary>
    IEnumerator Complete(){
        yield return new WaitForSeconds (3);
        completePanel.SetActive (true);
	    canvasButtons.SetActive (false);
        player.SetActive(false);
        animalKill.SetActive(false);
        cam.SetActive(true);
        if (ad) {
            AdsManager.Instance.ShowLevelPauseCompleteQuitAds (AdsTypeAndDefaultSetting.levelcomplete);
		    AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft_As_Small ();
		    AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight ();
                ad = false;
            }
    }
    /// <summary>
    /// Mirrors Complete, with failPanel and the levelFailed ad type. Update starts a new copy every
    /// frame while the fail condition holds, and each copy shows the panel after its own three
    /// seconds.
    /// </summary>
    IEnumerator Fail(){
        yield return new WaitForSeconds (3);
        failPanel.SetActive (true);
	    canvasButtons.SetActive (false);
        player.SetActive(false);
        animalKill.SetActive(false);
         cam.SetActive(true);
            if (ad) {
                AdsManager.Instance.ShowLevelPauseCompleteQuitAds (AdsTypeAndDefaultSetting.levelFailed);
			    AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft_As_Small ();
			    AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight ();
                ad = false;
            }
    }
    public void restart(){
        // LoadLevel takes effect at the end of the frame, so the click below still plays from this
        // scene. The time scale that pause set to 0 is restored first.
        Time.timeScale=1;
        Application.LoadLevel (Application.loadedLevel);
         audioSource.GetComponent<AudioSource>().PlayOneShot(click);
    }
    /// <summary>
    /// Time.timeScale persists across scene loads, so it is set back to 1 here in case this is
    /// called from the pause panel while time is stopped.
    /// </summary>
    public void home(){
        AdsManager.Instance.HideAdmobSmallBannerAtTopLeft();
        AdsManager.Instance.HideAdmobSmallBannerAtTopRight();
        AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft();
        AdsManager.Instance.HideAdmobLargeBannerAtBottomRight();
        Time.timeScale=1;
        Application.LoadLevel("Loading");
        audioSource.GetComponent<AudioSource>().PlayOneShot(click);
    }
    /// <summary>
    /// Undoes pause: it hides the large banners, sets the time scale back to 1 so the countdown and
    /// any Complete or Fail delay continue, and reactivates the buttons, animalKill and the player.
    /// </summary>
    public void resume(){
        AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft();
        AdsManager.Instance.HideAdmobLargeBannerAtBottomRight();
        Time.timeScale=1;
        audioSource.GetComponent<AudioSource>().PlayOneShot(click);
        pausePanel.SetActive (false);
	    canvasButtons.SetActive (true);
        animalKill.SetActive(true);
        cam.SetActive(false);
        player.SetActive(true);
    }
    /// <summary>
    /// A time scale of 0 freezes physics and the WaitForSeconds calls in LevelTimeDisplay, Complete
    /// and Fail, so the clock stops while paused. resume, restart and home set it back to 1.
    /// </summary>
    public void pause(){
        audioSource.GetComponent<AudioSource>().PlayOneShot(click);
        pausePanel.SetActive (true);
	    canvasButtons.SetActive (false);
        cam.SetActive(true);
        player.SetActive(false);
        animalKill.SetActive(false);
        print ("pause");
       Time.timeScale=0;
        AdsManager.Instance.ShowLevelPauseCompleteQuitAds (AdsTypeAndDefaultSetting.Pause);
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft_As_Small ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight ();
    }
     /// <summary>
     /// Plays the click and opens an external page through Application.OpenURL, with no change to
     /// the scene or the time scale.
     /// </summary>
     public void more(){
        audioSource.GetComponent<AudioSource>().PlayOneShot(click);
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample+Studio");
     }
    /// <summary>
    /// Loads the AnimalSelection scene. Unlike restart and home, it does not touch Time.timeScale.
    /// </summary>
    public void nextLevel(){
        Application.LoadLevel("AnimalSelection");
        audioSource.GetComponent<AudioSource>().PlayOneShot(click);
    }
    /// <summary>
    /// Counts down one step per loop and writes the remaining time as minutes and seconds to
    /// TimeDisplay. minute starts at time / 60 and drops by one each time the remaining time
    /// crosses a minute boundary, that is when time % 60 becomes 59. The seconds part, time - (time
    /// / 60) * 60, equals time % 60. Trace for 125: minute is 2, then 124 shows 02:04, 120 shows
    /// 02:00, and 119 sets minute to 1 and shows 01:59.
    /// </summary>
    public IEnumerator LevelTimeDisplay(int time){
        int minute=time/60;
        while(time>0){
            time--;
            if(time%60==59){
               minute--; 
            }
            // The fixed "0" before minute fits single-digit minutes. The longest time set in
            // Start, 230, begins at minute 3.
            if(time>=60){
               if( time-((time/60)*60)>9){
                   TimeDisplay.text="0"+minute+":"+(time-((time/60)*60));
               }else{
                   TimeDisplay.text="0"+minute+":0"+(time-((time/60)*60));
               }  
            }else{
                 // Below one minute, minute has reached 0 and all of time is the seconds part,
                 // padded with a zero below 10, so 7 shows as 00:07.
                 if(time>9){
                   TimeDisplay.text="0"+minute+":"+(time);
               }else{
                   TimeDisplay.text="0"+minute+":0"+(time);
               } 
            }
            // The wait comes after the display, so each value stays visible for one scaled second,
            // and the loop ends one second after 00:00 first appears.
            yield return new WaitForSeconds(1);
        }
        // Written again after the loop, which also covers a start time of 0, when the loop body
        // never runs.
        TimeDisplay.text="00:00";
        // Once TimeOver is set, Update starts Fail every frame from then on, unless the level was won.
        TimeOver=true;
    }
}

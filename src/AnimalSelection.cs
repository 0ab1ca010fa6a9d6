using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Advertisements;


//------------this script is for the Animal selection Scene-----------
public class AnimalSelection : MonoBehaviour 
{

	/// <summary>
	/// Animal id kept across scene loads: deerAnimal 1, zibraAnimal 2, eliAnimal 3, rhinoAnimal 4,
	/// beerAnimal 5, hipoAnimal 6, boarAnimal 7, cowAnimal 8; 0 means none chosen yet.
	/// </summary>
	public static int animalSelector=0;
	public AudioClip click;
	GameObject audioSource;

	static AnimalSelection instance;
	public static AnimalSelection Instance
	{
		get{ return AnimalSelection.instance; }
	}

	// Use this for initialization
	void Start () 
	{
		instance=this;
		// Hide every banner first so none left over from the previous scene stays up, then show
		// only this screen's set.
		AdsManager.Instance.HideAdmobSmallBannerAtTopLeft ();
		AdsManager.Instance.HideAdmobSmallBannerAtTopRight ();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomRight ();
		//---to get paused (if paused) game at first------
		Time.timeScale = 1f; //0 means paused, 1 means normal speed
		// Clear any earlier choice so a stale id is never carried into the next scene.
		animalSelector = 0;
		audioSource=GameObject.Find("Click");
		AdsManager.Instance.ShowAdmobSmallBannerTopLeft ();
		AdsManager.Instance.ShowAdmobSmallBannerTopRight ();
		AdsManager.Instance.ShowAdmobLergeBannerAtBottomRight_As_Small ();
	}
	void Update()
	{
		if(Input.GetKey(KeyCode.Escape))
		{
			audioSource.GetComponent<AudioSource>().PlayOneShot(click);
			Application.LoadLevel("Menu");
		}
	}

	//---this function has the task to the deer animal and start the level-----
	public void deerAnimal()
	{
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		Application.LoadLevel("Levels");
		// Set after the load call, yet it still reaches the Levels scene: the load only completes
		// on the next frame, and the static field survives it.
		animalSelector = 1;
	}
	//---this function has the task to the beer animal and start the level-----
	public void beerAnimal()
	{
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		Application.LoadLevel("Levels");
		animalSelector = 5;
	}
	//---this function has the task to the boar animal and start the level-----
	public void boarAnimal()
	{
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		Application.LoadLevel("Levels");
		animalSelector = 7;
	}
	//---this function has the task to the elephant animal and start the level-----
	public void eliAnimal()
	{
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		Application.LoadLevel("Levels");
		animalSelector = 3;
	}
	//---this function has the task to the cow animal and start the level-----
	public void cowAnimal()
	{
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		Application.LoadLevel("Levels");
		animalSelector = 8;
	}
	//---this function has the task to the hipo animal and start the level-----
	public void hipoAnimal()
	{
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		Application.LoadLevel("Levels");
		animalSelector = 6;
	}
	//---this function has the task to the rhino animal and start the level-----
	public void rhinoAnimal()
	{
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		Application.LoadLevel("Levels");
		animalSelector = 4;
	}
	//---this function has the task to the zibra animal and start the level-----
	public void zibraAnimal()
	{
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		Application.LoadLevel("Levels");
		animalSelector = 2;
	}
	//---this function has the task to the back button to the Main menu-----
	public void back()
	{
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		Application.LoadLevel("Menu");
		// Still runs because the scene switch is deferred to the next frame.
		AdsManager.Instance.ShowBackPressAds(AdsTypeAndDefaultSetting.LevelSelectionBack);
	}
}

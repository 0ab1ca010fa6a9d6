/*
 * Runs the level-selection screen. It shows the one panel of level buttons that matches
 * AnimalSelection.animalSelector, hides named scene objects whose PlayerPrefs key holds 1, and
 * turns a button press into a static animal level number before loading the GamePlay scene. Awake
 * briefly activates every panel so GameObject.Find can reach the named objects inside them. Start
 * then hides all panels, reactivates the chosen one and zeroes the eight static level fields. Each
 * level handler writes one of those fields, shows the Loading object and starts the GamePlay
 * coroutine, which waits one second and loads the scene, with AdsManager banner and interstitial
 * calls around these steps.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// The static fields keep their values after Application.LoadLevel("GamePlay") replaces this
/// object, because they belong to the type and not to the instance.
/// </summary>
public class LevelSelection : MonoBehaviour {

	/// <summary>
	/// Played through the AudioSource on the object named "Click" for every level button, for
	/// back() and for the Escape key.
	/// </summary>
	public AudioClip click;
	/// <summary>
	/// Found by name in Start rather than assigned in the Inspector. back(), the Escape branch of
	/// Update and all level handlers call GetComponent&lt;AudioSource&gt;() on it, so the scene
	/// needs an active object named "Click" carrying an AudioSource, or those calls throw.
	/// </summary>
	private GameObject audioSource;
	/// <summary>
	/// Holds 0 when no level is chosen. Start resets it, and hipo1 to hipo5 set it to 1 to 5. It is
	/// declared apart from the other seven but used the same way.
	/// </summary>
	public static int hipo = 0;
	/// <summary>
	/// Activated by each level handler just before the one-second wait. Nothing in this class
	/// deactivates it again; the scene change removes it.
	/// </summary>
	public GameObject Loading;
	/// <summary>
	/// Per-animal level numbers in the same 0-to-5 range as hipo. Start zeroes them, and the
	/// matching handler group sets them; zebra is set by zabra1 to zabra5.
	/// </summary>
	public static int deer,
	eli,
	bear,
	cow,
	zebra,
	rino,
	boar;
	/// <summary>
	/// Looked up by exact name in Awake. Update deactivates each one once the PlayerPrefs key with
	/// the same name holds 1. Only suffixes 2 to 5 appear; no object with suffix 1 is looked up.
	/// </summary>
	private GameObject h2, 
	h3,
	h4, 
	h5,
	d2, 
	d3,
	d4, 
	d5,
	z2, 
	z3,
	z4,
	z5, 
	e2,
	e3,
	e4, 
	e5,
	b2, 
	b3,
	b4, 
	b5,
	c2, 
	c3,
	c4, 
	c5,
	r2,
	r3, 
	r4,
	r5, 
	bo2, 
	bo3,
	bo4,
	bo5;

	/// <summary>
	/// Parent panels wired in the Inspector. Awake activates all of them and Start leaves at most
	/// one active. The fourth panel's field is spelled rihnoLevels.
	/// </summary>
	public GameObject hipoLevels;
	public GameObject deerLevels;
	public GameObject zebraLevels;
	public GameObject eliLevels;
	public GameObject bearLevels;
	public GameObject boarLevels;
	public GameObject cowLevels;
	public GameObject rihnoLevels;

	/// <summary>
	/// Set only in Start, so Instance returns null until this component's Start has run. Nothing in
	/// this class clears it.
	/// </summary>
	private static LevelSelection instance = null;

	public static LevelSelection Instance
	{
		get{ return LevelSelection.instance;
		}
	}

	/// <summary>
	/// Awake runs before Start, and activating every panel first matters because GameObject.Find
	/// returns only active objects. An object inside a panel left inactive would be stored as null,
	/// and Update would throw on its SetActive call once its PlayerPrefs key became 1.
	/// </summary>
	void Awake()
	{

		deerLevels.SetActive(true);
		zebraLevels.SetActive(true);
		eliLevels.SetActive(true);
		rihnoLevels.SetActive(true);
		bearLevels.SetActive(true);
		hipoLevels.SetActive(true);
		boarLevels.SetActive(true);
		cowLevels.SetActive(true);

		// Each lookup searches the whole scene by name, and only one match is returned. These
		// names must be unique among active objects for the intended object to be hidden later.
		d2 = GameObject.Find("d2");
		d3 = GameObject.Find ("d3");
		d4 = GameObject.Find ("d4");
		d5 = GameObject.Find ("d5");
		z2 = GameObject.Find("z2");
		z3 = GameObject.Find ("z3");
		z4 = GameObject.Find ("z4");
		z5 = GameObject.Find ("z5");
		e2 = GameObject.Find("e2");	
		e3 = GameObject.Find ("e3");
		e4 = GameObject.Find ("e4");
		e5 = GameObject.Find ("e5");
		r2 = GameObject.Find("r2");
		r3 = GameObject.Find ("r3");
		r4 = GameObject.Find ("r4");
		r5 = GameObject.Find ("r5");
		b2 = GameObject.Find("b2");
		b3 = GameObject.Find ("b3");
		b4 = GameObject.Find ("b4");
		b5 = GameObject.Find ("b5");
		h2 = GameObject.Find("h2");
		h3 = GameObject.Find ("h3");
		h4 = GameObject.Find ("h4");
		h5 = GameObject.Find ("h5");
		bo2 = GameObject.Find("bo2");
		bo3 = GameObject.Find ("bo3");
		bo4 = GameObject.Find ("bo4");
		bo5 = GameObject.Find ("bo5");
		c2 = GameObject.Find("c2");
		c3 = GameObject.Find ("c3");
		c4 = GameObject.Find ("c4");
		c5 = GameObject.Find ("c5");
	}

	// Use this for initialization

	void Start () {

		// Start runs after Awake, so by this point the panels are active and all thirty-two
		// lookups have completed.
		instance=this;
		// All four banners are hidden here and shown again at the end of Start, with the bottom
		// pair re-shown through the _As_Small calls.
		AdsManager.Instance.HideAdmobSmallBannerAtTopLeft();
		AdsManager.Instance.HideAdmobSmallBannerAtTopRight();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomRight();

		// All eight panels are hidden before one is reactivated, which undoes the activation done
		// in Awake. An animalSelector value outside 1 to 8 leaves every panel hidden.
		deerLevels.SetActive(false);
		zebraLevels.SetActive(false);
		eliLevels.SetActive(false);
		rihnoLevels.SetActive(false);
		bearLevels.SetActive(false);
		hipoLevels.SetActive(false);
		boarLevels.SetActive(false);
		cowLevels.SetActive(false);
			
		// Mapping: 1 deerLevels, 2 zebraLevels, 3 eliLevels, 4 rihnoLevels, 5 bearLevels, 6
		// hipoLevels, 7 boarLevels, 8 cowLevels. This order differs from the field declarations.
		// The tests are separate ifs on one value, so at most one panel is turned back on; for
		// example, animalSelector 6 activates only hipoLevels.
		if(AnimalSelection.animalSelector == 1){ 
			deerLevels.SetActive(true);
		}
		if(AnimalSelection.animalSelector == 2){
			zebraLevels.SetActive(true);
		} 
		if(AnimalSelection.animalSelector == 3){
			eliLevels.SetActive(true);
		}
		if(AnimalSelection.animalSelector == 4){
			rihnoLevels.SetActive(true);
		}
		if(AnimalSelection.animalSelector == 5){
			bearLevels.SetActive(true);
		}
		if(AnimalSelection.animalSelector == 6){
			hipoLevels.SetActive(true);
		}
		if(AnimalSelection.animalSelector == 7){
			boarLevels.SetActive(true);
		}
		if(AnimalSelection.animalSelector == 8){
			cowLevels.SetActive(true);
		}

		// Zeroing all eight statics matters because they survive scene loads. Without this, a
		// number left from an earlier visit would stay nonzero next to the one the next button
		// sets.
		hipo =0;
		deer = 0;
		eli = 0;
		bear =0;
		cow =0;
		zebra = 0;
		rino = 0;
		boar = 0;

		// Looked up once per Start. Every later button press fetches the AudioSource component
		// from this object again.
		audioSource = GameObject.Find ("Click");
		// The bottom pair uses the _As_Small show calls here, while the level handlers re-show the
		// same positions with ShowAdmobLargeBannerAtBottomLeft and
		// ShowAdmobLargeBannerAtBottomRight.
		AdsManager.Instance.ShowAdmobSmallBannerTopLeft();
		AdsManager.Instance.ShowAdmobSmallBannerTopRight();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft_As_Small ();
		AdsManager.Instance.ShowAdmobLergeBannerAtBottomRight_As_Small ();
	}

	// Update is called once per frame
	void Update () {

		// KeyCode.Escape also reports the Android back button. Unlike back(), this path plays the
		// click and loads AnimalSelection without any ShowBackPressAds call.
		if(Input.GetKeyDown(KeyCode.Escape)){
			audioSource.GetComponent<AudioSource>().PlayOneShot(click);
			Application.LoadLevel("AnimalSelection");
		}

		// These checks run every frame, so an object is hidden within a frame of its key becoming
		// 1, even if another script writes the key while this screen is open. PlayerPrefs.GetInt
		// returns 0 for a missing key, so an object stays visible until its key is written. Any
		// value other than 1, such as 2, also leaves it visible. Nothing here reactivates an
		// object once it is hidden.
		if (PlayerPrefs.GetInt ("h2") == 1) {
			h2.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("h3") == 1) {
			h3.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("h4") == 1) {
			h4.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("h5") == 1) {
			h5.SetActive (false);
		}

		// The same pattern applies to the d-prefixed keys. Each key string must match both the
		// name used in Awake and the field used here; for example, key "d3" hides the object found
		// as "d3".
		if (PlayerPrefs.GetInt ("d2") == 1) {
			d2.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("d3") == 1) {
			d3.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("d4") == 1) {
			d4.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("d5") == 1) {
			d5.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("z2") == 1) {
			z2.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("z3") == 1) {
			z3.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("z4") == 1) {
			z4.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("z5") == 1) {
			z5.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("e2") == 1) {
			e2.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("e3") == 1) {
			e3.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("e4") == 1) {
			e4.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("e5") == 1) {
			e5.SetActive (false);
		}
		
		if (PlayerPrefs.GetInt ("b2") == 1) {
			b2.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("b3") == 1) {
			b3.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("b4") == 1) {
			b4.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("b5") == 1) {
			b5.SetActive (false);
		}
		
		if (PlayerPrefs.GetInt ("c2") == 1) {
			c2.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("c3") == 1) {
			c3.SetActive (false);
		}			
		if (PlayerPrefs.GetInt ("c4") == 1) {
			c4.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("c5") == 1) {
			c5.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("r2") == 1) {
			r2.SetActive (false);
		}			
		if (PlayerPrefs.GetInt ("r3") == 1) {
			r3.SetActive (false);
		}	
		if (PlayerPrefs.GetInt ("r4") == 1) {
			r4.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("r5") == 1) {
			r5.SetActive (false);
		}

		// The bo prefix has two letters, so its keys run from "bo2" to "bo5". The pattern is
		// otherwise the same.
		if (PlayerPrefs.GetInt ("bo2") == 1) {
			bo2.SetActive (false);
		}		
		if (PlayerPrefs.GetInt ("bo3") == 1) {
			bo3.SetActive (false);
		}		
		if (PlayerPrefs.GetInt ("bo4") == 1) {
			bo4.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("bo5") == 1) {
			bo5.SetActive (false);
		}

	}

	/// <summary>
	/// Plays the click, requests the AnimalSelection scene, then asks AdsManager for the back-press
	/// ad tagged AdsTypeAndDefaultSetting.LevelSelectionBack. Application.LoadLevel returns to this
	/// method, so the ad call still runs after the load request.
	/// </summary>
	public void back()
	{
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		Application.LoadLevel("AnimalSelection");
		AdsManager.Instance.ShowBackPressAds(AdsTypeAndDefaultSetting.LevelSelectionBack);
	}
	
	/// <summary>
	/// The forty level handlers all follow the same steps and differ only in the static field they
	/// set and the number they store, from 1 to 5. GamePlay is expected to read the one nonzero
	/// field to know which level to open.
	/// </summary>
	public void hipo1()
	{
		// The bottom banners are hidden at the start and shown again at the end of this same call,
		// in one frame, because the coroutine started below loads the scene only a second later.
		AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomRight ();
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		// Only this field changes, and the other seven keep the 0 that Start gave them. Example:
		// after hipo3, hipo holds 3 and deer, eli, bear, cow, zebra, rino and boar hold 0.
		hipo =1;
		// Stays visible for the one-second wait in GamePlay until the scene change.
		Loading.SetActive (true);
		// The coroutine is started by its string name, so renaming GamePlay() without updating all
		// forty strings makes each call fail at run time instead of at compile time. A second
		// press before the load starts a second coroutine, and each one calls
		// Application.LoadLevel("GamePlay").
		StartCoroutine("GamePlay");
		// Requested in the same call that starts the coroutine, so the request goes out before the
		// one-second wait ends.
		AdsManager.Instance.ShowFacebookInterstitial ();
		// Uses the large-banner show calls, unlike the _As_Small variants that Start uses for the
		// same bottom positions.
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight ();
	}
	
	public void hipo2()
	{
		AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomRight ();
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		hipo =2;
		Loading.SetActive (true);
		StartCoroutine("GamePlay");
		AdsManager.Instance.ShowFacebookInterstitial ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight ();
	}
	
	public void hipo3()
	{
		AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomRight ();
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		hipo =3;
		Loading.SetActive (true);
		StartCoroutine("GamePlay");
		AdsManager.Instance.ShowFacebookInterstitial ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight ();
	}
	
	public void hipo4()
	{
		AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomRight ();
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		hipo =4;
		Loading.SetActive (true);
		StartCoroutine("GamePlay");
		AdsManager.Instance.ShowFacebookInterstitial ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight ();
	}
	
	public void hipo5()
	{
		AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomRight ();
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		hipo =5;
		Loading.SetActive (true);
		StartCoroutine("GamePlay");
		AdsManager.Instance.ShowFacebookInterstitial ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight ();
	}

	/// <summary>
	/// The deer group repeats hipo1's steps. deer1 to deer5 store 1 to 5 in deer.
	/// </summary>
	public void deer1()
	{
		AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomRight ();
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		deer =1;
		Loading.SetActive (true);
		StartCoroutine("GamePlay");
		AdsManager.Instance.ShowFacebookInterstitial ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight ();
	}
	
	public void deer2()
	{
		AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomRight ();
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		deer =2;
		Loading.SetActive (true);
		StartCoroutine("GamePlay");
		AdsManager.Instance.ShowFacebookInterstitial ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight ();
	}
	
	public void deer3()
	{
		AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomRight ();
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		deer =3;
		Loading.SetActive (true);
		StartCoroutine("GamePlay");
		AdsManager.Instance.ShowFacebookInterstitial ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight ();
	}
	
	public void deer4()
	{
		AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomRight ();
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		deer =4;
		Loading.SetActive (true);
		StartCoroutine("GamePlay");
		AdsManager.Instance.ShowFacebookInterstitial ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight ();
	}
	
	public void deer5()
	{
		AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomRight ();
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		deer =5;
		Loading.SetActive (true);
		StartCoroutine("GamePlay");
		AdsManager.Instance.ShowFacebookInterstitial ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight ();
	}

	/// <summary>
	/// eli1 to eli5 store 1 to 5 in eli, with the same ad, sound, Loading and coroutine steps.
	/// </summary>
	public void eli1()
	{
		AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomRight ();
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		eli =1;
		Loading.SetActive (true);
		StartCoroutine("GamePlay");
		AdsManager.Instance.ShowFacebookInterstitial ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight ();
	}
	
	public void eli2()
	{
		AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomRight ();
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		eli =2;
		Loading.SetActive (true);
		StartCoroutine("GamePlay");
		AdsManager.Instance.ShowFacebookInterstitial ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight ();
	}
	
	public void eli3()
	{
		AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomRight ();
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		eli =3;
		Loading.SetActive (true);
		StartCoroutine("GamePlay");
		AdsManager.Instance.ShowFacebookInterstitial ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight ();
	}
	
	public void eli4()
	{
		AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomRight ();
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		eli =4;
		Loading.SetActive (true);
		StartCoroutine("GamePlay");
		AdsManager.Instance.ShowFacebookInterstitial ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight ();
	}
	
	public void eli5()
	{
		AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomRight ();
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		eli =5;
		Loading.SetActive (true);
		StartCoroutine("GamePlay");
		AdsManager.Instance.ShowFacebookInterstitial ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight ();
	}

	/// <summary>
	/// bear1 to bear5 store 1 to 5 in bear.
	/// </summary>
	public void bear1()
	{
		AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomRight ();
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		bear =1;
		Loading.SetActive (true);
		StartCoroutine("GamePlay");
		AdsManager.Instance.ShowFacebookInterstitial ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight ();
	}
	
	public void bear2()
	{
		AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomRight ();
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		bear =2;
		Loading.SetActive (true);
		StartCoroutine("GamePlay");
		AdsManager.Instance.ShowFacebookInterstitial ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight ();
	}
	
	public void bear3()
	{
		AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomRight ();
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		bear =3;
		Loading.SetActive (true);
		StartCoroutine("GamePlay");
		AdsManager.Instance.ShowFacebookInterstitial ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight ();
	}
	
	public void bear4()
	{
		AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomRight ();
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		bear =4;
		Loading.SetActive (true);
		StartCoroutine("GamePlay");
		AdsManager.Instance.ShowFacebookInterstitial ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight ();
	}
	
	public void bear5()
	{
		AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomRight ();
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		bear =5;
		Loading.SetActive (true);
		StartCoroutine("GamePlay");
		AdsManager.Instance.ShowFacebookInterstitial ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight ();
	}

	/// <summary>
	/// cow1 to cow5 store 1 to 5 in cow.
	/// </summary>
	public void cow1()
	{
		AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomRight ();
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		cow =1;
		Loading.SetActive (true);
		StartCoroutine("GamePlay");
		AdsManager.Instance.ShowFacebookInterstitial ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight ();
	}
	
	public void cow2()
	{
		AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomRight ();
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		cow =2;
		Loading.SetActive (true);
		StartCoroutine("GamePlay");
		AdsManager.Instance.ShowFacebookInterstitial ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight ();
	}
	
	public void cow3()
	{
		AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomRight ();
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		cow =3;
		Loading.SetActive (true);
		StartCoroutine("GamePlay");
		AdsManager.Instance.ShowFacebookInterstitial ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight ();
	}
	
	public void cow4()
	{
		AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomRight ();
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		cow =4;
		Loading.SetActive (true);
		StartCoroutine("GamePlay");
		AdsManager.Instance.ShowFacebookInterstitial ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight ();
	}
	
	public void cow5()
	{
		AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomRight ();
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		cow =5;
		Loading.SetActive (true);
		StartCoroutine("GamePlay");
		AdsManager.Instance.ShowFacebookInterstitial ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight ();
	}

	/// <summary>
	/// These handlers are spelled zabra but write the zebra field. Any reference to them must use
	/// the zabra spelling.
	/// </summary>
	public void zabra1()
	{
		AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomRight ();
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		zebra =1;
		Loading.SetActive (true);
		StartCoroutine("GamePlay");
		AdsManager.Instance.ShowFacebookInterstitial ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight ();
	}
	
	public void zabra2()
	{
		AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomRight ();
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		zebra =2;
		Loading.SetActive (true);
		StartCoroutine("GamePlay");
		AdsManager.Instance.ShowFacebookInterstitial ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight ();
	}
	
	public void zabra3()
	{
		AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomRight ();
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		zebra =3;
		Loading.SetActive (true);
		StartCoroutine("GamePlay");
		AdsManager.Instance.ShowFacebookInterstitial ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight ();
	}
	
	public void zabra4()
	{
		AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomRight ();
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		zebra =4;
		Loading.SetActive (true);
		StartCoroutine("GamePlay");
		AdsManager.Instance.ShowFacebookInterstitial ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight ();
	}
	
	public void zabra5()
	{
		AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomRight ();
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		zebra =5;
		Loading.SetActive (true);
		StartCoroutine("GamePlay");
		AdsManager.Instance.ShowFacebookInterstitial ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight ();
	}

	/// <summary>
	/// boar1 to boar5 store 1 to 5 in boar.
	/// </summary>
	public void boar1()
	{
		AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomRight ();
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		boar =1;
		Loading.SetActive (true);
		StartCoroutine("GamePlay");
		AdsManager.Instance.ShowFacebookInterstitial ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight ();
	}
	
	public void boar2()
	{
		AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomRight ();
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		boar =2;
		Loading.SetActive (true);
		StartCoroutine("GamePlay");
		AdsManager.Instance.ShowFacebookInterstitial ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight ();
	}
	
	public void boar3()
	{
		AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomRight ();
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		boar =3;
		Loading.SetActive (true);
		StartCoroutine("GamePlay");
		AdsManager.Instance.ShowFacebookInterstitial ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight ();
	}
	
	public void boar4()
	{
		AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomRight ();
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		boar =4;
		Loading.SetActive (true);
		StartCoroutine("GamePlay");
		AdsManager.Instance.ShowFacebookInterstitial ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight ();
	}
	
	public void boar5()
	{
		AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomRight ();
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		boar =5;
		Loading.SetActive (true);
		StartCoroutine("GamePlay");
		AdsManager.Instance.ShowFacebookInterstitial ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight ();
	}

	/// <summary>
	/// rino1 to rino5 store 1 to 5 in rino. The related panel field is rihnoLevels, which Start
	/// activates for animalSelector 4.
	/// </summary>
	public void rino1()
	{
		AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomRight ();
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		rino =1;
		Loading.SetActive (true);
		StartCoroutine("GamePlay");
		AdsManager.Instance.ShowFacebookInterstitial ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight ();
	}
	
	public void rino2()
	{
		AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomRight ();
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		rino =2;
		Loading.SetActive (true);
		StartCoroutine("GamePlay");
		AdsManager.Instance.ShowFacebookInterstitial ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight ();
	}
	
	public void rino3()
	{
		AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomRight ();
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		rino =3;
		Loading.SetActive (true);
		StartCoroutine("GamePlay");
		AdsManager.Instance.ShowFacebookInterstitial ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight ();
	}
	
	public void rino4()
	{
		AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomRight ();
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		rino =4;
		Loading.SetActive (true);
		StartCoroutine("GamePlay");
		AdsManager.Instance.ShowFacebookInterstitial ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight ();
	}
	
	public void rino5()
	{
		AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomRight ();
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		rino =5;
		Loading.SetActive (true);
		StartCoroutine("GamePlay");
		AdsManager.Instance.ShowFacebookInterstitial ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight ();
	}


	/// <summary>
	/// A private coroutine reached only through StartCoroutine("GamePlay") in the forty handlers.
	/// It shares its name with the scene it loads, but the two are linked only by these strings.
	/// </summary>
	IEnumerator GamePlay()
	{
		
		// WaitForSeconds uses scaled time, so with Time.timeScale at 0 the wait never finishes and
		// the scene never loads. The Loading object stays visible during this second.
		yield return new WaitForSeconds(1.0f);
		// Loads by scene name, so a scene named "GamePlay" must be in the build's scene list. The
		// static level fields set before this call are what carry the choice across the load.
		Application.LoadLevel("GamePlay");
	}
}

/*
 * Runs a car-selection screen where the static Counter, from 0 to 4, picks which of five detail
 * panels is shown. Update rebuilds every panel and button state each frame from Counter and the
 * PlayerPrefs flags "car2" to "car5", so the arrow and buy handlers only change Counter or stored
 * prefs and leave the redraw to the next frame. Buying takes a fixed price from the "TotalScore"
 * pref, sets the car's flag to 1, and starts a coroutine that shows a success popup for two
 * seconds. The first car, at Counter 0, is always shown as unlocked, with no flag or price check.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Collections.Generic;

public class CarSelection : MonoBehaviour 
{
	[Space(5f)]
	[Header("Guns Details")]
	[SerializeField]
	public GameObject  car1Details;
	public GameObject  car2Details;
	public GameObject  car3Details;
	public GameObject  car4Details;
	public GameObject  car5Details;

	[Space(5f)]
	[Header ("Buttons")]
	[SerializeField]
	public GameObject locked;
	public GameObject unlockd;
	public GameObject left;
	public GameObject right;
	public GameObject buy;
	public GameObject btnNext;
	public GameObject purchasesccessfully;
	public GameObject unAableToPurchase;

	[Space(5f)]
	[Header ("Others")]
	[SerializeField]
	public Text TotalCoins;
	public AudioClip click;
	GameObject audioSource;

	/// <summary>
	/// Index of the car on screen, kept between 0 and 4 by CounterLeft and CounterRight.
	/// </summary>
	public static int Counter=0;
	int Total;
	int seeAdd;

	static CarSelection instance;
	public static CarSelection Instance
	{
		get{ return CarSelection.instance; }
	}


	void Start () 
	{
		
		// Instance is only set here, so it stays null until this object's Start has run.
		instance=this;

		AdsManager.Instance.HideAdmobSmallBannerAtTopLeft ();
		AdsManager.Instance.HideAdmobSmallBannerAtTopRight ();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomRight ();
		//---to get paused (if paused) game at first------
		Time.timeScale = 1f; //0 means paused, 1 means normal speed
		// Being static, Counter would keep its value from an earlier visit to this scene, so it is
		// reset to the first car here; the check below is then always true.
		Counter=0;
		// Every handler plays its click sound through the object found here by the name "Click".
		audioSource=GameObject.Find("Click");
		if (Counter == 0) {
			
			car1Details.SetActive (true);
			car2Details.SetActive (false);
			car3Details.SetActive (false);
			car4Details.SetActive (false);
			car5Details.SetActive (false);

			left.SetActive (false);
			right.SetActive (true);
			unlockd.SetActive (true);
			locked.SetActive (false);
			buy.SetActive (false);
			btnNext.SetActive (true);
		}
	
		
		AdsManager.Instance.ShowAdmobSmallBannerTopLeft ();
		AdsManager.Instance.ShowAdmobSmallBannerTopRight ();
	}


	// Update is called once per frame
	void Update () 
	{
		// The balance is read from prefs each frame, so a deduction made in btn_buy shows on the
		// next frame.
		Total = PlayerPrefs.GetInt("TotalScore");
		print(Total);
		TotalCoins.text =  Total.ToString();
		//this allow to go back to the ---"Menu Scene"--- on pressing back button of the device
		if(Input.GetKey(KeyCode.Escape))
		{
			audioSource.GetComponent<AudioSource>().PlayOneShot(click);
			Application.LoadLevel("Menu");
		}

		// Each branch turns on only the panel that matches Counter; the left arrow is hidden at 0
		// and the right arrow at 4, which matches the limits in CounterLeft and CounterRight.
		if (Counter == 0) 
		{
			car1Details.SetActive (true);
			car2Details.SetActive (false);
			car3Details.SetActive (false);
			car4Details.SetActive (false);
			car5Details.SetActive (false);
			unlockd.SetActive (true);
			locked.SetActive (false);

			left.SetActive (false);
			right.SetActive (true);
			buy.SetActive (false);
			btnNext.SetActive (true);
		}
		else if(Counter==1) 
		{
			car2Details.SetActive (true);
			car1Details.SetActive (false);
			car3Details.SetActive (false);
			car4Details.SetActive (false);
			car5Details.SetActive (false);
			left.SetActive (true);
			right.SetActive (true);

			// A car counts as owned only when its flag is exactly 1; GetInt returns 0 for a
			// missing key, so cars 2 to 5 start locked.
			if (PlayerPrefs.GetInt ("car2")==1) 
			{
				
				unlockd.SetActive (true);
				locked.SetActive (false);
				buy.SetActive (false);
				btnNext.SetActive (true);
			} else 
			{
				unlockd.SetActive (false);
				locked.SetActive (true);
				buy.SetActive (true);
				btnNext.SetActive (false);
			}
		} 
		else if(Counter==2) 
		{
			car3Details.SetActive (true);
			car2Details.SetActive (false);
			car1Details.SetActive (false);
			car4Details.SetActive (false);
			car5Details.SetActive (false);
			left.SetActive (true);
			right.SetActive (true);
			if (PlayerPrefs.GetInt ("car3")==1) 
			{
				
				unlockd.SetActive (true);
				locked.SetActive (false);
				buy.SetActive (false);
				btnNext.SetActive (true);
			} else 
			{
				unlockd.SetActive (false);
				locked.SetActive (true);
				buy.SetActive (true);
				btnNext.SetActive (false);
			}
		}
		else if(Counter==3) 
		{
			car4Details.SetActive (true);
			car2Details.SetActive (false);
			car3Details.SetActive (false);
			car1Details.SetActive (false);
			car5Details.SetActive (false);
			left.SetActive (true);
			right.SetActive (true);
			if (PlayerPrefs.GetInt ("car4")==1) 
			{
				
				unlockd.SetActive (true);
				locked.SetActive (false);
				buy.SetActive (false);
				btnNext.SetActive (true);
			} else 
			{
				unlockd.SetActive (false);
				locked.SetActive (true);
				buy.SetActive (true);
				btnNext.SetActive (false);
			}
		} 
		else if(Counter==4) 
		{
			car5Details.SetActive (true);
			car2Details.SetActive (false);
			car3Details.SetActive (false);
			car1Details.SetActive (false);
			car4Details.SetActive (false);
			left.SetActive (true);
			right.SetActive (false);
			if (PlayerPrefs.GetInt ("car5")==1) 
			{
				
				unlockd.SetActive (true);
				locked.SetActive (false);
				buy.SetActive (false);
				btnNext.SetActive (true);
			} else 
			{
				unlockd.SetActive (false);
				locked.SetActive (true);
				buy.SetActive (true);
				btnNext.SetActive (false);
			}
		}
	}

	//------this has the rask to buy a particular car-----
	public void btn_buy()
	{
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		// The price rises by 1000 for each index: Counter 1 costs 1000, 2 costs 2000, and so on up
		// to 4000 at Counter 4. Only one of these separate if blocks can run, since Counter has
		// one value.
		if(Counter==1)
		{
			// If the car is already owned, the press only plays the click.
			if(PlayerPrefs.GetInt("car2")!=1)
			{
				int coins = PlayerPrefs.GetInt("TotalScore");

				// Example: with 1500 coins, buying car 2 stores 500 and sets "car2" to 1; with 900
				// coins, the unable popup opens and nothing is stored.
				if (PlayerPrefs.GetInt ("TotalScore") >= 1000)
				{
					coins = coins - 1000;
					PlayerPrefs.SetInt ("TotalScore", coins);
					PlayerPrefs.SetInt ("car2", 1);


					// The coroutine is started by its string name, so this string must match the
					// method name.
					StartCoroutine("my_method");

				}

				else
				{

					unAableToPurchase.SetActive (true);

				}
			}
		}
		if(Counter==2)
		{
			if(PlayerPrefs.GetInt("car3")!=1)
			{
				int coins = PlayerPrefs.GetInt("TotalScore");

				if (PlayerPrefs.GetInt ("TotalScore") >= 2000)
				{
					coins = coins - 2000;
					PlayerPrefs.SetInt ("TotalScore", coins);
					PlayerPrefs.SetInt ("car3",1);
					
					StartCoroutine("my_method");

				}
					
				else
				{

					unAableToPurchase.SetActive(true);

				}
			}
		}

		if(Counter==3)
		{
			if(PlayerPrefs.GetInt("car4")!=1)
			{
				int coins = PlayerPrefs.GetInt("TotalScore");

				if (PlayerPrefs.GetInt ("TotalScore")>= 3000)
				{
					coins = coins - 3000;
					PlayerPrefs.SetInt ("TotalScore", coins);
					PlayerPrefs.SetInt ("car4",1);
					
					StartCoroutine("my_method");

				} 
				else
				{
						
					unAableToPurchase.SetActive(true);

				}
			}
		}
		if(Counter==4)
		{
			if(PlayerPrefs.GetInt("car5")!=1)
			{
				int coins = PlayerPrefs.GetInt("TotalScore");

				if (PlayerPrefs.GetInt ("TotalScore")>= 4000)
				{
					coins = coins - 4000;
					PlayerPrefs.SetInt ("TotalScore", coins);
					PlayerPrefs.SetInt ("car5",1);
					
					StartCoroutine("my_method");

				} 
				else
				{
					
					unAableToPurchase.SetActive(true);

				}
			}
		}
	}
	//---this coroutine shows that the purchase has been successfully done-----
	IEnumerator my_method()
	{
		// The popup stays up for two seconds before it and the buy button are hidden; Update has
		// already hidden buy by then, because the flag is 1.
		purchasesccessfully.SetActive(true);
		yield return new WaitForSeconds(2);	
		buy.SetActive (false);
		purchasesccessfully.SetActive(false);

	}

	//---this function allow to go on left side on pressing it-----
	public void CounterLeft()
	{
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		// Stops at 0, just as CounterRight stops at 4, so these buttons keep Counter within 0 to
		// 4.
		if (Counter > 0) 
		{
			Counter--;
		}
	}
	//---this function allow to go on right side on pressing it-----
	public void CounterRight()
	{
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		if (Counter < 4) 
		{
			Counter++;
		}
	}

	//---this function allows to back on the previous/Main Menu on pressing the back button--    .
	public void back()
	{
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		Application.LoadLevel("Menu");
		AdsManager.Instance.ShowBackPressAds (AdsTypeAndDefaultSetting.LevelSelectionBack);
	}
	//------this has the task to close the purchase popups-----
	public void backToPop()
	{
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		// Both popups are closed here, so this one button serves either result of btn_buy.
		unAableToPurchase.SetActive(false);
		purchasesccessfully.SetActive(false);
		AdsManager.Instance.ShowBackPressAds (AdsTypeAndDefaultSetting.LevelSelectionBack);
	}
	//------this has the task to go on next scene that is Animal selection scene-----
	public void next()
	{
		audioSource.GetComponent<AudioSource>().PlayOneShot(click);
		// Update only shows the next button for an owned car, so this scene change only happens
		// with an unlocked car selected.
		Application.LoadLevel("AnimalSelection");
	}
}

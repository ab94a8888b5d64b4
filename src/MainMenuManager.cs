/*
 * Runs a main menu where each button handler plays a tick sound and then shows or hides the levels
 * panel, the quit prompt or the sound icons. The levels and quit flags track which panel is open,
 * so Escape in Update can close it or open the quit prompt. The sound choice is stored in
 * PlayerPrefs under "sound" (0 off, 1 on) and applied to AudioListener.volume in Start.
 */
using UnityEngine;
using UnityEngine.UI;
using ThirdPersonController;

public class MainMenuManager : MonoBehaviour
{
	public GameObject soundOff;
	public GameObject soundOn;
	public AudioClip tick;
	
	public GameObject LevelsPanel;
	public GameObject MainMenuBtn;
	public GameObject QuitPanel;

	public static bool showAdDelayBool = false;

	bool levels;
	bool quit;
	int i;

	public void Exit()
	{
		GetComponent<AudioSource> ().PlayOneShot (tick,1.0f);
		
		quit = true;
		
		QuitPanel.SetActive (true);
		
		MainMenuBtn.SetActive (false);
	}


	void ShowAdDelay()
	{


	}


	void Start () 
	{
		i = 0;
		// Sets timeScale back to 1 so the menu runs at normal speed even if time was stopped
		// before this scene loaded.
		Time.timeScale = 1;
		if (showAdDelayBool) 
		{
			ShowAdDelay ();
		}
		quit = false;
		levels = false;
		
		// The default of 1 means a first launch, with no stored key, has sound on.
		if (PlayerPrefs.GetInt ("sound", 1) == 0) 
		{
			soundOff.SetActive (true);
			soundOn.SetActive (false);
			AudioListener.volume = 0;
		} 
		else 
		{
			soundOff.SetActive (false);
			soundOn.SetActive (true);
			AudioListener.volume = 1;
		}
	}
	
	void Update () 
	{


		if (Input.GetKeyDown (KeyCode.Escape))
		{
			GetComponent<AudioSource> ().PlayOneShot (tick,1.0f);
			
			// An open levels panel is closed first; Escape while the quit prompt is open dismisses
			// the prompt instead of quitting.
			if(levels)
			{
				LevelsBack();
			}
			else if(quit)
			{
				quit = false;
				
				No ();
				
			}
			else
			{
				Exit();
			}
		}
		
	}


	public void Play()
	{
		GetComponent<AudioSource> ().PlayOneShot (tick,1.0f);
		
		levels = true;
		
		LevelsPanel.SetActive (true);
		
		MainMenuBtn.SetActive (false);
		
		
	}
	

	public void LevelsBack()
	{
		GetComponent<AudioSource> ().PlayOneShot (tick,1.0f);
		
		levels = false;
		
		LevelsPanel.SetActive (false);
		
		MainMenuBtn.SetActive (true);
		
		
	}
	
		
	public void MoreBtnFun()
	{
		GetComponent<AudioSource> ().PlayOneShot (tick,1.0f);
		
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=GP+Games+Studio");
		
	}
	
	public void RateBtnFun()
	{
		GetComponent<AudioSource> ().PlayOneShot (tick,1.0f);
		
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.gp.games.studio.amy.commando.training");
		
	}
	
	
	/// <summary>
	/// Plays no tick of its own; the Escape path in Update plays one before calling here.
	/// </summary>
	public void No()
	{
		quit = false;
		
		MainMenuBtn.SetActive (true);
		
		QuitPanel.SetActive (false);
		
	}
	public void Yes()
	{
		GetComponent<AudioSource> ().PlayOneShot (tick,1.0f);


			Application.Quit ();
		
		
	}

	/// <summary>
	/// Pressing the on icon turns sound off, stores 0 and shows the off icon; soundOffM does the
	/// reverse.
	/// </summary>
	public void soundOnM()
	{
		GetComponent<AudioSource> ().PlayOneShot (tick,1.0f);
		soundOff.SetActive (true);
		soundOn.SetActive (false);
		
		PlayerPrefs.SetInt ("sound", 0);
		PlayerPrefs.Save ();
		
		AudioListener.volume = 0;
		
	}
	
	public void soundOffM()
	{
		GetComponent<AudioSource> ().PlayOneShot (tick,1.0f);
		soundOff.SetActive (false);
		soundOn.SetActive (true);
		
		PlayerPrefs.SetInt ("sound", 1);
		PlayerPrefs.Save ();
		
		AudioListener.volume = 1;
	}



}

/*
 * Drives a main menu: Start wires four buttons to one click handler and shows the music toggle
 * matching the saved "Music" preference, Myclick switches panels or flips that preference, and
 * Update plays or stops the attached AudioSource to follow it.
 */
using UnityEngine;

public class MainManueController : MonoBehaviour {

	public GameObject PlayButton;
	public GameObject MoreGamesButton;

	public GameObject  LevelSelectionPanel;
	public GameObject  MainMenuePanel;

	public GameObject MusicOnButton;
	public GameObject MusicOffButton;

	AudioSource MainMenuMusic;

	// Use this for initialization
	void Start () {

		UIEventListener.Get(PlayButton).onClick += Myclick;
		UIEventListener.Get(MoreGamesButton).onClick += Myclick;
		UIEventListener.Get(MusicOnButton).onClick += Myclick;
		UIEventListener.Get(MusicOffButton).onClick += Myclick;

		MainMenuMusic = gameObject.GetComponent<AudioSource> ();
		// PlayerPrefs.GetInt returns 0 for a missing key, so a first run shows the off button.
		if (PlayerPrefs.GetInt ("Music") == 1) {
			MusicOffButton.SetActive (false);
			MusicOnButton.SetActive (true);
		} else if (PlayerPrefs.GetInt ("Music") == 0) {
			MusicOffButton.SetActive (true);
			MusicOnButton.SetActive (false);
		}
	}


	public void Myclick(GameObject btn){
		// Buttons are matched by GameObject name, so two buttons sharing a name would both take
		// the first matching branch.
		if (btn.gameObject.name == PlayButton.name) {
			MainMenuePanel.SetActive (false);
			LevelSelectionPanel.SetActive (true);
			admob.interstitial.Show();
		} else if (btn.gameObject.name == MoreGamesButton.name) {
            Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.game");
		}else if (btn.gameObject.name == MusicOnButton.name){
            
			// Only the preference is written here; Update starts or stops the music on the next
			// frame.
			MusicOnButton.SetActive (false);
			MusicOffButton.SetActive (true);
			PlayerPrefs.SetInt ("Music", 0);
		} else if (btn.gameObject.name == MusicOffButton.name){
			MusicOnButton.SetActive (true);
			MusicOffButton.SetActive (false);
			PlayerPrefs.SetInt ("Music", 1);
		}
	}
	
	// Update is called once per frame
	void Update () {
		// Escape is checked first, so while it is held the music branch is skipped.
		if (Input.GetKey("escape"))
		{
			
			Application.Quit(); 
			
		}
		else if(PlayerPrefs.GetInt("Music") == 1){
			if (MainMenuMusic.isPlaying == false) {
				MainMenuMusic.Play ();
			}
		}else if (PlayerPrefs.GetInt ("Music") == 0){
			if(MainMenuMusic.isPlaying == true){
				MainMenuMusic.Stop ();
			}
		}
	}
}

/*
 * Draws a title screen with Unity's immediate-mode GUI and starts the ad services when the scene
 * starts. Pressing Escape sets isExit, which swaps the menu buttons for an exit overlay with quit
 * and return buttons. OnGUI reads that flag every frame, so the change shows on the next GUI pass.
 */
using UnityEngine;

public class FirstSceneScript : MonoBehaviour {

    public GUISkin skin;
    public Texture backgroung, playButton, moreButton, btnExit;
    /// <summary>
    /// Set by Escape in Update and cleared by the overlay's return button.
    /// </summary>
    private bool isExit;

    public void StartApptInitialize ()
	{
		StartAppWrapper.loadAd ();
		}
	public void ShowStartApp(){
		StartAppWrapper.showAd ();
		// Loads another ad right after showing one.
		StartAppWrapper.loadAd ();
	}

	void Start () {
		
		LeadBoltAds.initialize();
		LeadBoltAds.loadModuleToCache();

		StartApptInitialize ();
		ShowStartApp ();
		
	}
	void Update (){
		if (Input.GetKeyDown (KeyCode.Escape))
		{
			isExit = true;
			LeadBoltAds.loadModule();
		}
	}

	void OnGUI () 
	{
        //Background
        GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), backgroung);

		if (!(isExit)) {
        // The skin needs at least five custom styles, since indexes up to 4 are read.
        if (GUI.Button(new Rect(Screen.width * 0.18f, Screen.height * 0.55f, Screen.width * 0.2f, Screen.height * 0.1f), string.Empty, skin.customStyles[0]))
        {
			// Loads the scene at build index 1.
			Application.LoadLevel(1);
				}
        if (GUI.Button(new Rect(Screen.width * 0.18f, Screen.height * 0.66f, Screen.width * 0.2f, Screen.height * 0.1f), string.Empty, skin.customStyles[1]))
        {
			
			print ("More Games...");
			Application.OpenURL ("https://play.google.com/store/apps/details?id=com.lorlerix.commando.war.jungle");

        }
		}
		if(isExit){
			GUI.DrawTexture(new Rect(0, 0, Screen.width *1, Screen.height *1), btnExit);

			if(GUI.Button(new Rect( Screen.width * 0.425f, Screen.height * 0.55f, Screen.width * 0.15f, Screen.height * 0.1f), string.Empty, skin.customStyles[3]))
			{
				Application.Quit();
			}

			if(GUI.Button(new Rect(Screen.width * 0.77f, Screen.height * 0.55f, Screen.width * 0.15f, Screen.height * 0.1f), string.Empty, skin.customStyles[4]))
			{
				isExit = false;
			}
		}

    }
}

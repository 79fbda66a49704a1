/*
 * Draws an immediate-mode menu on every OnGUI pass: a title, two link buttons, two language
 * buttons, then whichever panels the flags mainmenu, optionsb, Audiob and Videob select. Start
 * picks the opening panel from ismainmenu. Button clicks set these flags, and each sub-panel
 * clears the flag of the panel that opened it, so only that sub-panel draws from then on.
 * ChangeLanguage rewrites the label fields that OnGUI reads, so new text appears on the next
 * repaint.
 */
using UnityEngine;

/// <summary>
/// Unity also calls Start and OnGUI in the editor without play mode, so the menu draws there too.
/// </summary>
[ExecuteInEditMode()]
public class MainMenu : MonoBehaviour {

	/// <summary>
	/// When false, Start skips the main buttons and opens straight on the options panel.
	/// </summary>
	public bool ismainmenu = true;

	public string firstlang = "eng";
	public Texture2D firstlangtexture;

	public string secondlang = "rus";
	public Texture2D secondlangtexture;

	public string newgamelevelname;

	/// <summary>
	/// These defaults equal what ChangeLanguage sets for "rus", except sub, so that text shows
	/// until a language button is pressed.
	/// </summary>
	string newgame = "Novo Jogo"; 
	string options = "opçoes"; 
	string exit ="Sair";
	string Audio = "Som";
	bool Audiob = false;
	string volume = "Volume";
	string video = "Video";
	bool Videob = false;
	string quality = "Qualidade";
	string back = "Voltar";
	string title ="Sniper Zumbi";
	string saythanx = "Gostou, Clique Aqui!";
	string sub ="Inscrever-se no Youtube";

	bool mainmenu;

	bool optionsb;

	public GUIStyle Buttonz;
	public GUIStyle Buttonzs; 
	public GUISkin Slider;
	public GUIStyle Textz;
	
	

	public void Start() {
		if (ismainmenu)		
			mainmenu = true;
		else
			optionsb = true;
	}

	public void OnGUI() {

		string[] names = QualitySettings.names;		

		GUI.Label (new Rect(((Screen.width - 300)/2), 10, 300, 100), title,Textz);
	
		if(GUI.Button (new Rect(1, (Screen.height - 52), 270, 50),saythanx, Buttonzs))
			Application.OpenURL("http://creator-blog.example/");
		if(GUI.Button (new Rect((Screen.width - 180), (Screen.height - 52), 270, 50),sub, Buttonzs))
			Application.OpenURL("http://www.youtube.com/subscription_center?add_user=examplechannel");

		if (GUI.Button(new Rect(1,1 , 50, 50), firstlangtexture))
			ChangeLanguage(firstlang);
		
		if (GUI.Button(new Rect(1,51 , 50, 50), secondlangtexture))
			ChangeLanguage(secondlang);

		// The options button only sets optionsb; the options block below then clears mainmenu in
		// this same pass.
		if (mainmenu == true) {
			if (GUI.Button(new Rect(((Screen.width - 180)/2) ,((Screen.height - 170)/2) , 300, 50), newgame, Buttonz))
				Application.LoadLevel("load");
			if (GUI.Button(new Rect(((Screen.width - 180)/2),((Screen.height - 61)/2) , 300, 50), options, Buttonz))
				optionsb = true;
			if (GUI.Button(new Rect(((Screen.width - 180)/2),((Screen.height + 50)/2), 300, 50), exit, Buttonz))
				Application.Quit();
		}

		if (optionsb == true) {
			mainmenu = false;
			if (GUI.Button(new Rect(((Screen.width - 180)/2) ,((Screen.height - 150)/2), 200, 50), Audio, Buttonz))
				Audiob = true;
			if (GUI.Button(new Rect(((Screen.width - 180)/2),((Screen.height - 49)/2), 200, 50), video, Buttonz))
				Videob = true;
			if (GUI.Button(new Rect(((Screen.width - 180)/2),(Screen.height - 51) , 200, 50), back, Buttonz)) {
				optionsb = false;
				mainmenu = true;
			}
		}

		// Clearing optionsb on each pass keeps the options buttons hidden while this panel is
		// open; Back sets it again.
		if (Audiob == true){			
			optionsb = false;
			GUI.Label (new Rect(((Screen.width - 180)/2), ((Screen.height - 200)/2), 300, 100), volume, Textz);
			GUI.skin = Slider; 
			// The slider writes AudioListener.volume directly within 0 to 1, so the volume changes
			// while it is dragged.
			AudioListener.volume = GUI.HorizontalSlider(new Rect(((Screen.width - 500)/2),(Screen.height/2), 500, 100), AudioListener.volume, 0, 1);			
			if (GUI.Button(new Rect(((Screen.width - 180)/2) , (Screen.height - 51), 200, 50), back, Buttonz)) {
				Audiob = false;
				optionsb=true;
			}
		}

		if (Videob == true) {
			optionsb = false;			
			GUI.Label (new Rect(((Screen.width - 180)/2), ((Screen.height - 400)/2), 300, 100), quality,Textz);
			GUILayout.BeginArea(new Rect(((Screen.width - 200)/2), ((Screen.height - 200)/2), 200, 350)) ;
			GUILayout.BeginVertical();				
			// Reads names[0] to names[4], so the project needs at least five quality levels.
			for(var i = 0; i < 5; i++){				
				// A click selects the quality level with this index; passing true also applies
				// expensive changes such as anti-aliasing.
				if(GUILayout.Button(names[i],Buttonz,  GUILayout.Height(50)))					
					QualitySettings.SetQualityLevel(i, true);		
			}
			GUILayout.EndVertical();
			GUILayout.EndArea();


			if (GUI.Button(new Rect(((Screen.width - 180)/2),(Screen.height - 51) , 200, 50), back, Buttonz)) {
				Videob = false;
				optionsb=true;
			}
			}
	}

	/// <summary>
	/// Only the exact codes "eng" and "rus" change text; any other value leaves the labels as they
	/// are.
	/// </summary>
	public void ChangeLanguage(string lang) {
		if (lang == "eng")    {
			newgame = "New Game"; 
			options = "Options"; 
			exit ="Exit";
			Audio = "Audio";
			volume = "Volume";
			video = "Video";
			quality = "Quality";
			back = "Back";
			title ="Sniper Zumbi";
			saythanx = "Say thanx, click here";
			sub ="SUBSCRIBE on youtube";
        }
		if (lang == "rus")    {
			newgame = "Novo Jogo"; 
			options = "opçoes"; 
			exit ="Sair";
			Audio = "Som";
			volume = "Volume";
			video = "Video";
			quality = "Qualidade";
			back = "Voltar";
			title ="Sniper Zumbi";			saythanx = "Gostou, Clique Aqui!";
			sub ="Increver-se no youtube";
        }
	}
	
}

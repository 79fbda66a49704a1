/*
 * Runs the scripts the way Program does: it asks for a scene, opens it, and feeds frames of clicks
 * or touches. It then checks which controls were drawn and which static settings changed. Frame
 * resets only the click, drawn controls, touches and opened URL, so volume, quality level and
 * quitting carry over between tests.
 */
using UnityEngine;
using Xunit;

// The stand-in's state is static, so all tests stay in this one class and run one at a time.
public class MenuTests {
	static void Open(string scene) {
		Application.LoadLevel(scene);
		Program.OpenAsked();
	}

	static void Frames(params string[] lines) {
		foreach (string line in lines)
			Program.Frame(line);
	}

	static bool Shows(string text) {
		// Entries hold the text in double quotes, so only a whole control text matches, not part
		// of a longer one.
		return GUI.drawn.Exists(control => control.Contains("\"" + text + "\""));
	}

	[Fact]
	public void StartShowsTheMainPanelOrTheOptionsFirst() {
		Open("mainmenu");
		Frames("");
		Assert.True(Shows("Novo Jogo") && Shows("opçoes") && Shows("Sair"));
		Assert.False(Shows("Som"));

		// Built by hand rather than through Open, so Start is called directly, and drawn is
		// cleared so that only this OnGUI's controls are checked.
		MainMenu menu = new MainMenu { ismainmenu = false, firstlangtexture = new Texture2D(), secondlangtexture = new Texture2D() };
		menu.Start();
		GUI.drawn.Clear();
		menu.OnGUI();
		Assert.True(Shows("Som") && Shows("Voltar"));
		Assert.False(Shows("Novo Jogo"));
	}

	[Fact]
	public void FlagsSwitchTheLanguageAndOtherCodesLeaveIt() {
		Open("mainmenu");
		Frames("click 10 10");
		Assert.True(Shows("New Game") && Shows("Options") && Shows("Exit"));
		((MainMenu)Program.scene).ChangeLanguage("fra");
		Frames("");
		Assert.True(Shows("New Game") && Shows("Say thanx, click here"));
		Frames("click 10 60");
		Assert.True(Shows("Novo Jogo") && Shows("opçoes"));
	}

	[Fact]
	public void NewGameLoadsLoadWhichLoadsTheLevel() {
		Open("mainmenu");
		Frames("click 400 240");
		Assert.Equal("load", Application.levelToLoad);
		// One call reaches the level because OpenAsked keeps looping while a Start asks for
		// another scene.
		Program.OpenAsked();
		Assert.IsType<SwapPrevButton>(Program.scene);
	}

	[Fact]
	public void AudioSliderSetsTheVolumeAndBackReturns() {
		Open("mainmenu");
		Frames("click 400 290", "click 400 250", "click 400 350");
		Assert.Equal(0.5f, AudioListener.volume);
		Assert.False(Shows("Som"));
		Frames("click 400 570", "");
		Assert.True(Shows("Som") && Shows("Video"));
		Assert.False(Shows("Volume") || Shows("Novo Jogo"));
		Frames("click 400 570", "");
		Assert.True(Shows("Novo Jogo"));
	}

	[Fact]
	public void EachQualityButtonSetsItsLevel() {
		Open("mainmenu");
		Frames("click 400 290", "click 400 300");
		for (int i = 0; i < 5; i++) {
			// Each click lands 50 pixels lower from y 225 and must set level i: y 225 sets 0, y
			// 425 sets 4.
			Frames("click 400 " + (225 + 50 * i));
			Assert.Equal(i, QualitySettings.level);
		}
		Frames("click 400 570", "");
		Assert.True(Shows("Som"));
	}

	[Fact]
	public void ExitQuits() {
		Open("mainmenu");
		Frames("click 400 350");
		Assert.True(Application.quitting);
	}

	[Fact]
	public void LinkButtonsOpenTheirURLs() {
		Open("mainmenu");
		Frames("click 100 570");
		Assert.Equal("http://creator-blog.example/", Application.openedURL);
		Frames("click 700 570");
		Assert.Equal("http://www.youtube.com/subscription_center?add_user=examplechannel", Application.openedURL);
	}

	[Fact]
	public void ATouchOnTheButtonReturnsToTheMenuAndOneElsewhereDoesNot() {
		Open("cena_01");
		// The button rect is (700, 0, 100, 100) from Screen.width 800, so x 100 misses it, while
		// 750, 50 hits it.
		Frames("touch 100 300");
		Assert.Equal("swapnot", Program.scene.guiTexture.texture.name);
		Assert.Null(Application.levelToLoad);
		Frames("touch 750 50");
		Assert.Equal("swap", Program.scene.guiTexture.texture.name);
		Assert.Equal("mainmenu", Application.levelToLoad);
	}
}

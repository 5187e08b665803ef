/*
 * Checks how MainMenuManager opens, replaces and closes title-screen windows, both through button
 * clicks and through direct ToggleWindowPanel calls, and how Back leads on to the exit
 * confirmation.
 */
using UnityEngine;
using Xunit;

public class MenuTests {
	static MainMenuManager Manager () {
		return GameObject.Find("_Manager").GetComponent<MainMenuManager>();
	}

	[Fact]
	public void TitleMenuEntriesOpenWindowsAndConfigGoesBackThenExitQuits () {
		Host.Start();
		Host.Execute("click Button_Contact");
		Assert.Equal("Contact", Manager().WindowString);
		Assert.NotNull(GameObject.Find("ContactBackground"));
		Assert.False(GameObject.Find("Logo").GetComponent<GUITexture>().enabled);
		// While a window is open, the Config button is switched to act as Back, the logo is hidden
		// and the main menu moves right.
		Assert.Equal("Back", GameObject.Find("Button_Config_Window").GetComponent<ButtonActionToggleWindowPanel>().window);
		Assert.True(GameObject.Find("MainMenus").transform.position.x > 0);

		// Clicking another menu entry while a window is open leaves the current window in place.
		Host.Execute("click Button_Updates");
		Assert.Equal("Contact", Manager().WindowString);

		Host.Execute("click Button_Config_Window");
		Assert.Equal(string.Empty, Manager().WindowString);
		Assert.Null(GameObject.Find("ContactBackground"));
		Assert.True(GameObject.Find("Logo").GetComponent<GUITexture>().enabled);

		// With nothing open, the same button opens Config.
		Host.Execute("click Button_Config_Window");
		Assert.Equal("Config", Manager().WindowString);
		Host.Execute("click Button_Config_Window");
		Host.Execute("click Button_Exit");
		Assert.Equal("ConfirmWindowExit", Manager().WindowString);
		// Confirming exit makes the click return false and sets quitRequested.
		Assert.False(Host.Execute("click Button_ConfirmExit"));
		Assert.True(Application.quitRequested);
		Assert.Equal(0, Engine.ErrorCount);
	}

	[Fact]
	public void WindowReplacesWindowAndBackFromTheSeedAsksToExit () {
		Host.Start();
		Manager().ToggleWindowPanel("", "", "Contact", "");
		Manager().ToggleWindowPanel("", "", "Updates", "");
		// A frame passes before the objects are checked, so by then the replaced window's
		// background is gone.
		Engine.Frame();
		Assert.Equal("Updates", Manager().WindowString);
		Assert.Null(GameObject.Find("ContactBackground"));
		Assert.NotNull(GameObject.Find("UpdatesBackground"));

		Manager().ToggleWindowPanel("", "", "Back", "");
		Assert.Equal(string.Empty, Manager().WindowString);
		// Back with no window open on the title brings up the exit confirmation.
		Manager().ToggleWindowPanel("", "", "Back", "");
		Assert.Equal("ConfirmWindowExit", Manager().WindowString);
	}
}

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
		Assert.Equal("Back", GameObject.Find("Button_Config_Window").GetComponent<ButtonActionToggleWindowPanel>().window);
		Assert.True(GameObject.Find("MainMenus").transform.position.x > 0);

		Host.Execute("click Button_Updates");
		Assert.Equal("Contact", Manager().WindowString);

		Host.Execute("click Button_Config_Window");
		Assert.Equal(string.Empty, Manager().WindowString);
		Assert.Null(GameObject.Find("ContactBackground"));
		Assert.True(GameObject.Find("Logo").GetComponent<GUITexture>().enabled);

		Host.Execute("click Button_Config_Window");
		Assert.Equal("Config", Manager().WindowString);
		Host.Execute("click Button_Config_Window");
		Host.Execute("click Button_Exit");
		Assert.Equal("ConfirmWindowExit", Manager().WindowString);
		Assert.False(Host.Execute("click Button_ConfirmExit"));
		Assert.True(Application.quitRequested);
		Assert.Equal(0, Engine.ErrorCount);
	}

	[Fact]
	public void WindowReplacesWindowAndBackFromTheSeedAsksToExit () {
		Host.Start();
		Manager().ToggleWindowPanel("", "", "Contact", "");
		Manager().ToggleWindowPanel("", "", "Updates", "");
		Engine.Frame();
		Assert.Equal("Updates", Manager().WindowString);
		Assert.Null(GameObject.Find("ContactBackground"));
		Assert.NotNull(GameObject.Find("UpdatesBackground"));

		Manager().ToggleWindowPanel("", "", "Back", "");
		Assert.Equal(string.Empty, Manager().WindowString);
		Manager().ToggleWindowPanel("", "", "Back", "");
		Assert.Equal("ConfirmWindowExit", Manager().WindowString);
	}

	[Fact]
	public void BackRestoresThePreviousPanels () {
		Host.Start();
		MainMenuManager manager = Manager();
		manager.LanguagePanelPrefab = manager.ContactPrefab;
		manager.ItemDetailsPrefabRight = manager.UpdatesScreenPrefab;
		manager.ToggleWindowPanel("Language", "", "", "");
		manager.ToggleWindowPanel("Language", "ItemDetails InventoryRight", "", "");
		Assert.Equal("ItemDetails InventoryRight", manager.RightPanelString);

		manager.ToggleWindowPanel("", "", "Back", "");
		Assert.Equal("Language", manager.LeftPanelString);
		Assert.Equal(string.Empty, manager.RightPanelString);
		manager.ToggleWindowPanel("", "", "Back", "");
		Assert.Equal(string.Empty, manager.LeftPanelString);
		Assert.False(manager.anyWindowOpen);
	}

	[Fact]
	public void DeathCannotBeBackedOutOf () {
		Host.Start();
		MainMenuManager manager = Manager();
		manager.DeathScreenPrefab = manager.ContactPrefab;
		manager.ToggleWindowPanel("", "", "Death", "");
		manager.ToggleWindowPanel("", "", "Back", "");
		manager.ToggleWindowPanel("", "", "Death", "");
		Assert.Equal("Death", manager.WindowString);
		Assert.True(manager.WindowObject != null);
	}
}

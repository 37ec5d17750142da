/*
 * Drives the app's side panels through the AppTest harness and checks the results. Every test
 * begins with Start, and most then call OpenScene. Each test then feeds command strings to Run and
 * checks objects looked up by name or path: their text, sprites, colours, animator states and
 * interactable flags. Find returning null is how a hidden or removed object is detected. Some
 * tests call Start a second time, after setting PlayerPrefs or changing a setting, to check that
 * language, background colour or help state are kept across the restart.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class PanelTests : AppTest
{
	/// <summary>
	/// Read fresh on every access, so it reflects wherever the camera moved during the last Run.
	/// </summary>
	static Vector3 CameraAt => Camera.main.transform.position;
	/// <summary>
	/// Used on the flag buttons, where a chosen flag reads 1 and an unchosen one 0.35.
	/// </summary>
	static float Alpha(string path) => Find(path).GetComponent<Graphic>().color.a;
	static string State(string path) => Find(path).GetComponent<Animator>().state;
	/// <summary>
	/// Gathers every Text under the store content in hierarchy order, so row titles and their price
	/// labels come out interleaved, as the exact list in LiteStoreOffersTheFullAppAndNotItself
	/// shows.
	/// </summary>
	static string[] StoreTitles() => Find("storeContentPanel").GetComponentsInChildren(typeof(Text)).Select(t => ((Text)t).text).ToArray();

	[Fact]
	public void PinsShowHideAndScaleWithDistance()
	{
		Start();
		OpenScene();
		// Two frames are run so the pins exist and have been scaled before they are checked.
		Run("call showHidePins", "frames 2");
		Assert.NotNull(Find("PinBoA1"));
		Assert.NotNull(Find("PinMuA2"));
		Assert.Equal("Hide pins", TextOf("pinsButtonText"));
		Assert.Equal(new Color(1f, 0.93f, 0.15f), Find("pinsButton").GetComponent<Image>().color);
		GameObject pin = Find("PinMuA1");
		// A pin's scale must equal its distance from the camera divided by 22, compared to three
		// decimals; a pin 11 units away must have scale 0.5.
		Assert.Equal(Vector3.Distance(CameraAt, pin.transform.position) / 22, pin.transform.localScale.x, 3);
		float before = pin.transform.localScale.x;
		// Scrolling moves the camera, so one frame later the scale must differ from before yet
		// still follow the same distance rule.
		Run("scroll 0.5", "frames 1");
		Assert.NotEqual(before, pin.transform.localScale.x);
		Assert.Equal(Vector3.Distance(CameraAt, pin.transform.position) / 22, pin.transform.localScale.x, 3);
		// The same call toggles back, removing every pin and restoring the button's text and white
		// colour.
		Run("call showHidePins");
		Assert.Null(Find("PinBoA1"));
		Assert.Null(Find("PinMuA2"));
		Assert.Equal("Show pins", TextOf("pinsButtonText"));
		Assert.Equal(Color.white, Find("pinsButton").GetComponent<Image>().color);
	}

	[Fact]
	public void FilterGroupsTurnModelsAndPinsOffAndOn()
	{
		Start();
		OpenScene();
		// Pins are shown first so the pin toggles below have pins to remove and restore.
		Run("call showHidePins", "call showFilterGroups");
		Assert.Equal("Bones", TextOf("Group Bones Toggle/filterGroupToggleText"));
		Assert.Equal("Muscles", TextOf("Group Muscles Toggle/filterGroupToggleText"));
		Assert.NotNull(Find("Group Muscles Pins Toggle"));
		// This scene defines only bones and muscles groups, so no nerves row is built.
		Assert.Null(Find("Group Nerves Toggle"));
		Run("toggle Group Muscles Toggle");
		Assert.Null(Find("Mus_M2"));
		Run("toggle Group Muscles Toggle");
		Assert.NotNull(Find("Mus_M2"));
		// A group's pins toggle removes only that group's pins; the muscle pins stay.
		Run("toggle Group Bones Pins Toggle");
		Assert.Null(Find("PinBoA1"));
		Assert.NotNull(Find("PinMuA1"));
		Run("toggle Group Bones Pins Toggle");
		Assert.NotNull(Find("PinBoA1"));
		// Closing the filter panel fades it out, slides the left buttons back and gives input back
		// to the 3D view.
		Run("call hideFilterGroups");
		Assert.Equal("FadeOutFilter", State("filterGroupsContainerPanel"));
		Assert.Equal("LeftButtonsShow", State("Left Background Panel"));
		Assert.True(Camera_Script.interactivity3d);
		Run("call showFilterGroups");
		// Reopening must rebuild rather than append, leaving exactly the two group rows.
		Assert.Equal(2, Find("filterGroupsPanel").transform.childCount);
	}

	[Fact]
	public void PointOfViewTurnsTheModelAndFramesIt()
	{
		Start();
		OpenScene();
		// Camera position with the whole model framed, the baseline for the view change below.
		Vector3 framedAll = CameraAt;
		Run("call showPovPanel");
		Assert.Equal("Elbow front", TextOf("povButton1Text"));
		Assert.Equal("Elbow back", TextOf("povButton3Text"));
		Assert.Equal("UI/Pov Icons/pov_icon_3", SpriteOf("povButton3"));
		Assert.Null(Find("povButton4"));
		// Sixty frames let the view animation finish before the rotation and camera are checked.
		Run("press povButton3", "frames 60");
		Assert.Equal(180, ObjRotation_Script.xRotation);
		Assert.True(Quaternion.Euler(0, 180, 0) == Find("ParentObj").transform.rotation);
		// Framing the turned model brings the camera more than one unit further along z than the
		// full framing.
		Assert.True(CameraAt.z > framedAll.z + 1);
		// The chosen view's button is greyed while the other views stay available.
		Assert.False(Interactable("povButton3"));
		Assert.True(Interactable("povButton1"));
		Run("call hidePovPanel");
		Assert.Equal("POVPanelHide2Rows", State("povPanel"));
	}

	[Fact]
	public void LanguagesLabelNamesAndAreKeptAfterRestart()
	{
		// The language preference is written before Start, so it is in place when the app starts.
		PlayerPrefs.SetString("langPref", "Italian");
		Start();
		Assert.Equal("Sistemi", TextOf("systemsButtonText"));
		Assert.Equal("Arto superiore ossa e muscoli", TextOf("Scene Panel 0/sceneButtonText"));
		// Main language becomes French and second language Latin; the second Start then shows both
		// were stored.
		Run("call showLanguage", "call changeLanguageMainLoading French", "call changeLanguageSecondaryLoading Latin", "call closeLanguage");
		Start();
		Assert.Equal("Systèmes", TextOf("systemsButtonText"));
		Assert.Equal("Membre supérieur os et muscles", TextOf("Scene Panel 0/sceneButtonText"));
		Assert.Equal(1f, Alpha("frenchFlagMainLanguageButton"));
		Assert.Equal(0.35f, Alpha("italianFlagMainLanguageButton"));
		Assert.Equal(1f, Alpha("latinFlagSecondaryLanguageButton"));
		OpenScene();
		// Clicking the biceps collider fills the details with the main language name and the
		// second language name.
		Run("click Mus_MH2", "frames 10");
		Assert.Equal("Biceps brachial", TextOf("detailNameText"));
		Assert.Equal("Musculus biceps brachii", TextOf("detailName2Text"));
	}

	[Fact]
	public void BackgroundColourChangesAndIsKeptAfterRestart()
	{
		Start();
		// Swatch 2 gives a black background and switches both side panels to their black edge
		// sprites.
		Run("call showSettings", "call chooseBackgroundColor 2", "call closeSettings");
		Assert.Equal(Color.black, Camera.main.backgroundColor);
		Assert.Equal("UI/UI Textures/BordoSfuma_Nero_SX", SpriteOf("Left Background Panel"));
		Assert.Equal("UI/UI Textures/BordoSfuma_Nero_DX", SpriteOf("Right Background Panel"));
		// Only the chosen swatch gets its ON sprite; the others keep their plain sprites.
		Assert.Equal("UI/UI Textures/Color_Black_ON", SpriteOf("backgroundColor2Button"));
		Assert.Equal("UI/UI Textures/Color_Grey", SpriteOf("backgroundColor1Button"));
		// After a restart the stored colour is applied again.
		Start();
		Assert.Equal(Color.black, Camera.main.backgroundColor);
		Assert.Equal("UI/UI Textures/BordoSfuma_Nero_SX", SpriteOf("Left Background Panel"));
	}

	[Fact]
	public void InfoHelpShareAndStore()
	{
		Start();
		Run("call showInfo");
		Assert.Equal("FadeIn", State("infoPanel"));
		// Opening the website writes an OpenURL line to the captured output, checked at the end of
		// the test.
		Run("call openWebsite", "call closeInfo");
		Assert.Equal("FadeOut", State("infoPanel"));
		Run("call showShare", "call shareRateThisApp", "call closeShare");
		Run("call showHelp");
		Assert.Equal("FadeIn", State("helpPanel"));
		// One frame lets the store rows be built before their titles are read.
		Run("call showStore", "frames 1");
		Assert.Contains("3D Anatomy for the Artist", StoreTitles());
		Run("press storeContentPanel/storeAppPanel(Clone)/storeButton(Clone)");
		// The second store row's button is reached by child index and its click invoked directly,
		// so its link is logged as well as the first row's.
		Find("storeContentPanel").transform.GetChild(1).GetChild(0).GetComponent<Button>().onClick.Invoke();
		// Output is split into trimmed lines so Contains must match a whole OpenURL line exactly.
		string[] lines = output.ToString().Split('\n').Select(l => l.Trim()).ToArray();
		Assert.Contains("OpenURL http://www.studio-site.example/", lines);
		Assert.Contains("OpenURL market://details?id=com.norlarel.AnatomyForTheArtistLite", lines);
		Assert.Contains("OpenURL market://details?id=com.norlarel.AnatomyForTheArtist", lines);
		Assert.Contains("OpenURL market://details?id=com.norlarel.SkullForTheArtistLite", lines);
	}

	[Fact]
	public void HideInterfaceSlidesTheSidePanelsOutAndBack()
	{
		Start();
		OpenScene();
		// Each call toggles both side panels between their hide and show animations.
		Run("call showHideInterface");
		Assert.Equal("LeftButtonsHide", State("Left Background Panel"));
		Assert.Equal("RightButtonsHide", State("Right Background Panel"));
		Run("call showHideInterface");
		Assert.Equal("LeftButtonsShow", State("Left Background Panel"));
		Assert.Equal("RightButtonsShow", State("Right Background Panel"));
	}

	[Fact]
	public void PausedFramesDoNothing()
	{
		Start();
		OpenScene();
		// The view animation is started and then paused straight away, so it has not finished.
		Run("call showPovPanel", "press povButton3", "pause");
		Vector3 paused = CameraAt;
		// While paused, thirty frames must leave the camera exactly where it was.
		Run("frames 30");
		Assert.Equal(paused, CameraAt);
		// After resuming, the unfinished animation must move the camera again.
		Run("resume", "frames 30");
		Assert.NotEqual(paused, CameraAt);
	}

	[Fact]
	public void PaintBlackensTheTexelUnderTheBrush()
	{
		Start();
		// Two frames give the paint scene time to draw before the texture is inspected.
		Run("load Paint", "frames 2");
		var texture = (Texture2D)Find("Canvas").GetComponent<Renderer>().material.mainTexture;
		// Exactly one texel of the canvas texture may be black after the brush has drawn.
		Assert.Equal(1, Engine.BlackTexels(texture));
	}

	[Fact]
	public void HidingPinsClosesTheDetailsOfASelectedPin()
	{
		Start();
		OpenScene();
		// Ten frames after the click, the selected pin's details panel is open.
		Run("call showHidePins", "frames 2", "click PinBo1", "frames 10");
		Assert.NotNull(Find("detailsPanel"));
		Assert.Equal("Medial epicondyle", TextOf("detailNameText"));
		// Hiding the pins must also close the details of the pin that was selected.
		Run("call showHidePins");
		Assert.Null(Find("detailsPanel"));
	}

	[Fact]
	public void PinsButtonIsOffWhenNoPinGroupIsOnOrTheSceneHasNoPins()
	{
		Start();
		OpenScene();
		// With both pin groups off, no pin can be shown, so the pins button is disabled.
		Run("call showFilterGroups", "toggle Group Bones Pins Toggle", "toggle Group Muscles Pins Toggle");
		Assert.False(Interactable("pinsButton"));
		// Turning one pin group back on re-enables the button and shows only that group's pins.
		Run("toggle Group Muscles Pins Toggle");
		Assert.True(Interactable("pinsButton"));
		Assert.NotNull(Find("PinMuA1"));
		Assert.Null(Find("PinBoA1"));
		Run("call hideFilterGroups", "call showMenuSystems");
		// Scene 1 has no pins at all, so the pins button stays disabled there.
		OpenScene(1);
		Assert.False(Interactable("pinsButton"));
	}

	[Fact]
	public void LastGroupLeftCannotBeTurnedOffAndMusclesOffDisablesTheLayerButtons()
	{
		Start();
		OpenScene();
		// With muscles off only bones remain, so the bones toggle is locked to keep at least one
		// group on. The muscle layer buttons and the muscle pins toggle are disabled too.
		Run("call showFilterGroups", "toggle Group Muscles Toggle");
		Assert.False(Interactable("Group Bones Toggle"));
		Assert.False(Interactable("musclesLayerLessButton"));
		Assert.False(Interactable("musclesLayersModeButton"));
		Assert.False(Interactable("Group Muscles Pins Toggle"));
		// Turning muscles back on unlocks the bones toggle and the muscle controls.
		Run("toggle Group Muscles Toggle");
		Assert.True(Interactable("Group Bones Toggle"));
		Assert.True(Interactable("musclesLayerLessButton"));
		Assert.True(Interactable("Group Muscles Pins Toggle"));
	}

	[Fact]
	public void TurningAGroupOnBringsBackHiddenModels()
	{
		Start();
		OpenScene();
		// A bone is selected and hidden, which removes its model.
		Run("click Bon_MH1", "frames 10", "call hideSelected");
		Assert.Null(Find("Bon_M1"));
		// Turning a group off and on again restores all hidden models, even a bone hidden outside
		// that group.
		Run("call showFilterGroups", "toggle Group Muscles Toggle", "toggle Group Muscles Toggle");
		Assert.NotNull(Find("Bon_M1"));
	}

	[Fact]
	public void WhileAModelIsIsolatedOnlyTheBonesCanBeTurnedOffAndNothingWhenABoneIs()
	{
		Start();
		OpenScene();
		// A double click isolates the muscle; forty frames let the framing finish before the
		// filter panel opens.
		Run("dclick Mus_MH2", "frames 40", "call showFilterGroups");
		Assert.True(Interactable("Group Bones Toggle"));
		Assert.False(Interactable("Group Muscles Toggle"));
		Assert.False(Interactable("Group Muscles Pins Toggle"));
		// A fresh Start and scene clear the isolation before the bone case.
		Start();
		OpenScene();
		// With a bone isolated, no group or pin toggle may be switched off.
		Run("dclick Bon_MH1", "frames 40", "call showFilterGroups");
		Assert.False(Interactable("Group Bones Toggle"));
		Assert.False(Interactable("Group Bones Pins Toggle"));
		Assert.False(Interactable("Group Muscles Toggle"));
	}

	[Fact]
	public void GreyedViewButtonsComeBackWithAnotherViewAResetOrARotation()
	{
		Start();
		OpenScene();
		Run("call showPovPanel");
		// The front view button is already greyed when the view panel first opens.
		Assert.False(Interactable("povAntButton"));
		// Choosing view 1 after view 3 greys view 1, re-enables view 3 and sets the rotation back
		// to 0.
		Run("press povButton3", "frames 60", "press povButton1", "frames 60");
		Assert.True(Interactable("povButton3"));
		Assert.False(Interactable("povButton1"));
		Assert.Equal(0, ObjRotation_Script.xRotation);
		// Framing all re-enables view 1, but the front view button stays greyed.
		Run("call frameAll", "frames 30");
		Assert.True(Interactable("povButton1"));
		Assert.False(Interactable("povAntButton"));
		// Any manual rotation by drag re-enables the front view button.
		Run("drag 600 400 700 400");
		Assert.True(Interactable("povAntButton"));
	}

	[Fact]
	public void SecondNameIsHiddenWhenItIsTheMainLanguage()
	{
		Start();
		// The second language is set to English, the same as the main language, and the second
		// Start reloads it.
		Run("call changeLanguageSecondaryLoading English");
		Start();
		// When the second language matches the main one, the English second flag shows as
		// unchosen, like Latin.
		Assert.Equal(0.35f, Alpha("englishFlagSecondaryLanguageButton"));
		Assert.Equal(0.35f, Alpha("latinFlagSecondaryLanguageButton"));
		OpenScene();
		Run("click Mus_MH2", "frames 10");
		Assert.Equal("Biceps brachii", TextOf("detailNameText"));
		// With no distinct second name, the second name text is removed, not left empty.
		Assert.Null(Find("detailName2Text"));
	}

	[Fact]
	public void DatabaseRowsAndButtonWordingFollowTheMainLanguage()
	{
		PlayerPrefs.SetString("langPref", "Italian");
		Start();
		OpenScene();
		Run("call showHidePins");
		// Button wording comes in the main language, here Italian.
		Assert.Equal("Nascondi pin", TextOf("pinsButtonText"));
		Run("call showFilterGroups");
		Assert.Equal("Ossa", TextOf("Group Bones Toggle/filterGroupToggleText"));
		Run("call hideFilterGroups", "call showPovPanel");
		Assert.Equal("Gomito davanti", TextOf("povButton1Text"));
		Run("call showStore", "frames 1");
		Assert.Contains("Anatomia 3D per l'artista", StoreTitles());
		// Changing the main language while in a scene relabels the pins button at once.
		Run("call changeLanguageMain English");
		Assert.Equal("Hide pins", TextOf("pinsButtonText"));
	}

	[Fact]
	public void HelpButtonPulsesUntilHelpWasOpenedOnceAlsoAfterRestart()
	{
		Start();
		OpenScene();
		// The help button pulses until help has been opened.
		Assert.Equal("Pulse", State("helpButton"));
		Run("call showHelp");
		// Opening help stops the pulse by switching the button to its start state.
		Assert.Equal("StartPosition", State("helpButton"));
		Run("call closeHelp");
		Assert.Equal("FadeOut", State("helpPanel"));
		// After a restart the pulse does not come back, so the opened state was stored.
		Start();
		OpenScene();
		Assert.NotEqual("Pulse", State("helpButton"));
	}

	[Fact]
	public void LiteStoreOffersTheFullAppAndNotItself()
	{
		Start();
		// Opening the store twice must not duplicate rows.
		Run("call showStore", "call closeStore", "call showStore", "frames 1");
		string[] titles = StoreTitles();
		// Exactly two offers with their price labels are listed, and the running app itself is not
		// among them.
		Assert.Equal(new[] { "3D Anatomy for the Artist", "Full version", "3D Skull for the Artist Lite", "Free" }, titles);
	}

	[Fact]
	public void OpenPanelsHideTheInterfaceAndIgnoreTheModelUntilClosed()
	{
		Start();
		OpenScene();
		// Opening settings slides the left panel out.
		Run("call showSettings");
		Assert.Equal("LeftButtonsHide", State("Left Background Panel"));
		// While settings are open, a click on a model selects nothing.
		Run("click Mus_MH2", "frames 10");
		Assert.Null(Find("detailsPanel"));
		Run("call closeSettings");
		Assert.Equal("LeftButtonsShow", State("Left Background Panel"));
		Run("click Mus_MH2", "frames 10");
		Assert.NotNull(Find("detailsPanel"));
	}

	[Fact]
	public void WhilePausedClicksAreIgnoredAndTheDetailsPanelHolds()
	{
		Start();
		OpenScene();
		// A click made while paused is ignored, so no details panel opens.
		Run("pause", "click Mus_MH2", "frames 10");
		Assert.Null(Find("detailsPanel"));
		// The details panel is paused six frames into its growth, before it is fully open.
		Run("resume", "click Mus_MH2", "frames 6", "pause");
		float height = Find("detailsPanel").GetComponent<RectTransform>().sizeDelta.y;
		// While paused its height must not change.
		Run("frames 20");
		Assert.Equal(height, Find("detailsPanel").GetComponent<RectTransform>().sizeDelta.y);
		// After resuming it keeps growing past the frozen height.
		Run("resume", "frames 20");
		Assert.True(Find("detailsPanel").GetComponent<RectTransform>().sizeDelta.y > height);
	}
}

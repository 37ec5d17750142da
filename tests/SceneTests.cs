// Browse the menu, open a 3D scene, a drawing or a rendering, select, details, isolate/hide/frame, move the view, muscle layers.
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class SceneTests : AppTest
{
	/// <summary>
	/// Colour a selected model is tinted with, partly transparent with alpha 0.4; unselected models
	/// are white.
	/// </summary>
	static readonly Color Highlight = new Color(1f, 0.9f, 0.5f, 0.4f);
	static Vector3 Cam => Camera.main.transform.position;
	/// <summary>
	/// A model that is hidden, or a UI element that is switched off, is not found, so Find
	/// returning null means not shown.
	/// </summary>
	static bool Shown(string name) => Find(name) != null;
	static string State(string name) => Find(name).GetComponent<Animator>().state;
	static float Height(GameObject g) => g.GetComponent<RectTransform>().rect.height;

	// a click, then time enough that the next one is no double click
	void Select(string name) => Run("click " + name, "frames 25");

	[Fact]
	public void BrowseTheMenuSwitchesTabsAndReloadsRowsInTheMainLanguage()
	{
		Start();
		// Switching to the drawings tab marks its tab "_on", leaves the 3D tab plain and replaces
		// the scene rows with drawing rows.
		Run("call chooseContent Drawings");
		Assert.Equal("UI/UI Textures/Linguetta_Drawings_on", SpriteOf("regionsContentDrawingsButton"));
		Assert.Equal("UI/UI Textures/Linguetta_3D", SpriteOf("regionsContent3DButton"));
		Assert.Equal("UI/Drawing Icons/Drawing_Icon_2", SpriteOf("Drawing Panel 2/drawingButton(Clone)"));
		Assert.False(Shown("Scene Panel 0"));
		Run("call chooseContent Renderings");
		Assert.Equal("UI/Rendering Icons/Render_Icon_1", SpriteOf("Rendering Panel 1/renderingButton(Clone)"));
		Assert.False(Shown("Drawing Panel 1"));
		// Going back to the 3D tab after a language change rebuilds the scene rows in Italian.
		Run("call changeLanguageMain Italian", "call chooseContent 3D");
		Assert.Equal("UI/UI Textures/Linguetta_3D_on", SpriteOf("regionsContent3DButton"));
		Assert.Equal("Arto superiore ossa e muscoli", TextOf("Scene Panel 0/sceneButtonText"));
		Assert.False(Shown("Rendering Panel 1"));
	}

	[Fact]
	public void OpeningASceneLoadsItsRegionSetsItUpAndFramesAll()
	{
		Start();
		OpenScene(0);
		// The loading ring animator is checked after the scene has opened, while the loading
		// canvas itself is hidden.
		Assert.Equal("Loading Ring Rotation", State("loadingImage"));
		Assert.False(Shown("loadingCanvas") || Shown("menuSystems"));
		Assert.True(Shown("menu3D"));
		// The region is placed under ParentObj, and ParentObj is what drag rotation turns.
		Assert.Equal("ParentObj", Find("Upper Limb Bones and Muscles").transform.parent.name);
		Assert.Equal(Color.white, ColorOf("Mus_M2"));
		Assert.False(Shown("PinBoA1"));
		Assert.True(Interactable("pinsButton") && Interactable("musclesLayerLessButton"));
		// With nothing selected the hide button is off, and with every layer shown there is no
		// layer to add back.
		Assert.False(Interactable("musclesLayerMoreButton") || Interactable("hideButton"));
		// Framing all places the camera at z -6.995, with each axis checked to within 0.01.
		Assert.Equal(new Vector3(0, 0, -6.995f), Cam, new Vec(0.01f));
		Assert.Equal("Pulse", State("helpButton"));
	}

	[Fact]
	public void ARowOpensItsDrawingOrRenderingAndCloseGoesBackToTheMenu()
	{
		Start();
		// Opening a drawing shows the gallery and turns off 3D interaction until the gallery
		// closes.
		Run("call chooseContent Drawings", "press Drawing Panel 2/drawingButton(Clone)");
		Assert.True(Shown("galleryCanvas"));
		Assert.False(Shown("menuSystems") || Camera_Script.interactivity3d);
		Assert.Equal("Gallery/Drawings/Drawing_2", Find("detailGalleryImg").GetComponent<RawImage>().texture.name);
		Run("call closeGalleryImg", "call chooseContent Renderings", "press Rendering Panel 1/renderingButton(Clone)");
		Assert.Equal("Gallery/Renderings/Render_1", Find("detailGalleryImg").GetComponent<RawImage>().texture.name);
		Run("call closeGalleryImg");
		Assert.False(Shown("galleryCanvas"));
		Assert.True(Shown("menuSystems") && Camera_Script.interactivity3d);
	}

	[Fact]
	public void ClickingAModelHighlightsItAndShowsItsNamesAndAnEmptyClickDeselects()
	{
		Start();
		OpenScene();
		// Select waits long enough that the next click is not read as a double click.
		Select("Mus_MH2");
		Assert.Equal(Highlight, ColorOf("Mus_M2"));
		Assert.Equal("Biceps brachii", TextOf("detailNameText"));
		Assert.Equal("Musculus biceps brachii", TextOf("detailName2Text"));
		Assert.True(Shown("detailsPanel") && Shown("detailsNameGalleryButton") && Interactable("hideButton"));
		// Selecting another model first clears the previous highlight; this one has no gallery
		// button.
		Select("Mus_MH1");
		Assert.Equal(Color.white, ColorOf("Mus_M2"));
		Assert.Equal("Brachialis", TextOf("detailNameText"));
		Assert.False(Shown("detailsNameGalleryButton"));
		// A click at screen point 5 5 hits no model and clears the selection.
		Select("5 5");
		Assert.Equal(Color.white, ColorOf("Mus_M1"));
		Assert.False(Shown("detailsPanel") || Interactable("hideButton"));
	}

	[Fact]
	public void TheDetailsPanelGrowsAndShrinksAndOpensTheGallery()
	{
		Start();
		OpenScene();
		Select("Mus_MH2");
		GameObject panel = Find("detailsPanel");
		// The collapsed panel is 100 high and the expanded one 300, after thirty frames of
		// animation.
		Assert.Equal(100, Height(panel));
		Run("call showHideMusclesDetailsPanel", "frames 30");
		Assert.Equal(300, Height(panel));
		Assert.Equal("UI/UI Textures/FreccettaClose", SpriteOf("expandDetailsButton"));
		Assert.Equal("Hide details", TextOf("expandDetailsButtonText"));
		Run("call closeAddInfo", "frames 30");
		Assert.Equal(100, Height(panel));
		Assert.Equal("UI/UI Textures/FreccettaOpen", SpriteOf("expandDetailsButton"));
		Assert.Equal("Show details", TextOf("expandDetailsButtonText"));
		// Opening the gallery from the name hides the 3D menu and turns off 3D interaction.
		Run("call showGallery name");
		Assert.True(Shown("galleryCanvas"));
		Assert.False(Shown("menu3D") || Camera_Script.interactivity3d);
	}

	[Fact]
	public void DoubleClickIsolatesAndFramesTheModelAndFrameAllFramesEverything()
	{
		Start();
		OpenScene();
		// Isolating a muscle keeps it, the bones and the muscle pins; the other muscles are hidden
		// and their colliders disabled so they cannot be clicked.
		Run("dclick Mus_MH2", "frames 40");
		Assert.True(Shown("Mus_M2") && Shown("Bon_M1") && Shown("PinMuA1"));
		Assert.False(Shown("Mus_M1") || Shown("Mus_M3") || Find("Mus_MH1").GetComponent<Collider>().enabled);
		// The isolated model is framed with the camera at z -4.83.
		Assert.Equal(new Vector3(0, 0, -4.83f), Cam, new Vec(0.01f));
		Assert.True(Interactable("unhideAllButton"));
		Assert.False(Interactable("hideButton") || Interactable("musclesLayerLessButton"));
		// Unhiding all and framing all restores both the models and the full framing at -6.995.
		Run("call unhideAll", "call frameAll", "frames 40");
		Assert.True(Shown("Mus_M1") && Shown("Mus_M3"));
		Assert.Equal(new Vector3(0, 0, -6.995f), Cam, new Vec(0.01f));
	}

	[Fact]
	public void DragTurnsTheModelRightOrCtrlDragPansAndScrollZooms()
	{
		Start();
		OpenScene();
		// A 160 pixel drag to the right turns ParentObj to -36 degrees around y.
		Run("drag 640 400 800 400");
		Assert.True(Find("ParentObj").transform.rotation == Quaternion.Euler(0, -36, 0));
		Vector3 region = Find("Upper Limb Bones and Muscles").transform.position;
		// A right-button drag pans: camera and ParentObj move together in x, and the region's
		// world position is unchanged.
		Run("drag 640 400 740 400 right");
		Assert.True(Cam.x < -0.2f);
		Assert.Equal(Cam.x, Find("ParentObj").transform.position.x, 3);
		Assert.Equal(region, Find("Upper Limb Bones and Muscles").transform.position, new Vec(0.001f));
		// A ctrl drag pans vertically and leaves the rotation at -36.
		Run("drag 640 400 640 500 ctrl");
		Assert.True(Cam.y < -0.2f);
		Assert.Equal(-36f, ObjRotation_Script.xRotation, 3);
		float z = Cam.z;
		// One scroll step multiplies the camera z by 0.85; from -6.995 it becomes about -5.946.
		Run("scroll 1");
		Assert.Equal(z * 0.85f, Cam.z, 3);
		Assert.Equal(Cam.z, Camera_Script.cameraPosZ, 3);
	}

	[Fact]
	public void LayerLessTakesTheOuterMusclesOffAndLayerMoreBringsThemBack()
	{
		Start();
		OpenScene();
		// The first step removes the two outer muscles and disables their colliders, keeping the
		// deepest one.
		Run("call musclesLayerLess");
		Assert.True(Shown("Mus_M1") && Interactable("musclesLayerMoreButton"));
		Assert.False(Shown("Mus_M2") || Shown("Mus_M3") || Find("Mus_MH2").GetComponent<Collider>().enabled);
		// The second step removes the last muscle layer, so there is nothing left to take off.
		Run("call musclesLayerLess");
		Assert.False(Shown("Mus_M1") || Interactable("musclesLayerLessButton"));
		Run("call musclesLayerMore", "call musclesLayerMore");
		Assert.True(Shown("Mus_M1") && Shown("Mus_M2") && Shown("Mus_M3") && Interactable("musclesLayerLessButton"));
		// Layer steps do not count as hidden models, so unhide all stays disabled.
		Assert.False(Interactable("musclesLayerMoreButton") || Interactable("unhideAllButton"));
	}

	[Fact]
	public void LiteOffersOnlyTheUpperLimbFor3DAndDrawingsOrRenderingsUseTheFullBody()
	{
		// At start only the upper limb region is offered for 3D.
		Start();
		Assert.True(Shown("regionUpperLimbButton"));
		Assert.False(Shown("regionHeadButton") || Shown("regionTrunkButton") || Shown("regionLowerLimbButton") || Shown("regionFullBodyButton"));
		// The renderings tab offers the full body region instead.
		Run("call chooseContent Renderings");
		Assert.Equal("UI/UI Textures/REGION_Body_ON", SpriteOf("regionFullBodyButton"));
		Assert.False(Shown("regionUpperLimbButton"));
		Run("call chooseContent 3D");
		Assert.Equal("UI/UI Textures/REGION_Upper_ON", SpriteOf("regionUpperLimbButton"));
		Assert.Equal("Upper Limb Bones and Muscles", TextOf("Scene Panel 0/sceneButtonText"));
		Assert.False(Shown("regionFullBodyButton"));
	}

	[Fact]
	public void TheSameSceneAgainOnlyShowsThe3DMenuAndReloadsNothing()
	{
		// The region object is kept so that reopening the same scene can reuse it.
		Start();
		OpenScene();
		GameObject region = Find("Upper Limb Bones and Muscles");
		Run("drag 640 400 800 400", "call showMenuSystems");
		Assert.True(Shown("menuSystems"));
		Assert.False(Shown("menu3D") || Shown("ParentObj"));
		OpenScene();
		Assert.True(Shown("menu3D"));
		Assert.False(Shown("menuSystems"));
		// The same instance is found again and keeps its rotation, so nothing was reloaded.
		Assert.Same(region, Find("Upper Limb Bones and Muscles"));
		Assert.True(Find("ParentObj").transform.rotation == Quaternion.Euler(0, -36, 0));
		// Closing the systems menu returns to the 3D view without reloading.
		Run("call showMenuSystems", "call closeMenuSystems");
		Assert.True(Shown("menu3D") && Shown("Mus_M1"));
		Assert.False(Shown("menuSystems"));
	}

	[Fact]
	public void AnotherSceneReplacesTheRegionWithItsOwnGroupsColoursAndButtons()
	{
		Start();
		// Opening a different scene removes the previous region and colours the new one by tissue.
		OpenScene(0);
		Run("call showMenuSystems");
		OpenScene(1);
		Assert.False(Shown("Upper Limb Bones and Muscles"));
		Assert.Equal(new Color(0.81f, 0.76f, 0.29f, 1f), ColorOf("Ner_M1"));
		Assert.Equal(new Color(0.13f, 0.29f, 0.70f, 1f), ColorOf("Vei_M2"));
		Assert.Equal(new Color(0.62f, 0f, 0f, 1f), ColorOf("Art_M1"));
		// This scene has no pins and no muscle layers, so those buttons are disabled.
		Assert.False(Interactable("pinsButton") || Interactable("musclesLayerLessButton") || Interactable("musclesLayersModeButton"));
		// A selected vein gets its own lighter colour, not the shared highlight.
		Select("Vei_MH1");
		Assert.Equal(new Color(0.44f, 0.64f, 1f, 1f), ColorOf("Vei_M1"));
		Assert.Equal("Vena cephalica", TextOf("detailName2Text"));
	}

	[Fact]
	public void SelectingAPinShowsItsNamesAndTheSecondNameOnlyInAnotherLanguage()
	{
		Start();
		OpenScene();
		Run("call showHidePins");
		// A selected pin's model keeps white, and its animator switches to the selected state;
		// hiding does not apply to pins.
		Select("PinBo1");
		Assert.Equal("Medial epicondyle", TextOf("detailNameText"));
		Assert.Equal("Epicondylus medialis", TextOf("detailName2Text"));
		Assert.Equal(Color.white, ColorOf("PinBoA1"));
		Assert.Equal("PinsSelected", State("PinBo1"));
		Assert.True(Shown("detailsNameGalleryButton"));
		Assert.False(Interactable("hideButton"));
		// With English as both main and second language, no second name or gallery button is
		// shown.
		Run("call changeLanguageSecondary English");
		Select("PinMu2");
		Assert.Equal("Triceps tendon", TextOf("detailNameText"));
		Assert.False(Shown("detailName2Text") || Shown("detailsNameGalleryButton"));
		// Selecting another pin returns the first one's model to yellow.
		Assert.Equal(new Color(1f, 0.93f, 0.15f), ColorOf("PinBoA1"));
	}

	[Fact]
	public void TheLiteBannerShowsOnTheFourthSelectionAndBlocksClicksUntilClosed()
	{
		Start();
		OpenScene();
		// Three selections do not show the banner; the fourth one does and slides the left panel
		// out.
		Select("Mus_MH1");
		Select("Mus_MH2");
		Select("Mus_MH3");
		Assert.False(Shown("bannerCatfishPanel"));
		Select("Bon_MH1");
		Assert.Equal("FadeIn", State("bannerCatfishPanel"));
		Assert.Equal("LeftButtonsHide", State("Left Background Panel"));
		// While the banner is up, a selection leaves the model white.
		Select("Bon_MH2");
		Assert.Equal(Color.white, ColorOf("Bon_M2"));
		Run("call bannerCatfish 1");
		Assert.Contains("OpenURL market://details?id=com.example.viewerapp", output.ToString());
		Run("call closeCatfishBanner");
		Assert.Equal("FadeOut", State("bannerCatfishPanel"));
		Assert.Equal("LeftButtonsShow", State("Left Background Panel"));
		// After the banner is closed, selecting works again and the banner does not return on the
		// next selection.
		Select("Bon_MH2");
		Assert.Equal(Highlight, ColorOf("Bon_M2"));
		Assert.Equal("FadeOut", State("bannerCatfishPanel"));
	}

	[Fact]
	public void HidingAModelRemovesItAndUnhideAllBringsItBack()
	{
		Start();
		OpenScene();
		Select("Bon_MH2");
		Run("call hideSelected");
		// Hiding removes the model, disables its collider and closes the details.
		Assert.False(Shown("Bon_M2") || Find("Bon_MH2").GetComponent<Collider>().enabled || Shown("detailsPanel"));
		Assert.True(Interactable("unhideAllButton"));
		Assert.False(Interactable("hideButton"));
		Run("call unhideAll");
		Assert.True(Shown("Bon_M2") && Find("Bon_MH2").GetComponent<Collider>().enabled);
		Assert.False(Interactable("unhideAllButton"));
	}

	[Fact]
	public void AnIsolatedBoneKeepsOnlyItselfAndBonePinsIgnoresZoomWhileFramingAndCannotBeHidden()
	{
		Start();
		OpenScene();
		// The scroll during framing is ignored, so the camera still ends at -4.83.
		Run("dclick Bon_MH1", "scroll 1", "frames 40");
		Assert.Equal(new Vector3(0, 0, -4.83f), Cam, new Vec(0.01f));
		// An isolated bone keeps only itself and the bone pins, and the pins are switched on.
		Assert.True(Shown("Bon_M1") && Shown("PinBoA1") && Shown("PinBoA2"));
		Assert.False(Shown("Bon_M2") || Shown("Mus_M1") || Shown("PinMuA1"));
		Assert.Equal("Hide pins", TextOf("pinsButtonText"));
		// Hiding the isolated model does nothing.
		Run("call hideSelected");
		Assert.True(Shown("Bon_M1"));
		Run("call unhideAll");
		Assert.True(Shown("Bon_M2") && Shown("Mus_M1"));
	}

	[Fact]
	public void OnlyTwoQuickClicksOnAnItemFrameItAndADragReleaseIsNoClick()
	{
		Start();
		OpenScene();
		Vector3 cam = Cam;
		// A double click on empty space leaves the camera where it was.
		Run("dclick 5 5", "frames 40");
		Assert.Equal(cam, Cam, new Vec(0.001f));
		// Two clicks 25 frames apart are not a double click, so nothing is isolated or framed.
		Select("Mus_MH2");
		Select("Mus_MH2");
		Assert.True(Shown("Mus_M1"));
		Assert.Equal(cam, Cam, new Vec(0.001f));
		// Releasing a drag over a model is not a click and selects nothing.
		Run("click 5 5", "drag 937 499 1000 499", "frames 25");
		Assert.Equal(Color.white, ColorOf("Mus_M2"));
		Assert.False(Shown("detailsPanel"));
	}

	[Fact]
	public void SingleLayerModeShowsOneLayerAtATimeAndMultiModeBringsAllBack()
	{
		Start();
		OpenScene();
		// Single layer mode shows only the outer layer, M2 and M3, and hides the deepest.
		Run("call musclesLayersModeSwitch");
		Assert.Equal("Single layer", TextOf("musclesLayersModeButtonText"));
		Assert.Equal("UI/UI Textures/Layer_Single", SpriteOf("musclesLayersModeButton"));
		Assert.True(Shown("Mus_M2") && Shown("Mus_M3"));
		Assert.False(Shown("Mus_M1"));
		// In single layer mode, going one layer down shows only M1.
		Run("call musclesLayerLess");
		Assert.True(Shown("Mus_M1"));
		Assert.False(Shown("Mus_M2") || Shown("Mus_M3") || Interactable("musclesLayerLessButton"));
		Run("call musclesLayerMore");
		Assert.True(Shown("Mus_M2") && Shown("Mus_M3"));
		Assert.False(Shown("Mus_M1") || Interactable("musclesLayerMoreButton"));
		Run("call musclesLayersModeSwitch");
		Assert.Equal("Multi layer", TextOf("musclesLayersModeButtonText"));
		Assert.True(Shown("Mus_M1") && Shown("Mus_M2") && Shown("Mus_M3"));
	}

	[Fact]
	public void ALayerStepWithAHiddenModelOnlyUnhides()
	{
		Start();
		OpenScene();
		// Hiding M3 and then stepping a layer less only brings M3 back and changes no layer.
		Select("Mus_MH3");
		Run("call hideSelected", "call musclesLayerLess");
		Assert.True(Shown("Mus_M1") && Shown("Mus_M2") && Shown("Mus_M3"));
		Assert.False(Interactable("musclesLayerMoreButton") || Interactable("unhideAllButton"));
		// The next step then removes the outer layer as usual.
		Run("call musclesLayerLess");
		Assert.False(Shown("Mus_M3"));
	}

	[Fact]
	public void OnAndroidTapSelectsDoubleTapIsolatesSwipeTurnsAndPanOrPinchMoveTheCamera()
	{
		// Android input is used: taps, swipes, pans and pinches instead of mouse commands.
		Start(android: true);
		OpenScene();
		Run("tap Mus_MH2", "frames 25");
		Assert.Equal(Highlight, ColorOf("Mus_M2"));
		Run("dtap Mus_MH2", "frames 40");
		Assert.False(Shown("Mus_M1"));
		Assert.Equal(new Vector3(0, 0, -4.83f), Cam, new Vec(0.01f));
		Run("swipe 640 400 800 400");
		Assert.True(Find("ParentObj").transform.rotation == Quaternion.Euler(0, -36, 0));
		Assert.Equal(Highlight, ColorOf("Mus_M2"));
		Run("pan 640 300 740 300");
		Assert.True(Cam.x < -0.1f);
		float z = Cam.z;
		// Pinching by 200 moves the camera more than 0.1 forward, and -200 moves it back.
		Run("pinch 200");
		Assert.True(Cam.z > z + 0.1f);
		z = Cam.z;
		Run("pinch -200");
		Assert.True(Cam.z < z - 0.1f);
	}

	// compares vectors within a tolerance
	class Vec : System.Collections.Generic.IEqualityComparer<Vector3>
	{
		readonly float tolerance;
		public Vec(float tolerance) { this.tolerance = tolerance; }
		/// <summary>
		/// Each axis may differ by at most the tolerance; for a tolerance of 0.01, a z of -4.835
		/// still matches -4.83.
		/// </summary>
		public bool Equals(Vector3 a, Vector3 b) => System.Math.Abs(a.x - b.x) <= tolerance && System.Math.Abs(a.y - b.y) <= tolerance && System.Math.Abs(a.z - b.z) <= tolerance;
		/// <summary>
		/// Every vector hashes to 0, so any two vectors this comparer calls equal also share a
		/// hash, as the comparer interface requires.
		/// </summary>
		public int GetHashCode(Vector3 v) => 0;
	}
}

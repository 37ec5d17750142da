/*
 * Drives the viewer's pin groups, the point-of-view panel and the switch to the category menu, all
 * through fields shared across the Camera_Script component. Group toggles are wired to
 * showHideGroupPins. It either hides a group's pins and their disc colliders, or marks the group
 * on and hands over to showHidePins. It then leaves the main pins button interactable only while
 * at least one group is on. Opening the POV panel rebuilds up to five buttons from the rows
 * povReadDB returns, labels them in the current language and greys out the orthogonal view already
 * shown.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Rendering;
using System.Collections;
using Mono.Data.Sqlite;
using UnityEngine.SceneManagement;
using UnityScript.Lang;

public partial class Camera_Script : MonoBehaviour
{
	/// <summary>
	/// Wires a group toggle so every change of value runs showHideGroupPins for the matching group
	/// name. The bool the toggle passes does not pick the action: both branches make the same call,
	/// and showHideGroupPins reads the toggle's isOn itself. Names other than Bones, Muscles,
	/// Nerves, Veins and Arteries produce a listener that does nothing.
	/// </summary>
	public void AddListenerToggleGroupPins(Toggle toggle, String grName)
	{
		// Earlier listeners are cleared first, so wiring the same toggle again does not make one
		// change run the handler several times.
		toggle.onValueChanged.RemoveAllListeners();
		toggle.onValueChanged.AddListener(delegate(bool value)
		{
			if (value)
			{
				if (grName == "Bones")
				{
					showHideGroupPins("Bones");
				}
				else if (grName == "Muscles")
				{
					showHideGroupPins("Muscles");
				}
				else if (grName == "Nerves")
				{
					showHideGroupPins("Nerves");
				}
				else if (grName == "Veins")
				{
					showHideGroupPins("Veins");
				}
				else if (grName == "Arteries")
				{
					showHideGroupPins("Arteries");
				}
			}
			else
			{
				if (grName == "Bones")
				{
					showHideGroupPins("Bones");
				}
				else if (grName == "Muscles")
				{
					showHideGroupPins("Muscles");
				}
				else if (grName == "Nerves")
				{
					showHideGroupPins("Nerves");
				}
				else if (grName == "Veins")
				{
					showHideGroupPins("Veins");
				}
				else if (grName == "Arteries")
				{
					showHideGroupPins("Arteries");
				}
			}
		});
	}
	
	
	
	
	
	/// <summary>
	/// Syncs one group's pin flags with the state of its toggle, found by building the object name,
	/// so "Bones" looks up "Group Bones Pins Toggle". GameObject.Find only returns active objects,
	/// so that toggle must exist and be active when this runs or the GetComponent call throws.
	/// </summary>
	public void showHideGroupPins(string groupName)
	{
		Toggle toggle = GameObject.Find ("Group " + groupName + " Pins Toggle").GetComponent (typeof(Toggle)) as Toggle;
        if (toggle.isOn == true) { // If group's pins are visible
			if (groupName == "Bones") {
				// Bones is the only group that also sets a pins...Enabled flag here; the other
				// groups change only their two toggle flags.
				groupBonesPinsToggleEnabled = true;
                pinsBonesToggleIsOn = true;
                pinsBonesEnabled = true;
            } else if (groupName == "Muscles") {
				groupMusclesPinsToggleEnabled = true;
                pinsMusclesToggleIsOn = true;
            } else if (groupName == "Nerves") {
				groupNervesPinsToggleEnabled = true;
                pinsNervesToggleIsOn = true;
            } else if (groupName == "Veins") {
				groupVeinsPinsToggleEnabled = true;
                pinsVeinsToggleIsOn = true;
            } else if (groupName == "Arteries") {
				groupArteriesPinsToggleEnabled = true;
                pinsArteriesToggleIsOn = true;
            }
            // The pins button is put back into its show state, with label pinsButtonTextShow and a
            // white image, before showHidePins runs, so that call always sees pinsVisible as
            // false.
            pinsVisible = false;
            (pinsButton.GetComponentInChildren (typeof(Text), true) as Text).text = pinsButtonTextShow;
            (pinsButton.GetComponent (typeof(Image)) as Image).color = new Color (1f, 1f, 1f);
            showHidePins ();
            // The pins button and its text button become interactable whenever any group is on,
            // not only the group just switched.
            if (pinsBonesToggleIsOn == true || pinsMusclesToggleIsOn == true || pinsNervesToggleIsOn == true || pinsVeinsToggleIsOn == true || pinsArteriesToggleIsOn == true) {
                (pinsButton.GetComponent (typeof(Button)) as Button).interactable = true;
                (pinsButtonText.GetComponent (typeof(Button)) as Button).interactable = true;
            }
        } else { // If group's pins are not visible
            if (groupName == "Bones") {
                // The disc array is read with the same index as the pin array, so for each group
                // it needs at least as many entries as the pin array. Hiding a pin also disables
                // its disc's collider, so the hidden disc no longer takes physics hits or clicks.
                for (var i = 0; (i < pinsBonesArray.Length); i++) {
					pinsBonesArray [i].SetActive (false);
					pinsBonesDiscArray [i].GetComponent<Collider>().enabled = false;
                }
                groupBonesPinsToggleEnabled = false;
                pinsBonesToggleIsOn = false;
                pinsBonesEnabled = false;
            } else if (groupName == "Muscles") {
                for (var i = 0; (i < pinsMusclesArray.Length); i++) {
					pinsMusclesArray [i].SetActive (false);
					pinsMusclesDiscArray [i].GetComponent<Collider>().enabled = false;
                }
                groupMusclesPinsToggleEnabled = false;
                pinsMusclesToggleIsOn = false;
            } else if (groupName == "Nerves") {
                for (var i = 0; (i < pinsNervesArray.Length); i++) {
					pinsNervesArray [i].SetActive (false);
					pinsNervesDiscArray [i].GetComponent<Collider>().enabled = false;
                }
                groupNervesPinsToggleEnabled = false;
                pinsNervesToggleIsOn = false;
            } else if (groupName == "Veins") {
                for (var i = 0; (i < pinsVeinsArray.Length); i++) {
					pinsVeinsArray [i].SetActive (false);
					pinsVeinsDiscArray [i].GetComponent<Collider>().enabled = false;
                }
                groupVeinsPinsToggleEnabled = false;
                pinsVeinsToggleIsOn = false;
            } else if (groupName == "Arteries") {
                for (var i = 0; (i < pinsArteriesArray.Length); i++) {
					pinsArteriesArray [i].SetActive (false);
					pinsArteriesDiscArray [i].GetComponent<Collider>().enabled = false;
                }
                groupArteriesPinsToggleEnabled = false;
                pinsArteriesToggleIsOn = false;
            }
            // Once the last group is switched off, both pins buttons are made non-interactable,
            // since no group is left to show.
            if (!pinsBonesToggleIsOn && !pinsMusclesToggleIsOn && !pinsNervesToggleIsOn && !pinsVeinsToggleIsOn && !pinsArteriesToggleIsOn) {
                (pinsButton.GetComponent (typeof(Button)) as Button).interactable = false;
                (pinsButtonText.GetComponent (typeof(Button)) as Button).interactable = false;
            }
        }
    }

    /// <summary>
    /// Rebuilds the POV panel from the database on every call. Every row button is hidden first,
    /// then one button is shown per returned row, in row order.
    /// </summary>
    public void createPovButtons() {
        povPanel.SetActive (true);
        povButtonAll.SetActive (false);
        povButton1.SetActive (false);
        povButton2.SetActive (false);
        povButton3.SetActive (false);
        povButton4.SetActive (false);
        povButton5.SetActive (false);
        // Each row is an ArrayList whose column 0 holds the icon number and columns 1 to 10 hold
        // the label text in the supported languages.
        ArrayList arrayOfPov = povReadDB ();
        int count = 0;
        if (arrayOfPov.Count > 0) {
            povButtonAll.SetActive (true);
            foreach (ArrayList row in arrayOfPov) {
                // Convert.ToInt32 accepts the numeric types a database reader may return and turns
                // a null cell into 0; a value it cannot convert throws and stops the rebuild.
                int pov_icon_numb = Convert.ToInt32 (row [0]);
                string rowText = null;
                // The label column follows languageMain: it 2, fr 3, de 4, jp 5, ko 6, zh 7, ru 8,
                // es 9, pt 10. Any other code, or a null languageMain, falls back to column 1.
                if (languageMain == "it") {
                    rowText = (string)row [2];
                } else if (languageMain == "fr") {
                    rowText = (string)row [3];
                } else if (languageMain == "de") {
                    rowText = (string)row [4];
                } else if (languageMain == "jp") {
                    rowText = (string)row [5];
                } else if (languageMain == "ko") {
                    rowText = (string)row [6];
                } else if (languageMain == "zh") {
                    rowText = (string)row [7];
                } else if (languageMain == "ru") {
                    rowText = (string)row [8];
                } else if (languageMain == "es") {
                    rowText = (string)row [9];
                } else if (languageMain == "pt") {
                    rowText = (string)row [10];
                } else {
                    rowText = (string)row [1];
                }
                // count maps rows onto the five fixed buttons, so the first row fills povButton1
                // and the fifth fills povButton5. A sixth or later row matches no branch and is
                // skipped. For example, a first row with icon number 7 shows povButton1 with the
                // sprite loaded from "UI/Pov Icons/pov_icon_7"; if no such sprite exists, the
                // button gets a null sprite.
                count++;
                if (count == 1) {
                    povButton1.SetActive (true);
                    (povButton1.GetComponent (typeof(Image)) as Image).sprite = Resources.Load ("UI/Pov Icons/pov_icon_" + pov_icon_numb, typeof(Sprite)) as Sprite;
                    (povButton1Text.GetComponent (typeof(Text)) as Text).text = rowText;
                    // The listener captures this row's icon number and the button's slot, so a
                    // later click frames that POV after the loop has moved on.
                    AddListenerPov (povButton1.GetComponent (typeof(Button)) as Button, pov_icon_numb, 1);
                } else if (count == 2) {
                    povButton2.SetActive (true);
                    (povButton2.GetComponent (typeof(Image)) as Image).sprite = Resources.Load ("UI/Pov Icons/pov_icon_" + pov_icon_numb, typeof(Sprite)) as Sprite;
                    (povButton2Text.GetComponent (typeof(Text)) as Text).text = rowText;
                    AddListenerPov (povButton2.GetComponent (typeof(Button)) as Button, pov_icon_numb, 2);
                } else if (count == 3) {
                    povButton3.SetActive (true);
                    (povButton3.GetComponent (typeof(Image)) as Image).sprite = Resources.Load ("UI/Pov Icons/pov_icon_" + pov_icon_numb, typeof(Sprite)) as Sprite;
                    (povButton3Text.GetComponent (typeof(Text)) as Text).text = rowText;
                    AddListenerPov (povButton3.GetComponent (typeof(Button)) as Button, pov_icon_numb, 3);
                } else if (count == 4) {
                    povButton4.SetActive (true);
                    (povButton4.GetComponent (typeof(Image)) as Image).sprite = Resources.Load ("UI/Pov Icons/pov_icon_" + pov_icon_numb, typeof(Sprite)) as Sprite;
                    (povButton4Text.GetComponent (typeof(Text)) as Text).text = rowText;
                    AddListenerPov (povButton4.GetComponent (typeof(Button)) as Button, pov_icon_numb, 4);
                } else if (count == 5) {
                    povButton5.SetActive (true);
                    (povButton5.GetComponent (typeof(Image)) as Image).sprite = Resources.Load ("UI/Pov Icons/pov_icon_" + pov_icon_numb, typeof(Sprite)) as Sprite;
                    (povButton5Text.GetComponent (typeof(Text)) as Text).text = rowText;
                    AddListenerPov (povButton5.GetComponent (typeof(Button)) as Button, pov_icon_numb, 5);
                }
            }
        }
        // All six orthogonal buttons are first reset to enabled and light grey. The branch below
        // then marks the current view, checking antView, posView, latView, medView, supView and
        // infView in that order, so only the first true flag is marked.
        enableAllPovOrthoButtons ();

        if (antView == true) { // Disables the button of the orthogonal view currently shown
            (povAntButton.GetComponent (typeof(Button)) as Button).interactable = false;
            (povAntButton.GetComponent (typeof(Image)) as Image).color = new Color (1f, 1f, 1f);
            (povAntButtonText.GetComponent (typeof(Text)) as Text).color = new Color (0.25f, 0.25f, 0.25f);
        } else if (posView == true) {
            (povPosButton.GetComponent (typeof(Button)) as Button).interactable = false;
            (povPosButton.GetComponent (typeof(Image)) as Image).color = new Color (1f, 1f, 1f);
            (povPosButton.GetComponentInChildren (typeof(Text), true) as Text).color = new Color (0.25f, 0.25f, 0.25f);
        } else if (latView == true) {
            (povLatButton.GetComponent (typeof(Button)) as Button).interactable = false;
            (povLatButton.GetComponent (typeof(Image)) as Image).color = new Color (1f, 1f, 1f);
            (povLatButton.GetComponentInChildren (typeof(Text), true) as Text).color = new Color (0.25f, 0.25f, 0.25f);
        } else if (medView == true) {
            (povMedButton.GetComponent (typeof(Button)) as Button).interactable = false;
            (povMedButton.GetComponent (typeof(Image)) as Image).color = new Color (1f, 1f, 1f);
            (povMedButton.GetComponentInChildren (typeof(Text), true) as Text).color = new Color (0.25f, 0.25f, 0.25f);
        } else if (supView == true) {
            (povSupButton.GetComponent (typeof(Button)) as Button).interactable = false;
            (povSupButton.GetComponent (typeof(Image)) as Image).color = new Color (1f, 1f, 1f);
            (povSupButton.GetComponentInChildren (typeof(Text), true) as Text).color = new Color (0.25f, 0.25f, 0.25f);
        } else if (infView == true) {
            (povInfButton.GetComponent (typeof(Button)) as Button).interactable = false;
            (povInfButton.GetComponent (typeof(Image)) as Image).color = new Color (1f, 1f, 1f);
            (povInfButton.GetComponentInChildren (typeof(Text), true) as Text).color = new Color (0.25f, 0.25f, 0.25f);
        }
    }
	
	
	
	//Functions to show or hide the POV Panel with its childrens (pov buttons)

    public void AddListenerPov(Button button, int pov_numb, int povButtonN) {
        // Old listeners are removed because createPovButtons rewires the same five buttons each
        // time the panel opens. Without this, one click would run the pins and framing calls once
        // for every earlier opening.
        button.onClick.RemoveAllListeners();
        button.onClick.AddListener(delegate()
        {
            // Pins for this POV are created before FramePov runs with the same icon number and the
            // button's slot.
            createPinsForModelAntPosLatMedSup (pov_numb);
            FramePov(pov_numb, povButtonN);
        });
    }

    public void showPovPanel() {
        // The buttons are built first, so povButtonAll.activeSelf below reflects whether the
        // database returned any POV rows.
        createPovButtons ();
        // On touch devices whose deviceSize is under 5.2, every Text found under "POV Row 2 Panel"
        // is disabled, leaving the icons without labels there. GetComponentsInChildren skips
        // inactive children here, so texts on buttons that createPovButtons just hid are left
        // enabled.
        if (isTouchDevice == true && !(deviceSize >= 5.2f)) { // If is a touch device with a panel size < 5.2 inches diagonal
            Component[] pArrayTextObject = null;
            pArrayTextObject = GameObject.Find ("POV Row 2 Panel").GetComponentsInChildren (typeof(Text));
            for (int i = 0; i < pArrayTextObject.Length; i++) {
                (pArrayTextObject [i].gameObject.GetComponent (typeof(Text)) as Text).enabled = false;
            }
        }
        // povButtonAll is active only when povReadDB returned at least one row, so that case plays
        // the two-row clip and an empty result plays the one-row clip. Layer -1 with normalized
        // time 0 restarts the clip from its beginning even if it is already playing.
        if (povButtonAll.activeSelf == true) { // It checks if the POV showed belongs to a model taken by a database file with 2 rows of POV buttons (each one with 5 botton with pov icons inside) or with only the first row showing 5 POV buttons
            (povPanel.GetComponent (typeof(Animator)) as Animator).Play ("POVPanelShow2Rows",-1, 0f);
        } else {
            (povPanel.GetComponent (typeof(Animator)) as Animator).Play ("POVPanelShow1Row",-1, 0f);
        }
        // hidePovPanel makes the same showHideInterface call and plays the opposite clip on the
        // hide interface button.
        showHideInterface ();
        (GameObject.Find ("Hide Interface Button").GetComponent (typeof(Animator)) as Animator).Play ("HideInterfaceButtonHide",-1, 0f);
    }

    public void hidePovPanel() {
        // This reads povButtonAll as the last createPovButtons left it, so the hide clip matches
        // the row count the panel was shown with, unless the buttons were rebuilt in between.
        if (povButtonAll.activeSelf == true) { // It checks if the POV showed belongs to a model taken by a database file with 2 rows of POV buttons (each one with 5 botton with pov icons inside) or with only the first row showing 5 POV buttons
            (povPanel.GetComponent (typeof(Animator)) as Animator).Play ("POVPanelHide2Rows",-1, 0f);
        } else {
            (povPanel.GetComponent (typeof(Animator)) as Animator).Play ("POVPanelHide1Row",-1, 0f);
        }
        showHideInterface ();
        (GameObject.Find ("Hide Interface Button").GetComponent (typeof(Animator)) as Animator).Play ("HideInterfaceButtonShow",-1, 0f);
    }

	

    /// <summary>
    /// Each row button gets a 0.74 grey image and keeps its text's RGB, with only the alpha set to
    /// 0.59. The all-POV button instead gets a white image and a fixed dark text colour at the same
    /// alpha.
    /// </summary>
    public void enableAllPovButtons() { // Set all pov buttons of a 3D scene enabled to set all to an initial position
        (povButtonAll.GetComponent (typeof(Button)) as Button).interactable = true;
        (povButtonAll.GetComponent (typeof(Image)) as Image).color = new Color (1f, 1f, 1f);
        (povButtonAllText.GetComponent (typeof(Text)) as Text).color = new Color (0.2f, 0.2f, 0.2f, 0.59f);
        (povButton1.GetComponent (typeof(Button)) as Button).interactable = true;
        (povButton1.GetComponent (typeof(Image)) as Image).color = new Color (0.74f, 0.74f, 0.74f);
        (povButton1Text.GetComponent (typeof(Text)) as Text).color = new Color ((povButton1Text.GetComponent (typeof(Text)) as Text).color.r, (povButton1Text.GetComponent (typeof(Text)) as Text).color.g, (povButton1Text.GetComponent (typeof(Text)) as Text).color.b, 0.59f);
        (povButton2.GetComponent (typeof(Button)) as Button).interactable = true;
        (povButton2.GetComponent (typeof(Image)) as Image).color = new Color (0.74f, 0.74f, 0.74f);
        (povButton2Text.GetComponent (typeof(Text)) as Text).color = new Color ((povButton2Text.GetComponent (typeof(Text)) as Text).color.r, (povButton2Text.GetComponent (typeof(Text)) as Text).color.g, (povButton2Text.GetComponent (typeof(Text)) as Text).color.b, 0.59f);
        (povButton3.GetComponent (typeof(Button)) as Button).interactable = true;
        (povButton3.GetComponent (typeof(Image)) as Image).color = new Color (0.74f, 0.74f, 0.74f);
        (povButton3Text.GetComponent (typeof(Text)) as Text).color = new Color ((povButton3Text.GetComponent (typeof(Text)) as Text).color.r, (povButton3Text.GetComponent (typeof(Text)) as Text).color.g, (povButton3Text.GetComponent (typeof(Text)) as Text).color.b, 0.59f);
        (povButton4.GetComponent (typeof(Button)) as Button).interactable = true;
        (povButton4.GetComponent (typeof(Image)) as Image).color = new Color (0.74f, 0.74f, 0.74f);
        (povButton4Text.GetComponent (typeof(Text)) as Text).color = new Color ((povButton4Text.GetComponent (typeof(Text)) as Text).color.r, (povButton4Text.GetComponent (typeof(Text)) as Text).color.g, (povButton4Text.GetComponent (typeof(Text)) as Text).color.b, 0.59f);
        (povButton5.GetComponent (typeof(Button)) as Button).interactable = true;
        (povButton5.GetComponent (typeof(Image)) as Image).color = new Color (0.74f, 0.74f, 0.74f);
        (povButton5Text.GetComponent (typeof(Text)) as Text).color = new Color ((povButton5Text.GetComponent (typeof(Text)) as Text).color.r, (povButton5Text.GetComponent (typeof(Text)) as Text).color.g, (povButton5Text.GetComponent (typeof(Text)) as Text).color.b, 0.59f);
    }

    /// <summary>
    /// createPovButtons calls this before marking the current view. Every orthogonal button goes
    /// back to interactable with a 0.84 grey image, and at most one is then turned white and
    /// disabled.
    /// </summary>
    public void enableAllPovOrthoButtons() { // Set all AntPosLatMedSup pov buttons of a 3D scene enabled to set all to an initial position
        (povAntButton.GetComponent (typeof(Button)) as Button).interactable = true;
        (povAntButton.GetComponent (typeof(Image)) as Image).color = new Color (0.84f, 0.84f, 0.84f);
        (povAntButtonText.GetComponent (typeof(Text)) as Text).color = new Color (0.25f, 0.25f, 0.25f);
        (povPosButton.GetComponent (typeof(Button)) as Button).interactable = true;
        (povPosButton.GetComponent (typeof(Image)) as Image).color = new Color (0.84f, 0.84f, 0.84f);
        (povPosButtonText.GetComponent (typeof(Text)) as Text).color = new Color (0.25f, 0.25f, 0.25f);
        (povLatButton.GetComponent (typeof(Button)) as Button).interactable = true;
        (povLatButton.GetComponent (typeof(Image)) as Image).color = new Color (0.84f, 0.84f, 0.84f);
        (povLatButtonText.GetComponent (typeof(Text)) as Text).color = new Color (0.25f, 0.25f, 0.25f);
        (povMedButton.GetComponent (typeof(Button)) as Button).interactable = true;
        (povMedButton.GetComponent (typeof(Image)) as Image).color = new Color (0.84f, 0.84f, 0.84f);
        (povMedButtonText.GetComponent (typeof(Text)) as Text).color = new Color (0.25f, 0.25f, 0.25f);
        (povSupButton.GetComponent (typeof(Button)) as Button).interactable = true;
        (povSupButton.GetComponent (typeof(Image)) as Image).color = new Color (0.84f, 0.84f, 0.84f);
        (povSupButtonText.GetComponent (typeof(Text)) as Text).color = new Color (0.25f, 0.25f, 0.25f);
        (povInfButton.GetComponent (typeof(Button)) as Button).interactable = true;
        (povInfButton.GetComponent (typeof(Image)) as Image).color = new Color (0.84f, 0.84f, 0.84f);
        (povInfButtonText.GetComponent (typeof(Text)) as Text).color = new Color (0.25f, 0.25f, 0.25f);
    }
	
	
	
	//Functions to show or hide Menus System //
	
    public void showMenuSystems () { //This function is used to return the Menu with categories and models that are taken by a database file
        // With Region set, leaving for the menu first calls unhideAll, stops pin scaling, hides
        // all pins and puts the pins button in its show state. It then clears every group flag and
        // zeroes modelGroupId, selectedModelId and selectedPinId, so no earlier selection carries
        // into the next model. When Region is false, all of that state is left as it was.
        if (Region) {
			unhideAll ();
			updatePinScaling = false;
			pinsVisible = false;
			(pinsButton.GetComponentInChildren(typeof(Text), true) as Text).text = pinsButtonTextShow;
            (pinsButton.GetComponent (typeof(Image)) as Image).color = new Color (1f, 1f, 1f);
            HidePins ();
			groupBonesPinsToggleEnabled = false;
			groupMusclesPinsToggleEnabled = false;
			groupNervesPinsToggleEnabled = false;
			groupVeinsPinsToggleEnabled = false;
			groupArteriesPinsToggleEnabled = false;
			bones_group = false;
			muscles_group = false;
			nerves_group = false;
			veins_group = false;
			arteries_group = false;
			modelGroupId = 0;
			selectedModelId = 0;
			selectedPinId = 0;
			
        }
		// These visibility changes run whether or not Region is set, and menuSystemsVisible and
		// menu3DVisible are updated to match the objects just switched.
		menuSystems.SetActive (true); // Open Menu With Categories And Models
		menu3D.SetActive (false);
		centerObj.SetActive (false);
		menuSystemsVisible = true;
		menu3DVisible = false;
		chooseContent (content); // After open Menu With Categories And Models, open the Start Menu
    }
	
    public void closeMenuSystems() { //This function is used to close the Menu with categories and models that are taken by a database file
		// The order is: hide the menu, show the 3D menu, and only then turn back on centerObj,
		// which showMenuSystems had deactivated.
		hideMenuSystems (); // Close Menu With Categories And Models
		showMenu3D ();
		centerObj.SetActive (true);
    }
}

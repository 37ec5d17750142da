/*
 * Handles deselecting, restoring hidden models, framing the visible models and moving the rotation
 * pivot to a selection, and it sets the orthographic-view flags that start an animated view
 * change. The methods share the per-system visible and hidden model arrays, the group flags and
 * the centerObj/Region pair, where Region is a child of centerObj. unhideAll calls deselectAll
 * first and then rebuilds the hidden list from the groups that are on.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections;
using System.Linq;

public partial class Camera_Script : MonoBehaviour
{
	//Filter groups panel: rows start at the top
	private int numberButtonsFromTop = 0;

	/// <summary>
	/// Removes the highlight, closes the details panel and disables both hide buttons, since
	/// nothing is left to hide.
	/// </summary>
	public virtual void deselectAll()
	{
		ResetColor();
		hideDetailsPanel();
		noSelection = true;
		hideButton.GetComponent<Button>().interactable = false;
		hideButtonText.GetComponent<Button>().interactable = false;
	}

	public virtual void unhideAll()
	{
		deselectAll();

		//models hidden by hideSelected, isolated by FrameItem or taken off by the muscle layers; groups that are off keep their group object inactive
		GameObject[] visibleModels = bonesModelsVisibleArray.Concat(musclesModelsVisibleArray).Concat(nervesModelsVisibleArray).Concat(veinsModelsVisibleArray).Concat(arteriesModelsVisibleArray).ToArray();
		// Models in the hidden arrays are not reactivated here; they only get their colliders
		// back, so raycasts can hit them again.
		GameObject[] hiddenModels = bonesModelsHiddenArray.Concat(musclesModelsHiddenArray).Concat(nervesModelsHiddenArray).Concat(veinsModelsHiddenArray).Concat(arteriesModelsHiddenArray).ToArray();
		for (int i = 0; i < visibleModels.Length; i++)
			visibleModels[i].SetActive(true);
		for (int i = 0; i < hiddenModels.Length; i++)
			hiddenModels[i].GetComponent<Collider>().enabled = true;

		// Returns to the outermost muscle layer, which is why the layer-more button is disabled
		// further down.
		currentMusclesLayer = maxMusclesLayer;
		singleLayerMore = false;
		singleLayerLess = false;

		selectedVisibleModelsArray = new UnityScript.Lang.Array();
		selectedHiddenModelsArray = new UnityScript.Lang.Array();

		// Rebuilt only from the groups that are on, in a fixed order: with bones and nerves on,
		// the bones' hidden models come first, then the nerves'.
		allModelsHiddenArray = new GameObject[0];
		if (bones_group) allModelsHiddenArray = allModelsHiddenArray.Concat(bonesModelsHiddenArray).ToArray();
		if (muscles_group) allModelsHiddenArray = allModelsHiddenArray.Concat(musclesModelsHiddenArray).ToArray();
		if (nerves_group) allModelsHiddenArray = allModelsHiddenArray.Concat(nervesModelsHiddenArray).ToArray();
		if (veins_group) allModelsHiddenArray = allModelsHiddenArray.Concat(veinsModelsHiddenArray).ToArray();
		if (arteries_group) allModelsHiddenArray = allModelsHiddenArray.Concat(arteriesModelsHiddenArray).ToArray();
		allVisibleModelsArray = new UnityScript.Lang.Array((IEnumerable)allModelsHiddenArray);

		// Leaving solo mode brings the extra bone pins back; pins are hidden and then shown again
		// only when pinsVisible is set.
		if (itemSolo)
		{
			itemSolo = false;
			if (bonesExtraPins != null) bonesExtraPins.SetActive(true);
			HidePins();
			if (pinsVisible) ShowPins();
		}

		unhideAllButton.GetComponent<Button>().interactable = false;
		unhideAllButtonText.GetComponent<Button>().interactable = false;
		hideButton.GetComponent<Button>().interactable = false;
		hideButtonText.GetComponent<Button>().interactable = false;
		musclesLayerMoreButton.GetComponent<Button>().interactable = false;
		// The layer-less and layers-mode buttons follow the muscles group, and the mode text is
		// dimmed to alpha 0.2 when that group is off.
		musclesLayerLessButton.GetComponent<Button>().interactable = muscles_group;
		musclesLayersModeButton.GetComponent<Button>().interactable = muscles_group;
		Color layersModeTextColor = musclesLayersModeButtonText.GetComponent<Text>().color;
		layersModeTextColor.a = muscles_group ? 0.9f : 0.2f;
		musclesLayersModeButtonText.GetComponent<Text>().color = layersModeTextColor;
		// The pins button is usable when at least one of the five pin toggles is on.
		bool anyPinsOn = pinsBonesToggleIsOn || pinsMusclesToggleIsOn || pinsNervesToggleIsOn || pinsVeinsToggleIsOn || pinsArteriesToggleIsOn;
		pinsButton.GetComponent<Button>().interactable = anyPinsOn;
		pinsButtonText.GetComponent<Button>().interactable = anyPinsOn;
	}

	public virtual void frameAll()
	{
		GameObject[] visibleModels = bonesModelsVisibleArray.Concat(musclesModelsVisibleArray).Concat(nervesModelsVisibleArray).Concat(veinsModelsVisibleArray).Concat(arteriesModelsVisibleArray).ToArray();
		Bounds allBounds = new Bounds();
		bool boundsFound = false;
		// The first active model seeds the bounds, so the default zero-size box at the origin is
		// never merged in. Boxes of size 2 centred at x 2 and x 6 merge into a box centred at x 4
		// with extents.x 3. If no model is active, the bounds stay centred at zero with zero size.
		for (int i = 0; i < visibleModels.Length; i++)
		{
			if (visibleModels[i].activeInHierarchy)
			{
				if (boundsFound)
					allBounds.Encapsulate(visibleModels[i].GetComponent<Renderer>().bounds);
				else
					allBounds = visibleModels[i].GetComponent<Renderer>().bounds;
				boundsFound = true;
			}
		}

		//bring the centre to the origin: the camera frames at x 0, y 0
		centerObj.transform.position -= allBounds.center;
		// After the shift the box is centred on the origin, so each axis limit is plus or minus
		// its extent.
		maxBoundingBoxX = allBounds.extents.x;
		minBoundingBoxX = -allBounds.extents.x;
		maxBoundingBoxY = allBounds.extents.y;
		minBoundingBoxY = -allBounds.extents.y;
		maxBoundingBoxZ = allBounds.extents.z;
		minBoundingBoxZ = -allBounds.extents.z;
		frameItemCamera();
		allFramed = true;
		enableAllPovButtons();
	}

	public virtual void centerSelectedObj()
	{
		Vector3 selectedCenter;
		// A selected item is centred through the collider last hit; otherwise the selected pin
		// disc is used.
		if (itemSelected)
			selectedCenter = hit.collider.GetComponent<Renderer>().bounds.center;
		else
			selectedCenter = selectedPinDisc.GetComponent<Renderer>().bounds.center;

		// Region is unparented while centerObj moves, so it keeps its world place. Moving
		// centerObj back to the origin then shifts Region by minus selectedCenter, which puts the
		// selection at the origin.
		Region.transform.parent = null;
		centerObj.transform.position = selectedCenter;
		Region.transform.parent = centerObj.transform;
		centerObj.transform.position = Vector3.zero;
	}

	public virtual void centerToRelativeCenterObj()
	{
		// The pivot moves to RelativeCenterObj while Region stays where it is in the world; unlike
		// centerSelectedObj, the pivot is not moved back to the origin.
		Region.transform.parent = null;
		centerObj.transform.position = GameObject.Find("RelativeCenterObj").transform.position;
		Region.transform.parent = centerObj.transform;
	}

	public virtual void resetOrthoViews()
	{
		antView = false;
		posView = false;
		latView = false;
		medView = false;
		supView = false;
		infView = false;
		orthoViewAni = false;
		orthoViewTime = 0;
	}

	public virtual void closeAddInfo()
	{
		// Calls the panel toggle only when the panel is open, so a closed panel stays closed.
		if (musclesDetailsPanelIsOpen)
			showHideMusclesDetailsPanel();
	}

	public virtual void createPinsForModelAntPosLatMedSup(int pov)
	{
		// Column 0 of each row holds the point-of-view id and column 11 holds the view code. If
		// several rows match, the last one sets the flags. For an unknown code every view flag
		// stays false, but the animation still starts.
		foreach (ArrayList row in povReadDB())
		{
			if (Convert.ToInt32(row[0]) == pov)
			{
				string view = (string)row[11];
				resetOrthoViews();
				if (view == "ant") antView = true;
				else if (view == "pos") posView = true;
				else if (view == "lat") latView = true;
				else if (view == "med") medView = true;
				else if (view == "sup") supView = true;
				else if (view == "inf") infView = true;
				orthoViewAni = true;
			}
		}
	}
}

/*
 * Frames the camera on a selected model or pin, isolates that model, and manages the anatomy pin
 * sets and hiding of single models. FrameItem fixes a bounding box, either from the hit renderer
 * or a fixed cube for a pin. frameItemCamera turns that box into a camera depth with the field of
 * view from calculateFOV. It then moves the center helper objects. The pin methods share
 * pinsVisible, itemSolo and modelGroupIdIsolated, so ShowPins picks its branch from whatever
 * FrameItem or hideSelected last set. The model group ids are paired with arrays as 1 bones, 2
 * muscles, 6 nerves, 4 veins and 5 arteries.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Camera_Script : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Isolates the double-clicked model, or frames a selected pin, and fits the camera to it. The
	/// first branch runs only when a model is selected and nothing is isolated yet, so a second
	/// call while soloed does nothing unless a pin is selected.
	/// </summary>
	public virtual void FrameItem()
	{
		enableAllPovButtons();
		cameraStartPos = Camera.main.transform.position;
		if (itemSelected == true && !itemSolo)
		{
			// Remembered here because ShowPins reads modelGroupIdIsolated, not modelGroupId, once
			// itemSolo is true.
			modelGroupIdIsolated = modelGroupId;
			maxBoundingBoxX = hit.collider.GetComponent<Renderer>().bounds.max.x;
			minBoundingBoxX = hit.collider.GetComponent<Renderer>().bounds.min.x;
			maxBoundingBoxY = hit.collider.GetComponent<Renderer>().bounds.max.y;
			minBoundingBoxY = hit.collider.GetComponent<Renderer>().bounds.min.y;
			maxBoundingBoxZ = hit.collider.GetComponent<Renderer>().bounds.max.z;
			minBoundingBoxZ = hit.collider.GetComponent<Renderer>().bounds.min.z;
			// The six bounds fields must be set before this call, since frameItemCamera reads all
			// of them.
			frameItemCamera();
			itemSolo = true;
			allFramed = false;
			selectedWithDoubleClick = true;
			musclesLayersModeButton.GetComponent<Button>().interactable = false;
			Color color = musclesLayersModeButtonText.GetComponent<Text>().color;
			// Dims the label to 20% alpha so it matches its disabled button.
			color.a = 0.2f;
			musclesLayersModeButtonText.GetComponent<Text>().color = color;
			musclesLayerMoreButton.GetComponent<Button>().interactable = false;
			musclesLayerLessButton.GetComponent<Button>().interactable = false;
			unhideAllButton.GetComponent<Button>().interactable = true;
			unhideAllButtonText.GetComponent<Button>().interactable = true;
			hideButton.GetComponent<Button>().interactable = false;
			hideButtonText.GetComponent<Button>().interactable = false;
			int i;
			// Bones visible models are switched off only when the selection is itself in group 1;
			// the other four groups are switched off whatever group is selected. Matching is by
			// GameObject name, so any model sharing selectedModelName stays active.
			if (modelGroupId == 1)
			{
				for (i = 0; i < bonesModelsVisibleArray.Length; i++)
				{
					string name = bonesModelsVisibleArray[i].name;
					if (name != selectedModelName)
					{
						bonesModelsVisibleArray[i].SetActive(false);
					}
				}
			}
			for (i = 0; i < musclesModelsVisibleArray.Length; i++)
			{
				string name = musclesModelsVisibleArray[i].name;
				if (name != selectedModelName)
				{
					musclesModelsVisibleArray[i].SetActive(false);
				}
			}
			for (i = 0; i < nervesModelsVisibleArray.Length; i++)
			{
				string name = nervesModelsVisibleArray[i].name;
				if (name != selectedModelName)
				{
					nervesModelsVisibleArray[i].SetActive(false);
				}
			}
			for (i = 0; i < veinsModelsVisibleArray.Length; i++)
			{
				string name = veinsModelsVisibleArray[i].name;
				if (name != selectedModelName)
				{
					veinsModelsVisibleArray[i].SetActive(false);
				}
			}
			for (i = 0; i < arteriesModelsVisibleArray.Length; i++)
			{
				string name = arteriesModelsVisibleArray[i].name;
				if (name != selectedModelName)
				{
					arteriesModelsVisibleArray[i].SetActive(false);
				}
			}
			if (modelGroupId == 1)
			{
				for (i = 0; i < bonesModelsHiddenArray.Length; i++)
				{
					string name = bonesModelsHiddenArray[i].name;
					// The hidden counterpart name is the first five characters of colliderName,
					// then "H", then selectedModelIdString. Substring throws if colliderName has
					// fewer than five characters.
					string selectedHiddenName = colliderName.Substring(0, 5) + "H" + selectedModelIdString;
					if (name != selectedHiddenName)
					{
						bonesModelsHiddenArray[i].GetComponent<Collider>().enabled = false;
					}
				}
			}
			for (i = 0; i < musclesModelsHiddenArray.Length; i++)
			{
				string name = musclesModelsHiddenArray[i].name;
				string selectedHiddenName = colliderName.Substring(0, 5) + "H" + selectedModelIdString;
				if (name != selectedHiddenName)
				{
					musclesModelsHiddenArray[i].GetComponent<Collider>().enabled = false;
				}
			}
			for (i = 0; i < nervesModelsHiddenArray.Length; i++)
			{
				string name = nervesModelsHiddenArray[i].name;
				string selectedHiddenName = colliderName.Substring(0, 5) + "H" + selectedModelIdString;
				if (name != selectedHiddenName)
				{
					nervesModelsHiddenArray[i].GetComponent<Collider>().enabled = false;
				}
			}
			for (i = 0; i < veinsModelsHiddenArray.Length; i++)
			{
				string name = veinsModelsHiddenArray[i].name;
				string selectedHiddenName = colliderName.Substring(0, 5) + "H" + selectedModelIdString;
				if (name != selectedHiddenName)
				{
					veinsModelsHiddenArray[i].GetComponent<Collider>().enabled = false;
				}
			}
			for (i = 0; i < arteriesModelsHiddenArray.Length; i++)
			{
				string name = arteriesModelsHiddenArray[i].name;
				string selectedHiddenName = colliderName.Substring(0, 5) + "H" + selectedModelIdString;
				if (name != selectedHiddenName)
				{
					arteriesModelsHiddenArray[i].GetComponent<Collider>().enabled = false;
				}
			}
			// Clears every pin and resets its color first, so only the isolated group's pins are
			// turned back on below.
			HidePins();
			pinsButton.GetComponent<Button>().interactable = false;
			pinsButtonText.GetComponent<Button>().interactable = false;
			if (modelGroupId == 1)
			{
				// Pin and disc arrays are walked by the same index, so each disc array must be at
				// least as long as its pin array. The pins button is enabled only if at least one
				// pin is really active in the hierarchy after SetActive, which an inactive parent
				// would prevent.
				for (i = 0; i < pinsBonesArray.Length; i++)
				{
					pinsBonesArray[i].SetActive(true);
					pinsBonesDiscArray[i].GetComponent<Collider>().enabled = true;
					if (pinsBonesArray[i].activeInHierarchy)
					{
						pinsButton.GetComponent<Button>().interactable = true;
						pinsButtonText.GetComponent<Button>().interactable = true;
					}
				}
			}
			if (modelGroupId == 2)
			{
				for (i = 0; i < pinsMusclesArray.Length; i++)
				{
					pinsMusclesArray[i].SetActive(true);
					pinsMusclesDiscArray[i].GetComponent<Collider>().enabled = true;
					if (pinsMusclesArray[i].activeInHierarchy)
					{
						pinsButton.GetComponent<Button>().interactable = true;
						pinsButtonText.GetComponent<Button>().interactable = true;
					}
				}
			}
			if (modelGroupId == 6)
			{
				for (i = 0; i < pinsNervesArray.Length; i++)
				{
					pinsNervesArray[i].SetActive(true);
					pinsNervesDiscArray[i].GetComponent<Collider>().enabled = true;
					if (pinsNervesArray[i].activeInHierarchy)
					{
						pinsButton.GetComponent<Button>().interactable = true;
						pinsButtonText.GetComponent<Button>().interactable = true;
					}
				}
			}
			if (modelGroupId == 4)
			{
				for (i = 0; i < pinsVeinsArray.Length; i++)
				{
					pinsVeinsArray[i].SetActive(true);
					pinsVeinsDiscArray[i].GetComponent<Collider>().enabled = true;
					if (pinsVeinsArray[i].activeInHierarchy)
					{
						pinsButton.GetComponent<Button>().interactable = true;
						pinsButtonText.GetComponent<Button>().interactable = true;
					}
				}
			}
			if (modelGroupId == 5)
			{
				for (i = 0; i < pinsArteriesArray.Length; i++)
				{
					pinsArteriesArray[i].SetActive(true);
					pinsArteriesDiscArray[i].GetComponent<Collider>().enabled = true;
					if (pinsArteriesArray[i].activeInHierarchy)
					{
						pinsButton.GetComponent<Button>().interactable = true;
						pinsButtonText.GetComponent<Button>().interactable = true;
					}
				}
			}
			// itemSolo is already true here, so the ShowPins call inside showHidePins takes its
			// isolated-group branch.
			if (!pinsVisible)
			{
				showHidePins();
			}
			if (modelGroupId == 1 && bonesExtraPins != null)
			{
				bonesExtraPins.SetActive(false);
			}
		}
		else if (pinSelected == true)
		{
			// A pin is framed with a fixed box from -0.7 to 0.7 on each axis. That gives center
			// (0, 0) and extents of 0.7 plus boundingBoxMargin.
			maxBoundingBoxX = 0.7f;
			minBoundingBoxX = -0.7f;
			maxBoundingBoxY = 0.7f;
			minBoundingBoxY = -0.7f;
			maxBoundingBoxZ = 0.7f;
			minBoundingBoxZ = -0.7f;
			frameItemCamera();
			allFramed = false;
			selectedWithDoubleClick = true;
		}
	}

	/// <summary>
	/// Derives the horizontal field of view from the vertical one and the aspect ratio: hFOV =
	/// 2·atan(tan(vFOV/2)·aspect). For example, vFOV 60° with aspect 16/9 gives tan 30° ≈ 0.577,
	/// times 1.778 ≈ 1.026, atan ≈ 45.7°, so hFOV ≈ 91.5°.
	/// </summary>
	public virtual void calculateFOV()
	{
		vFOV = Camera.main.fieldOfView;
		vFOVInRads = vFOV * Mathf.Deg2Rad;
		hFOVInRads = 2 * Mathf.Atan(Mathf.Tan(vFOVInRads / 2f) * Camera.main.aspect);
		// 57.29578 is 180/π, converting radians back to degrees.
		hFOV = hFOVInRads * 57.29578f;
	}

	/// <summary>
	/// Computes where the camera must stand to fit the current bounding box, then repositions the
	/// center helper objects.
	/// </summary>
	public virtual void frameItemCamera()
	{
		// Only the x/y center is used for the camera position. The box's z center is used only for
		// DummyCenterObj below.
		cameraFrameItemX = (maxBoundingBoxX + minBoundingBoxX) / 2;
		cameraFrameItemY = (maxBoundingBoxY + minBoundingBoxY) / 2;
		// Half-width and half-height plus margin. A box with x from -1 to 3 has center 1 and
		// horizontal extent 2 + boundingBoxMargin.
		itemHorizExtent = maxBoundingBoxX - cameraFrameItemX + boundingBoxMargin;
		itemVertExtent = maxBoundingBoxY - cameraFrameItemY + boundingBoxMargin;
		calculateFOV();
		float screenWidth = Screen.width;
		float screenHeight = Screen.height;
		// If the box is relatively wider than the screen, width limits the fit and the horizontal
		// FOV is used; otherwise height and the vertical FOV are used. For example, extents 2 and
		// 1 give a ratio of 2, which is more than 16/9 ≈ 1.78, so width is used.
		if (!(itemHorizExtent / itemVertExtent <= screenWidth / screenHeight))
		{
			// Distance is extent / tan(halfFOV) plus half the box depth, negated so the camera
			// sits on the negative z side. With vFOV 60°, vertical extent 1 and z from -0.5 to
			// 0.5, this gives -(1.732 + 0.5) = -2.232.
			cameraPosZ = 0f - (itemHorizExtent * (1f / Mathf.Tan(hFOV / 2f * Mathf.Deg2Rad)) + Mathf.Abs((maxBoundingBoxZ - minBoundingBoxZ) / 2));
		}
		else
		{
			cameraPosZ = 0f - (itemVertExtent * (1f / Mathf.Tan(vFOV / 2f * Mathf.Deg2Rad)) + Mathf.Abs((maxBoundingBoxZ - minBoundingBoxZ) / 2));
		}
		if (!regionsIndex)
		{
			// In this branch the camera is not moved here; only framingItem is set. As a result,
			// the camera x/y copied into DummyCenterObj below are the camera's position before
			// framing.
			framingItem = true;
		}
		else
		{
			// Resets the object rotation to zero before placing the camera directly, so the new
			// position is relative to an unrotated model.
			ObjRotation_Script.xRotation = 0;
			ObjRotation_Script.yRotation = 0;
			centerObj.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
			Camera.main.transform.position = new Vector3(cameraFrameItemX, cameraFrameItemY, cameraPosZ);
		}
		Vector3 position = new Vector3((maxBoundingBoxX + minBoundingBoxX) / 2, (maxBoundingBoxY + minBoundingBoxY) / 2, (maxBoundingBoxZ + minBoundingBoxZ) / 2);
		// These GameObject.Find calls return only active objects, so both helper objects must be
		// active in the scene.
		GameObject.Find("DummyCenterObj").transform.position = position;
		GameObject.Find("RelativeCenterObj").transform.position = GameObject.Find("DummyCenterObj").transform.position;
		centerToRelativeCenterObj();
		// After centerToRelativeCenterObj, DummyCenterObj is moved to the camera's x/y at z = 0.
		float x = Camera.main.transform.position.x;
		Vector3 dummyCenterPos = GameObject.Find("DummyCenterObj").transform.position;
		dummyCenterPos.x = x;
		GameObject.Find("DummyCenterObj").transform.position = dummyCenterPos;
		float y = Camera.main.transform.position.y;
		Vector3 dummyCenterPosY = GameObject.Find("DummyCenterObj").transform.position;
		dummyCenterPosY.y = y;
		GameObject.Find("DummyCenterObj").transform.position = dummyCenterPosY;
		Vector3 dummyCenterPosZ = GameObject.Find("DummyCenterObj").transform.position;
		dummyCenterPosZ.z = 0f;
		GameObject.Find("DummyCenterObj").transform.position = dummyCenterPosZ;
		// Overwrites the value FrameItem stored before framing, so cameraStartPos reflects the
		// camera after this call.
		cameraStartPos = Camera.main.transform.position;
	}

	/// <summary>
	/// Turns pin sets on; which sets depend on whether a model is isolated.
	/// </summary>
	public virtual void ShowPins()
	{
		// With nothing isolated, each group shows only if its toggle is on.
		if (!itemSolo)
		{
			int i;
			if (pinsBonesToggleIsOn == true)
			{
				for (i = 0; i < pinsBonesArray.Length; i++)
				{
					pinsBonesArray[i].SetActive(true);
					pinsBonesDiscArray[i].GetComponent<Collider>().enabled = true;
				}
			}
			if (pinsMusclesToggleIsOn == true)
			{
				for (i = 0; i < pinsMusclesArray.Length; i++)
				{
					pinsMusclesArray[i].SetActive(true);
					pinsMusclesDiscArray[i].GetComponent<Collider>().enabled = true;
				}
			}
			if (pinsNervesToggleIsOn == true)
			{
				for (i = 0; i < pinsNervesArray.Length; i++)
				{
					pinsNervesArray[i].SetActive(true);
					pinsNervesDiscArray[i].GetComponent<Collider>().enabled = true;
				}
			}
			if (pinsVeinsToggleIsOn == true)
			{
				for (i = 0; i < pinsVeinsArray.Length; i++)
				{
					pinsVeinsArray[i].SetActive(true);
					pinsVeinsDiscArray[i].GetComponent<Collider>().enabled = true;
				}
			}
			if (pinsArteriesToggleIsOn == true)
			{
				for (i = 0; i < pinsArteriesArray.Length; i++)
				{
					pinsArteriesArray[i].SetActive(true);
					pinsArteriesDiscArray[i].GetComponent<Collider>().enabled = true;
				}
			}
			return;
		}
		// With a model isolated, the isolated group's pins show. Bones pins also show when their
		// toggle is on, which no other group does.
		if (modelGroupIdIsolated == 1 || pinsBonesToggleIsOn == true)
		{
			for (int i = 0; i < pinsBonesArray.Length; i++)
			{
				pinsBonesArray[i].SetActive(true);
				pinsBonesDiscArray[i].GetComponent<Collider>().enabled = true;
			}
		}
		if (modelGroupIdIsolated == 2)
		{
			for (int i = 0; i < pinsMusclesArray.Length; i++)
			{
				pinsMusclesArray[i].SetActive(true);
				pinsMusclesDiscArray[i].GetComponent<Collider>().enabled = true;
			}
		}
		if (modelGroupIdIsolated == 6)
		{
			for (int i = 0; i < pinsNervesArray.Length; i++)
			{
				pinsNervesArray[i].SetActive(true);
				pinsNervesDiscArray[i].GetComponent<Collider>().enabled = true;
			}
		}
		if (modelGroupIdIsolated == 4)
		{
			for (int i = 0; i < pinsVeinsArray.Length; i++)
			{
				pinsVeinsArray[i].SetActive(true);
				pinsVeinsDiscArray[i].GetComponent<Collider>().enabled = true;
			}
		}
		if (modelGroupIdIsolated == 5)
		{
			for (int i = 0; i < pinsArteriesArray.Length; i++)
			{
				pinsArteriesArray[i].SetActive(true);
				pinsArteriesDiscArray[i].GetComponent<Collider>().enabled = true;
			}
		}
	}

	/// <summary>
	/// Turns off every pin and disc collider in all five groups and restores each pin's group
	/// color. It also clears pinSelected, so callers that need to know about a selected pin must
	/// check before calling this.
	/// </summary>
	public virtual void HidePins()
	{
		int i;
		for (i = 0; i < pinsBonesArray.Length; i++)
		{
			pinsBonesArray[i].SetActive(false);
			pinsBonesDiscArray[i].GetComponent<Collider>().enabled = false;
			pinsBonesArray[i].GetComponent<Renderer>().material.color = pinsBonesColor;
			pinsBonesDiscArray[i].GetComponent<Renderer>().material.color = pinsBonesColor;
		}
		for (i = 0; i < pinsMusclesArray.Length; i++)
		{
			pinsMusclesArray[i].SetActive(false);
			pinsMusclesDiscArray[i].GetComponent<Collider>().enabled = false;
			pinsMusclesArray[i].GetComponent<Renderer>().material.color = pinsMusclesColor;
			pinsMusclesDiscArray[i].GetComponent<Renderer>().material.color = pinsMusclesColor;
		}
		for (i = 0; i < pinsNervesArray.Length; i++)
		{
			pinsNervesArray[i].SetActive(false);
			pinsNervesDiscArray[i].GetComponent<Collider>().enabled = false;
			pinsNervesArray[i].GetComponent<Renderer>().material.color = pinsNervesColor;
			pinsNervesDiscArray[i].GetComponent<Renderer>().material.color = pinsNervesColor;
		}
		for (i = 0; i < pinsVeinsArray.Length; i++)
		{
			pinsVeinsArray[i].SetActive(false);
			pinsVeinsDiscArray[i].GetComponent<Collider>().enabled = false;
			pinsVeinsArray[i].GetComponent<Renderer>().material.color = pinsVeinsColor;
			pinsVeinsDiscArray[i].GetComponent<Renderer>().material.color = pinsVeinsColor;
		}
		for (i = 0; i < pinsArteriesArray.Length; i++)
		{
			pinsArteriesArray[i].SetActive(false);
			pinsArteriesDiscArray[i].GetComponent<Collider>().enabled = false;
			pinsArteriesArray[i].GetComponent<Renderer>().material.color = pinsArteriesColor;
			pinsArteriesDiscArray[i].GetComponent<Renderer>().material.color = pinsArteriesColor;
		}
		pinSelected = false;
	}

	/// <summary>
	/// Toggles pin visibility and updates the pins button's label and color to match.
	/// </summary>
	public virtual void showHidePins()
	{
		if (!pinsVisible)
		{
			// updatePinScaling follows pinsVisible, on while pins are shown and off while hidden.
			updatePinScaling = true;
			pinsVisible = true;
			((Text)pinsButton.GetComponentInChildren(typeof(Text), true)).text = pinsButtonTextHide;
			((Image)pinsButton.GetComponent(typeof(Image))).color = new Color(1f, 0.93f, 0.15f);
			ShowPins();
			return;
		}
		updatePinScaling = false;
		pinsVisible = false;
		((Text)pinsButton.GetComponentInChildren(typeof(Text), true)).text = pinsButtonTextShow;
		((Image)pinsButton.GetComponent(typeof(Image))).color = new Color(1f, 1f, 1f);
		// Must run before HidePins, which resets pinSelected to false.
		if (pinSelected == true)
		{
			hideDetailsPanel();
		}
		HidePins();
	}

	/// <summary>
	/// Hides the selected model when nothing is isolated. It does this by deactivating its visible
	/// object and disabling the collider on its hidden counterpart, then clearing the selection.
	/// </summary>
	public virtual void hideSelected()
	{
		if (itemSelected == true && !itemSolo)
		{
			ResetColor();
			// Find returns only active objects, so the visible model must still be active here,
			// and once deactivated it cannot be found this way again.
			GameObject.Find(selectedModelName).SetActive(false);
			// The hidden counterpart name here is the first six characters of colliderName plus
			// selectedModelIdString, unlike the five characters plus "H" used in FrameItem.
			string selectedHiddenName = colliderName.Substring(0, 6) + selectedModelIdString;
			GameObject.Find(selectedHiddenName).GetComponent<Collider>().enabled = false;
			noSelection = true;
			itemSelected = false;
			hideDetailsPanel();
			// Both names are recorded so the hidden pair can be restored later.
			selectedVisibleModelsArray.Add(selectedModelName);
			selectedHiddenModelsArray.Add(selectedHiddenName);
			for (int i = 0; i < allVisibleModelsArray.length; i++)
			{
				if ((GameObject)allVisibleModelsArray[i] == GameObject.Find(selectedHiddenName))
				{
					allVisibleModelsArray.RemoveAt(i);
				}
			}
			unhideAllButton.GetComponent<Button>().interactable = true;
			unhideAllButtonText.GetComponent<Button>().interactable = true;
			hideButton.GetComponent<Button>().interactable = false;
			hideButtonText.GetComponent<Button>().interactable = false;
		}
	}
}

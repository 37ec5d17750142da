using System;
using UnityEngine;
using UnityEngine.UI;

public partial class Camera_Script : UnityEngine.MonoBehaviour
{
	public virtual void FrameItem()
	{
		enableAllPovButtons();
		cameraStartPos = Camera.main.transform.position;
		if (itemSelected == true && !itemSolo)
		{
			modelGroupIdIsolated = modelGroupId;
			maxBoundingBoxX = hit.collider.GetComponent<Renderer>().bounds.max.x;
			minBoundingBoxX = hit.collider.GetComponent<Renderer>().bounds.min.x;
			maxBoundingBoxY = hit.collider.GetComponent<Renderer>().bounds.max.y;
			minBoundingBoxY = hit.collider.GetComponent<Renderer>().bounds.min.y;
			maxBoundingBoxZ = hit.collider.GetComponent<Renderer>().bounds.max.z;
			minBoundingBoxZ = hit.collider.GetComponent<Renderer>().bounds.min.z;
			frameItemCamera();
			itemSolo = true;
			allFramed = false;
			selectedWithDoubleClick = true;
			musclesLayersModeButton.GetComponent<Button>().interactable = false;
			Color color = musclesLayersModeButtonText.GetComponent<Text>().color;
			color.a = 0.2f;
			musclesLayersModeButtonText.GetComponent<Text>().color = color;
			musclesLayerMoreButton.GetComponent<Button>().interactable = false;
			musclesLayerLessButton.GetComponent<Button>().interactable = false;
			unhideAllButton.GetComponent<Button>().interactable = true;
			unhideAllButtonText.GetComponent<Button>().interactable = true;
			hideButton.GetComponent<Button>().interactable = false;
			hideButtonText.GetComponent<Button>().interactable = false;
			int num2;
			if (modelGroupId == 1)
			{
				for (num2 = 0; num2 < bonesModelsVisibleArray.Length; num2++)
				{
					string name = bonesModelsVisibleArray[num2].name;
					if (name != selectedModelName)
					{
						bonesModelsVisibleArray[num2].SetActive(false);
					}
				}
			}
			for (num2 = 0; num2 < musclesModelsVisibleArray.Length; num2++)
			{
				string name2 = musclesModelsVisibleArray[num2].name;
				if (name2 != selectedModelName)
				{
					musclesModelsVisibleArray[num2].SetActive(false);
				}
			}
			for (num2 = 0; num2 < nervesModelsVisibleArray.Length; num2++)
			{
				string name3 = nervesModelsVisibleArray[num2].name;
				if (name3 != selectedModelName)
				{
					nervesModelsVisibleArray[num2].SetActive(false);
				}
			}
			for (num2 = 0; num2 < veinsModelsVisibleArray.Length; num2++)
			{
				string name4 = veinsModelsVisibleArray[num2].name;
				if (name4 != selectedModelName)
				{
					veinsModelsVisibleArray[num2].SetActive(false);
				}
			}
			for (num2 = 0; num2 < arteriesModelsVisibleArray.Length; num2++)
			{
				string name5 = arteriesModelsVisibleArray[num2].name;
				if (name5 != selectedModelName)
				{
					arteriesModelsVisibleArray[num2].SetActive(false);
				}
			}
			if (modelGroupId == 1)
			{
				for (num2 = 0; num2 < bonesModelsHiddenArray.Length; num2++)
				{
					string name6 = bonesModelsHiddenArray[num2].name;
					string left = colliderName.Substring(0, 5) + "H" + selectedModelIdString;
					if (name6 != left)
					{
						bonesModelsHiddenArray[num2].GetComponent<Collider>().enabled = false;
					}
				}
			}
			for (num2 = 0; num2 < musclesModelsHiddenArray.Length; num2++)
			{
				string name7 = musclesModelsHiddenArray[num2].name;
				string left2 = colliderName.Substring(0, 5) + "H" + selectedModelIdString;
				if (name7 != left2)
				{
					musclesModelsHiddenArray[num2].GetComponent<Collider>().enabled = false;
				}
			}
			for (num2 = 0; num2 < nervesModelsHiddenArray.Length; num2++)
			{
				string name8 = nervesModelsHiddenArray[num2].name;
				string left3 = colliderName.Substring(0, 5) + "H" + selectedModelIdString;
				if (name8 != left3)
				{
					nervesModelsHiddenArray[num2].GetComponent<Collider>().enabled = false;
				}
			}
			for (num2 = 0; num2 < veinsModelsHiddenArray.Length; num2++)
			{
				string name9 = veinsModelsHiddenArray[num2].name;
				string left4 = colliderName.Substring(0, 5) + "H" + selectedModelIdString;
				if (name9 != left4)
				{
					veinsModelsHiddenArray[num2].GetComponent<Collider>().enabled = false;
				}
			}
			for (num2 = 0; num2 < arteriesModelsHiddenArray.Length; num2++)
			{
				string name10 = arteriesModelsHiddenArray[num2].name;
				string left5 = colliderName.Substring(0, 5) + "H" + selectedModelIdString;
				if (name10 != left5)
				{
					arteriesModelsHiddenArray[num2].GetComponent<Collider>().enabled = false;
				}
			}
			HidePins();
			pinsButton.GetComponent<Button>().interactable = false;
			pinsButtonText.GetComponent<Button>().interactable = false;
			if (modelGroupId == 1)
			{
				for (num2 = 0; num2 < pinsBonesArray.Length; num2++)
				{
					pinsBonesArray[num2].SetActive(true);
					pinsBonesDiscArray[num2].GetComponent<Collider>().enabled = true;
					if (pinsBonesArray[num2].activeInHierarchy)
					{
						pinsButton.GetComponent<Button>().interactable = true;
						pinsButtonText.GetComponent<Button>().interactable = true;
					}
				}
			}
			if (modelGroupId == 2)
			{
				for (num2 = 0; num2 < pinsMusclesArray.Length; num2++)
				{
					pinsMusclesArray[num2].SetActive(true);
					pinsMusclesDiscArray[num2].GetComponent<Collider>().enabled = true;
					if (pinsMusclesArray[num2].activeInHierarchy)
					{
						pinsButton.GetComponent<Button>().interactable = true;
						pinsButtonText.GetComponent<Button>().interactable = true;
					}
				}
			}
			if (modelGroupId == 6)
			{
				for (num2 = 0; num2 < pinsNervesArray.Length; num2++)
				{
					pinsNervesArray[num2].SetActive(true);
					pinsNervesDiscArray[num2].GetComponent<Collider>().enabled = true;
					if (pinsNervesArray[num2].activeInHierarchy)
					{
						pinsButton.GetComponent<Button>().interactable = true;
						pinsButtonText.GetComponent<Button>().interactable = true;
					}
				}
			}
			if (modelGroupId == 4)
			{
				for (num2 = 0; num2 < pinsVeinsArray.Length; num2++)
				{
					pinsVeinsArray[num2].SetActive(true);
					pinsVeinsDiscArray[num2].GetComponent<Collider>().enabled = true;
					if (pinsVeinsArray[num2].activeInHierarchy)
					{
						pinsButton.GetComponent<Button>().interactable = true;
						pinsButtonText.GetComponent<Button>().interactable = true;
					}
				}
			}
			if (modelGroupId == 5)
			{
				for (num2 = 0; num2 < pinsArteriesArray.Length; num2++)
				{
					pinsArteriesArray[num2].SetActive(true);
					pinsArteriesDiscArray[num2].GetComponent<Collider>().enabled = true;
					if (pinsArteriesArray[num2].activeInHierarchy)
					{
						pinsButton.GetComponent<Button>().interactable = true;
						pinsButtonText.GetComponent<Button>().interactable = true;
					}
				}
			}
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

	public virtual void calculateFOV()
	{
		vFOV = Camera.main.fieldOfView;
		vFOVInRads = vFOV * ((float)Math.PI / 180f);
		hFOVInRads = 2 * Mathf.Atan(Mathf.Tan(vFOVInRads / 2f) * Camera.main.aspect);
		hFOV = hFOVInRads * 57.29578f;
	}

	public virtual void frameItemCamera()
	{
		cameraFrameItemX = (maxBoundingBoxX + minBoundingBoxX) / 2;
		cameraFrameItemY = (maxBoundingBoxY + minBoundingBoxY) / 2;
		itemHorizExtent = maxBoundingBoxX - cameraFrameItemX + boundingBoxMargin;
		itemVertExtent = maxBoundingBoxY - cameraFrameItemY + boundingBoxMargin;
		calculateFOV();
		float num = Screen.width;
		float num2 = Screen.height;
		if (!(itemHorizExtent / itemVertExtent <= num / num2))
		{
			cameraPosZ = 0f - (itemHorizExtent * (1f / Mathf.Tan(hFOV / 2f * ((float)Math.PI / 180f))) + Mathf.Abs((maxBoundingBoxZ - minBoundingBoxZ) / 2));
		}
		else
		{
			cameraPosZ = 0f - (itemVertExtent * (1f / Mathf.Tan(vFOV / 2f * ((float)Math.PI / 180f))) + Mathf.Abs((maxBoundingBoxZ - minBoundingBoxZ) / 2));
		}
		if (!regionsIndex)
		{
			framingItem = true;
		}
		else
		{
			ObjRotation_Script.xRotation = 0;
			ObjRotation_Script.yRotation = 0;
			centerObj.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
			Camera.main.transform.position = new Vector3(cameraFrameItemX, cameraFrameItemY, cameraPosZ);
		}
		Vector3 position = new Vector3((maxBoundingBoxX + minBoundingBoxX) / 2, (maxBoundingBoxY + minBoundingBoxY) / 2, (maxBoundingBoxZ + minBoundingBoxZ) / 2);
		GameObject.Find("DummyCenterObj").transform.position = position;
		GameObject.Find("RelativeCenterObj").transform.position = GameObject.Find("DummyCenterObj").transform.position;
		centerToRelativeCenterObj();
		float x = Camera.main.transform.position.x;
		Vector3 position3 = GameObject.Find("DummyCenterObj").transform.position;
		position3.x = x;
		GameObject.Find("DummyCenterObj").transform.position = position3;
		float y = Camera.main.transform.position.y;
		Vector3 position9 = GameObject.Find("DummyCenterObj").transform.position;
		position9.y = y;
		GameObject.Find("DummyCenterObj").transform.position = position9;
		Vector3 position15 = GameObject.Find("DummyCenterObj").transform.position;
		position15.z = 0f;
		GameObject.Find("DummyCenterObj").transform.position = position15;
		cameraStartPos = Camera.main.transform.position;
	}

	public virtual void ShowPins()
	{
		if (!itemSolo)
		{
			int num;
			if (pinsBonesToggleIsOn == true)
			{
				for (num = 0; num < pinsBonesArray.Length; num++)
				{
					pinsBonesArray[num].SetActive(true);
					pinsBonesDiscArray[num].GetComponent<Collider>().enabled = true;
				}
			}
			if (pinsMusclesToggleIsOn == true)
			{
				for (num = 0; num < pinsMusclesArray.Length; num++)
				{
					pinsMusclesArray[num].SetActive(true);
					pinsMusclesDiscArray[num].GetComponent<Collider>().enabled = true;
				}
			}
			if (pinsNervesToggleIsOn == true)
			{
				for (num = 0; num < pinsNervesArray.Length; num++)
				{
					pinsNervesArray[num].SetActive(true);
					pinsNervesDiscArray[num].GetComponent<Collider>().enabled = true;
				}
			}
			if (pinsVeinsToggleIsOn == true)
			{
				for (num = 0; num < pinsVeinsArray.Length; num++)
				{
					pinsVeinsArray[num].SetActive(true);
					pinsVeinsDiscArray[num].GetComponent<Collider>().enabled = true;
				}
			}
			if (pinsArteriesToggleIsOn == true)
			{
				for (num = 0; num < pinsArteriesArray.Length; num++)
				{
					pinsArteriesArray[num].SetActive(true);
					pinsArteriesDiscArray[num].GetComponent<Collider>().enabled = true;
				}
			}
			return;
		}
		if (modelGroupIdIsolated == 1 || pinsBonesToggleIsOn == true)
		{
			for (int num2 = 0; num2 < pinsBonesArray.Length; num2++)
			{
				pinsBonesArray[num2].SetActive(true);
				pinsBonesDiscArray[num2].GetComponent<Collider>().enabled = true;
			}
		}
		if (modelGroupIdIsolated == 2)
		{
			for (int num3 = 0; num3 < pinsMusclesArray.Length; num3++)
			{
				pinsMusclesArray[num3].SetActive(true);
				pinsMusclesDiscArray[num3].GetComponent<Collider>().enabled = true;
			}
		}
		if (modelGroupIdIsolated == 6)
		{
			for (int num4 = 0; num4 < pinsNervesArray.Length; num4++)
			{
				pinsNervesArray[num4].SetActive(true);
				pinsNervesDiscArray[num4].GetComponent<Collider>().enabled = true;
			}
		}
		if (modelGroupIdIsolated == 4)
		{
			for (int num5 = 0; num5 < pinsVeinsArray.Length; num5++)
			{
				pinsVeinsArray[num5].SetActive(true);
				pinsVeinsDiscArray[num5].GetComponent<Collider>().enabled = true;
			}
		}
		if (modelGroupIdIsolated == 5)
		{
			for (int num6 = 0; num6 < pinsArteriesArray.Length; num6++)
			{
				pinsArteriesArray[num6].SetActive(true);
				pinsArteriesDiscArray[num6].GetComponent<Collider>().enabled = true;
			}
		}
	}

	public virtual void HidePins()
	{
		int num;
		for (num = 0; num < pinsBonesArray.Length; num++)
		{
			pinsBonesArray[num].SetActive(false);
			pinsBonesDiscArray[num].GetComponent<Collider>().enabled = false;
			pinsBonesArray[num].GetComponent<Renderer>().material.color = pinsBonesColor;
			pinsBonesDiscArray[num].GetComponent<Renderer>().material.color = pinsBonesColor;
		}
		for (num = 0; num < pinsMusclesArray.Length; num++)
		{
			pinsMusclesArray[num].SetActive(false);
			pinsMusclesDiscArray[num].GetComponent<Collider>().enabled = false;
			pinsMusclesArray[num].GetComponent<Renderer>().material.color = pinsMusclesColor;
			pinsMusclesDiscArray[num].GetComponent<Renderer>().material.color = pinsMusclesColor;
		}
		for (num = 0; num < pinsNervesArray.Length; num++)
		{
			pinsNervesArray[num].SetActive(false);
			pinsNervesDiscArray[num].GetComponent<Collider>().enabled = false;
			pinsNervesArray[num].GetComponent<Renderer>().material.color = pinsNervesColor;
			pinsNervesDiscArray[num].GetComponent<Renderer>().material.color = pinsNervesColor;
		}
		for (num = 0; num < pinsVeinsArray.Length; num++)
		{
			pinsVeinsArray[num].SetActive(false);
			pinsVeinsDiscArray[num].GetComponent<Collider>().enabled = false;
			pinsVeinsArray[num].GetComponent<Renderer>().material.color = pinsVeinsColor;
			pinsVeinsDiscArray[num].GetComponent<Renderer>().material.color = pinsVeinsColor;
		}
		for (num = 0; num < pinsArteriesArray.Length; num++)
		{
			pinsArteriesArray[num].SetActive(false);
			pinsArteriesDiscArray[num].GetComponent<Collider>().enabled = false;
			pinsArteriesArray[num].GetComponent<Renderer>().material.color = pinsArteriesColor;
			pinsArteriesDiscArray[num].GetComponent<Renderer>().material.color = pinsArteriesColor;
		}
		pinSelected = false;
	}

	public virtual void showHidePins()
	{
		if (!pinsVisible)
		{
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
		if (pinSelected == true)
		{
			hideDetailsPanel();
		}
		HidePins();
	}

	public virtual void hideSelected()
	{
		if (itemSelected == true && !itemSolo)
		{
			ResetColor();
			GameObject.Find(selectedModelName).SetActive(false);
			string text = colliderName.Substring(0, 6) + selectedModelIdString;
			GameObject.Find(text).GetComponent<Collider>().enabled = false;
			noSelection = true;
			itemSelected = false;
			hideDetailsPanel();
			selectedVisibleModelsArray.Add(selectedModelName);
			selectedHiddenModelsArray.Add(text);
			for (int i = 0; i < allVisibleModelsArray.length; i++)
			{
				if ((GameObject)allVisibleModelsArray[i] == GameObject.Find(text))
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

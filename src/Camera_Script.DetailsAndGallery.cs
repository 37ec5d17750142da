using Boo.Lang.Runtime;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class Camera_Script : MonoBehaviour
{
	public virtual IEnumerator showDetailsPanel(string selectedObj)
	{
		hideDetailsPanel();
		musclesDetailsPanelIsOpen = false;
		((Image)expandDetailsButton.GetComponent(typeof(Image))).sprite = Resources.Load("UI/UI Textures/FreccettaOpen", typeof(Sprite)) as Sprite;
		((Text)((Component)expandDetailsButtonText).GetComponent(typeof(Text))).text = expandDetailsButtonOpenLocalText;
		detailsNameGalleryButton.SetActive(false);
		ArrayList galleryNameArrayList = galleryReadDB("name");
		if (galleryNameArrayList.Count > 0)
		{
			detailsNameGalleryButton.SetActive(true);
		}
		string name = null;
		string name2 = null;
		if (selectedObj == "model")
		{
			hideDetailsPanel();
			ArrayList detailsArrayList = detailsReadDB();
			foreach (object item in detailsArrayList)
			{
				ArrayList line = (ArrayList)RuntimeServices.Coerce(item, typeof(ArrayList));
				if (languageMain == "it")
				{
					name = (string)RuntimeServices.Coerce(line[1], typeof(string));
				}
				else if (languageMain == "fr")
				{
					name = (string)RuntimeServices.Coerce(line[2], typeof(string));
				}
				else if (languageMain == "de")
				{
					name = (string)RuntimeServices.Coerce(line[3], typeof(string));
				}
				else if (languageMain == "jp")
				{
					name = (string)RuntimeServices.Coerce(line[4], typeof(string));
				}
				else if (languageMain == "ko")
				{
					name = (string)RuntimeServices.Coerce(line[5], typeof(string));
				}
				else if (languageMain == "zh")
				{
					name = (string)RuntimeServices.Coerce(line[6], typeof(string));
				}
				else if (languageMain == "ru")
				{
					name = (string)RuntimeServices.Coerce(line[7], typeof(string));
				}
				else if (languageMain == "es")
				{
					name = (string)RuntimeServices.Coerce(line[8], typeof(string));
				}
				else if (languageMain == "pt")
				{
					name = (string)RuntimeServices.Coerce(line[9], typeof(string));
				}
				else
				{
					name = (string)RuntimeServices.Coerce(line[0], typeof(string));
				}
			}
			detailNameText.text = name;
			if (languageSecondary != languageMain)
			{
				foreach (object item2 in detailsArrayList)
				{
					ArrayList line2 = (ArrayList)RuntimeServices.Coerce(item2, typeof(ArrayList));
					if (languageSecondary == "it")
					{
						name2 = (string)RuntimeServices.Coerce(line2[1], typeof(string));
					}
					else if (languageSecondary == "fr")
					{
						name2 = (string)RuntimeServices.Coerce(line2[2], typeof(string));
					}
					else if (languageSecondary == "de")
					{
						name2 = (string)RuntimeServices.Coerce(line2[3], typeof(string));
					}
					else if (languageSecondary == "jp")
					{
						name2 = (string)RuntimeServices.Coerce(line2[4], typeof(string));
					}
					else if (languageSecondary == "ko")
					{
						name2 = (string)RuntimeServices.Coerce(line2[5], typeof(string));
					}
					else if (languageSecondary == "zh")
					{
						name2 = (string)RuntimeServices.Coerce(line2[6], typeof(string));
					}
					else if (languageSecondary == "ru")
					{
						name2 = (string)RuntimeServices.Coerce(line2[7], typeof(string));
					}
					else if (languageSecondary == "es")
					{
						name2 = (string)RuntimeServices.Coerce(line2[8], typeof(string));
					}
					else if (languageSecondary == "pt")
					{
						name2 = (string)RuntimeServices.Coerce(line2[9], typeof(string));
					}
					else if (languageSecondary == "latin")
					{
						name2 = (string)RuntimeServices.Coerce(line2[10], typeof(string));
					}
					else
					{
						name2 = (string)RuntimeServices.Coerce(line2[0], typeof(string));
					}
				}
				detailName2Text.SetActive(true);
				((Text)detailName2Text.GetComponent(typeof(Text))).text = name2;
			}
			else
			{
				detailName2Text.SetActive(false);
			}
		}
		else if (selectedObj == "pin")
		{
			detailsNameGalleryButton.SetActive(false);
			ArrayList galleryPinArrayList = galleryPinReadDB();
			if (galleryPinArrayList.Count > 0)
			{
				detailsNameGalleryButton.SetActive(true);
			}
			hideDetailsPanel();
			ArrayList detailsPinArrayList = detailsPinReadDB();
			foreach (object item3 in detailsPinArrayList)
			{
				ArrayList line3 = (ArrayList)RuntimeServices.Coerce(item3, typeof(ArrayList));
				if (languageMain == "it")
				{
					name = (string)RuntimeServices.Coerce(line3[1], typeof(string));
				}
				else if (languageMain == "fr")
				{
					name = (string)RuntimeServices.Coerce(line3[2], typeof(string));
				}
				else if (languageMain == "de")
				{
					name = (string)RuntimeServices.Coerce(line3[3], typeof(string));
				}
				else if (languageMain == "jp")
				{
					name = (string)RuntimeServices.Coerce(line3[4], typeof(string));
				}
				else if (languageMain == "ko")
				{
					name = (string)RuntimeServices.Coerce(line3[5], typeof(string));
				}
				else if (languageMain == "zh")
				{
					name = (string)RuntimeServices.Coerce(line3[6], typeof(string));
				}
				else if (languageMain == "ru")
				{
					name = (string)RuntimeServices.Coerce(line3[7], typeof(string));
				}
				else if (languageMain == "es")
				{
					name = (string)RuntimeServices.Coerce(line3[8], typeof(string));
				}
				else if (languageMain == "pt")
				{
					name = (string)RuntimeServices.Coerce(line3[9], typeof(string));
				}
				else
				{
					name = (string)RuntimeServices.Coerce(line3[0], typeof(string));
				}
			}
			detailNameText.text = name;
			if (languageSecondary != languageMain)
			{
				foreach (object item4 in detailsPinArrayList)
				{
					ArrayList line4 = (ArrayList)RuntimeServices.Coerce(item4, typeof(ArrayList));
					if (languageSecondary == "it")
					{
						name2 = (string)RuntimeServices.Coerce(line4[1], typeof(string));
					}
					else if (languageSecondary == "fr")
					{
						name2 = (string)RuntimeServices.Coerce(line4[2], typeof(string));
					}
					else if (languageSecondary == "de")
					{
						name2 = (string)RuntimeServices.Coerce(line4[3], typeof(string));
					}
					else if (languageSecondary == "jp")
					{
						name2 = (string)RuntimeServices.Coerce(line4[4], typeof(string));
					}
					else if (languageSecondary == "ko")
					{
						name2 = (string)RuntimeServices.Coerce(line4[5], typeof(string));
					}
					else if (languageSecondary == "zh")
					{
						name2 = (string)RuntimeServices.Coerce(line4[6], typeof(string));
					}
					else if (languageSecondary == "ru")
					{
						name2 = (string)RuntimeServices.Coerce(line4[7], typeof(string));
					}
					else if (languageSecondary == "es")
					{
						name2 = (string)RuntimeServices.Coerce(line4[8], typeof(string));
					}
					else if (languageSecondary == "pt")
					{
						name2 = (string)RuntimeServices.Coerce(line4[9], typeof(string));
					}
					else if (languageSecondary == "latin")
					{
						name2 = (string)RuntimeServices.Coerce(line4[10], typeof(string));
					}
					else
					{
						name2 = (string)RuntimeServices.Coerce(line4[0], typeof(string));
					}
				}
				detailName2Text.SetActive(true);
				((Text)detailName2Text.GetComponent(typeof(Text))).text = name2;
			}
			else
			{
				detailName2Text.SetActive(false);
			}
		}
		((RectTransform)detailsPanel.GetComponent(typeof(RectTransform))).sizeDelta = new Vector2(-500f, 0f);
		yield return new WaitForSeconds(0.1f);
		detailsPanelAniTime = 0f;
		openDetailsPanel = true;
		detailsPanelIsOpen = true;
		detailsPanel.SetActive(true);
		expandDetailsButton.SetActive(true);
	}

	public virtual void hideDetailsPanel()
	{
		if (detailsPanelIsOpen)
		{
			detailsPanel.SetActive(false);
			expandDetailsButton.SetActive(false);
			((RectTransform)expandDetailsButton.GetComponent(typeof(RectTransform))).anchoredPosition = new Vector2(0f, -25 * menuSystemsCanvas.scaleFactor);
			detailsPanelAniTime = 0f;
			openDetailsPanel = false;
			detailsPanelIsOpen = false;
		}
	}

	public virtual void showHideMusclesDetailsPanel()
	{
		if (musclesDetailsPanelIsOpen)
		{
			musclesDetailsPanelAniTime = 0f;
			openMusclesDetailsPanel = false;
			closeMusclesDetailsPanel = true;
			musclesDetailsPanelIsOpen = false;
			((Image)expandDetailsButton.GetComponent(typeof(Image))).sprite = Resources.Load("UI/UI Textures/FreccettaOpen", typeof(Sprite)) as Sprite;
			((Text)((Component)expandDetailsButtonText).GetComponent(typeof(Text))).text = expandDetailsButtonOpenLocalText;
		}
		else
		{
			musclesDetailsPanelAniTime = 0f;
			closeMusclesDetailsPanel = false;
			openMusclesDetailsPanel = true;
			musclesDetailsPanelIsOpen = true;
			((Image)expandDetailsButton.GetComponent(typeof(Image))).sprite = Resources.Load("UI/UI Textures/FreccettaClose", typeof(Sprite)) as Sprite;
			((Text)((Component)expandDetailsButtonText).GetComponent(typeof(Text))).text = expandDetailsButtonCloseLocalText;
		}
	}

	public virtual void showGallery(string type)
	{
		ArrayList galleryArrayList = null;
		if (itemSelected)
		{
			galleryArrayList = galleryReadDB(type);
		}
		else if (pinSelected)
		{
			galleryArrayList = galleryPinReadDB();
		}
		List<int> galleryIdList = new List<int>();
		List<string> galleryLabelList = new List<string>();
		foreach (object item in galleryArrayList)
		{
			ArrayList line = (ArrayList)RuntimeServices.Coerce(item, typeof(ArrayList));
			int galleryId = RuntimeServices.UnboxInt32(line[0]);
			string galleryLabel = null;
			if (languageSecondary == "it")
			{
				galleryLabel = (string)RuntimeServices.Coerce(line[2], typeof(string));
			}
			else if (languageSecondary == "fr")
			{
				galleryLabel = (string)RuntimeServices.Coerce(line[3], typeof(string));
			}
			else if (languageSecondary == "de")
			{
				galleryLabel = (string)RuntimeServices.Coerce(line[4], typeof(string));
			}
			else if (languageSecondary == "jp")
			{
				galleryLabel = (string)RuntimeServices.Coerce(line[5], typeof(string));
			}
			else if (languageSecondary == "ko")
			{
				galleryLabel = (string)RuntimeServices.Coerce(line[6], typeof(string));
			}
			else if (languageSecondary == "zh")
			{
				galleryLabel = (string)RuntimeServices.Coerce(line[7], typeof(string));
			}
			else if (languageSecondary == "ru")
			{
				galleryLabel = (string)RuntimeServices.Coerce(line[8], typeof(string));
			}
			else if (languageSecondary == "es")
			{
				galleryLabel = (string)RuntimeServices.Coerce(line[9], typeof(string));
			}
			else if (languageSecondary == "pt")
			{
				galleryLabel = (string)RuntimeServices.Coerce(line[10], typeof(string));
			}
			else
			{
				galleryLabel = (string)RuntimeServices.Coerce(line[1], typeof(string));
			}
			galleryIdList.Add(galleryId);
			galleryLabelList.Add(galleryLabel);
		}
		showGalleryImg(galleryIdList[0], galleryLabelList[0]);
	}

	public virtual void showGalleryImg(int galleryImgId, string galleryImgLabel)
	{
		string imageName = null;
		if (content == "Drawings")
		{
			imageName = "Drawing_" + galleryImgId;
		}
		else if (content == "Renderings")
		{
			imageName = "Render_" + galleryImgId;
		}
		galleryCanvas.SetActive(true);
		menuSystems.SetActive(false);
		menu3D.SetActive(false);
		interactivity3d = false;
		Texture tex = Resources.Load("Gallery/" + content + "/" + imageName, typeof(Texture)) as Texture;
		if (tex)
		{
			((RawImage)detailGalleryImg.GetComponent(typeof(RawImage))).texture = tex;
		}
		else
		{
			Debug.LogError("Image not found", this);
		}
	}

	public virtual void closeGalleryImg()
	{
		galleryCanvas.SetActive(false);
		menuSystems.SetActive(true);
		interactivity3d = true;
		Resources.UnloadUnusedAssets();
	}

	public virtual void showHideInterface()
	{
		if (!interfaceHidden)
		{
			((Animator)GameObject.Find("Hide Interface Button").GetComponent(typeof(Animator))).Play("HideInterfaceButtonRotationAntiorario", -1, 0f);
			((Animator)GameObject.Find("Left Background Panel").GetComponent(typeof(Animator))).Play("LeftButtonsHide", -1, 0f);
			((Animator)GameObject.Find("Right Background Panel").GetComponent(typeof(Animator))).Play("RightButtonsHide", -1, 0f);
			interfaceHidden = true;
		}
		else
		{
			((Animator)GameObject.Find("Hide Interface Button").GetComponent(typeof(Animator))).Play("HideInterfaceButtonRotationOrario", -1, 0f);
			((Animator)GameObject.Find("Left Background Panel").GetComponent(typeof(Animator))).Play("LeftButtonsShow", -1, 0f);
			((Animator)GameObject.Find("Right Background Panel").GetComponent(typeof(Animator))).Play("RightButtonsShow", -1, 0f);
			interfaceHidden = false;
		}
	}
}

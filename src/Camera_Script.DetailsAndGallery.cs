/*
 * Fills and animates the details side panel, toggles its muscles sub-panel, shows gallery images
 * over the 3D view and hides or shows the side button panels. showDetailsPanel must be started as
 * a coroutine. It closes any open panel, reads rows from the details or pin read helpers, and
 * picks name columns by language. After a short wait it resets detailsPanelAniTime and sets the
 * open flags. showGallery turns gallery rows into id and label lists and hands the first entry to
 * showGalleryImg, which swaps the menus for the gallery canvas until closeGalleryImg reverses it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class Camera_Script : MonoBehaviour
{
	/// <summary>
	/// Language columns for the main name are it=1, fr=2, de=3, jp=4, ko=5, zh=6, ru=7, es=8, pt=9,
	/// and any other code uses 0. Each loop overwrites the name, so only the last row's value is
	/// shown. For example, languageMain "de" yields column 3 of the final row. With no rows, the
	/// name stays null and the text is set to null.
	/// </summary>
	public virtual IEnumerator showDetailsPanel(string selectedObj)
	{
		// hideDetailsPanel only acts while detailsPanelIsOpen is true, so this closes any panel
		// already shown and resets its expand button.
		hideDetailsPanel();
		// Every new selection starts with the muscles sub-panel marked closed and the expand
		// button showing its open arrow and label.
		musclesDetailsPanelIsOpen = false;
		((Image)expandDetailsButton.GetComponent(typeof(Image))).sprite = Resources.Load("UI/UI Textures/FreccettaOpen", typeof(Sprite)) as Sprite;
		((Text)((Component)expandDetailsButtonText).GetComponent(typeof(Text))).text = expandDetailsButtonOpenLocalText;
		// The gallery button is shown only when galleryReadDB("name") returns at least one row.
		// The pin branch repeats this check with galleryPinReadDB.
		detailsNameGalleryButton.SetActive(false);
		ArrayList galleryNameArrayList = galleryReadDB("name");
		if (galleryNameArrayList.Count > 0)
		{
			detailsNameGalleryButton.SetActive(true);
		}
		string name = null;
		string name2 = null;
		// Any other selectedObj value skips both branches and leaves the previous name texts in
		// place.
		if (selectedObj == "model")
		{
			hideDetailsPanel();
			ArrayList detailsArrayList = detailsReadDB();
			foreach (ArrayList line in detailsArrayList)
			{
				if (languageMain == "it")
				{
					name = System.Convert.ToString(line[1]);
				}
				else if (languageMain == "fr")
				{
					name = System.Convert.ToString(line[2]);
				}
				else if (languageMain == "de")
				{
					name = System.Convert.ToString(line[3]);
				}
				else if (languageMain == "jp")
				{
					name = System.Convert.ToString(line[4]);
				}
				else if (languageMain == "ko")
				{
					name = System.Convert.ToString(line[5]);
				}
				else if (languageMain == "zh")
				{
					name = System.Convert.ToString(line[6]);
				}
				else if (languageMain == "ru")
				{
					name = System.Convert.ToString(line[7]);
				}
				else if (languageMain == "es")
				{
					name = System.Convert.ToString(line[8]);
				}
				else if (languageMain == "pt")
				{
					name = System.Convert.ToString(line[9]);
				}
				else
				{
					name = System.Convert.ToString(line[0]);
				}
			}
			detailNameText.text = name;
			// The secondary name line appears only when it would differ from the main one. This
			// mapping adds latin at column 10.
			if (languageSecondary != languageMain)
			{
				foreach (ArrayList line in detailsArrayList)
				{
					if (languageSecondary == "it")
					{
						name2 = System.Convert.ToString(line[1]);
					}
					else if (languageSecondary == "fr")
					{
						name2 = System.Convert.ToString(line[2]);
					}
					else if (languageSecondary == "de")
					{
						name2 = System.Convert.ToString(line[3]);
					}
					else if (languageSecondary == "jp")
					{
						name2 = System.Convert.ToString(line[4]);
					}
					else if (languageSecondary == "ko")
					{
						name2 = System.Convert.ToString(line[5]);
					}
					else if (languageSecondary == "zh")
					{
						name2 = System.Convert.ToString(line[6]);
					}
					else if (languageSecondary == "ru")
					{
						name2 = System.Convert.ToString(line[7]);
					}
					else if (languageSecondary == "es")
					{
						name2 = System.Convert.ToString(line[8]);
					}
					else if (languageSecondary == "pt")
					{
						name2 = System.Convert.ToString(line[9]);
					}
					else if (languageSecondary == "latin")
					{
						name2 = System.Convert.ToString(line[10]);
					}
					else
					{
						name2 = System.Convert.ToString(line[0]);
					}
				}
				// The label object is activated before its Text is set, and it is hidden again in
				// the else branch.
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
			foreach (ArrayList line in detailsPinArrayList)
			{
				if (languageMain == "it")
				{
					name = System.Convert.ToString(line[1]);
				}
				else if (languageMain == "fr")
				{
					name = System.Convert.ToString(line[2]);
				}
				else if (languageMain == "de")
				{
					name = System.Convert.ToString(line[3]);
				}
				else if (languageMain == "jp")
				{
					name = System.Convert.ToString(line[4]);
				}
				else if (languageMain == "ko")
				{
					name = System.Convert.ToString(line[5]);
				}
				else if (languageMain == "zh")
				{
					name = System.Convert.ToString(line[6]);
				}
				else if (languageMain == "ru")
				{
					name = System.Convert.ToString(line[7]);
				}
				else if (languageMain == "es")
				{
					name = System.Convert.ToString(line[8]);
				}
				else if (languageMain == "pt")
				{
					name = System.Convert.ToString(line[9]);
				}
				else
				{
					name = System.Convert.ToString(line[0]);
				}
			}
			detailNameText.text = name;
			if (languageSecondary != languageMain)
			{
				foreach (ArrayList line in detailsPinArrayList)
				{
					if (languageSecondary == "it")
					{
						name2 = System.Convert.ToString(line[1]);
					}
					else if (languageSecondary == "fr")
					{
						name2 = System.Convert.ToString(line[2]);
					}
					else if (languageSecondary == "de")
					{
						name2 = System.Convert.ToString(line[3]);
					}
					else if (languageSecondary == "jp")
					{
						name2 = System.Convert.ToString(line[4]);
					}
					else if (languageSecondary == "ko")
					{
						name2 = System.Convert.ToString(line[5]);
					}
					else if (languageSecondary == "zh")
					{
						name2 = System.Convert.ToString(line[6]);
					}
					else if (languageSecondary == "ru")
					{
						name2 = System.Convert.ToString(line[7]);
					}
					else if (languageSecondary == "es")
					{
						name2 = System.Convert.ToString(line[8]);
					}
					else if (languageSecondary == "pt")
					{
						name2 = System.Convert.ToString(line[9]);
					}
					else if (languageSecondary == "latin")
					{
						name2 = System.Convert.ToString(line[10]);
					}
					else
					{
						name2 = System.Convert.ToString(line[0]);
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
		// Just above, the panel's sizeDelta is set to (-500, 0). The panel itself is activated
		// only after this 0.1 second wait, with the timer zeroed and both open flags set.
		yield return new WaitForSeconds(0.1f);
		detailsPanelAniTime = 0f;
		openDetailsPanel = true;
		detailsPanelIsOpen = true;
		detailsPanel.SetActive(true);
		expandDetailsButton.SetActive(true);
	}

	/// <summary>
	/// This method is guarded by detailsPanelIsOpen, so calling it when the panel is already closed
	/// changes nothing.
	/// </summary>
	public virtual void hideDetailsPanel()
	{
		if (detailsPanelIsOpen)
		{
			// The expand button is moved back to y = -25 times the canvas scale factor. For
			// example, a scaleFactor of 2 gives -50.
			detailsPanel.SetActive(false);
			expandDetailsButton.SetActive(false);
			((RectTransform)expandDetailsButton.GetComponent(typeof(RectTransform))).anchoredPosition = new Vector2(0f, -25 * menuSystemsCanvas.scaleFactor);
			detailsPanelAniTime = 0f;
			openDetailsPanel = false;
			detailsPanelIsOpen = false;
		}
	}

	/// <summary>
	/// Each call flips musclesDetailsPanelIsOpen and zeroes musclesDetailsPanelAniTime. It sets
	/// exactly one of openMusclesDetailsPanel and closeMusclesDetailsPanel to true, then swaps the
	/// arrow sprite and label to match.
	/// </summary>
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

	/// <summary>
	/// The row source is chosen by itemSelected first and pinSelected second. For itemSelected, the
	/// type argument is passed through to galleryReadDB.
	/// </summary>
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
		foreach (ArrayList line in galleryArrayList)
		{
			// Column 0 holds the image id, so label columns sit one further along than the name
			// columns: it=2 up to pt=10, and any other code uses 1. For example, languageSecondary
			// "fr" reads line[3]. Labels follow languageSecondary, not languageMain.
			int galleryId = System.Convert.ToInt32(line[0]);
			string galleryLabel = null;
			if (languageSecondary == "it")
			{
				galleryLabel = System.Convert.ToString(line[2]);
			}
			else if (languageSecondary == "fr")
			{
				galleryLabel = System.Convert.ToString(line[3]);
			}
			else if (languageSecondary == "de")
			{
				galleryLabel = System.Convert.ToString(line[4]);
			}
			else if (languageSecondary == "jp")
			{
				galleryLabel = System.Convert.ToString(line[5]);
			}
			else if (languageSecondary == "ko")
			{
				galleryLabel = System.Convert.ToString(line[6]);
			}
			else if (languageSecondary == "zh")
			{
				galleryLabel = System.Convert.ToString(line[7]);
			}
			else if (languageSecondary == "ru")
			{
				galleryLabel = System.Convert.ToString(line[8]);
			}
			else if (languageSecondary == "es")
			{
				galleryLabel = System.Convert.ToString(line[9]);
			}
			else if (languageSecondary == "pt")
			{
				galleryLabel = System.Convert.ToString(line[10]);
			}
			else
			{
				galleryLabel = System.Convert.ToString(line[1]);
			}
			galleryIdList.Add(galleryId);
			galleryLabelList.Add(galleryLabel);
		}
		// Only the first row's id and label are passed on, so the gallery opens on that image.
		showGalleryImg(galleryIdList[0], galleryLabelList[0]);
	}

	/// <summary>
	/// The resource name comes from the content field. For Drawings with id 7, the path is
	/// "Gallery/Drawings/Drawing_7", and for Renderings it is "Render_7". With any other content
	/// value, imageName stays null.
	/// </summary>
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
		// The gallery canvas replaces both menus, and interactivity3d stays false until
		// closeGalleryImg sets it back to true.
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
			// When no texture is found, the gallery canvas stays open and still shows whatever
			// texture the RawImage already had.
			Debug.LogError("Image not found", this);
		}
	}

	/// <summary>
	/// Only the gallery canvas and menuSystems are switched here, while menu3D is left inactive.
	/// The unload call lets Unity free loaded assets that nothing references any more.
	/// </summary>
	public virtual void closeGalleryImg()
	{
		galleryCanvas.SetActive(false);
		menuSystems.SetActive(true);
		interactivity3d = true;
		Resources.UnloadUnusedAssets();
	}

	/// <summary>
	/// interfaceHidden picks which direction to play. The three objects are looked up by name on
	/// every call, so renaming them in the scene breaks this method. Play with layer -1 and time 0
	/// restarts each animation state from its beginning.
	/// </summary>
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

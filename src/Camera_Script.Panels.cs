/*
 * Runs the side panels of the camera controller: sharing and outside links, info, settings and an
 * in-app store, plus touch drag speed and point-of-view framing. Each show method activates its
 * panel, turns off 3D interaction, fades the panel in and plays the hide animation on the "Hide
 * Interface Button". Each close method fades the panel out, plays the show animation and turns 3D
 * interaction back on, with showHideInterface called once on each side. The store builds cards
 * from prefab copies using rows from storeReadDB and wires each card's button to openAppStore by
 * app id. The chosen background colour is saved in PlayerPrefs under backgroundColorPref.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;

public partial class Camera_Script : MonoBehaviour
{
	public virtual void shareEmail()
	{
		// The address is left empty, so the mail app opens with no recipient and the user picks
		// one.
		string address = string.Empty;
		// EscapeURL turns spaces into '+', which a mailto link keeps as a literal plus sign, so
		// each '+' becomes %20; for example "Look here" becomes "Look%20here".
		string subject = WWW.EscapeURL(shareEmailSubjectText).Replace("+", "%20");
		string body = WWW.EscapeURL(shareEmailBodyText).Replace("+", "%20");
		Application.OpenURL("mailto:" + address + "?subject=" + subject + "&body=" + body);
	}

	public virtual void shareRateThisApp()
	{
		string model = SystemInfo.deviceModel;
		string modelPrefix = model.Substring(0, Mathf.Min(6, model.Length));
		modelPrefix = modelPrefix.ToLower();
		// Only these two app names open a store page; any other appShortName makes this method do
		// nothing.
		if (appShortName == "3D Anatomy for the Artist")
		{
			Application.OpenURL("market://details?id=com.norlarel.AnatomyForTheArtist");
		}
		else if(appShortName == "3D Anatomy for the Artist Lite")
		{
			Application.OpenURL("market://details?id=com.norlarel.AnatomyForTheArtistLite");
		}
	}

	public virtual void closeShare()
	{
		// The panel is faded out but not deactivated here, unlike the show methods, which call
		// SetActive(true).
		Animator animator = (Animator) sharePanel.GetComponent(typeof(Animator));
		animator.Play("FadeOut");
		showHideInterface();
		((Animator) GameObject.Find("Hide Interface Button").GetComponent(typeof(Animator))).Play("HideInterfaceButtonShow");
		interactivity3d = true;
	}

	public virtual void showInfo()
	{
		infoPanel.SetActive(true);
		// 3D interaction stays off while the panel is open, and the matching close method turns it
		// back on.
		interactivity3d = false;
		((Animator) infoPanel.GetComponent(typeof(Animator))).Play("FadeIn");
		showHideInterface();
		((Animator) GameObject.Find("Hide Interface Button").GetComponent(typeof(Animator))).Play("HideInterfaceButtonHide");
	}

	public virtual void closeInfo()
	{
		((Animator) infoPanel.GetComponent(typeof(Animator))).Play("FadeOut");
		showHideInterface();
		((Animator) GameObject.Find("Hide Interface Button").GetComponent(typeof(Animator))).Play("HideInterfaceButtonShow");
		interactivity3d = true;
	}

	public virtual void openWebsite()
	{
		Application.OpenURL("http://www.studio-site.example/");
	}

	public virtual void openFacebookPage()
	{
		Application.OpenURL("http://www.facebook.com/ExampleStudioPage/");
	}

	public virtual void openYoutubeChannel()
	{
		Application.OpenURL("http://www.youtube.com/channel/EXAMPLE_CHANNEL_ID");
	}

	public virtual void showSettings()
	{
		settingsPanel.SetActive(true);
		interactivity3d = false;
		((Animator) settingsPanel.GetComponent(typeof(Animator))).Play("FadeIn");
		showHideInterface();
		((Animator) GameObject.Find("Hide Interface Button").GetComponent(typeof(Animator))).Play("HideInterfaceButtonHide");
	}

	public virtual void chooseBackgroundColor(int color)
	{
		// All three swatch buttons are first reset to their plain sprites, and then only the
		// matching one gets its _ON sprite. A value outside 1 to 3 is still stored in
		// backgroundColor, but it leaves every swatch plain, keeps the camera colour as it was and
		// saves nothing.
		backgroundColor = color;
		((Image) backgroundColor1Button.GetComponent(typeof(Image))).sprite = (Resources.Load("UI/UI Textures/Color_Grey", typeof(Sprite)) as Sprite);
		((Image) backgroundColor2Button.GetComponent(typeof(Image))).sprite = (Resources.Load("UI/UI Textures/Color_Black", typeof(Sprite)) as Sprite);
		((Image) backgroundColor3Button.GetComponent(typeof(Image))).sprite = (Resources.Load("UI/UI Textures/Color_LightGrey", typeof(Sprite)) as Sprite);
		if (backgroundColor == 1)
		{
			Camera.main.backgroundColor = new Color(0.25f, 0.25f, 0.25f);
			((Image) GameObject.Find("Left Background Panel").GetComponent(typeof(Image))).sprite = (Resources.Load("UI/UI Textures/BordoSfuma_SX", typeof(Sprite)) as Sprite);
			((Image) GameObject.Find("Right Background Panel").GetComponent(typeof(Image))).sprite = (Resources.Load("UI/UI Textures/BordoSfuma_DX", typeof(Sprite)) as Sprite);
			// The choice is saved right away under backgroundColorPref, so it persists without a
			// separate save step.
			PlayerPrefs.SetInt("backgroundColorPref", 1);
			((Image) backgroundColor1Button.GetComponent(typeof(Image))).sprite = (Resources.Load("UI/UI Textures/Color_Grey_ON", typeof(Sprite)) as Sprite);
		}
		else if (backgroundColor == 2)
		{
			Camera.main.backgroundColor = new Color(0f, 0f, 0f);
			((Image) GameObject.Find("Left Background Panel").GetComponent(typeof(Image))).sprite = (Resources.Load("UI/UI Textures/BordoSfuma_Nero_SX", typeof(Sprite)) as Sprite);
			((Image) GameObject.Find("Right Background Panel").GetComponent(typeof(Image))).sprite = (Resources.Load("UI/UI Textures/BordoSfuma_Nero_DX", typeof(Sprite)) as Sprite);
			PlayerPrefs.SetInt("backgroundColorPref", 2);
			((Image) backgroundColor2Button.GetComponent(typeof(Image))).sprite = (Resources.Load("UI/UI Textures/Color_Black_ON", typeof(Sprite)) as Sprite);
		}
		else if (backgroundColor == 3)
		{
			Camera.main.backgroundColor = new Color(0.72f, 0.72f, 0.72f);
			((Image) GameObject.Find("Left Background Panel").GetComponent(typeof(Image))).sprite = (Resources.Load("UI/UI Textures/BordoSfuma_GrigioChiaro_SX", typeof(Sprite)) as Sprite);
			((Image) GameObject.Find("Right Background Panel").GetComponent(typeof(Image))).sprite = (Resources.Load("UI/UI Textures/BordoSfuma_GrigioChiaro_DX", typeof(Sprite)) as Sprite);
			PlayerPrefs.SetInt("backgroundColorPref", 3);
			((Image) backgroundColor3Button.GetComponent(typeof(Image))).sprite = (Resources.Load("UI/UI Textures/Color_LightGrey_ON", typeof(Sprite)) as Sprite);
		}
	}

	public virtual void closeSettings()
	{
		((Animator) settingsPanel.GetComponent(typeof(Animator))).Play("FadeOut");
		showHideInterface();
		((Animator) GameObject.Find("Hide Interface Button").GetComponent(typeof(Animator))).Play("HideInterfaceButtonShow");
		interactivity3d = true;
	}

	public virtual void showStore()
	{
		// Destroy takes effect at the end of the frame, so childCount does not shrink during this
		// loop and every old card is removed before the new ones are added.
		for (int i = 0; i < storeContentPanel.transform.childCount; i++)
		{
			Destroy(storeContentPanel.transform.GetChild(i).gameObject);
		}

		storePanel.SetActive(true);
		interactivity3d = false;
		((Animator) storePanel.GetComponent(typeof(Animator))).Play("FadeIn");
		showHideInterface();
		((Animator) GameObject.Find("Hide Interface Button").GetComponent(typeof(Animator))).Play("HideInterfaceButtonHide");

		// Each row is read by position: 0 is the app id, 1 the app name, 2 to 10 the titles for
		// it, fr, de, jp, ko, zh, ru, es and pt, and 11 the app type.
		ArrayList rows = storeReadDB();
		Array appIds = new Array();
		Array appNames = new Array();
		Array appTitles = new Array();
		Array appTypes = new Array();
		foreach (ArrayList row in rows)
		{
			int appId = Convert.ToInt32(row[0]);
			string appName = Convert.ToString(row[1]);
			string title = null;
			if (languageMain == "it")
			{
				title = Convert.ToString(row[2]);
			}
			else
			{
				if (languageMain == "fr")
				{
					title = Convert.ToString(row[3]);
				}
				else
				{
					if (languageMain == "de")
					{
						title = Convert.ToString(row[4]);
					}
					else
					{
						if (languageMain == "jp")
						{
							title = Convert.ToString(row[5]);
						}
						else
						{
							if (languageMain == "ko")
							{
								title = Convert.ToString(row[6]);
							}
							else
							{
								if (languageMain == "zh")
								{
									title = Convert.ToString(row[7]);
								}
								else
								{
									if (languageMain == "ru")
									{
										title = Convert.ToString(row[8]);
									}
									else
									{
										if (languageMain == "es")
										{
											title = Convert.ToString(row[9]);
										}
										else
										{
											if (languageMain == "pt")
											{
												title = Convert.ToString(row[10]);
											}
											else
											{
												// Any language not listed above falls back to the
												// app name in column 1 as the title.
												title = Convert.ToString(row[1]);
											}
										}
									}
								}
							}
						}
					}
				}
			}
			string appType = Convert.ToString(row[11]);
			appIds.Add(appId);
			appNames.Add(appName);
			appTitles.Add(title);
			appTypes.Add(appType);
		}
		// The four arrays were filled in step, so index i refers to the same row in each of them.
		for (int i = 0; i < appNames.length; i++)
		{
			int appId = Convert.ToInt32(appIds[i]);
			string appName = Convert.ToString(appNames[i]);
			string appType = Convert.ToString(appTypes[i]);
			Debug.Log("appType : " + appType);
			// Other apps are always listed. The running app is listed only when this is the Lite
			// build and the row is its Full type. For example, with appShortName "X" and
			// appVersionType "Lite", a row ("X", "Full") is shown and a row ("X", "Lite") is
			// skipped.
			if ((appName == appShortName && appType == "Full" && appVersionType == "Lite") || (appName != appShortName))
			{
				GameObject appPanel = Instantiate<GameObject>(storeAppPanel);
				appPanel.transform.SetParent(storeContentPanel.transform, false);
				GameObject buttonObject = Instantiate<GameObject>(storeButton);
				Button button = (Button) buttonObject.GetComponent(typeof(Button));
				AddListenerOpenAppStore(button, appId);
				button.transform.SetParent(appPanel.transform, false);
				((Image) button.GetComponent(typeof(Image))).sprite = (Resources.Load("UI/Store Images/Store_Img_" + appId, typeof(Sprite)) as Sprite);

				Text buttonText = Instantiate<Text>(storeButtonText);
				buttonText.transform.SetParent(buttonObject.transform, false);
				Text buttonLabel = (Text) buttonText.GetComponent(typeof(Text));
				buttonLabel.text = Convert.ToString(appTitles[i]);

				// The Full type gets a full-version badge and the Lite type gets a free badge; any
				// other type gets no badge.
				if (appType == "Full")
				{
					Text fullVersionText = Instantiate<Text>(storeFullVersionText);
					fullVersionText.transform.SetParent(buttonObject.transform, false);
				}
				else
				{
					if (appType == "Lite")
					{
						Text freeAppText = Instantiate<Text>(storeFreeAppText);
						freeAppText.transform.SetParent(buttonObject.transform, false);
					}
				}
			}
		}
	}

	public virtual void closeStore()
	{
		((Animator) storePanel.GetComponent(typeof(Animator))).Play("FadeOut");
		showHideInterface();
		((Animator) GameObject.Find("Hide Interface Button").GetComponent(typeof(Animator))).Play("HideInterfaceButtonShow");
		interactivity3d = true;
	}

	public virtual void AddListenerOpenAppStore(Button button, int appId)
	{
		// Removing the old listeners first leaves one handler on the button even when a button is
		// wired more than once.
		button.onClick.RemoveAllListeners();
		// The delegate captures this call's own appId, so each store button opens the id it was
		// built with.
		button.onClick.AddListener(delegate { openAppStore(appId); });
	}

	public virtual void openAppStore(int appId)
	{
		string model = SystemInfo.deviceModel;
		string modelPrefix = model.Substring(0, Mathf.Min(6, model.Length));
		modelPrefix = modelPrefix.ToLower();
		// Only ids 1 and 3 open a store page; any other id does nothing.
		if (appId==1) Application.OpenURL("market://details?id=com.norlarel.AnatomyForTheArtist");
		else if (appId==3) Application.OpenURL("market://details?id=com.norlarel.SkullForTheArtistLite");
	}

	public virtual void DragSpeedTouch()
	{
		// target stays 0 on platforms other than iPhone and Android, and also on a square screen.
		float target = 0f;
		float dpi = Screen.dpi * 1f;
		float width = Screen.width * 1f;
		float height = Screen.height * 1f;
		if (Application.platform == RuntimePlatform.IPhonePlayer)
		{
			if (width < height)
			{
				// The speed scales with the square root of dpi over the square root of the shorter
				// side. On Android with dpi 400 and width 1080: 20 / 32.86 / 800 ≈ 0.00076. The
				// iPhone branch divides by 2500 instead of 800.
				target = Mathf.Sqrt(dpi) / Mathf.Sqrt(width) / 2500f;
			}
			else
			{
				if (width > height)
				{
					target = Mathf.Sqrt(dpi) / Mathf.Sqrt(height) / 2500f;
				}
			}
		}
		else if (Application.platform == RuntimePlatform.Android)
		{
			if (width < height)
			{
				target = Mathf.Sqrt(dpi) / Mathf.Sqrt(width) / 800f;
			}
			else
			{
				if (width > height)
				{
					target = Mathf.Sqrt(dpi) / Mathf.Sqrt(height) / 800f;
				}
			}
		}
		Debug.Log("Screen.width: " + Screen.width);
		// On a square screen neither branch runs, so dragSpeedTouch keeps its earlier value.
		if (Screen.width < Screen.height)
		{
			dragSpeedTouch = target;
		}
		else if (Screen.width > Screen.height)
		{
			// In landscape the speed is multiplied by the aspect ratio. For a 1920x1080 Android
			// screen at dpi 400: 1.778 × 0.00076 ≈ 0.00135.
			dragSpeedTouch = Screen.width * 1f / (Screen.height * 1f) * target;
		}
	}

	public virtual void FramePov(int pov_n, int povButtonN)
	{
		Debug.Log("pov_n: " + pov_n);
		// This expects a scene object named Pov_ followed by pov_n, with a Renderer whose world
		// bounds give the framing box.
		GameObject pov = GameObject.Find("Pov_" + pov_n);
		// The camera's current position and the six bounding-box limits are stored in fields
		// before frameItemCamera runs, which reads its input from these shared fields.
		cameraStartPos = Camera.main.transform.position;
		maxBoundingBoxX = pov.GetComponent<Renderer>().bounds.max.x;
		minBoundingBoxX = pov.GetComponent<Renderer>().bounds.min.x;
		maxBoundingBoxY = pov.GetComponent<Renderer>().bounds.max.y;
		minBoundingBoxY = pov.GetComponent<Renderer>().bounds.min.y;
		maxBoundingBoxZ = pov.GetComponent<Renderer>().bounds.max.z;
		minBoundingBoxZ = pov.GetComponent<Renderer>().bounds.min.z;
		frameItemCamera();
		// The chosen button is changed after enableAllPovButtons, so the changes below are the
		// last ones made to it. It becomes non-interactive, gets a white image and a fully opaque
		// label.
		enableAllPovButtons();
		if (povButtonN == 1)
		{
			((Button) povButton1.GetComponent(typeof(Button))).interactable = false;
			((Image) povButton1.GetComponent(typeof(Image))).color = new Color(1f, 1f, 1f);
			float alpha = 1f;
			Color color = ((Text) povButton1Text.GetComponent(typeof(Text))).color;
			color.a = alpha;
			((Text) povButton1Text.GetComponent(typeof(Text))).color = color;
		}
		else if (povButtonN == 2)
		{
			((Button) povButton2.GetComponent(typeof(Button))).interactable = false;
			((Image) povButton2.GetComponent(typeof(Image))).color = new Color(1f, 1f, 1f);
			float alpha = 1f;
			Color color = ((Text) povButton2Text.GetComponent(typeof(Text))).color;
			color.a = alpha;
			((Text) povButton2Text.GetComponent(typeof(Text))).color = color;
		}
		else if (povButtonN == 3)
		{
			((Button) povButton3.GetComponent(typeof(Button))).interactable = false;
			((Image) povButton3.GetComponent(typeof(Image))).color = new Color(1f, 1f, 1f);
			float alpha = 1f;
			Color color = ((Text) povButton3Text.GetComponent(typeof(Text))).color;
			color.a = alpha;
			((Text) povButton3Text.GetComponent(typeof(Text))).color = color;
		}
		else if (povButtonN == 4)
		{
			((Button) povButton4.GetComponent(typeof(Button))).interactable = false;
			((Image) povButton4.GetComponent(typeof(Image))).color = new Color(1f, 1f, 1f);
			float alpha = 1f;
			Color color = ((Text) povButton4Text.GetComponent(typeof(Text))).color;
			color.a = alpha;
			((Text) povButton4Text.GetComponent(typeof(Text))).color = color;
		}
		else
		{
			// A povButtonN outside 1 to 5 frames the view but changes no button.
			if (povButtonN == 5)
			{
				((Button) povButton5.GetComponent(typeof(Button))).interactable = false;
				((Image) povButton5.GetComponent(typeof(Image))).color = new Color(1f, 1f, 1f);
				float alpha = 1f;
				Color color = ((Text) povButton5Text.GetComponent(typeof(Text))).color;
				color.a = alpha;
				((Text) povButton5Text.GetComponent(typeof(Text))).color = color;
			}
		}
	}
}

/*
 * Handles the secondary-language picker and a few help and share panel actions on the camera
 * component. changeLanguageSecondary saves the chosen language name to PlayerPrefs and picks a
 * font for the secondary detail text. It then dims every flag button through
 * turnOffSecondaryLanguageFlagButtons and brightens only the chosen flag, so it must run after the
 * dimming pass. The chosen flag stays dim when the secondary code matches languageMain. The help
 * methods toggle a fading panel and record in PlayerPrefs that help was opened, and the share
 * methods open a panel or a sharing page in the system browser.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using UnityEngine.Rendering;
public partial class Camera_Script : MonoBehaviour
{
	/// <summary>
	/// Entry point used while loading; it forwards unchanged, so the saved preference is written
	/// again with the same value.
	/// </summary>
	public virtual void changeLanguageSecondaryLoading(string lang)
	{
		changeLanguageSecondary(lang);
	}
	
	/// <summary>
	/// Puts all eleven secondary flag buttons into their inactive look by lowering only the alpha
	/// of each flag Image to 0.35 and each label Text to 0.43, keeping their RGB. It does not touch
	/// the per-language ON booleans, so it changes appearance only.
	/// </summary>
	public virtual void turnOffSecondaryLanguageFlagButtons()
	{
		// Latin
		Color latColor = ((Graphic)(Image)latinFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color;
		// Color is a struct, so the copy is edited and then assigned back to the Graphic; changing
		// the copy's alpha alone would leave the button unchanged.
		float latAlpha = 0.35f;
		latColor.a = latAlpha;
		((Graphic)(Image)latinFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color = latColor;
		// Italian
		Color italianColor = ((Graphic)(Image)italianFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color;
		float italianAlpha = 0.35f;
		italianColor.a = italianAlpha;
		((Graphic)(Image)italianFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color = italianColor;
		// English
		Color englishColor = ((Graphic)(Image)englishFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color;
		float englishAlpha = 0.35f;
		englishColor.a = englishAlpha;
		((Graphic)(Image)englishFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color = englishColor;
		// French
		Color frenchColor = ((Graphic)(Image)frenchFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color;
		float frenchAlpha = 0.35f;
		frenchColor.a = frenchAlpha;
		((Graphic)(Image)frenchFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color = frenchColor;
		// German
		Color germanColor = ((Graphic)(Image)germanFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color;
		float germanAlpha = 0.35f;
		germanColor.a = germanAlpha;
		((Graphic)(Image)germanFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color = germanColor;
		// Japanese
		Color japaneseColor = ((Graphic)(Image)japaneseFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color;
		float japaneseAlpha = 0.35f;
		japaneseColor.a = japaneseAlpha;
		((Graphic)(Image)japaneseFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color = japaneseColor;
		// Korean
		Color koreanColor = ((Graphic)(Image)koreanFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color;
		float koreanAlpha = 0.35f;
		koreanColor.a = koreanAlpha;
		((Graphic)(Image)koreanFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color = koreanColor;
		// Chinese
		Color chineseColor = ((Graphic)(Image)chineseFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color;
		float chineseAlpha = 0.35f;
		chineseColor.a = chineseAlpha;
		((Graphic)(Image)chineseFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color = chineseColor;
		// Russian
		Color russianColor = ((Graphic)(Image)russianFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color;
		float russianAlpha = 0.35f;
		russianColor.a = russianAlpha;
		((Graphic)(Image)russianFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color = russianColor;
		// Spanish
		Color spanishColor = ((Graphic)(Image)spanishFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color;
		float spanishAlpha = 0.35f;
		spanishColor.a = spanishAlpha;
		((Graphic)(Image)spanishFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color = spanishColor;
		// Portuguese
		Color portugueseColor = ((Graphic)(Image)portugueseFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color;
		float portugueseAlpha = 0.35f;
		portugueseColor.a = portugueseAlpha;
		((Graphic)(Image)portugueseFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color = portugueseColor;
		
		// TEXT
		// Turn off Secondary Language Flag Buttons (Text)
		// Latin
		float latAlphaText = 0.43f;
		// Labels use a slightly higher inactive alpha (0.43) than the flag images (0.35).
		Color latColorText = ((Graphic)(Text)latinFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color;
		latColorText.a = latAlphaText;
		((Graphic)(Text)latinFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color = latColorText;
		// Italian
		float italianAlphaText = 0.43f;
		Color italianColorTextGen = ((Graphic)(Text)italianFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color;
		italianColorTextGen.a = italianAlphaText;
		((Graphic)(Text)italianFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color = italianColorTextGen;
		// English
		float englishAlphaText = 0.43f;
		Color englishColorTextGen = ((Graphic)(Text)englishFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color;
		englishColorTextGen.a = englishAlphaText;
		((Graphic)(Text)englishFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color = englishColorTextGen;
		// French
		float frenchAlphaText = 0.43f;
		Color frenchColorTextGen = ((Graphic)(Text)frenchFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color;
		frenchColorTextGen.a = frenchAlphaText;
		((Graphic)(Text)frenchFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color = frenchColorTextGen;
		// German
		float germanAlphaText = 0.43f;
		Color germanColorTextGen = ((Graphic)(Text)germanFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color;
		germanColorTextGen.a = germanAlphaText;
		((Graphic)(Text)germanFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color = germanColorTextGen;
		// Japanese
		float japaneseAlphaText = 0.43f;
		Color japaneseColorTextGen = ((Graphic)(Text)japaneseFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color;
		japaneseColorTextGen.a = japaneseAlphaText;
		((Graphic)(Text)japaneseFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color = japaneseColorTextGen;
		// Korean
		float koreanAlphaText = 0.43f;
		Color koreanColorTextGen = ((Graphic)(Text)koreanFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color;
		koreanColorTextGen.a = koreanAlphaText;
		((Graphic)(Text)koreanFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color = koreanColorTextGen;
		// Chinese
		float chineseAlphaText = 0.43f;
		Color chineseColorTextGen = ((Graphic)(Text)chineseFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color;
		chineseColorTextGen.a = chineseAlphaText;
		((Graphic)(Text)chineseFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color = chineseColorTextGen;
		// Russian
		float russianAlphaText = 0.43f;
		Color russianColorTextGen = ((Graphic)(Text)russianFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color;
		russianColorTextGen.a = russianAlphaText;
		((Graphic)(Text)russianFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color = russianColorTextGen;
		// Spanish
		float spanishAlphaText = 0.43f;
		Color spanishColorTextGen = ((Graphic)(Text)spanishFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color;
		spanishColorTextGen.a = spanishAlphaText;
		((Graphic)(Text)spanishFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color = spanishColorTextGen;
		// Portuguese
		float portugueseAlphaText = 0.43f;
		Color portugueseColorTextGen = ((Graphic)(Text)portugueseFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color;
		portugueseColorTextGen.a = portugueseAlphaText;
		((Graphic)(Text)portugueseFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color = portugueseColorTextGen;
	}
	
	/// <summary>
	/// Applies a secondary language by name in three steps: persist the raw name, choose a font for
	/// detailName2Text, and refresh the flags. Example: lang "Korean" with osType "android" stores
	/// "Korean", sets fontKoreanAndroid, dims all flags, sets languageSecondary to "ko", and
	/// brightens the Korean flag only if languageMain is not "ko".
	/// </summary>
	public virtual void changeLanguageSecondary(string lang)
	{
		// Change Secondary Language
		PlayerPrefs.SetString("lang2Pref", lang);
		// Change Font
		Font font = null;
		// Only Japanese, Korean and Chinese get platform-specific fonts; every other name,
		// including unknown ones, ends with fontArial, so font is never left null after this
		// chain.
		if (lang == "Latin")
		{
			font = fontArial;
		}
		else
		{
			if (lang == "Italian")
			{
				font = fontArial;
			}
			else
			{
				if (lang == "French")
				{
					font = fontArial;
				}
				else
				{
					if (lang == "German")
					{
						font = fontArial;
					}
					else
					{
						// For the CJK languages an osType of "ios" or "android" selects the
						// matching font, and any other osType falls back to fontArial.
						if (lang == "Japanese")
						{
							if (osType == "ios")
							{
								font = fontJapaneseIos;
							}
							else
							{
								if (osType == "android")
								{
									font = fontJapaneseAndroid;
								}
								else
								{
									font = fontArial;
								}
							}
						}
						else
						{
							if (lang == "Korean")
							{
								if (osType == "ios")
								{
									font = fontKoreanIos;
								}
								else
								{
									if (osType == "android")
									{
										font = fontKoreanAndroid;
									}
									else
									{
										font = fontArial;
									}
								}
							}
							else
							{
								// "Chinese" and "ChineseSimplified" are treated identically here
								// and in the flag selection below.
								if (lang == "Chinese" || lang == "ChineseSimplified")
								{
									if (osType == "ios")
									{
										font = fontChineseIos;
									}
									else
									{
										if (osType == "android")
										{
											font = fontChineseAndroid;
										}
										else
										{
											font = fontArial;
										}
									}
								}
								else
								{
									if (lang == "Russian")
									{
										font = fontArial;
									}
									else
									{
										if (lang == "Spanish")
										{
											font = fontArial;
										}
										else
										{
											if (lang == "Portuguese")
											{
												font = fontArial;
											}
											else
											{
												// Catches "English" and any unrecognised name, so
												// the font and the flag branch further down both
												// treat unknown input as English.
												font = fontArial;
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		((Text)detailName2Text.GetComponent(typeof(Text))).font = font;
		
		// Change Flags
		// Turn Off Flags
		turnOffSecondaryLanguageFlagButtons();
		// Each branch below reuses one pair of these locals to set the image alpha and then the
		// text alpha of its own flag.
		Color latColorText;
		float latAlphaText;
		Color italianColorTextGen;
		float italianAlphaText;
		Color englishColorTextGen;
		float englishAlphaText;
		Color frenchColorTextGen;
		float frenchAlphaText;
		Color germanColorTextGen;
		float germanAlphaText;
		Color japaneseColorTextGen;
		float japaneseAlphaText;
		Color koreanColorTextGen;
		float koreanAlphaText;
		Color chineseColorTextGen;
		float chineseAlphaText;
		Color russianColorTextGen;
		float russianAlphaText;
		Color spanishColorTextGen;
		float spanishAlphaText;
		Color portugueseColorTextGen;
		float portugueseAlphaText;
		// Maps the incoming name to the short code stored in languageSecondary. The code is set
		// even when it equals languageMain; only the highlight is skipped in that case.
		if (lang == "Latin")
		{
			languageSecondary = "latin";
			// When the secondary code equals the main language code, the flag is left at the
			// dimmed look from turnOffSecondaryLanguageFlagButtons.
			if (languageSecondary != languageMain)
			{
				latinFlagSecondaryLanguageButtonON = true;
				// Full opacity marks the selected flag; both the Image and its label Text are
				// raised to 1 so they stand out from the 0.35/0.43 dimmed values.
				latAlphaText = 1f;
				latColorText = ((Graphic)(Image)latinFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color;
				latColorText.a = latAlphaText;
				((Graphic)(Image)latinFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color = latColorText;
				latAlphaText = 1f;
				latColorText = ((Graphic)(Text)latinFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color;
				latColorText.a = latAlphaText;
				((Graphic)(Text)latinFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color = latColorText;
			}
		}
		else
		{
			if (lang == "Italian")
			{
				languageSecondary = "it";
				if (languageSecondary != languageMain)
				{
					italianFlagSecondaryLanguageButtonON = true;
					italianAlphaText = 1f;
					italianColorTextGen = ((Graphic)(Image)italianFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color;
					italianColorTextGen.a = italianAlphaText;
					((Graphic)(Image)italianFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color = italianColorTextGen;
					italianAlphaText = 1f;
					italianColorTextGen = ((Graphic)(Text)italianFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color;
					italianColorTextGen.a = italianAlphaText;
					((Graphic)(Text)italianFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color = italianColorTextGen;
				}
			}
			else
			{
				if (lang == "French")
				{
					languageSecondary = "fr";
					if (languageSecondary != languageMain)
					{
						frenchFlagSecondaryLanguageButtonON = true;
						frenchAlphaText = 1f;
						frenchColorTextGen = ((Graphic)(Image)frenchFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color;
						frenchColorTextGen.a = frenchAlphaText;
						((Graphic)(Image)frenchFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color = frenchColorTextGen;
						frenchAlphaText = 1f;
						frenchColorTextGen = ((Graphic)(Text)frenchFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color;
						frenchColorTextGen.a = frenchAlphaText;
						((Graphic)(Text)frenchFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color = frenchColorTextGen;
					}
				}
				else
				{
					if (lang == "German")
					{
						languageSecondary = "de";
						if (languageSecondary != languageMain)
						{
							germanFlagSecondaryLanguageButtonON = true;
							germanAlphaText = 1f;
							germanColorTextGen = ((Graphic)(Image)germanFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color;
							germanColorTextGen.a = germanAlphaText;
							((Graphic)(Image)germanFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color = germanColorTextGen;
							germanAlphaText = 1f;
							germanColorTextGen = ((Graphic)(Text)germanFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color;
							germanColorTextGen.a = germanAlphaText;
							((Graphic)(Text)germanFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color = germanColorTextGen;
						}
					}
					else
					{
						if (lang == "Japanese")
						{
							languageSecondary = "jp";
							if (languageSecondary != languageMain)
							{
								japaneseFlagSecondaryLanguageButtonON = true;
								japaneseAlphaText = 1f;
								japaneseColorTextGen = ((Graphic)(Image)japaneseFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color;
								japaneseColorTextGen.a = japaneseAlphaText;
								((Graphic)(Image)japaneseFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color = japaneseColorTextGen;
								japaneseAlphaText = 1f;
								japaneseColorTextGen = ((Graphic)(Text)japaneseFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color;
								japaneseColorTextGen.a = japaneseAlphaText;
								((Graphic)(Text)japaneseFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color = japaneseColorTextGen;
							}
						}
						else
						{
							if (lang == "Korean")
							{
								languageSecondary = "ko";
								if (languageSecondary != languageMain)
								{
									koreanFlagSecondaryLanguageButtonON = true;
									koreanAlphaText = 1f;
									koreanColorTextGen = ((Graphic)(Image)koreanFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color;
									koreanColorTextGen.a = koreanAlphaText;
									((Graphic)(Image)koreanFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color = koreanColorTextGen;
									koreanAlphaText = 1f;
									koreanColorTextGen = ((Graphic)(Text)koreanFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color;
									koreanColorTextGen.a = koreanAlphaText;
									((Graphic)(Text)koreanFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color = koreanColorTextGen;
								}
							}
							else
							{
								// Either Chinese spelling maps to "zh" and lights the same Chinese
								// flag.
								if (lang == "Chinese" || lang == "ChineseSimplified")
								{
									languageSecondary = "zh";
									if (languageSecondary != languageMain)
									{
										chineseFlagSecondaryLanguageButtonON = true;
										chineseAlphaText = 1f;
										chineseColorTextGen = ((Graphic)(Image)chineseFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color;
										chineseColorTextGen.a = chineseAlphaText;
										((Graphic)(Image)chineseFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color = chineseColorTextGen;
										chineseAlphaText = 1f;
										chineseColorTextGen = ((Graphic)(Text)chineseFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color;
										chineseColorTextGen.a = chineseAlphaText;
										((Graphic)(Text)chineseFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color = chineseColorTextGen;
									}
								}
								else
								{
									if (lang == "Russian")
									{
										languageSecondary = "ru";
										if (languageSecondary != languageMain)
										{
											russianFlagSecondaryLanguageButtonON = true;
											russianAlphaText = 1f;
											russianColorTextGen = ((Graphic)(Image)russianFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color;
											russianColorTextGen.a = russianAlphaText;
											((Graphic)(Image)russianFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color = russianColorTextGen;
											russianAlphaText = 1f;
											russianColorTextGen = ((Graphic)(Text)russianFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color;
											russianColorTextGen.a = russianAlphaText;
											((Graphic)(Text)russianFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color = russianColorTextGen;
										}
									}
									else
									{
										if (lang == "Spanish")
										{
											languageSecondary = "es";
											if (languageSecondary != languageMain)
											{
												spanishFlagSecondaryLanguageButtonON = true;
												spanishAlphaText = 1f;
												spanishColorTextGen = ((Graphic)(Image)spanishFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color;
												spanishColorTextGen.a = spanishAlphaText;
												((Graphic)(Image)spanishFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color = spanishColorTextGen;
												spanishAlphaText = 1f;
												spanishColorTextGen = ((Graphic)(Text)spanishFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color;
												spanishColorTextGen.a = spanishAlphaText;
												((Graphic)(Text)spanishFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color = spanishColorTextGen;
											}
										}
										else
										{
											if (lang == "Portuguese")
											{
												languageSecondary = "pt";
												if (languageSecondary != languageMain)
												{
													portugueseFlagSecondaryLanguageButtonON = true;
													portugueseAlphaText = 1f;
													portugueseColorTextGen = ((Graphic)(Image)portugueseFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color;
													portugueseColorTextGen.a = portugueseAlphaText;
													((Graphic)(Image)portugueseFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color = portugueseColorTextGen;
													portugueseAlphaText = 1f;
													portugueseColorTextGen = ((Graphic)(Text)portugueseFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color;
													portugueseColorTextGen.a = portugueseAlphaText;
													((Graphic)(Text)portugueseFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color = portugueseColorTextGen;
												}
											}
											else
											{
												// Fallback for "English" and any name not matched
												// above: languageSecondary becomes "en" and the
												// English flag is lit unless English is already the
												// main language.
												languageSecondary = "en";
												if (languageSecondary != languageMain)
												{
													englishFlagSecondaryLanguageButtonON = true;
													englishAlphaText = 1f;
													englishColorTextGen = ((Graphic)(Image)englishFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color;
													englishColorTextGen.a = englishAlphaText;
													((Graphic)(Image)englishFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color = englishColorTextGen;
													englishAlphaText = 1f;
													englishColorTextGen = ((Graphic)(Text)englishFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color;
													englishColorTextGen.a = englishAlphaText;
													((Graphic)(Text)englishFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color = englishColorTextGen;
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Opens the video tutorial page in the system browser through Application.OpenURL.
	/// </summary>
	public virtual void linkVideoTutorial()
	{
		Application.OpenURL("http://www.sample-studio.example/index.php#video-tutorial");
	}
	
	/// <summary>
	/// Opens the help panel only if it is not already active. On a touch device the call is
	/// accepted only when the first touch is in its Ended phase, so the panel opens on release and
	/// not on press.
	/// </summary>
	public virtual void showHelp()
	{
		if (isTouchDevice)
		{
			if (isTouchDevice != true)
			{
				return;
			}
			else
			{
				// Any touch phase other than Ended returns early, leaving the panel and prefs
				// unchanged.
				if (Input.GetTouch(0).phase != TouchPhase.Ended)
				{
					return;
				}
			}
		}

		// If the panel is already active the whole block is skipped, so repeated calls do not
		// restart the fade-in.
		if (!helpPanel.activeSelf)
		{
			helpPanel.SetActive(true);
			helpVisible = true;
			((Animator)helpPanel.GetComponent(typeof(Animator))).Play("FadeIn", -1, 0f);
			// helpButtonPressed and the stored "helpButtonPressedPref" record that help has been
			// opened. The help button's animator is then reset to "StartPosition" at time 0 and
			// frozen with speed 0, so its animation stays on that first frame.
			helpButtonPressed = 1;
			PlayerPrefs.SetInt("helpButtonPressedPref", 1);
			((Animator)helpButton.GetComponent(typeof(Animator))).Play("StartPosition", -1, 0f);
			((Animator)helpButton.GetComponent(typeof(Animator))).speed = 0f;
		}
	}
	
	/// <summary>
	/// Starts the fade-out and clears helpVisible, but leaves the panel GameObject active. Because
	/// showHelp checks activeSelf, it will not reopen the panel until the panel has been made
	/// inactive.
	/// </summary>
	public virtual void closeHelp()
	{
		// Guard so a fade-out is only played on a panel that is currently active.
		if (helpPanel.activeSelf == true)
		{
			((Animator)helpPanel.GetComponent(typeof(Animator))).Play("FadeOut", -1, 0f);
			helpVisible = false;
		}
	}
	
	/// <summary>
	/// Shows the share panel with a fade-in, turns off interactivity3d, calls showHideInterface,
	/// and plays the hide animation on the object named "Hide Interface Button". That object is
	/// found by name at call time, so renaming it in the scene breaks this method.
	/// </summary>
	public virtual void showShare()
	{
		sharePanel.SetActive(true);
		// Clearing interactivity3d here stops 3D interaction while the share panel is open;
		// nothing in this method sets it back to true.
		interactivity3d = false;
		((Animator)sharePanel.GetComponent(typeof(Animator))).Play("FadeIn", -1, 0f);
		// showHideInterface is called before the button animation is started, so the button's
		// "HideInterfaceButtonHide" state is the last one applied.
		showHideInterface();
		((Animator)GameObject.Find("Hide Interface Button").GetComponent(typeof(Animator))).Play("HideInterfaceButtonHide", -1, 0f);
	}
	
	/// <summary>
	/// Builds a Facebook sharer link with the site address as the u query value and opens it in the
	/// browser.
	/// </summary>
	public virtual void shareWebsiteOnFacebook()
	{
		// The address is passed through Uri.EscapeUriString before being appended, so characters
		// not allowed in a URI are percent-encoded.
		Application.OpenURL("https://www.facebook.com/sharer/sharer.php?u=" + System.Uri.EscapeUriString("www.sample-studio.example"));
	}
	
	/// <summary>
	/// Same approach as the Facebook share: the escaped site address is appended as the status
	/// query value of a Twitter link and opened in the browser.
	/// </summary>
	public virtual void shareWebsiteOnTwitter()
	{
		Application.OpenURL("http://twitter.com/home?status=" + System.Uri.EscapeUriString("www.sample-studio.example"));
	}
}

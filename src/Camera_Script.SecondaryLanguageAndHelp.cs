using UnityEngine;
using UnityEngine.UI;
using System;
using UnityEngine.Rendering;
public partial class Camera_Script : MonoBehaviour
{
	public virtual void changeLanguageSecondaryLoading(string lang)
	{
		changeLanguageSecondary(lang);
	}
	
	public virtual void turnOffSecondaryLanguageFlagButtons()
	{
		// Latin
		Color latColor = ((Graphic)(Image)latinFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color;
		float latAlpha = 0.35f;
		float latinFlagSecondaryLanguageButtonTextA = latAlpha;
		latColor.a = latinFlagSecondaryLanguageButtonTextA;
		((Graphic)(Image)latinFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color = latColor;
		// Italian
		Color italianColor = ((Graphic)(Image)italianFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color;
		float italianAlpha = 0.35f;
		float italianColorA = italianAlpha;
		italianColor.a = italianColorA;
		((Graphic)(Image)italianFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color = italianColor;
		// English
		Color englishColor = ((Graphic)(Image)englishFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color;
		float englishAlpha = 0.35f;
		float englishColorA = englishAlpha;
		englishColor.a = englishColorA;
		((Graphic)(Image)englishFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color = englishColor;
		// French
		Color frenchColor = ((Graphic)(Image)frenchFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color;
		float frenchAlpha = 0.35f;
		float fColorA = frenchAlpha;
		frenchColor.a = fColorA;
		((Graphic)(Image)frenchFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color = frenchColor;
		// German
		Color germanColor = ((Graphic)(Image)germanFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color;
		float germanAlpha = 0.35f;
		float germanColorA = germanAlpha;
		germanColor.a = germanColorA;
		((Graphic)(Image)germanFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color = germanColor;
		// Japanese
		Color japaneseColor = ((Graphic)(Image)japaneseFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color;
		float japaneseAlpha = 0.35f;
		float jaColor = japaneseAlpha;
		japaneseColor.a = jaColor;
		((Graphic)(Image)japaneseFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color = japaneseColor;
		// Korean
		Color koreanColor = ((Graphic)(Image)koreanFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color;
		float koreanAlpha = 0.35f;
		float koreanColorA = koreanAlpha;
		koreanColor.a = koreanColorA;
		((Graphic)(Image)koreanFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color = koreanColor;
		// Chinese
		Color chineseColor = ((Graphic)(Image)chineseFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color;
		float chineseAlpha = 0.35f;
		float chineseColorA = chineseAlpha;
		chineseColor.a = chineseColorA;
		((Graphic)(Image)chineseFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color = chineseColor;
		// Russian
		Color russianColor = ((Graphic)(Image)russianFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color;
		float russianAlpha = 0.35f;
		float russianColorA = russianAlpha;
		russianColor.a = russianColorA;
		((Graphic)(Image)russianFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color = russianColor;
		// Spanish
		Color spanishColor = ((Graphic)(Image)spanishFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color;
		float spanishAlpha = 0.35f;
		float spanishColorA = spanishAlpha;
		spanishColor.a = spanishColorA;
		((Graphic)(Image)spanishFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color = spanishColor;
		// Portuguese
		Color portugueseColor = ((Graphic)(Image)portugueseFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color;
		float portugueseAlpha = 0.35f;
		float portugueseColorA = portugueseAlpha;
		portugueseColor.a = portugueseColorA;
		((Graphic)(Image)portugueseFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color = portugueseColor;
		
		// TEXT
		// Turn off Secondary Language Flag Buttons (Text)
		// Latin
		float latAlphaText = 0.43f;
		Color latColorText = ((Graphic)(Text)latinFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color;
		float latinFlagSecondaryLanguageButtonTextAText = latAlphaText;
		latColorText.a = latinFlagSecondaryLanguageButtonTextAText;
		((Graphic)(Text)latinFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color = latColorText;
		// Italian
		float italianAlphaText = 0.43f;
		Color italianColorTextGen = ((Graphic)(Text)italianFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color;
		float italianColorTextA = italianAlphaText;
		italianColorTextGen.a = italianColorTextA;
		((Graphic)(Text)italianFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color = italianColorTextGen;
		// English
		float englishAlphaText = 0.43f;
		Color englishColorTextGen = ((Graphic)(Text)englishFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color;
		float englishColorTextA = englishAlphaText;
		englishColorTextGen.a = englishColorTextA;
		((Graphic)(Text)englishFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color = englishColorTextGen;
		// French
		float frenchAlphaText = 0.43f;
		Color frenchColorTextGen = ((Graphic)(Text)frenchFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color;
		float frenchColorTextA = frenchAlphaText;
		frenchColorTextGen.a = frenchColorTextA;
		((Graphic)(Text)frenchFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color = frenchColorTextGen;
		// German
		float germanAlphaText = 0.43f;
		Color germanColorTextGen = ((Graphic)(Text)germanFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color;
		float germanColorTextA = germanAlphaText;
		germanColorTextGen.a = germanColorTextA;
		((Graphic)(Text)germanFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color = germanColorTextGen;
		// Japanese
		float japaneseAlphaText = 0.43f;
		Color japaneseColorTextGen = ((Graphic)(Text)japaneseFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color;
		float japaneseColorTextA = japaneseAlphaText;
		japaneseColorTextGen.a = japaneseColorTextA;
		((Graphic)(Text)japaneseFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color = japaneseColorTextGen;
		// Korean
		float koreanAlphaText = 0.43f;
		Color koreanColorTextGen = ((Graphic)(Text)koreanFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color;
		float koreanColorTextA = koreanAlphaText;
		koreanColorTextGen.a = koreanColorTextA;
		((Graphic)(Text)koreanFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color = koreanColorTextGen;
		// Chinese
		float chineseAlphaText = 0.43f;
		Color chineseColorTextGen = ((Graphic)(Text)chineseFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color;
		float chineseColorTextA = chineseAlphaText;
		chineseColorTextGen.a = chineseColorTextA;
		((Graphic)(Text)chineseFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color = chineseColorTextGen;
		// Russian
		float russianAlphaText = 0.43f;
		Color russianColorTextGen = ((Graphic)(Text)russianFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color;
		float russianColorTextA = russianAlphaText;
		russianColorTextGen.a = russianColorTextA;
		((Graphic)(Text)russianFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color = russianColorTextGen;
		// Spanish
		float spanishAlphaText = 0.43f;
		Color spanishColorTextGen = ((Graphic)(Text)spanishFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color;
		float spanishColorTextA = spanishAlphaText;
		spanishColorTextGen.a = spanishColorTextA;
		((Graphic)(Text)spanishFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color = spanishColorTextGen;
		// Portuguese
		float portugueseAlphaText = 0.43f;
		Color portugueseColorTextGen = ((Graphic)(Text)portugueseFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color;
		float portugueseColorTextA = portugueseAlphaText;
		portugueseColorTextGen.a = portugueseColorTextA;
		((Graphic)(Text)portugueseFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color = portugueseColorTextGen;
	}
	
	public virtual void changeLanguageSecondary(string lang)
	{
		// Change Secondary Language
		PlayerPrefs.SetString("lang2Pref", lang);
		// Change Font
		Font font = null;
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
		if (lang == "Latin")
		{
			languageSecondary = "latin";
			if (languageSecondary != languageMain)
			{
				latinFlagSecondaryLanguageButtonON = true;
				latAlphaText = 1f;
				latColorText = ((Graphic)(Image)latinFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color;
				float latinFlagSecondaryLanguageButtonTextA2 = latAlphaText;
				latColorText.a = latinFlagSecondaryLanguageButtonTextA2;
				((Graphic)(Image)latinFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color = latColorText;
				latAlphaText = 1f;
				latColorText = ((Graphic)(Text)latinFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color;
				latinFlagSecondaryLanguageButtonTextA2 = latAlphaText;
				latColorText.a = latinFlagSecondaryLanguageButtonTextA2;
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
					float italianColorTextAGen = italianAlphaText;
					italianColorTextGen.a = italianColorTextAGen;
					((Graphic)(Image)italianFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color = italianColorTextGen;
					italianAlphaText = 1f;
					italianColorTextGen = ((Graphic)(Text)italianFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color;
					italianColorTextAGen = italianAlphaText;
					italianColorTextGen.a = italianColorTextAGen;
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
						float frenchColorTextAGen = frenchAlphaText;
						frenchColorTextGen.a = frenchColorTextAGen;
						((Graphic)(Image)frenchFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color = frenchColorTextGen;
						frenchAlphaText = 1f;
						frenchColorTextGen = ((Graphic)(Text)frenchFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color;
						frenchColorTextAGen = frenchAlphaText;
						frenchColorTextGen.a = frenchColorTextAGen;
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
							float germanColorTextAGen = germanAlphaText;
							germanColorTextGen.a = germanColorTextAGen;
							((Graphic)(Image)germanFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color = germanColorTextGen;
							germanAlphaText = 1f;
							germanColorTextGen = ((Graphic)(Text)germanFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color;
							germanColorTextAGen = germanAlphaText;
							germanColorTextGen.a = germanColorTextAGen;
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
								float japaneseColorTextAGen = japaneseAlphaText;
								japaneseColorTextGen.a = japaneseColorTextAGen;
								((Graphic)(Image)japaneseFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color = japaneseColorTextGen;
								japaneseAlphaText = 1f;
								japaneseColorTextGen = ((Graphic)(Text)japaneseFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color;
								japaneseColorTextAGen = japaneseAlphaText;
								japaneseColorTextGen.a = japaneseColorTextAGen;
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
									float koreanColorTextAGen = koreanAlphaText;
									koreanColorTextGen.a = koreanColorTextAGen;
									((Graphic)(Image)koreanFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color = koreanColorTextGen;
									koreanAlphaText = 1f;
									koreanColorTextGen = ((Graphic)(Text)koreanFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color;
									koreanColorTextAGen = koreanAlphaText;
									koreanColorTextGen.a = koreanColorTextAGen;
									((Graphic)(Text)koreanFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color = koreanColorTextGen;
								}
							}
							else
							{
								if (lang == "Chinese" || lang == "ChineseSimplified")
								{
									languageSecondary = "zh";
									if (languageSecondary != languageMain)
									{
										chineseFlagSecondaryLanguageButtonON = true;
										chineseAlphaText = 1f;
										chineseColorTextGen = ((Graphic)(Image)chineseFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color;
										float chineseColorTextAGen = chineseAlphaText;
										chineseColorTextGen.a = chineseColorTextAGen;
										((Graphic)(Image)chineseFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color = chineseColorTextGen;
										chineseAlphaText = 1f;
										chineseColorTextGen = ((Graphic)(Text)chineseFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color;
										chineseColorTextAGen = chineseAlphaText;
										chineseColorTextGen.a = chineseColorTextAGen;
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
											float russianColorTextAGen = russianAlphaText;
											russianColorTextGen.a = russianColorTextAGen;
											((Graphic)(Image)russianFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color = russianColorTextGen;
											russianAlphaText = 1f;
											russianColorTextGen = ((Graphic)(Text)russianFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color;
											russianColorTextAGen = russianAlphaText;
											russianColorTextGen.a = russianColorTextAGen;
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
												float spanishColorTextAGen = spanishAlphaText;
												spanishColorTextGen.a = spanishColorTextAGen;
												((Graphic)(Image)spanishFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color = spanishColorTextGen;
												spanishAlphaText = 1f;
												spanishColorTextGen = ((Graphic)(Text)spanishFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color;
												spanishColorTextAGen = spanishAlphaText;
												spanishColorTextGen.a = spanishColorTextAGen;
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
													float portugueseColorTextAGen = portugueseAlphaText;
													portugueseColorTextGen.a = portugueseColorTextAGen;
													((Graphic)(Image)portugueseFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color = portugueseColorTextGen;
													portugueseAlphaText = 1f;
													portugueseColorTextGen = ((Graphic)(Text)portugueseFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color;
													portugueseColorTextAGen = portugueseAlphaText;
													portugueseColorTextGen.a = portugueseColorTextAGen;
													((Graphic)(Text)portugueseFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color = portugueseColorTextGen;
												}
											}
											else
											{
												languageSecondary = "en";
												if (languageSecondary != languageMain)
												{
													englishFlagSecondaryLanguageButtonON = true;
													englishAlphaText = 1f;
													englishColorTextGen = ((Graphic)(Image)englishFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color;
													float englishColorTextAGen = englishAlphaText;
													englishColorTextGen.a = englishColorTextAGen;
													((Graphic)(Image)englishFlagSecondaryLanguageButton.GetComponent(typeof(Image))).color = englishColorTextGen;
													englishAlphaText = 1f;
													englishColorTextGen = ((Graphic)(Text)englishFlagSecondaryLanguageButtonText.GetComponent(typeof(Text))).color;
													englishColorTextAGen = englishAlphaText;
													englishColorTextGen.a = englishColorTextAGen;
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
	
	public virtual void linkVideoTutorial()
	{
		Application.OpenURL("http://www.sample-studio.example/index.php#video-tutorial");
	}
	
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
				if (Input.GetTouch(0).phase != TouchPhase.Ended)
				{
					return;
				}
			}
		}

		if (!helpPanel.activeSelf)
		{
			helpPanel.SetActive(true);
			helpVisible = true;
			((Animator)(object)helpPanel.GetComponent(typeof(Animator))).Play("FadeIn", -1, 0f);
			helpButtonPressed = 1;
			PlayerPrefs.SetInt("helpButtonPressedPref", 1);
			((Animator)(object)helpButton.GetComponent(typeof(Animator))).Play("StartPosition", -1, 0f);
			((Animator)(object)helpButton.GetComponent(typeof(Animator))).speed = 0f;
		}
	}
	
	public virtual void closeHelp()
	{
		if (helpPanel.activeSelf == true)
		{
			((Animator)(object)helpPanel.GetComponent(typeof(Animator))).Play("FadeOut", -1, 0f);
			helpVisible = false;
		}
	}
	
	public virtual void showShare()
	{
		sharePanel.SetActive(true);
		interactivity3d = false;
		((Animator)(object)sharePanel.GetComponent(typeof(Animator))).Play("FadeIn", -1, 0f);
		showHideInterface();
		((Animator)((GameObject)GameObject.Find("Hide Interface Button")).GetComponent(typeof(Animator))).Play("HideInterfaceButtonHide", -1, 0f);
	}
	
	public virtual void shareWebsiteOnFacebook()
	{
		Application.OpenURL("https://www.facebook.com/sharer/sharer.php?u=" + System.Uri.EscapeUriString("www.sample-studio.example"));
	}
	
	public virtual void shareWebsiteOnTwitter()
	{
		Application.OpenURL("http://twitter.com/home?status=" + System.Uri.EscapeUriString("www.sample-studio.example"));
	}
}

/*
 * Sets the interface's main language at run time. The chosen language name is saved under the
 * "langPref" PlayerPrefs key and mapped to a two-letter code in languageMain. That language's flag
 * button and caption are highlighted, one font is applied to every listed interface label, and
 * each label is rewritten in the new language. A first chain of branches turns the name into the
 * code and picks the font and flag. A second chain, keyed on that code, fills the texts, so the
 * two chains must agree on every code. Some strings go into fields instead of labels, and the last
 * steps choose the pin and layer captions from the current pinsVisible and musclesLayersMode
 * values.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Camera_Script : MonoBehaviour
{
	/// <summary>
	/// Takes a language display name such as "Italian" or "ChineseSimplified". The name itself is
	/// saved under "langPref", not the code, so the key holds "ChineseSimplified" rather than "zh".
	/// Any name that matches no branch ends up as English: the code becomes "en", the English flag
	/// is lit and the English texts are written. The method is virtual, so a subclass can replace
	/// the whole mapping. It changes the saved preference, the flags, the fonts and the texts in
	/// that order; an exception part way through leaves the earlier steps done.
	/// </summary>
	public virtual void changeLanguageMain(string lang)
	{
		// Change Main Language
		PlayerPrefs.SetString("langPref", lang);
		// Language, Font and Flag
		Font font = fontArial;
		// Every branch of the chain below assigns both the flag button and its caption text, so
		// neither is still null when the flag is highlighted. A new language branch must assign
		// both too, or the GetComponent calls after the chain throw on a null reference.
		GameObject flagButton = null;
		// The caption text is kept apart from the button so that both can be brought to full alpha
		// separately after the chain.
		Text flagButtonText = null;
		// Comparisons are exact and case-sensitive, so "italian" or "Italian " matches nothing and
		// falls through to English. The font keeps the Arial value assigned just above for every
		// Latin and Cyrillic language. Only the Japanese, Korean and Chinese branches replace it,
		// and only when osType is exactly "ios" or "android".
		if (lang == "Italian")
		{
			// languageMain is the value the text chain tests. Each code set here needs a block
			// with the same code there, or the labels get the English texts while the flag shows
			// another language.
			languageMain = "it";
			// The flag button and its caption are picked as a pair. These are the only two objects
			// whose alpha this method raises to 1.
			flagButton = italianFlagMainLanguageButton;
			flagButtonText = italianFlagMainLanguageButtonText;
		}
		else if (lang == "French")
		{
			// French maps to "fr" and keeps the Arial font.
			languageMain = "fr";
			flagButton = frenchFlagMainLanguageButton;
			flagButtonText = frenchFlagMainLanguageButtonText;
		}
		else if (lang == "German")
		{
			// German maps to "de" and keeps the Arial font.
			languageMain = "de";
			flagButton = germanFlagMainLanguageButton;
			flagButtonText = germanFlagMainLanguageButtonText;
		}
		else if (lang == "Japanese")
		{
			// Japanese uses the code "jp", and the text chain tests for "jp" too. Changing the
			// spelling in one place but not the other gives Japanese the Japanese font and flag
			// but the English texts.
			languageMain = "jp";
			// For any osType value other than "ios" or "android", neither assignment runs. The
			// Arial font then stays and is applied to the Japanese labels.
			if (osType == "ios")
			{
				font = fontJapaneseIos;
			}
			else if (osType == "android")
			{
				// Each OS has its own Japanese font field, and the same iOS/Android choice is
				// repeated for Korean and Chinese below.
				font = fontJapaneseAndroid;
			}
			// The Japanese flag is chosen whatever osType is; only the font depends on the OS.
			flagButton = japaneseFlagMainLanguageButton;
			flagButtonText = japaneseFlagMainLanguageButtonText;
		}
		else if (lang == "Korean")
		{
			// Korean maps to "ko" and follows the same OS-dependent font choice as Japanese.
			languageMain = "ko";
			if (osType == "ios")
			{
				font = fontKoreanIos;
			}
			else if (osType == "android")
			{
				// As with Japanese, an osType other than the two tested values keeps Arial for
				// Korean.
				font = fontKoreanAndroid;
			}
			flagButton = koreanFlagMainLanguageButton;
			flagButtonText = koreanFlagMainLanguageButtonText;
		}
		else if (lang == "Chinese" || lang == "ChineseSimplified")
		{
			// Both "Chinese" and "ChineseSimplified" land here and share one code, one font choice
			// and one flag. After this point the two names differ only in the value saved under
			// "langPref".
			languageMain = "zh";
			if (osType == "ios")
			{
				font = fontChineseIos;
			}
			else if (osType == "android")
			{
				font = fontChineseAndroid;
			}
			flagButton = chineseFlagMainLanguageButton;
			flagButtonText = chineseFlagMainLanguageButtonText;
		}
		else if (lang == "Russian")
		{
			// Russian keeps the Arial font, so the Cyrillic labels are drawn with it.
			languageMain = "ru";
			flagButton = russianFlagMainLanguageButton;
			flagButtonText = russianFlagMainLanguageButtonText;
		}
		else if (lang == "Spanish")
		{
			// Spanish maps to "es" and keeps Arial.
			languageMain = "es";
			flagButton = spanishFlagMainLanguageButton;
			flagButtonText = spanishFlagMainLanguageButtonText;
		}
		else if (lang == "Portuguese")
		{
			// Portuguese maps to "pt" and keeps Arial.
			languageMain = "pt";
			flagButton = portugueseFlagMainLanguageButton;
			flagButtonText = portugueseFlagMainLanguageButtonText;
		}
		else
		{
			// Fallback for "English" and for every name no branch above matched. For example,
			// "Dutch" ends up here, and the final else of the text chain then writes English
			// texts.
			languageMain = "en";
			flagButton = englishFlagMainLanguageButton;
			flagButtonText = englishFlagMainLanguageButtonText;
		}
		
		// Change Flags
		turnOffMainLanguageFlagButtons();
		// The flag-reset call just above runs first, so the full alpha written here and on the
		// following lines is the last change made to the chosen flag. GetComponent(typeof(Image))
		// returns a Component, which is cast to Image. If the flag object has no Image, the cast
		// yields null and reading .color throws a NullReferenceException.
		Color flagColor = ((Image)flagButton.GetComponent(typeof(Image))).color;
		// Color is a struct, so the component's color is copied into a local, the copy's alpha is
		// set, and the copy is written back on the next line. Changing the local alone would not
		// reach the Image. Only alpha changes: a flag at (1, 1, 1, 0.4) becomes (1, 1, 1, 1).
		flagColor.a = 1f;
		((Image)flagButton.GetComponent(typeof(Image))).color = flagColor;
		// The caption goes through the same read, change and write-back steps on its Text
		// component. The caption object must carry a Text, or this line throws the same way as the
		// Image lookup.
		Color flagTextColor = ((Text)flagButtonText.GetComponent(typeof(Text))).color;
		// Only alpha is changed, so the caption keeps its colour and becomes fully opaque.
		flagTextColor.a = 1f;
		((Text)flagButtonText.GetComponent(typeof(Text))).color = flagTextColor;
		
		// Change Font of the interface labels
		Text[] labelTexts = new Text[]
		{
			regionsTitleText, regionHeadButtonText, regionTrunkButtonText, regionUpperLimbButtonText, regionLowerLimbButtonText,
			regionFullBodyButtonText, systemsButtonText, filterButtonText, indexButtonText, quizButtonText, languageButtonText,
			hideInterfaceButtonHideText, hideInterfaceButtonShowText, pinsButtonText, hideButtonText, unhideAllButtonText,
			musclesLayersModeButtonText, frameAllButtonText, povButtonText, expandDetailsButtonText, detailsOriginTitleText,
			detailsInsertionTitleText, detailsInnervationTitleText, detailsBloodSupplyTitleText, detailsActionTitleText,
			detailsNameGalleryButtonText, detailsOriginGalleryButtonText, detailsInsertionGalleryButtonText,
			detailsInnervationGalleryButtonText, detailsBloodSupplyGalleryButtonText, detailsActionGalleryButtonText, languageTitleText,
			languageMainText, languageSecondaryText, languageNoteText, helpOneFingerText, helpTwoFingersMoveText, helpTwoFingersZoomText,
			helpSingleTapText, helpDoubleTapModelText, helpDoubleTapPinText, helpSystemsButtonText, helpFilterButtonText,
			helpIndexButtonText, helpQuizButtonText, helpLanguageButtonText, helpSettingsButtonText, helpShareButtonText,
			helpInfoButtonText, helpStoreButtonText, helpPinsButtonText, helpUnhideAllButtonText, helpHideSelectedButtonText,
			helpLayerMoreButtonText, helpLayerModeButtonText, helpLayerLessButtonText, helpResetViewButtonText, helpViewsButtonText,
			shareTitleText, shareEmailText, shareFacebookText, shareTwitterText, shareRateText, infoTitleText, infoAppNameText, infoText,
			infoWebsiteText, infoFacebookText, infoYoutubeText, settingsTitleText, backgroundColorTitleText, storeTitleText,
			storeFreeAppText, storeFullVersionText, povAntButtonText, povPosButtonText, povLatButtonText, povMedButtonText,
			povSupButtonText, povInfButtonText, povButtonAllText, filterGroupsTitleText, filterGroupsModelsTitleText,
			filterGroupsPinsTitleText, bannerAnatomyForTheArtistFullTitleText, bannerAnatomyForTheArtistFullVersionText,
			bannerAnatomyForTheArtistFullFeaturesText
		};
		// The array is rebuilt on every call, and each entry gets the single font chosen above.
		// For example, Korean with osType "android" puts fontKoreanAndroid on all of them. A label
		// left out of the array keeps its old font even though its text is changed below. A null
		// entry throws here, before any text is changed.
		for (int i = 0; i < labelTexts.Length; i++)
		{
			// Only the font is assigned; the text, size and colour of each label are left as they
			// are at this step.
			labelTexts[i].font = font;
		}
		
		// Change Texts
		shareFacebookText.text = "Facebook";
		// The brand captions are set before the language chain, and no branch touches them, so
		// they read the same in every language.
		shareTwitterText.text = "Twitter";
		// The info panel's brand captions follow the same rule and are identical in every
		// language.
		infoFacebookText.text = "Facebook";
		infoYoutubeText.text = "YouTube";
		// This chain tests languageMain, set by the first chain, not lang. So "Chinese" and
		// "ChineseSimplified" both reach the "zh" block, and an unmatched name reaches the final
		// else. Each block assigns the same labels and fields, so switching languages overwrites
		// every text from the previous one. A label set in only some blocks would keep the old
		// language's text after a switch to a block that leaves it out.
		if (languageMain == "it")
		{
			// Italian block. Labels are written through .text. The pin, layer mode, details,
			// e-mail and loading strings go into fields and are not shown by the block itself.
			regionsTitleText.text = "Regioni";
			regionHeadButtonText.text = "Testa";
			regionTrunkButtonText.text = "Tronco";
			regionUpperLimbButtonText.text = "Arto superiore";
			regionLowerLimbButtonText.text = "Arto inferiore";
			regionFullBodyButtonText.text = "Corpo intero";
			systemsButtonText.text = "Sistemi";
			filterButtonText.text = "Filtro";
			indexButtonText.text = "Indice";
			// Some captions, such as the quiz one, are the same word in several languages but are
			// still assigned in every block so that a switch always overwrites them.
			quizButtonText.text = "Quiz";
			languageButtonText.text = "Lingua";
			hideInterfaceButtonHideText.text = "Nascondi interfaccia";
			hideInterfaceButtonShowText.text = "Mostra interfaccia";
			// The two pin captions go into fields instead of pinsButtonText. After the chain, the
			// method shows the Hide string while pinsVisible is true and the Show string
			// otherwise.
			pinsButtonTextShow = "Mostra pin";
			pinsButtonTextHide = "Nascondi pin";
			hideButtonText.text = "Nascondi";
			unhideAllButtonText.text = "Mostra tutto";
			// Both layer-mode strings are stored. The one matching musclesLayersMode is written to
			// the button after the chain.
			musclesLayersModeMultiString = "Multistrato";
			musclesLayersModeSingleString = "Strato singolo";
			frameAllButtonText.text = "Ripristina vista";
			povButtonText.text = "Viste";
			// Both detail-toggle strings are stored, but at its end the method writes only the
			// open string to the button. This method keeps the close string only in its field.
			expandDetailsButtonOpenLocalText = "Mostra dettagli";
			expandDetailsButtonCloseLocalText = "Nascondi dettagli";
			detailsOriginTitleText.text = "Origine";
			detailsInsertionTitleText.text = "Inserzione";
			detailsInnervationTitleText.text = "Innervazione";
			detailsBloodSupplyTitleText.text = "Vascolarizzazione";
			detailsActionTitleText.text = "Azione";
			detailsNameGalleryButtonText.text = "Galleria";
			detailsOriginGalleryButtonText.text = "Galleria";
			detailsInsertionGalleryButtonText.text = "Galleria";
			detailsInnervationGalleryButtonText.text = "Galleria";
			detailsBloodSupplyGalleryButtonText.text = "Galleria";
			detailsActionGalleryButtonText.text = "Galleria";
			languageTitleText.text = "Lingua";
			languageMainText.text = "Lingua principale";
			languageSecondaryText.text = "Seconda lingua";
			// This note is the one label here that describes behaviour, not a button. It is
			// translated in each block like the others.
			languageNoteText.text = "La seconda lingua appare sotto ogni nome.";
			helpOneFingerText.text = "Ruota";
			helpTwoFingersMoveText.text = "Sposta";
			helpTwoFingersZoomText.text = "Zoom";
			helpSingleTapText.text = "Seleziona";
			helpDoubleTapModelText.text = "Isola";
			helpDoubleTapPinText.text = "Zoom sul pin";
			helpSystemsButtonText.text = "Sistemi";
			helpFilterButtonText.text = "Filtro";
			helpIndexButtonText.text = "Indice";
			helpQuizButtonText.text = "Quiz";
			helpLanguageButtonText.text = "Lingua";
			helpSettingsButtonText.text = "Impostazioni";
			helpShareButtonText.text = "Condividi";
			helpInfoButtonText.text = "Informazioni";
			helpStoreButtonText.text = "Negozio";
			helpPinsButtonText.text = "Pin";
			helpUnhideAllButtonText.text = "Mostra tutto";
			helpHideSelectedButtonText.text = "Nascondi selezione";
			helpLayerMoreButtonText.text = "Aggiungi strato";
			helpLayerModeButtonText.text = "Modalità strati";
			helpLayerLessButtonText.text = "Rimuovi strato";
			helpResetViewButtonText.text = "Ripristina vista";
			helpViewsButtonText.text = "Viste";
			shareTitleText.text = "Condividi";
			shareEmailText.text = "E-mail";
			shareRateText.text = "Valuta l'app";
			// The e-mail subject and body are string fields, not labels. They are filled here and
			// not displayed by this method.
			shareEmailSubjectText = itAppFullName;
			// The body joins a fixed Italian sentence, the Italian full app name and a fixed
			// suffix. Every block builds its body the same way from its own sentence and app name.
			shareEmailBodyText = "Dai un'occhiata a questa app: " + itAppFullName + " - www.sample-studio.example";
			infoTitleText.text = "Informazioni";
			// Each language has its own full-name field (itAppFullName, frAppFullName and so on),
			// reused for the info name, the e-mail subject and the banner title. All three
			// therefore show the same name.
			infoAppNameText.text = itAppFullName;
			// The version line is built by concatenation. With appVersionNumber "2.3" and
			// appVersionType "Free", the Italian result is "Versione 2.3 Free". Only the leading
			// word is translated; the number and type pass through unchanged in every block.
			infoText.text = "Versione " + appVersionNumber + " " + appVersionType;
			infoWebsiteText.text = "Sito web";
			settingsTitleText.text = "Impostazioni";
			backgroundColorTitleText.text = "Colore di sfondo";
			storeTitleText.text = "Negozio";
			storeFreeAppText.text = "Gratis";
			storeFullVersionText.text = "Versione completa";
			povAntButtonText.text = "Anteriore";
			povPosButtonText.text = "Posteriore";
			povLatButtonText.text = "Laterale";
			povMedButtonText.text = "Mediale";
			povSupButtonText.text = "Superiore";
			povInfButtonText.text = "Inferiore";
			povButtonAllText.text = "Tutte";
			filterGroupsTitleText.text = "Filtro";
			filterGroupsModelsTitleText.text = "Modelli";
			filterGroupsPinsTitleText.text = "Pin";
			// The banner title takes the same localized full app name as the info panel, so the
			// two match in every language.
			bannerAnatomyForTheArtistFullTitleText.text = itAppFullName;
			bannerAnatomyForTheArtistFullVersionText.text = "Versione completa";
			bannerAnatomyForTheArtistFullFeaturesText.text = "Tutte le regioni del corpo";
			// loadingText is a field, not a label. It is the last assignment in every block, and
			// this method does not display it.
			loadingText = "Caricamento";
		}
		else if (languageMain == "fr")
		{
			// French block. It assigns the same set of labels and fields as the Italian block, one
			// line each, so adding a label means adding a line here and in every other block.
			regionsTitleText.text = "Régions";
			regionHeadButtonText.text = "Tête";
			regionTrunkButtonText.text = "Tronc";
			regionUpperLimbButtonText.text = "Membre supérieur";
			regionLowerLimbButtonText.text = "Membre inférieur";
			regionFullBodyButtonText.text = "Corps entier";
			systemsButtonText.text = "Systèmes";
			filterButtonText.text = "Filtre";
			indexButtonText.text = "Index";
			quizButtonText.text = "Quiz";
			languageButtonText.text = "Langue";
			hideInterfaceButtonHideText.text = "Masquer l'interface";
			hideInterfaceButtonShowText.text = "Afficher l'interface";
			pinsButtonTextShow = "Afficher les repères";
			pinsButtonTextHide = "Masquer les repères";
			hideButtonText.text = "Masquer";
			unhideAllButtonText.text = "Tout afficher";
			musclesLayersModeMultiString = "Multicouche";
			musclesLayersModeSingleString = "Couche unique";
			frameAllButtonText.text = "Réinitialiser la vue";
			povButtonText.text = "Vues";
			expandDetailsButtonOpenLocalText = "Afficher les détails";
			expandDetailsButtonCloseLocalText = "Masquer les détails";
			detailsOriginTitleText.text = "Origine";
			detailsInsertionTitleText.text = "Terminaison";
			detailsInnervationTitleText.text = "Innervation";
			detailsBloodSupplyTitleText.text = "Vascularisation";
			detailsActionTitleText.text = "Action";
			detailsNameGalleryButtonText.text = "Galerie";
			detailsOriginGalleryButtonText.text = "Galerie";
			detailsInsertionGalleryButtonText.text = "Galerie";
			detailsInnervationGalleryButtonText.text = "Galerie";
			detailsBloodSupplyGalleryButtonText.text = "Galerie";
			detailsActionGalleryButtonText.text = "Galerie";
			languageTitleText.text = "Langue";
			languageMainText.text = "Langue principale";
			languageSecondaryText.text = "Deuxième langue";
			// The note is a full sentence and is assigned directly, like the shorter captions.
			languageNoteText.text = "La deuxième langue s'affiche sous chaque nom.";
			helpOneFingerText.text = "Pivoter";
			helpTwoFingersMoveText.text = "Déplacer";
			helpTwoFingersZoomText.text = "Zoomer";
			helpSingleTapText.text = "Sélectionner";
			helpDoubleTapModelText.text = "Isoler";
			helpDoubleTapPinText.text = "Zoom sur le repère";
			helpSystemsButtonText.text = "Systèmes";
			helpFilterButtonText.text = "Filtre";
			helpIndexButtonText.text = "Index";
			helpQuizButtonText.text = "Quiz";
			helpLanguageButtonText.text = "Langue";
			helpSettingsButtonText.text = "Réglages";
			helpShareButtonText.text = "Partager";
			helpInfoButtonText.text = "À propos";
			helpStoreButtonText.text = "Boutique";
			helpPinsButtonText.text = "Repères";
			helpUnhideAllButtonText.text = "Tout afficher";
			helpHideSelectedButtonText.text = "Masquer la sélection";
			helpLayerMoreButtonText.text = "Ajouter une couche";
			helpLayerModeButtonText.text = "Mode couches";
			helpLayerLessButtonText.text = "Retirer une couche";
			helpResetViewButtonText.text = "Réinitialiser la vue";
			helpViewsButtonText.text = "Vues";
			shareTitleText.text = "Partager";
			shareEmailText.text = "E-mail";
			shareRateText.text = "Noter l'app";
			shareEmailSubjectText = frAppFullName;
			shareEmailBodyText = "Découvre cette application : " + frAppFullName + " - www.sample-studio.example";
			infoTitleText.text = "À propos";
			infoAppNameText.text = frAppFullName;
			// As in every block, the version line is the translated word, then appVersionNumber, a
			// space and appVersionType.
			infoText.text = "Version " + appVersionNumber + " " + appVersionType;
			infoWebsiteText.text = "Site web";
			settingsTitleText.text = "Réglages";
			backgroundColorTitleText.text = "Couleur de fond";
			storeTitleText.text = "Boutique";
			storeFreeAppText.text = "Gratuit";
			storeFullVersionText.text = "Version complète";
			povAntButtonText.text = "Antérieure";
			povPosButtonText.text = "Postérieure";
			povLatButtonText.text = "Latérale";
			povMedButtonText.text = "Médiale";
			povSupButtonText.text = "Supérieure";
			povInfButtonText.text = "Inférieure";
			povButtonAllText.text = "Toutes";
			filterGroupsTitleText.text = "Filtre";
			filterGroupsModelsTitleText.text = "Modèles";
			filterGroupsPinsTitleText.text = "Repères";
			bannerAnatomyForTheArtistFullTitleText.text = frAppFullName;
			bannerAnatomyForTheArtistFullVersionText.text = "Version complète";
			bannerAnatomyForTheArtistFullFeaturesText.text = "Toutes les régions du corps";
			// French loading string, stored in its field like in the other blocks.
			loadingText = "Chargement";
		}
		else if (languageMain == "de")
		{
			// German block, reached only when languageMain is "de". It keeps the Arial font set on
			// the labels above.
			regionsTitleText.text = "Regionen";
			regionHeadButtonText.text = "Kopf";
			regionTrunkButtonText.text = "Rumpf";
			regionUpperLimbButtonText.text = "Obere Extremität";
			regionLowerLimbButtonText.text = "Untere Extremität";
			regionFullBodyButtonText.text = "Ganzer Körper";
			systemsButtonText.text = "Systeme";
			filterButtonText.text = "Filter";
			indexButtonText.text = "Index";
			quizButtonText.text = "Quiz";
			languageButtonText.text = "Sprache";
			hideInterfaceButtonHideText.text = "Oberfläche ausblenden";
			hideInterfaceButtonShowText.text = "Oberfläche einblenden";
			pinsButtonTextShow = "Pins zeigen";
			pinsButtonTextHide = "Pins ausblenden";
			hideButtonText.text = "Ausblenden";
			unhideAllButtonText.text = "Alle zeigen";
			musclesLayersModeMultiString = "Mehrere Schichten";
			musclesLayersModeSingleString = "Einzelne Schicht";
			frameAllButtonText.text = "Ansicht zurücksetzen";
			povButtonText.text = "Ansichten";
			expandDetailsButtonOpenLocalText = "Details zeigen";
			expandDetailsButtonCloseLocalText = "Details ausblenden";
			detailsOriginTitleText.text = "Ursprung";
			detailsInsertionTitleText.text = "Ansatz";
			detailsInnervationTitleText.text = "Innervation";
			detailsBloodSupplyTitleText.text = "Blutversorgung";
			detailsActionTitleText.text = "Funktion";
			detailsNameGalleryButtonText.text = "Galerie";
			detailsOriginGalleryButtonText.text = "Galerie";
			detailsInsertionGalleryButtonText.text = "Galerie";
			detailsInnervationGalleryButtonText.text = "Galerie";
			detailsBloodSupplyGalleryButtonText.text = "Galerie";
			detailsActionGalleryButtonText.text = "Galerie";
			languageTitleText.text = "Sprache";
			languageMainText.text = "Hauptsprache";
			languageSecondaryText.text = "Zweitsprache";
			// German note text, assigned to the same label as in every other block.
			languageNoteText.text = "Die Zweitsprache erscheint unter jedem Namen.";
			helpOneFingerText.text = "Drehen";
			helpTwoFingersMoveText.text = "Verschieben";
			helpTwoFingersZoomText.text = "Zoomen";
			helpSingleTapText.text = "Auswählen";
			helpDoubleTapModelText.text = "Isolieren";
			helpDoubleTapPinText.text = "Auf Pin zoomen";
			helpSystemsButtonText.text = "Systeme";
			helpFilterButtonText.text = "Filter";
			helpIndexButtonText.text = "Index";
			helpQuizButtonText.text = "Quiz";
			helpLanguageButtonText.text = "Sprache";
			helpSettingsButtonText.text = "Einstellungen";
			helpShareButtonText.text = "Teilen";
			helpInfoButtonText.text = "Info";
			helpStoreButtonText.text = "Shop";
			helpPinsButtonText.text = "Pins";
			helpUnhideAllButtonText.text = "Alle zeigen";
			helpHideSelectedButtonText.text = "Auswahl ausblenden";
			helpLayerMoreButtonText.text = "Schicht hinzufügen";
			helpLayerModeButtonText.text = "Schichtmodus";
			helpLayerLessButtonText.text = "Schicht entfernen";
			helpResetViewButtonText.text = "Ansicht zurücksetzen";
			helpViewsButtonText.text = "Ansichten";
			shareTitleText.text = "Teilen";
			shareEmailText.text = "E-Mail";
			shareRateText.text = "App bewerten";
			shareEmailSubjectText = deAppFullName;
			shareEmailBodyText = "Schau dir diese App an: " + deAppFullName + " - www.sample-studio.example";
			infoTitleText.text = "Info";
			infoAppNameText.text = deAppFullName;
			infoText.text = "Version " + appVersionNumber + " " + appVersionType;
			infoWebsiteText.text = "Webseite";
			settingsTitleText.text = "Einstellungen";
			backgroundColorTitleText.text = "Hintergrundfarbe";
			storeTitleText.text = "Shop";
			storeFreeAppText.text = "Kostenlos";
			storeFullVersionText.text = "Vollversion";
			povAntButtonText.text = "Vorne";
			povPosButtonText.text = "Hinten";
			povLatButtonText.text = "Seitlich";
			povMedButtonText.text = "Medial";
			povSupButtonText.text = "Oben";
			povInfButtonText.text = "Unten";
			povButtonAllText.text = "Alle";
			filterGroupsTitleText.text = "Filter";
			filterGroupsModelsTitleText.text = "Modelle";
			filterGroupsPinsTitleText.text = "Pins";
			bannerAnatomyForTheArtistFullTitleText.text = deAppFullName;
			bannerAnatomyForTheArtistFullVersionText.text = "Vollversion";
			bannerAnatomyForTheArtistFullFeaturesText.text = "Alle Körperregionen";
			// German loading string; this is the last assignment of the German block.
			loadingText = "Laden";
		}
		else if (languageMain == "jp")
		{
			// Japanese block, reached only when languageMain is "jp". The labels in the array
			// already carry the font chosen for the OS, so these strings are drawn with that font,
			// or with Arial if osType matched neither value.
			regionsTitleText.text = "部位";
			regionHeadButtonText.text = "頭部";
			regionTrunkButtonText.text = "体幹";
			regionUpperLimbButtonText.text = "上肢";
			regionLowerLimbButtonText.text = "下肢";
			regionFullBodyButtonText.text = "全身";
			systemsButtonText.text = "系統";
			filterButtonText.text = "フィルター";
			indexButtonText.text = "索引";
			quizButtonText.text = "クイズ";
			languageButtonText.text = "言語";
			hideInterfaceButtonHideText.text = "UIを隠す";
			hideInterfaceButtonShowText.text = "UIを表示";
			pinsButtonTextShow = "ピンを表示";
			pinsButtonTextHide = "ピンを隠す";
			hideButtonText.text = "隠す";
			unhideAllButtonText.text = "すべて表示";
			musclesLayersModeMultiString = "複数レイヤー";
			musclesLayersModeSingleString = "単一レイヤー";
			frameAllButtonText.text = "表示をリセット";
			povButtonText.text = "視点";
			expandDetailsButtonOpenLocalText = "詳細を表示";
			expandDetailsButtonCloseLocalText = "詳細を隠す";
			detailsOriginTitleText.text = "起始";
			detailsInsertionTitleText.text = "停止";
			detailsInnervationTitleText.text = "神経支配";
			detailsBloodSupplyTitleText.text = "血液供給";
			detailsActionTitleText.text = "作用";
			detailsNameGalleryButtonText.text = "ギャラリー";
			detailsOriginGalleryButtonText.text = "ギャラリー";
			detailsInsertionGalleryButtonText.text = "ギャラリー";
			detailsInnervationGalleryButtonText.text = "ギャラリー";
			detailsBloodSupplyGalleryButtonText.text = "ギャラリー";
			detailsActionGalleryButtonText.text = "ギャラリー";
			languageTitleText.text = "言語";
			languageMainText.text = "メイン言語";
			languageSecondaryText.text = "第2言語";
			// The Japanese note text goes to the same label as in every other block.
			languageNoteText.text = "第2言語は各名称の下に表示されます。";
			helpOneFingerText.text = "回転";
			helpTwoFingersMoveText.text = "移動";
			helpTwoFingersZoomText.text = "ズーム";
			helpSingleTapText.text = "選択";
			helpDoubleTapModelText.text = "単独表示";
			helpDoubleTapPinText.text = "ピンにズーム";
			helpSystemsButtonText.text = "系統";
			helpFilterButtonText.text = "フィルター";
			helpIndexButtonText.text = "索引";
			helpQuizButtonText.text = "クイズ";
			helpLanguageButtonText.text = "言語";
			helpSettingsButtonText.text = "設定";
			helpShareButtonText.text = "共有";
			helpInfoButtonText.text = "情報";
			helpStoreButtonText.text = "ストア";
			helpPinsButtonText.text = "ピン";
			helpUnhideAllButtonText.text = "すべて表示";
			helpHideSelectedButtonText.text = "選択を隠す";
			helpLayerMoreButtonText.text = "レイヤーを追加";
			helpLayerModeButtonText.text = "レイヤーモード";
			helpLayerLessButtonText.text = "レイヤーを除去";
			helpResetViewButtonText.text = "表示をリセット";
			helpViewsButtonText.text = "視点";
			shareTitleText.text = "共有";
			shareEmailText.text = "メール";
			shareRateText.text = "アプリを評価";
			shareEmailSubjectText = jpAppFullName;
			shareEmailBodyText = "このアプリをぜひ見てください：" + jpAppFullName + " - www.sample-studio.example";
			infoTitleText.text = "情報";
			infoAppNameText.text = jpAppFullName;
			// The Japanese version line also puts a space after the translated word, so the number
			// and type sit the same way in every language.
			infoText.text = "バージョン " + appVersionNumber + " " + appVersionType;
			infoWebsiteText.text = "ウェブサイト";
			settingsTitleText.text = "設定";
			backgroundColorTitleText.text = "背景色";
			storeTitleText.text = "ストア";
			storeFreeAppText.text = "無料";
			storeFullVersionText.text = "完全版";
			povAntButtonText.text = "前面";
			povPosButtonText.text = "後面";
			povLatButtonText.text = "外側";
			povMedButtonText.text = "内側";
			povSupButtonText.text = "上面";
			povInfButtonText.text = "下面";
			povButtonAllText.text = "すべて";
			filterGroupsTitleText.text = "フィルター";
			filterGroupsModelsTitleText.text = "モデル";
			filterGroupsPinsTitleText.text = "ピン";
			bannerAnatomyForTheArtistFullTitleText.text = jpAppFullName;
			bannerAnatomyForTheArtistFullVersionText.text = "完全版";
			bannerAnatomyForTheArtistFullFeaturesText.text = "全身のすべての部位";
			// Japanese loading string; last assignment of the block.
			loadingText = "読み込み中";
		}
		else if (languageMain == "ko")
		{
			// Korean block, reached only when languageMain is "ko", drawn with the Korean font
			// chosen for the OS.
			regionsTitleText.text = "부위";
			regionHeadButtonText.text = "머리";
			regionTrunkButtonText.text = "몸통";
			regionUpperLimbButtonText.text = "상지";
			regionLowerLimbButtonText.text = "하지";
			regionFullBodyButtonText.text = "전신";
			systemsButtonText.text = "계통";
			filterButtonText.text = "필터";
			indexButtonText.text = "색인";
			quizButtonText.text = "퀴즈";
			languageButtonText.text = "언어";
			hideInterfaceButtonHideText.text = "UI 숨기기";
			hideInterfaceButtonShowText.text = "UI 표시";
			pinsButtonTextShow = "핀 표시";
			pinsButtonTextHide = "핀 숨기기";
			hideButtonText.text = "숨기기";
			unhideAllButtonText.text = "모두 표시";
			musclesLayersModeMultiString = "다중 레이어";
			musclesLayersModeSingleString = "단일 레이어";
			frameAllButtonText.text = "보기 초기화";
			povButtonText.text = "시점";
			expandDetailsButtonOpenLocalText = "자세히 보기";
			expandDetailsButtonCloseLocalText = "간단히 보기";
			detailsOriginTitleText.text = "이는곳";
			detailsInsertionTitleText.text = "닿는곳";
			detailsInnervationTitleText.text = "신경분포";
			detailsBloodSupplyTitleText.text = "혈액공급";
			detailsActionTitleText.text = "작용";
			detailsNameGalleryButtonText.text = "갤러리";
			detailsOriginGalleryButtonText.text = "갤러리";
			detailsInsertionGalleryButtonText.text = "갤러리";
			detailsInnervationGalleryButtonText.text = "갤러리";
			detailsBloodSupplyGalleryButtonText.text = "갤러리";
			detailsActionGalleryButtonText.text = "갤러리";
			languageTitleText.text = "언어";
			languageMainText.text = "기본 언어";
			languageSecondaryText.text = "제2 언어";
			// Korean note text, assigned to the same label as in every other block.
			languageNoteText.text = "제2 언어는 각 이름 아래에 표시됩니다.";
			helpOneFingerText.text = "회전";
			helpTwoFingersMoveText.text = "이동";
			helpTwoFingersZoomText.text = "확대/축소";
			helpSingleTapText.text = "선택";
			helpDoubleTapModelText.text = "단독 보기";
			helpDoubleTapPinText.text = "핀 확대";
			helpSystemsButtonText.text = "계통";
			helpFilterButtonText.text = "필터";
			helpIndexButtonText.text = "색인";
			helpQuizButtonText.text = "퀴즈";
			helpLanguageButtonText.text = "언어";
			helpSettingsButtonText.text = "설정";
			helpShareButtonText.text = "공유";
			helpInfoButtonText.text = "정보";
			helpStoreButtonText.text = "스토어";
			helpPinsButtonText.text = "핀";
			helpUnhideAllButtonText.text = "모두 표시";
			helpHideSelectedButtonText.text = "선택 숨기기";
			helpLayerMoreButtonText.text = "레이어 추가";
			helpLayerModeButtonText.text = "레이어 모드";
			helpLayerLessButtonText.text = "레이어 제거";
			helpResetViewButtonText.text = "보기 초기화";
			helpViewsButtonText.text = "시점";
			shareTitleText.text = "공유";
			shareEmailText.text = "이메일";
			shareRateText.text = "앱 평가하기";
			shareEmailSubjectText = koAppFullName;
			shareEmailBodyText = "이 앱을 확인해 보세요: " + koAppFullName + " - www.sample-studio.example";
			infoTitleText.text = "정보";
			infoAppNameText.text = koAppFullName;
			infoText.text = "버전 " + appVersionNumber + " " + appVersionType;
			infoWebsiteText.text = "웹사이트";
			settingsTitleText.text = "설정";
			backgroundColorTitleText.text = "배경색";
			storeTitleText.text = "스토어";
			storeFreeAppText.text = "무료";
			storeFullVersionText.text = "정식 버전";
			povAntButtonText.text = "앞";
			povPosButtonText.text = "뒤";
			povLatButtonText.text = "가쪽";
			povMedButtonText.text = "안쪽";
			povSupButtonText.text = "위";
			povInfButtonText.text = "아래";
			povButtonAllText.text = "전체";
			filterGroupsTitleText.text = "필터";
			filterGroupsModelsTitleText.text = "모델";
			filterGroupsPinsTitleText.text = "핀";
			bannerAnatomyForTheArtistFullTitleText.text = koAppFullName;
			bannerAnatomyForTheArtistFullVersionText.text = "정식 버전";
			bannerAnatomyForTheArtistFullFeaturesText.text = "모든 신체 부위";
			// Korean loading string; last assignment of the block.
			loadingText = "로딩 중";
		}
		else if (languageMain == "zh")
		{
			// Simplified Chinese block. Both input names "Chinese" and "ChineseSimplified" reach
			// it through the shared code "zh".
			regionsTitleText.text = "部位";
			regionHeadButtonText.text = "头部";
			regionTrunkButtonText.text = "躯干";
			regionUpperLimbButtonText.text = "上肢";
			regionLowerLimbButtonText.text = "下肢";
			regionFullBodyButtonText.text = "全身";
			systemsButtonText.text = "系统";
			filterButtonText.text = "筛选";
			indexButtonText.text = "索引";
			quizButtonText.text = "测验";
			languageButtonText.text = "语言";
			hideInterfaceButtonHideText.text = "隐藏界面";
			hideInterfaceButtonShowText.text = "显示界面";
			pinsButtonTextShow = "显示标记";
			pinsButtonTextHide = "隐藏标记";
			hideButtonText.text = "隐藏";
			unhideAllButtonText.text = "全部显示";
			musclesLayersModeMultiString = "多层";
			musclesLayersModeSingleString = "单层";
			frameAllButtonText.text = "重置视图";
			povButtonText.text = "视角";
			expandDetailsButtonOpenLocalText = "显示详情";
			expandDetailsButtonCloseLocalText = "隐藏详情";
			detailsOriginTitleText.text = "起点";
			detailsInsertionTitleText.text = "止点";
			detailsInnervationTitleText.text = "神经支配";
			detailsBloodSupplyTitleText.text = "血液供应";
			detailsActionTitleText.text = "作用";
			detailsNameGalleryButtonText.text = "图库";
			detailsOriginGalleryButtonText.text = "图库";
			detailsInsertionGalleryButtonText.text = "图库";
			detailsInnervationGalleryButtonText.text = "图库";
			detailsBloodSupplyGalleryButtonText.text = "图库";
			detailsActionGalleryButtonText.text = "图库";
			languageTitleText.text = "语言";
			languageMainText.text = "主要语言";
			languageSecondaryText.text = "第二语言";
			// The Chinese note text goes to the same label as in every other block.
			languageNoteText.text = "第二语言显示在每个名称下方。";
			helpOneFingerText.text = "旋转";
			helpTwoFingersMoveText.text = "平移";
			helpTwoFingersZoomText.text = "缩放";
			helpSingleTapText.text = "选择";
			helpDoubleTapModelText.text = "单独显示";
			helpDoubleTapPinText.text = "放大标记";
			helpSystemsButtonText.text = "系统";
			helpFilterButtonText.text = "筛选";
			helpIndexButtonText.text = "索引";
			helpQuizButtonText.text = "测验";
			helpLanguageButtonText.text = "语言";
			helpSettingsButtonText.text = "设置";
			helpShareButtonText.text = "分享";
			helpInfoButtonText.text = "关于";
			helpStoreButtonText.text = "商店";
			helpPinsButtonText.text = "标记";
			helpUnhideAllButtonText.text = "全部显示";
			helpHideSelectedButtonText.text = "隐藏所选";
			helpLayerMoreButtonText.text = "添加层";
			helpLayerModeButtonText.text = "分层模式";
			helpLayerLessButtonText.text = "移除层";
			helpResetViewButtonText.text = "重置视图";
			helpViewsButtonText.text = "视角";
			shareTitleText.text = "分享";
			shareEmailText.text = "电子邮件";
			shareRateText.text = "评价应用";
			shareEmailSubjectText = zhAppFullName;
			shareEmailBodyText = "来看看这个应用：" + zhAppFullName + " - www.sample-studio.example";
			infoTitleText.text = "关于";
			infoAppNameText.text = zhAppFullName;
			infoText.text = "版本 " + appVersionNumber + " " + appVersionType;
			infoWebsiteText.text = "网站";
			settingsTitleText.text = "设置";
			backgroundColorTitleText.text = "背景颜色";
			storeTitleText.text = "商店";
			storeFreeAppText.text = "免费";
			storeFullVersionText.text = "完整版";
			povAntButtonText.text = "前面";
			povPosButtonText.text = "后面";
			povLatButtonText.text = "外侧";
			povMedButtonText.text = "内侧";
			povSupButtonText.text = "上面";
			povInfButtonText.text = "下面";
			povButtonAllText.text = "全部";
			filterGroupsTitleText.text = "筛选";
			filterGroupsModelsTitleText.text = "模型";
			filterGroupsPinsTitleText.text = "标记";
			bannerAnatomyForTheArtistFullTitleText.text = zhAppFullName;
			bannerAnatomyForTheArtistFullVersionText.text = "完整版";
			bannerAnatomyForTheArtistFullFeaturesText.text = "全身所有部位";
			// Chinese loading string; last assignment of the block.
			loadingText = "加载中";
		}
		else if (languageMain == "ru")
		{
			// Russian block, reached only when languageMain is "ru". Its Cyrillic texts are drawn
			// with the Arial font kept for this language.
			regionsTitleText.text = "Области";
			regionHeadButtonText.text = "Голова";
			regionTrunkButtonText.text = "Туловище";
			regionUpperLimbButtonText.text = "Верхняя конечность";
			regionLowerLimbButtonText.text = "Нижняя конечность";
			regionFullBodyButtonText.text = "Всё тело";
			systemsButtonText.text = "Системы";
			filterButtonText.text = "Фильтр";
			indexButtonText.text = "Указатель";
			quizButtonText.text = "Тест";
			languageButtonText.text = "Язык";
			hideInterfaceButtonHideText.text = "Скрыть интерфейс";
			hideInterfaceButtonShowText.text = "Показать интерфейс";
			pinsButtonTextShow = "Показать метки";
			pinsButtonTextHide = "Скрыть метки";
			hideButtonText.text = "Скрыть";
			unhideAllButtonText.text = "Показать всё";
			musclesLayersModeMultiString = "Несколько слоёв";
			musclesLayersModeSingleString = "Один слой";
			frameAllButtonText.text = "Сбросить вид";
			povButtonText.text = "Ракурсы";
			expandDetailsButtonOpenLocalText = "Подробнее";
			expandDetailsButtonCloseLocalText = "Скрыть подробности";
			detailsOriginTitleText.text = "Начало";
			detailsInsertionTitleText.text = "Прикрепление";
			detailsInnervationTitleText.text = "Иннервация";
			detailsBloodSupplyTitleText.text = "Кровоснабжение";
			detailsActionTitleText.text = "Функция";
			detailsNameGalleryButtonText.text = "Галерея";
			detailsOriginGalleryButtonText.text = "Галерея";
			detailsInsertionGalleryButtonText.text = "Галерея";
			detailsInnervationGalleryButtonText.text = "Галерея";
			detailsBloodSupplyGalleryButtonText.text = "Галерея";
			detailsActionGalleryButtonText.text = "Галерея";
			languageTitleText.text = "Язык";
			languageMainText.text = "Основной язык";
			languageSecondaryText.text = "Второй язык";
			// Russian note text, assigned to the same label as in every other block.
			languageNoteText.text = "Второй язык показан под каждым названием.";
			helpOneFingerText.text = "Вращать";
			helpTwoFingersMoveText.text = "Перемещать";
			helpTwoFingersZoomText.text = "Масштаб";
			helpSingleTapText.text = "Выбрать";
			helpDoubleTapModelText.text = "Изолировать";
			helpDoubleTapPinText.text = "Приблизить метку";
			helpSystemsButtonText.text = "Системы";
			helpFilterButtonText.text = "Фильтр";
			helpIndexButtonText.text = "Указатель";
			helpQuizButtonText.text = "Тест";
			helpLanguageButtonText.text = "Язык";
			helpSettingsButtonText.text = "Настройки";
			helpShareButtonText.text = "Поделиться";
			helpInfoButtonText.text = "О программе";
			helpStoreButtonText.text = "Магазин";
			helpPinsButtonText.text = "Метки";
			helpUnhideAllButtonText.text = "Показать всё";
			helpHideSelectedButtonText.text = "Скрыть выбранное";
			helpLayerMoreButtonText.text = "Добавить слой";
			helpLayerModeButtonText.text = "Режим слоёв";
			helpLayerLessButtonText.text = "Убрать слой";
			helpResetViewButtonText.text = "Сбросить вид";
			helpViewsButtonText.text = "Ракурсы";
			shareTitleText.text = "Поделиться";
			shareEmailText.text = "Почта";
			shareRateText.text = "Оценить приложение";
			shareEmailSubjectText = ruAppFullName;
			shareEmailBodyText = "Посмотри это приложение: " + ruAppFullName + " - www.sample-studio.example";
			infoTitleText.text = "О программе";
			infoAppNameText.text = ruAppFullName;
			infoText.text = "Версия " + appVersionNumber + " " + appVersionType;
			infoWebsiteText.text = "Сайт";
			settingsTitleText.text = "Настройки";
			backgroundColorTitleText.text = "Цвет фона";
			storeTitleText.text = "Магазин";
			storeFreeAppText.text = "Бесплатно";
			storeFullVersionText.text = "Полная версия";
			povAntButtonText.text = "Спереди";
			povPosButtonText.text = "Сзади";
			povLatButtonText.text = "Снаружи";
			povMedButtonText.text = "Изнутри";
			povSupButtonText.text = "Сверху";
			povInfButtonText.text = "Снизу";
			povButtonAllText.text = "Все";
			filterGroupsTitleText.text = "Фильтр";
			filterGroupsModelsTitleText.text = "Модели";
			filterGroupsPinsTitleText.text = "Метки";
			bannerAnatomyForTheArtistFullTitleText.text = ruAppFullName;
			bannerAnatomyForTheArtistFullVersionText.text = "Полная версия";
			bannerAnatomyForTheArtistFullFeaturesText.text = "Все области тела";
			// Russian loading string; last assignment of the block.
			loadingText = "Загрузка";
		}
		else if (languageMain == "es")
		{
			// Spanish block, reached only when languageMain is "es".
			regionsTitleText.text = "Regiones";
			regionHeadButtonText.text = "Cabeza";
			regionTrunkButtonText.text = "Tronco";
			regionUpperLimbButtonText.text = "Miembro superior";
			regionLowerLimbButtonText.text = "Miembro inferior";
			regionFullBodyButtonText.text = "Cuerpo entero";
			systemsButtonText.text = "Sistemas";
			filterButtonText.text = "Filtro";
			indexButtonText.text = "Índice";
			quizButtonText.text = "Test";
			languageButtonText.text = "Idioma";
			hideInterfaceButtonHideText.text = "Ocultar interfaz";
			hideInterfaceButtonShowText.text = "Mostrar interfaz";
			pinsButtonTextShow = "Mostrar marcadores";
			pinsButtonTextHide = "Ocultar marcadores";
			hideButtonText.text = "Ocultar";
			unhideAllButtonText.text = "Mostrar todo";
			musclesLayersModeMultiString = "Multicapa";
			musclesLayersModeSingleString = "Capa única";
			frameAllButtonText.text = "Restablecer vista";
			povButtonText.text = "Vistas";
			expandDetailsButtonOpenLocalText = "Ver detalles";
			expandDetailsButtonCloseLocalText = "Ocultar detalles";
			detailsOriginTitleText.text = "Origen";
			detailsInsertionTitleText.text = "Inserción";
			detailsInnervationTitleText.text = "Inervación";
			detailsBloodSupplyTitleText.text = "Irrigación";
			detailsActionTitleText.text = "Acción";
			detailsNameGalleryButtonText.text = "Galería";
			detailsOriginGalleryButtonText.text = "Galería";
			detailsInsertionGalleryButtonText.text = "Galería";
			detailsInnervationGalleryButtonText.text = "Galería";
			detailsBloodSupplyGalleryButtonText.text = "Galería";
			detailsActionGalleryButtonText.text = "Galería";
			languageTitleText.text = "Idioma";
			languageMainText.text = "Idioma principal";
			languageSecondaryText.text = "Segundo idioma";
			// Spanish note text, assigned to the same label as in every other block.
			languageNoteText.text = "El segundo idioma aparece debajo de cada nombre.";
			helpOneFingerText.text = "Girar";
			helpTwoFingersMoveText.text = "Mover";
			helpTwoFingersZoomText.text = "Zoom";
			helpSingleTapText.text = "Seleccionar";
			helpDoubleTapModelText.text = "Aislar";
			helpDoubleTapPinText.text = "Acercar marcador";
			helpSystemsButtonText.text = "Sistemas";
			helpFilterButtonText.text = "Filtro";
			helpIndexButtonText.text = "Índice";
			helpQuizButtonText.text = "Test";
			helpLanguageButtonText.text = "Idioma";
			helpSettingsButtonText.text = "Ajustes";
			helpShareButtonText.text = "Compartir";
			helpInfoButtonText.text = "Información";
			helpStoreButtonText.text = "Tienda";
			helpPinsButtonText.text = "Marcadores";
			helpUnhideAllButtonText.text = "Mostrar todo";
			helpHideSelectedButtonText.text = "Ocultar selección";
			helpLayerMoreButtonText.text = "Añadir capa";
			helpLayerModeButtonText.text = "Modo de capas";
			helpLayerLessButtonText.text = "Quitar capa";
			helpResetViewButtonText.text = "Restablecer vista";
			helpViewsButtonText.text = "Vistas";
			shareTitleText.text = "Compartir";
			shareEmailText.text = "Correo";
			shareRateText.text = "Valorar la app";
			shareEmailSubjectText = esAppFullName;
			shareEmailBodyText = "Echa un vistazo a esta app: " + esAppFullName + " - www.sample-studio.example";
			infoTitleText.text = "Información";
			infoAppNameText.text = esAppFullName;
			infoText.text = "Versión " + appVersionNumber + " " + appVersionType;
			infoWebsiteText.text = "Sitio web";
			settingsTitleText.text = "Ajustes";
			backgroundColorTitleText.text = "Color de fondo";
			storeTitleText.text = "Tienda";
			storeFreeAppText.text = "Gratis";
			storeFullVersionText.text = "Versión completa";
			povAntButtonText.text = "Anterior";
			povPosButtonText.text = "Posterior";
			povLatButtonText.text = "Lateral";
			povMedButtonText.text = "Medial";
			povSupButtonText.text = "Superior";
			povInfButtonText.text = "Inferior";
			povButtonAllText.text = "Todas";
			filterGroupsTitleText.text = "Filtro";
			filterGroupsModelsTitleText.text = "Modelos";
			filterGroupsPinsTitleText.text = "Marcadores";
			bannerAnatomyForTheArtistFullTitleText.text = esAppFullName;
			bannerAnatomyForTheArtistFullVersionText.text = "Versión completa";
			bannerAnatomyForTheArtistFullFeaturesText.text = "Todas las regiones del cuerpo";
			// Spanish loading string; last assignment of the block.
			loadingText = "Cargando";
		}
		else if (languageMain == "pt")
		{
			// Portuguese block, reached only when languageMain is "pt".
			regionsTitleText.text = "Regiões";
			regionHeadButtonText.text = "Cabeça";
			regionTrunkButtonText.text = "Tronco";
			regionUpperLimbButtonText.text = "Membro superior";
			regionLowerLimbButtonText.text = "Membro inferior";
			regionFullBodyButtonText.text = "Corpo inteiro";
			systemsButtonText.text = "Sistemas";
			filterButtonText.text = "Filtro";
			indexButtonText.text = "Índice";
			quizButtonText.text = "Quiz";
			languageButtonText.text = "Idioma";
			hideInterfaceButtonHideText.text = "Ocultar interface";
			hideInterfaceButtonShowText.text = "Mostrar interface";
			pinsButtonTextShow = "Mostrar marcadores";
			pinsButtonTextHide = "Ocultar marcadores";
			hideButtonText.text = "Ocultar";
			unhideAllButtonText.text = "Mostrar tudo";
			musclesLayersModeMultiString = "Multicamada";
			musclesLayersModeSingleString = "Camada única";
			frameAllButtonText.text = "Redefinir vista";
			povButtonText.text = "Vistas";
			expandDetailsButtonOpenLocalText = "Ver detalhes";
			expandDetailsButtonCloseLocalText = "Ocultar detalhes";
			detailsOriginTitleText.text = "Origem";
			detailsInsertionTitleText.text = "Inserção";
			detailsInnervationTitleText.text = "Inervação";
			detailsBloodSupplyTitleText.text = "Irrigação";
			detailsActionTitleText.text = "Ação";
			detailsNameGalleryButtonText.text = "Galeria";
			detailsOriginGalleryButtonText.text = "Galeria";
			detailsInsertionGalleryButtonText.text = "Galeria";
			detailsInnervationGalleryButtonText.text = "Galeria";
			detailsBloodSupplyGalleryButtonText.text = "Galeria";
			detailsActionGalleryButtonText.text = "Galeria";
			languageTitleText.text = "Idioma";
			languageMainText.text = "Idioma principal";
			languageSecondaryText.text = "Segundo idioma";
			// Portuguese note text, assigned to the same label as in every other block.
			languageNoteText.text = "O segundo idioma aparece abaixo de cada nome.";
			helpOneFingerText.text = "Girar";
			helpTwoFingersMoveText.text = "Mover";
			helpTwoFingersZoomText.text = "Zoom";
			helpSingleTapText.text = "Selecionar";
			helpDoubleTapModelText.text = "Isolar";
			helpDoubleTapPinText.text = "Aproximar marcador";
			helpSystemsButtonText.text = "Sistemas";
			helpFilterButtonText.text = "Filtro";
			helpIndexButtonText.text = "Índice";
			helpQuizButtonText.text = "Quiz";
			helpLanguageButtonText.text = "Idioma";
			helpSettingsButtonText.text = "Ajustes";
			helpShareButtonText.text = "Compartilhar";
			helpInfoButtonText.text = "Sobre";
			helpStoreButtonText.text = "Loja";
			helpPinsButtonText.text = "Marcadores";
			helpUnhideAllButtonText.text = "Mostrar tudo";
			helpHideSelectedButtonText.text = "Ocultar seleção";
			helpLayerMoreButtonText.text = "Adicionar camada";
			helpLayerModeButtonText.text = "Modo de camadas";
			helpLayerLessButtonText.text = "Remover camada";
			helpResetViewButtonText.text = "Redefinir vista";
			helpViewsButtonText.text = "Vistas";
			shareTitleText.text = "Compartilhar";
			shareEmailText.text = "E-mail";
			shareRateText.text = "Avaliar o app";
			shareEmailSubjectText = ptAppFullName;
			shareEmailBodyText = "Dê uma olhada neste app: " + ptAppFullName + " - www.sample-studio.example";
			infoTitleText.text = "Sobre";
			infoAppNameText.text = ptAppFullName;
			infoText.text = "Versão " + appVersionNumber + " " + appVersionType;
			infoWebsiteText.text = "Site";
			settingsTitleText.text = "Ajustes";
			backgroundColorTitleText.text = "Cor de fundo";
			storeTitleText.text = "Loja";
			storeFreeAppText.text = "Grátis";
			storeFullVersionText.text = "Versão completa";
			povAntButtonText.text = "Anterior";
			povPosButtonText.text = "Posterior";
			povLatButtonText.text = "Lateral";
			povMedButtonText.text = "Medial";
			povSupButtonText.text = "Superior";
			povInfButtonText.text = "Inferior";
			povButtonAllText.text = "Todas";
			filterGroupsTitleText.text = "Filtro";
			filterGroupsModelsTitleText.text = "Modelos";
			filterGroupsPinsTitleText.text = "Marcadores";
			bannerAnatomyForTheArtistFullTitleText.text = ptAppFullName;
			bannerAnatomyForTheArtistFullVersionText.text = "Versão completa";
			bannerAnatomyForTheArtistFullFeaturesText.text = "Todas as regiões do corpo";
			// Portuguese loading string; last assignment of the block.
			loadingText = "Carregando";
		}
		else
		{
			// Final else, English texts. Reached for "en", and so for any language name the first
			// chain did not recognise. Every code the first chain sets has its own block or is
			// "en", so the flag and texts agree for all shown inputs.
			regionsTitleText.text = "Regions";
			regionHeadButtonText.text = "Head";
			regionTrunkButtonText.text = "Trunk";
			regionUpperLimbButtonText.text = "Upper Limb";
			regionLowerLimbButtonText.text = "Lower Limb";
			regionFullBodyButtonText.text = "Full Body";
			systemsButtonText.text = "Systems";
			filterButtonText.text = "Filter";
			indexButtonText.text = "Index";
			quizButtonText.text = "Quiz";
			languageButtonText.text = "Language";
			hideInterfaceButtonHideText.text = "Hide interface";
			hideInterfaceButtonShowText.text = "Show interface";
			pinsButtonTextShow = "Show pins";
			pinsButtonTextHide = "Hide pins";
			hideButtonText.text = "Hide";
			unhideAllButtonText.text = "Show all";
			musclesLayersModeMultiString = "Multi layer";
			musclesLayersModeSingleString = "Single layer";
			frameAllButtonText.text = "Reset view";
			povButtonText.text = "Views";
			expandDetailsButtonOpenLocalText = "Show details";
			expandDetailsButtonCloseLocalText = "Hide details";
			detailsOriginTitleText.text = "Origin";
			detailsInsertionTitleText.text = "Insertion";
			detailsInnervationTitleText.text = "Innervation";
			detailsBloodSupplyTitleText.text = "Blood supply";
			detailsActionTitleText.text = "Action";
			detailsNameGalleryButtonText.text = "Gallery";
			detailsOriginGalleryButtonText.text = "Gallery";
			detailsInsertionGalleryButtonText.text = "Gallery";
			detailsInnervationGalleryButtonText.text = "Gallery";
			detailsBloodSupplyGalleryButtonText.text = "Gallery";
			detailsActionGalleryButtonText.text = "Gallery";
			languageTitleText.text = "Language";
			languageMainText.text = "Main language";
			languageSecondaryText.text = "Second language";
			// English note text, the fallback shown whenever no other block matches.
			languageNoteText.text = "The second language appears under each name.";
			helpOneFingerText.text = "Rotate";
			helpTwoFingersMoveText.text = "Move";
			helpTwoFingersZoomText.text = "Zoom";
			helpSingleTapText.text = "Select";
			helpDoubleTapModelText.text = "Isolate";
			helpDoubleTapPinText.text = "Zoom to pin";
			helpSystemsButtonText.text = "Systems";
			helpFilterButtonText.text = "Filter";
			helpIndexButtonText.text = "Index";
			helpQuizButtonText.text = "Quiz";
			helpLanguageButtonText.text = "Language";
			helpSettingsButtonText.text = "Settings";
			helpShareButtonText.text = "Share";
			helpInfoButtonText.text = "About";
			helpStoreButtonText.text = "Store";
			helpPinsButtonText.text = "Pins";
			helpUnhideAllButtonText.text = "Show all";
			helpHideSelectedButtonText.text = "Hide selected";
			helpLayerMoreButtonText.text = "Add layer";
			helpLayerModeButtonText.text = "Layer mode";
			helpLayerLessButtonText.text = "Remove layer";
			helpResetViewButtonText.text = "Reset view";
			helpViewsButtonText.text = "Views";
			shareTitleText.text = "Share";
			shareEmailText.text = "Email";
			shareRateText.text = "Rate this app";
			// The English e-mail subject uses enAppFullName, the same name shown on the info panel
			// and the banner.
			shareEmailSubjectText = enAppFullName;
			// The English body follows the same pattern as the other blocks: a fixed sentence, the
			// app name and a fixed suffix.
			shareEmailBodyText = "Take a look at this app: " + enAppFullName + " - www.sample-studio.example";
			infoTitleText.text = "About";
			infoAppNameText.text = enAppFullName;
			// With appVersionNumber "2.3" and appVersionType "Free", this line gives "Version 2.3
			// Free".
			infoText.text = "Version " + appVersionNumber + " " + appVersionType;
			infoWebsiteText.text = "Website";
			settingsTitleText.text = "Settings";
			backgroundColorTitleText.text = "Background color";
			storeTitleText.text = "Store";
			storeFreeAppText.text = "Free";
			storeFullVersionText.text = "Full version";
			povAntButtonText.text = "Anterior";
			povPosButtonText.text = "Posterior";
			povLatButtonText.text = "Lateral";
			povMedButtonText.text = "Medial";
			povSupButtonText.text = "Superior";
			povInfButtonText.text = "Inferior";
			povButtonAllText.text = "All";
			filterGroupsTitleText.text = "Filter";
			filterGroupsModelsTitleText.text = "Models";
			filterGroupsPinsTitleText.text = "Pins";
			// The banner title takes the English full app name, matching the info panel name
			// above.
			bannerAnatomyForTheArtistFullTitleText.text = enAppFullName;
			bannerAnatomyForTheArtistFullVersionText.text = "Full version";
			bannerAnatomyForTheArtistFullFeaturesText.text = "All regions of the body";
			// English loading string; last assignment of the fallback block.
			loadingText = "Loading";
		}
		// Runs after the chain so that it picks from the pin strings just stored for the new
		// language. It reads pinsVisible as it is at call time; a later change of visibility is
		// not reflected by this method.
		if (pinsVisible)
		{
			// Pins visible means the button shows the hide string, e.g. "Nascondi pin" when the
			// language is Italian.
			pinsButtonText.text = pinsButtonTextHide;
		}
		else
		{
			// Pins hidden means the button shows the show string, e.g. "Show pins" in English.
			pinsButtonText.text = pinsButtonTextShow;
		}
		// Exact comparison with "singleLayer". Any other value, including a differently cased one,
		// shows the multi-layer string.
		if (musclesLayersMode == "singleLayer")
		{
			// Single-layer mode shows the single-layer string stored for the new language.
			musclesLayersModeButtonText.text = musclesLayersModeSingleString;
		}
		else
		{
			// Every other mode value shows the multi-layer string.
			musclesLayersModeButtonText.text = musclesLayersModeMultiString;
		}
		// The button always receives the open string here, whatever state the details panel is in.
		// This method never writes the close string to the button; it only stores it in its field.
		expandDetailsButtonText.text = expandDetailsButtonOpenLocalText;
	}
}

/*
 * Holds the shared state of Camera_Script: fixed app identity strings, inspector-assigned
 * references to UI panels, buttons, texts and fonts, and private fields that carry input,
 * selection, camera, language and menu state between calls. Public instance fields are filled from
 * the inspector, while private ones start at the defaults set here and are changed by the class's
 * methods. For example, the content list builder reads content, languageMain and regionId and
 * writes groupId and the scene, drawing and rendering lists. The public static fields belong to
 * the type, so every instance and any other class share one value. Three small methods switch the
 * two menus on and off.
 */
using UnityEngine;
using System.Collections;
using Mono.Data.Sqlite;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityScript.Lang;

[System.Serializable]

public partial class Camera_Script : MonoBehaviour
{
    // App "codeName"
	private string appCodeName = "anatomyForTheArtist";

    //  App full names
    private string appShortName = "3D Anatomy for the Artist Lite";
    private string appSeriesName=string.Empty; //AppSeries does not exist
    /// <summary>
    /// All ten localized full names hold the same text, so giving one language its own title means
    /// changing only its field.
    /// </summary>
    private string enAppFullName = "3D Anatomy for the Artist";
    private string itAppFullName = "3D Anatomy for the Artist";
    private string frAppFullName = "3D Anatomy for the Artist";
    private string deAppFullName = "3D Anatomy for the Artist";
	private string jpAppFullName = "3D Anatomy for the Artist";
    private string koAppFullName = "3D Anatomy for the Artist";
	private string zhAppFullName = "3D Anatomy for the Artist";
	private string ruAppFullName = "3D Anatomy for the Artist";
	private string esAppFullName = "3D Anatomy for the Artist";
	private string ptAppFullName = "3D Anatomy for the Artist";
    //App version number
    private string appVersionNumber = "1.0";
    //App version type
    private string appVersionType = "Lite";
    
   
	//  EventSystem
    public EventSystem EventSystem; // to be assigned in the inspector
    
    //  Various System Info
    [System.NonSerialized]
	public static float cameraPosZ=-20;
    
    /// <summary>
    /// Static fields like this belong to the type, not to one camera object. In Unity they keep
    /// their value across scene loads while the app runs and do not appear in the inspector.
    /// </summary>
    [System.NonSerialized]
    public static bool allFramed=true;

    
    [System.NonSerialized]
    public static bool interactivity3d = true;

 	private bool suspended;
 	
	private string osType;

	private string lang;
	
	private string lang2;
	
	//Language variables
	private string languageMain;
	private string languageSecondary;
	
	private bool languageMainButtonClicked;
	
	private bool languageSecondaryButtonClicked;
	
	private bool latinFlagSecondaryLanguageButtonON;
    private bool italianFlagSecondaryLanguageButtonON;
    private bool frenchFlagSecondaryLanguageButtonON;
    private bool germanFlagSecondaryLanguageButtonON;
	private bool japaneseFlagSecondaryLanguageButtonON;
    private bool koreanFlagSecondaryLanguageButtonON;
	private bool chineseFlagSecondaryLanguageButtonON;
	private bool russianFlagSecondaryLanguageButtonON;
	private bool spanishFlagSecondaryLanguageButtonON;
	private bool portugueseFlagSecondaryLanguageButtonON;
	private bool englishFlagSecondaryLanguageButtonON;
	
	//Fonts
	public Font fontArial;
	public Font fontChineseIos;
	public Font fontChineseAndroid;
	public Font fontKoreanIos;
	public Font fontKoreanAndroid;
	public Font fontJapaneseIos;
	public Font fontJapaneseAndroid;

	// Splash Panel
	public GameObject loadingLanguagePanel;
	public RawImage loadingLanguageImage;
	private int deviceMemoryLimit = 800; // in MB
	
	// Init panel
	public GameObject bannerCatfishPanel;
	public GameObject bannerAnatomyForTheArtistFullButton;

    private int bannerCounter = 1;
    private int bannerCounterBlock = 2;

	private bool bannerCatfishVisible;

	public Text bannerAnatomyForTheArtistFullTitleText;
	public Text bannerAnatomyForTheArtistFullVersionText;
	public Text bannerAnatomyForTheArtistFullFeaturesText;

    private string deviceOrientation;
	
	private string lastDeviceOrientation;
	private Resolution dispalyResolution;
	
	private int lastScreenWidth;
	
	private int lastScreenHeight;
	
	private bool fullScreenMode;
	
	private float screenDpi;
	
 	private float deviceScreenFactor;
    
    private float deviceScreenSize;
    
	private float deviceScreenWidth;
	
	private float deviceScreenHeight;
	
	private float screenRes;	
	
	private float deviceSize;
	
	private bool isTouchDevice;
	
	//  App touch state variables
	private bool touchOverInterface;
	
	private bool isPanning=false;
	
	private bool isZooming=false;
	
	//  Camera variables
	private bool newRegion=true;
	
	/// <summary>
	/// Both limits are negative, and the "min" value is nearer zero than the "max" value, so any
	/// comparison against them has to account for the sign.
	/// </summary>
	private float cameraDistMin=-1;
	
	private float cameraDistMax=-4;
	
	//Touch variables
	private Touch touch;
	private Touch touch1;
	private Touch touch2;
	private Vector2 curTouchesDist;
	private Vector2 prevTouchesDist;
	private float deltaPinch;
	private float zoomSpeedTouch = 3.0f;	
	private bool panCameraTouch = false;	
	private Vector2 touchDeltaPosition;
	private float dragSpeedTouch;
	
	//Mouse variables
	private float zoomSpeedMouse = 0.15f;
	private float mousePosX;
	private float mousePosY;
	private float panSpeedMouse = 0.34f;
	
	private Vector3 lastMousePosition;
	private Vector3 deltaMousePosition;
	
	//Double tap&&click variables
	private float tapsCount;
	private float firstTapTime;
	private float tapDelay = 0.4f;
	
	//Model and pin selection variables
	private bool itemSelected;
	private bool pinSelected;
    private RaycastHit hit;
	private Vector3 itemSoloSelectedPos;
	
	
	//Database variables
	private string DatabaseName = "AnatomyForTheArtist.sqlite";
	dbAccess db;
	
	//Pin and model selection variables
	private string selectedModelTableName;
	private string selectedPinTableName;
	private string selectedPinGroupName;
	private Collider colliderModel;
	private Collider colliderPin;
	private string colliderName;
	private Collider selectedPinDisc;
	private string selectedPinNeedleName;
	private int selectedModelId;
	private int modelGroupId;
	private int modelGroupIdIsolated;
	private int selectedPinId;
	private string selectedModelName;
	
	/// <summary>
	/// UnityScript's Array rather than a generic list: it grows with Add, reports its size through
	/// length and returns plain objects. That is why the list builder reads its elements back
	/// through casts and Convert.ToInt32.
	/// </summary>
	private Array selectedHiddenModelsArray = new Array();
	private Array selectedVisibleModelsArray = new Array();
	
	private string selectedModelIdString;
	
	private string musclesModelIdString;
	private string nervesModelIdString;
	private string veinsModelIdString;
	private string arteriesModelIdString;
	
	private string pinName;
	
	
	//3D model visible arrays
	private GameObject[] bonesModelsVisibleArray;
	private GameObject[] bonesModelsHiddenArray;
	/// <summary>
	/// For muscles, musclesLayersModeSwitch reads an integer id from each visible model's name
	/// after its first five characters. It finds the hidden partner in the next array by the name
	/// Mus_MH plus that id, so both naming patterns must hold for a layer to show and become
	/// clickable.
	/// </summary>
	private GameObject[] musclesModelsVisibleArray;
	private GameObject[] musclesModelsHiddenArray;
	private GameObject[] nervesModelsVisibleArray;
	private GameObject[] nervesModelsHiddenArray;
	private GameObject[] veinsModelsVisibleArray;
	private GameObject[] veinsModelsHiddenArray;
	private GameObject[] arteriesModelsVisibleArray;
	private GameObject[] arteriesModelsHiddenArray;
	
	private GameObject[] allModelsHiddenArray;
	private Array allVisibleModelsArray;
	
	private Color selectedBonesColor;
	private Color selectedMusclesColor;
	private Color selectedNervesColor;
	private Color selectedVeinsColor;
	private Color selectedArteriesColor;
	
	private Color unselectedBonesColor;
	private Color unselectedMusclesColor;
	private Color unselectedNervesColor;
	private Color unselectedVeinsColor;
	private Color unselectedArteriesColor;
	
	//Pin visible arrays
	private GameObject[] pinsArray;
	private GameObject[] pinsDiscArray;
	private GameObject[] pinsBonesArray;
	private GameObject[] pinsMusclesArray;
	private GameObject[] pinsNervesArray;
	private GameObject[] pinsVeinsArray;
	private GameObject[] pinsArteriesArray;
	
	private GameObject[] pinsBonesDiscArray;
	private GameObject[] pinsMusclesDiscArray;
	private GameObject[] pinsNervesDiscArray;
	private GameObject[] pinsVeinsDiscArray;
	private GameObject[] pinsArteriesDiscArray;
	
	private Color selectedPinColor;
	
	private Color pinsBonesColor;
	private Color pinsMusclesColor;
	private Color pinsNervesColor;
	private Color pinsVeinsColor;
	private Color pinsArteriesColor;
    
	private Array pinsItemSoloArray;
	
	private bool updatePinScaling;
	private float pinScaler;
	private float pinScalerDivider;
	private float pinScalerMin;
	private float pinScalerMax;
	
	//Buttons pins enabled variable
	private bool buttonPinsEnabled=true;
	private bool pinsVisible;
	
	//Toggles selection variables
	private bool bonesToggleIsOn;
	private bool musclesToggleIsOn;
	private bool nervesToggleIsOn;
	private bool veinsToggleIsOn;
	private bool arteriesToggleIsOn;
	
	private bool pinsBonesToggleIsOn;
	private bool pinsMusclesToggleIsOn;
	private bool pinsNervesToggleIsOn;
	private bool pinsVeinsToggleIsOn;
	private bool pinsArteriesToggleIsOn;
	
	private GameObject bonesExtraPins;
	
	// Details panel
	private string label;
	private int labelWidth=100;
	
	//Item selection variables
	private bool noSelection=true;
	private bool framingItem;
	private bool itemSolo;
	private bool selectedWithDoubleClick;
	
	//Frame an item
	private Vector3 cameraStartPos;
	private float cameraMovTime;
	
	//Frame all items
	private float cameraFrameItemX;
	private float cameraFrameItemY;
	private float vFOV;
	private float vFOVInRads;
	private float hFOVInRads;
	private float hFOV;
	
	//Bounding box
	private float boundingBoxMargin=0.5f;
	private float itemHorizExtent;
	private float itemVertExtent;	
	
	private float maxBoundingBoxX;
	private float minBoundingBoxX;
	private float maxBoundingBoxY;
	private float minBoundingBoxY;
	private float maxBoundingBoxZ;
	private float minBoundingBoxZ;
	
	//Regions
	[System.NonSerialized]
	public static bool regionsIndex;
	
	private GameObject Region;
	
	//Loading variables
	private bool loading=false;
	
	private string loadingText;
	
	private float screenSmallerSide;
	
	private float deviceSmallerSide;
	
	//Load new scene
	private AsyncOperation levelLoaded;	
	
	//Orthogonal views animation variables
	[System.NonSerialized]
	public static bool orthoViewAni;
	
	[System.NonSerialized]
	public static float orthoViewTime;
	
	/// <summary>
	/// One static flag per view direction. Other classes can read or set them without a reference
	/// to the camera object.
	/// </summary>
	[System.NonSerialized]
	public static bool antView;
	
	[System.NonSerialized]
	public static bool posView;
	
	[System.NonSerialized]
	public static bool latView;
	
	[System.NonSerialized]
	public static bool medView;
	
	[System.NonSerialized]
	public static bool supView;
	
	[System.NonSerialized]
	public static bool infView;

    //UI menu system
	public Canvas menuSystemsCanvas;
	
	public GameObject menuSystems;
	
    /// <summary>
    /// Menu visibility is tracked apart from the objects' active state: showMenu3D sets this false
    /// without deactivating menuSystems, and hideMenuSystems deactivates it without touching this
    /// flag.
    /// </summary>
    private bool menuSystemsVisible;
	
    public GameObject menu3D;
    
    private bool menu3DVisible;
    
    public GameObject loadingCanvas;
    
    public RawImage loadingImage;
    
    public GameObject galleryCanvas;

    public GameObject buttonCloseMenuSystems;
	
    public GameObject loadingSceneText;
    
    private string region=string.Empty;

    private string system=string.Empty;

    private int sceneId;

    private string scene = string.Empty;

    private string lastScene = string.Empty;
    
    // All interface objects static array
    private GameObject[] interface3dArray;
    
    private bool interfaceHidden;
    
    /// <summary>
    /// Only deactivates the object; menuSystemsVisible keeps its old value.
    /// </summary>
    public void hideMenuSystems() => menuSystems.SetActive(false);

    /// <summary>
    /// Likewise leaves menu3DVisible unchanged.
    /// </summary>
    public void hideMenu3D() => menu3D.SetActive(false);

    /// <summary>
    /// Activates the 3D menu and records it as the visible one, marking the systems menu as not
    /// visible.
    /// </summary>
    public void showMenu3D()
    {
        menu3D.SetActive(true);
        menuSystemsVisible = false;
        menu3DVisible = true;
    }

	// Buttons for Regions
	public Text regionsTitleText;
	/// <summary>
	/// chooseRegion recolours these labels: grey (0.51 per channel) when idle, white when their
	/// region is chosen.
	/// </summary>
	public Text regionHeadButtonText;
	public Text regionTrunkButtonText;
	public Text regionUpperLimbButtonText;
	public Text regionLowerLimbButtonText;
	public Text regionFullBodyButtonText;	
	
	public GameObject systemsButton;
	public Text systemsButtonText;
	public Button filterButton;
	public Text filterButtonText;
	public Button indexButton;
	public Text indexButtonText;
	public Button quizButton;
	public Text quizButtonText;
	public Button languageButton;
	public Text languageButtonText;
	public GameObject hideInterfaceButton;
	public Text hideInterfaceButtonHideText;
	public Text hideInterfaceButtonShowText;
	public GameObject pinsButton;
	public Text pinsButtonText;
	private string pinsButtonTextHide;
    private string pinsButtonTextShow;
    public GameObject hideButton;
	public Text hideButtonText;
	/// <summary>
	/// musclesLayersModeSwitch disables this Button in multi-layer mode and enables it in
	/// single-layer mode. It also reads a Button component from the unhideAllButtonText object and
	/// sets its interactable flag, so that object needs a Button too.
	/// </summary>
	public GameObject unhideAllButton;
	public Text unhideAllButtonText;
	public Button musclesLayersModeButton;
	public Text musclesLayersModeButtonText;
	
	/// <summary>
	/// Written to musclesLayersModeButtonText when the mode flips: the multi string goes with
	/// multiLayers, the single string with singleLayer.
	/// </summary>
	private string musclesLayersModeMultiString;
	private string musclesLayersModeSingleString;
	public Button musclesLayerLessButton;
	/// <summary>
	/// When musclesLayersModeSwitch shows all layers, it disables the more button and enables the
	/// less button.
	/// </summary>
	public Button musclesLayerMoreButton;
	
	public GameObject frameAllButton;
	public Text frameAllButtonText;
	public GameObject povButton;
	public Text povButtonText;

	// Other UI items
	public GameObject menuSystemsScrollRect;
	public GameObject menuSystemsScrollbar;
	
	//UI support panels
	public GameObject detailsPanel;
	public GameObject detailsContainerPanel;
	private bool openDetailsPanel;
	private float detailsPanelAniTime;
	
	private bool openMusclesDetailsPanel;
	private bool closeMusclesDetailsPanel;
	private float musclesDetailsPanelAniTime;
	
	public GameObject namePanel;
	
	private bool detailsPanelIsOpen;
	public GameObject expandDetailsButton;
	public Text expandDetailsButtonText;
	private string expandDetailsButtonOpenLocalText;
	private string expandDetailsButtonCloseLocalText;
	public GameObject musclesDetailsPanel;
	private bool musclesDetailsPanelIsOpen;
	
	public Text detailsOriginTitleText;
	public Text detailsInsertionTitleText;
	public Text detailsInnervationTitleText;
	public Text detailsBloodSupplyTitleText;
	public Text detailsActionTitleText;
	
	public GameObject detailsNameGalleryButton;
	public GameObject detailsOriginGalleryButton;
	public GameObject detailsInsertionGalleryButton;
	public GameObject detailsInnervationGalleryButton;
	public GameObject detailsBloodSupplyGalleryButton;
	public GameObject detailsActionGalleryButton;
	
	public Text detailsNameGalleryButtonText;
	public Text detailsOriginGalleryButtonText;
	public Text detailsInsertionGalleryButtonText;
	public Text detailsInnervationGalleryButtonText;
	public Text detailsBloodSupplyGalleryButtonText;
	public Text detailsActionGalleryButtonText;
	
	//Texts in details panel
	public Text detailNameText;
	public GameObject detailName2Text;
	public Text detailOriginText;
	public Text detailInsertionText;
	public Text detailInnervationText;
	public Text detailBloodSupplyText;
	public Text detailActionText;
	public GameObject detailGalleryPanel;
	public GameObject detailGalleryImg;
	public Text detailGalleryImgLabel;
	
	public GameObject languagePanel;
	public Text languageTitleText;
	public Text languageSecondaryText;
	public Text languageMainText;
	public Text languageNoteText;
	
	/// <summary>
	/// load_SystemsRows recognises nine main-language codes for scene names: it, fr, de, jp, ko,
	/// zh, ru, es and pt. Any other main language, English included, shows the default name column.
	/// </summary>
	public GameObject englishFlagMainLanguageButton;
	public GameObject italianFlagMainLanguageButton;
    public GameObject frenchFlagMainLanguageButton;
    public GameObject germanFlagMainLanguageButton;
	public GameObject japaneseFlagMainLanguageButton;
    public GameObject koreanFlagMainLanguageButton;
	public GameObject chineseFlagMainLanguageButton;
	public GameObject russianFlagMainLanguageButton;
	public GameObject spanishFlagMainLanguageButton;
	public GameObject portugueseFlagMainLanguageButton;
	
	public Text englishFlagMainLanguageButtonText;
	public Text italianFlagMainLanguageButtonText;
    public Text frenchFlagMainLanguageButtonText;
    public Text germanFlagMainLanguageButtonText;
	public Text japaneseFlagMainLanguageButtonText;
    public Text koreanFlagMainLanguageButtonText;
	public Text chineseFlagMainLanguageButtonText;
	public Text russianFlagMainLanguageButtonText;
	public Text spanishFlagMainLanguageButtonText;
	public Text portugueseFlagMainLanguageButtonText;
	

	
	/// <summary>
	/// The secondary set has eleven buttons, one more than the main set, because it adds Latin.
	/// </summary>
	public GameObject latinFlagSecondaryLanguageButton;
	public GameObject englishFlagSecondaryLanguageButton;
	public GameObject italianFlagSecondaryLanguageButton;
    public GameObject frenchFlagSecondaryLanguageButton;
    public GameObject germanFlagSecondaryLanguageButton;
	public GameObject japaneseFlagSecondaryLanguageButton;
    public GameObject koreanFlagSecondaryLanguageButton;
	public GameObject chineseFlagSecondaryLanguageButton;
	public GameObject russianFlagSecondaryLanguageButton;
	public GameObject spanishFlagSecondaryLanguageButton;
	public GameObject portugueseFlagSecondaryLanguageButton;
	
	public Text latinFlagSecondaryLanguageButtonText;
	public Text englishFlagSecondaryLanguageButtonText;
	public Text italianFlagSecondaryLanguageButtonText;
    public Text frenchFlagSecondaryLanguageButtonText;
    public Text germanFlagSecondaryLanguageButtonText;
	public Text japaneseFlagSecondaryLanguageButtonText;
    public Text koreanFlagSecondaryLanguageButtonText;
	public Text chineseFlagSecondaryLanguageButtonText;
	public Text russianFlagSecondaryLanguageButtonText;
	public Text spanishFlagSecondaryLanguageButtonText;
	public Text portugueseFlagSecondaryLanguageButtonText;
	
	
	public GameObject helpButton;
	private int helpButtonPressed=0;
	
	public GameObject helpPanel;
	
	private bool helpVisible;
	
	public Text helpOneFingerText;
	public Text helpTwoFingersMoveText;
	public Text helpTwoFingersZoomText;
	public Text helpSingleTapText;
	public Text helpDoubleTapModelText;
	public Text helpDoubleTapPinText;
	public Image helpOneFingerImage;
	public Image helpTwoFingersMoveImage;
	public Image helpTwoFingersZoomImage;
	public Image helpSingleTapImage;
	public Image helpDoubleTapModelImage;
	public Image helpDoubleTapPinImage;
	
	public Text helpSystemsButtonText;
	public Text helpFilterButtonText;
	public Text helpIndexButtonText;
	public Text helpQuizButtonText;
	public Text helpLanguageButtonText;
	public Text helpSettingsButtonText;
	public Text helpShareButtonText;
	public Text helpInfoButtonText;
	public Text helpStoreButtonText;
	public Text helpPinsButtonText;
	public Text helpUnhideAllButtonText;
	public Text helpHideSelectedButtonText;
	public Text helpLayerMoreButtonText;
	public Text helpLayerModeButtonText;
	public Text helpLayerLessButtonText;
	public Text helpResetViewButtonText;
	public Text helpViewsButtonText;
	
	public GameObject sharePanel;
	public Text shareTitleText;
	public Text shareEmailText;
	public Text shareFacebookText;
	public Text shareTwitterText;
	
	private string shareEmailSubjectText;
    private string shareEmailBodyText;
	
    public Text shareRateText;
	
	public GameObject infoPanel;
	public Text infoTitleText;
	public Text infoAppNameText;
	
	public Text infoText;
	public Text infoWebsiteText;
	public Text infoFacebookText;
	public Text infoYoutubeText;
	
	public GameObject settingsPanel;
    public Text settingsTitleText;
	public Text backgroundColorTitleText;
	public GameObject backgroundColor1Button;
	public GameObject backgroundColor2Button;
	public GameObject backgroundColor3Button;
	
	private int backgroundColor;
	
	public GameObject storePanel;
	public Text storeTitleText;
	public GameObject storeContentPanel;
	public GameObject storeAppPanel;
	public GameObject storeButton;
	public Text storeButtonText;
	public Text storeFreeAppText;
	public Text storeFullVersionText;
	
	private bool storeCreated;
	
	//Point of view UI panel
	public GameObject povPanel;
	public GameObject povAntButton;
	public GameObject povPosButton;
	public GameObject povLatButton;
	public GameObject povMedButton;
	public GameObject povSupButton;
	public GameObject povInfButton;
	
	public Text povAntButtonText;
	public Text povPosButtonText;
	public Text povLatButtonText;
	public Text povMedButtonText;
	public Text povSupButtonText;
	public Text povInfButtonText;
	
	public GameObject povButtonAll;
	public GameObject povButton1;
	public GameObject povButton2;
	public GameObject povButton3;
	public GameObject povButton4;
	public GameObject povButton5;
	
	public Text povButtonAllText;
	public Text povButton1Text;
	public Text povButton2Text;
	public Text povButton3Text;
	public Text povButton4Text;
	public Text povButton5Text;
	
	//Filter groups panel
	private int numberOfVisibleGroups;
	
	public GameObject filterGroupsContainerPanel;
	public GameObject filterGroupsScrollPanel;
	public Text filterGroupsTitleText;
	public Text filterGroupsModelsTitleText;
	public Text filterGroupsPinsTitleText;
	
	public GameObject filterGroupsPanel;
	public GameObject filterGroupRowPanel;
	public Toggle filterGroupToggle;
	public Text filterGroupToggleText;
	
	public Toggle filterGroupPinsToggle;
	public Image filterGroupPinsImage;
	
	private ArrayList groupsHierarchyArrayList=new ArrayList();
	
	private bool pinsBonesEnabled = false; //Used to enable/disable pins toggles
	
	private bool groupBonesPinsToggleEnabled;
	private bool groupMusclesPinsToggleEnabled;
	private bool groupNervesPinsToggleEnabled;
	private bool groupVeinsPinsToggleEnabled;
	private bool groupArteriesPinsToggleEnabled;
	
	
	//Muscle Layers
	private ArrayList musclesLayersArrayList;
	
	/// <summary>
	/// musclesLayersModeSwitch sets this to maxMusclesLayer, because that switch makes every listed
	/// layer visible.
	/// </summary>
	private int currentMusclesLayer;
	private int maxMusclesLayer;
	private int minMusclesLayer;
	/// <summary>
	/// musclesLayersModeSwitch only logs this value, next to the current layer.
	/// </summary>
	private int lastMusclesLayer;
	
	private bool muscleLayerFound;
	
	private string musclesLayersMode="multiLayers";
	
	/// <summary>
	/// Both flags are cleared at the end of every mode switch.
	/// </summary>
	private bool singleLayerMore;
	private bool singleLayerLess;
	
	
	
	//Content
	private string content="3D";
	
	//Regions buttons
	public Button regionsContent3DButton;
	/// <summary>
	/// The three content tabs: chooseContent gives all three their plain sprites, then gives the
	/// chosen one its _on sprite.
	/// </summary>
	public Button regionsContentDrawingsButton;
	public Button regionsContentRenderingsButton;
	
	//Regions buttons
	private int regionId;
	
	private int region1;
	private int region2;
	private int region3;
	private int region4;
	private int region5;
	
	/// <summary>
	/// chooseRegion ties regionId 1 to 5 to these buttons in order, Head to Full Body.
	/// chooseContent leaves only Upper Limb active for 3D and only Full Body active for drawings
	/// and renderings.
	/// </summary>
	public GameObject regionHeadButton;
	public GameObject regionTrunkButton;
	public GameObject regionUpperLimbButton;
	public GameObject regionLowerLimbButton;
	public GameObject regionFullBodyButton;
	
	// Group system / group hierarchy related
	private int groupId;
	private bool bones_group;
    private bool muscles_group;
    private bool nerves_group;
    private bool veins_group;
    private bool arteries_group;
	
    // SystemsArray related
	private ArrayList scenesArrayList=new ArrayList();
	
	// DrawingsArray related
	private ArrayList drawingsArrayList=new ArrayList();
	
	//RenderingsArray
	private ArrayList renderingsArrayList=new ArrayList();
	
	//UI System panel, content, plus/minus and plane buttons
	public GameObject systemsPanel;
	
	/// <summary>
	/// Cloned once per scene row, with each clone parented under systemsPanel; the template itself
	/// is never moved or destroyed by the list builder.
	/// </summary>
	public GameObject scenePanel; //also content panel
	public GameObject sceneButton; //also content button
	/// <summary>
	/// Overwritten with each scene's localized name just before each sceneButton clone, so after a
	/// rebuild it holds the last scene's label.
	/// </summary>
	public Text sceneButtonText; //also content button text
	
	/// <summary>
	/// Drawing and rendering templates are cloned the same way, but their rows get only an icon
	/// sprite and no text.
	/// </summary>
	public GameObject drawingPanel;
	public GameObject drawingButton; //also content button
	
	public GameObject renderingPanel;
	public GameObject renderingButton; //also content button

	public GameObject centerObj;	
}

/*
 * Steps the muscle models through depth layers and sets up screen, preference and UI state at
 * startup. The two layer methods walk the rows of musclesLayersArrayList, each a pair of muscle id
 * and layer. They match each id to the number parsed from each visible model's name, switch that
 * model on or off, and do the same for the collider of the hidden model with the same number. They
 * then move currentMusclesLayer by one and call themselves again when no row matched, so empty
 * layers are skipped. In singleLayer mode, singleLayerMore and singleLayerLess correct the layer
 * index when the direction changes. Start sets isTouchDevice before it ends with CalculateUiScale,
 * which reads that flag.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using Mono.Data.Sqlite;
using System.Data;
using System.Text;

public partial class Camera_Script : MonoBehaviour
{
	public virtual void musclesLayerLess()
	{
		// Any current selection is cleared before layers change; removing a layer also makes
		// "unhide all" usable again.
		deselectAll();
		unhideAllButton.GetComponent<Button>().interactable = true;
		unhideAllButtonText.GetComponent<Button>().interactable = true;
		
		var muscleId = 0;
		var layer = 0;
		var modelName = "";
		var muscleNumberParsed = 0;

		if(musclesLayersMode == "singleLayer"){
			
			// While models are selected, the button restores hidden models instead of stepping
			// down a layer.
			if(selectedVisibleModelsArray.length > 0 ){
				unhideAll();
			}else{
				
				// After a "more" step, currentMusclesLayer equals the shown layer, so it is
				// lowered once more here. For example, with layer 3 shown the index is 3; this
				// line makes it 2, layer 2 is shown, and the index ends at 1.
				if(singleLayerMore == true) currentMusclesLayer -= 1;
				singleLayerMore = false;
				singleLayerLess = true;
				musclesLayerMoreButton.GetComponent<Button>().interactable = true;
				muscleLayerFound = false;
				
				foreach(System.Collections.ArrayList item in musclesLayersArrayList){      
					muscleId = System.Convert.ToInt32(item[0]);
					layer = System.Convert.ToInt32(item[1]);         
					
					for(var i = 0 ; i < musclesModelsVisibleArray.Length ; i++){
					
						modelName = musclesModelsVisibleArray[i].name;
						// Drops the first five characters of the model name and parses the rest as
						// the muscle number, which must be an integer or int.Parse throws.
						muscleNumberParsed = int.Parse(modelName.Substring(5, modelName.Length - 5));		
						
						if(muscleNumberParsed == muscleId){
							
							// Every muscle on another layer is turned off, so only the current
							// layer stays visible.
							if(layer != currentMusclesLayer){						
								
								if(musclesModelsVisibleArray[i].activeSelf){
							
									musclesModelsVisibleArray[i].SetActive(false);
									
									for(i = 0 ; i < musclesModelsHiddenArray.Length ; i++){			
										// Hidden counterparts are named "Mus_MH" plus the muscle
										// number, e.g. muscle 12 pairs with "Mus_MH12"; their
										// colliders follow the visible model.
										if(musclesModelsHiddenArray[i].name==("Mus_MH" + muscleNumberParsed)) musclesModelsHiddenArray[i].GetComponent<Collider>().enabled = false;
									}
								}						
							}else if(layer == currentMusclesLayer){
								musclesModelsVisibleArray[i].SetActive(true);
								
								for(i = 0 ; i < musclesModelsHiddenArray.Length ; i++){			
									if(musclesModelsHiddenArray[i].name==("Mus_MH" + muscleNumberParsed)) musclesModelsHiddenArray[i].GetComponent<Collider>().enabled = true;
								}						
								muscleLayerFound = true;	
							}
						}
					}
				}
			
				currentMusclesLayer -= 1;
				// Recurses when no muscle had the current layer, so an empty layer is passed over
				// in one press.
				if(!muscleLayerFound) musclesLayerLess();
				
				// Once the index falls below minMusclesLayer, the button is disabled and the index
				// is clamped back to the minimum.
				if(currentMusclesLayer == minMusclesLayer-1){
					musclesLayerLessButton.GetComponent<Button>().interactable = false;
					currentMusclesLayer = minMusclesLayer;
					singleLayerLess = false;
				}
			}
			
		}else if(musclesLayersMode == "multiLayers"){	
			
			if(selectedVisibleModelsArray.length > 0 ){
				unhideAll();
			}else{
				
				musclesLayerMoreButton.GetComponent<Button>().interactable = true;

				// In multiLayers mode the index is lowered first, and every muscle above the new
				// index is hidden. For example, 4 becomes 3 and layer 4 disappears, while lower
				// layers stay visible.
				currentMusclesLayer -= 1;
				muscleLayerFound = false;
				
				foreach(System.Collections.ArrayList item in musclesLayersArrayList){      
					muscleId = System.Convert.ToInt32(item[0]);
					layer = System.Convert.ToInt32(item[1]);         
					
					for(var i = 0 ; i < musclesModelsVisibleArray.Length ; i++){
					
						modelName = musclesModelsVisibleArray[i].name;
						muscleNumberParsed = int.Parse(modelName.Substring(5, modelName.Length - 5));		
						
						if(muscleNumberParsed == muscleId && layer > currentMusclesLayer && musclesModelsVisibleArray[i].activeSelf){			
							musclesModelsVisibleArray[i].SetActive(false);
									
							for(i = 0 ; i < musclesModelsHiddenArray.Length ; i++){			
								if(musclesModelsHiddenArray[i].name==("Mus_MH" + muscleNumberParsed)) musclesModelsHiddenArray[i].GetComponent<Collider>().enabled = false;
							}				
							muscleLayerFound = true;
						}
					}
				}
				
				// Repeats the step when nothing above the new index was still visible.
				if(!muscleLayerFound) musclesLayerLess();
				if(currentMusclesLayer == minMusclesLayer-1) musclesLayerLessButton.GetComponent<Button>().interactable = false;
			}
		}

		// Stores the layer reached for use outside these two methods.
		lastMusclesLayer = currentMusclesLayer;
	}
	
	public virtual void musclesLayerMore()
	{	
		deselectAll();
		
		var muscleId = 0;
		var layer = 0;
		var modelName = "";
		var muscleNumberParsed = 0;
			
		if(musclesLayersMode == "singleLayer"){
			
			if(singleLayerLess == true) currentMusclesLayer += 1;
			singleLayerMore = true;
			singleLayerLess = false;
			musclesLayerLessButton.GetComponent<Button>().interactable = true;
			
			muscleLayerFound = false;
			
			foreach(System.Collections.ArrayList item in musclesLayersArrayList){      
				muscleId = System.Convert.ToInt32(item[0]);
				layer = System.Convert.ToInt32(item[1]);         
				for(var i = 0 ; i < musclesModelsVisibleArray.Length ; i++){
				
					modelName = musclesModelsVisibleArray[i].name;
					muscleNumberParsed = int.Parse(modelName.Substring(5, modelName.Length - 5));		
					
					if(muscleNumberParsed == muscleId){
						
						// Only the layer above the index is shown; all other matched muscles are
						// hidden along with their hidden-model colliders.
						if(layer == currentMusclesLayer+1){
							muscleLayerFound = true;
							musclesModelsVisibleArray[i].SetActive(true);
							
							for(i = 0 ; i < musclesModelsHiddenArray.Length ; i++){					
								if(musclesModelsHiddenArray[i].name==("Mus_MH" + muscleNumberParsed)) musclesModelsHiddenArray[i].GetComponent<Collider>().enabled = true;
							}							
							
						}else{							
							musclesModelsVisibleArray[i].SetActive(false);
							for(i = 0 ; i < musclesModelsHiddenArray.Length ; i++){
								if(musclesModelsHiddenArray[i].name==("Mus_MH" + muscleNumberParsed)) musclesModelsHiddenArray[i].GetComponent<Collider>().enabled = false;
							}				
						}
					}
				}
			}
			currentMusclesLayer += 1;
			// Recurses past layers that have no muscles.
			if(!muscleLayerFound) musclesLayerMore();

			// Reaching maxMusclesLayer disables "more" and "unhide all" and leaves the index at
			// max-1, so that a following "less" lowers it correctly.
			if(currentMusclesLayer == maxMusclesLayer){
				musclesLayerMoreButton.GetComponent<Button>().interactable = false;
				currentMusclesLayer = maxMusclesLayer-1;
				singleLayerMore = false;
				unhideAllButton.GetComponent<Button>().interactable = false;
				unhideAllButtonText.GetComponent<Button>().interactable = false;
			}
		}else if(musclesLayersMode == "multiLayers"){
			
			musclesLayerLessButton.GetComponent<Button>().interactable = true;	
			muscleLayerFound = false;
			
			foreach(System.Collections.ArrayList item in musclesLayersArrayList){      
				muscleId = System.Convert.ToInt32(item[0]);
				layer   = System.Convert.ToInt32(item[1]);         
				for(var i = 0 ; i < musclesModelsVisibleArray.Length ; i++){
				
					modelName = musclesModelsVisibleArray[i].name;
					muscleNumberParsed = int.Parse(modelName.Substring(5, modelName.Length - 5));		
					
					// In multiLayers mode layers accumulate: the next layer is added and nothing
					// already shown is hidden.
					if(muscleNumberParsed == muscleId && layer == currentMusclesLayer+1){
						muscleLayerFound = true;
						musclesModelsVisibleArray[i].SetActive(true);
						
						for(i = 0 ; i < musclesModelsHiddenArray.Length ; i++){					
							if(musclesModelsHiddenArray[i].name==("Mus_MH" + muscleNumberParsed)) musclesModelsHiddenArray[i].GetComponent<Collider>().enabled = true;
						}						
						
					}
				}
			}
			currentMusclesLayer += 1;
			if(!muscleLayerFound) musclesLayerMore();

			if(currentMusclesLayer == maxMusclesLayer){
				musclesLayerMoreButton.GetComponent<Button>().interactable = false;	
				unhideAllButton.GetComponent<Button>().interactable = false;
				unhideAllButtonText.GetComponent<Button>().interactable = false;
			}
		}
		lastMusclesLayer = currentMusclesLayer;
	}
	
	public virtual void Awake()
	{
		// On non-touch platforms the app switches to full screen at the monitor's current
		// resolution; CalculateUiScale later reads this resolution.
		if(!isTouchDevice){
			dispalyResolution = Screen.currentResolution;
			Screen.SetResolution(dispalyResolution.width, dispalyResolution.height, true);
			fullScreenMode = false;		
		}
		
		// A square screen counts as portrait.
		if(Screen.width > Screen.height){
			deviceOrientation = "landscape";
		}else{
			deviceOrientation = "portrait";
		}				
		
		lastDeviceOrientation = deviceOrientation;				
	}
	
	public virtual void Start()
	{
		if (!SystemInfo.supportsImageEffects)
			Debug.Log  ("Image effects not supported");
		if (!SystemInfo.supportsRenderTextures)
			Debug.Log ("Render textures not supported");
			
		osType = "android";			
			
		// Scales the drag threshold with the canvas; a scale factor of 2 gives 100 pixels.
		EventSystem.pixelDragThreshold = (int)(50 * menuSystemsCanvas.scaleFactor);
	
		if(PlayerPrefs.HasKey("backgroundColorPref") == true){
			backgroundColor = PlayerPrefs.GetInt("backgroundColorPref");
			chooseBackgroundColor(backgroundColor);
		}else{
			// Background color 1 is the default when no preference is stored.
			chooseBackgroundColor(1);
		}

		// Text translations
		if(PlayerPrefs.HasKey("langPref") == true){
			lang = PlayerPrefs.GetString("langPref");
			changeLanguageMain(lang);
		}else{
			// With no saved choice, the language is the system language's enum name, e.g.
			// "English".
			lang = Application.systemLanguage.ToString();
			changeLanguageMain(lang);
		}
		Debug.Log("lang: " + Application.systemLanguage.ToString());
		
		if(PlayerPrefs.HasKey("lang2Pref") == true){
			lang2 = PlayerPrefs.GetString("lang2Pref");
			changeLanguageSecondary(lang2);
		}else{
			// The secondary language defaults to Latin.
			lang2 = "Latin";
			changeLanguageSecondary(lang2);
		}
		
		if(PlayerPrefs.HasKey("helpButtonPressedPref") == true){
			helpButtonPressed = PlayerPrefs.GetInt("helpButtonPressedPref");
		}else{
			helpButtonPressed = 0;
		}
		
		// Opens the database named by DatabaseName.
		db = new dbAccess();
		db.OpenDB(DatabaseName);

		Debug.Log("SystemInfo.systemMemorySize:" + SystemInfo.systemMemorySize);
		Debug.Log("SystemInfo.graphicsMemorySize:" + SystemInfo.graphicsMemorySize);
		
        // osType is set to "android" just above, so only the memory check decides whether
        // antialiasing is turned off.
        if (osType == "android" && SystemInfo.systemMemorySize < deviceMemoryLimit){
    		QualitySettings.antiAliasing = 0;
        }
		
		showMenuSystems();
		hideMenu3D();
		
		galleryCanvas.SetActive(false);
		loadingCanvas.SetActive(false);
		buttonCloseMenuSystems.SetActive(false);
		
		
		// model colors
		selectedBonesColor = new Color(1.0f, 0.9f, 0.5f, 0.4f);
		selectedMusclesColor = new Color(1.0f, 0.9f, 0.5f, 0.4f);
		selectedNervesColor = new Color(1.0f, 0.96f, 0.6f, 1.0f);
		selectedVeinsColor = new Color(0.44f, 0.64f, 1.0f, 1.0f);
		selectedArteriesColor = new Color(1.0f, 0.25f, 0.25f, 1.0f);
		
		unselectedBonesColor = new Color(1.0f, 1.0f, 1.0f, 1.0f);
		unselectedMusclesColor = new Color(1.0f, 1.0f, 1.0f, 1.0f);
		unselectedNervesColor = new Color(0.81f, 0.76f, 0.29f, 1.0f);
		unselectedVeinsColor = new Color(0.13f, 0.29f, 0.70f, 1.0f);
		unselectedArteriesColor = new Color(0.62f, 0f, 0f, 1.0f);
		
		selectedPinColor = new Color(1.0f, 1.0f, 1.0f);

		pinsBonesColor = new Color(1f, 0.93f, 0.15f);
		pinsMusclesColor = new Color(1f, 0.93f, 0.15f);
		pinsNervesColor = new Color(1f, 0.93f, 0.15f);
		pinsVeinsColor = new Color(1f, 0.93f, 0.15f);
		pinsArteriesColor = new Color(1f, 0.93f, 0.15f);		
		
		screenDpi = Screen.dpi;
		// A dpi of 0 means unknown, so 96 is used to convert pixels to inches.
		if(Screen.dpi == 0) screenDpi = 96;
		deviceScreenWidth = Screen.width/screenDpi;
		deviceScreenHeight = Screen.height/screenDpi;
		screenRes = Screen.width * Screen.height;
		
		if(Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android){
			isTouchDevice = true;
    		// Screen diagonal in inches; 1920×1080 at 96 dpi gives about 20 and 11.25 inches, a
    		// diagonal of roughly 22.9.
    		deviceSize = Mathf.Sqrt(Mathf.Pow(Screen.width/screenDpi,2)+Mathf.Pow(Screen.height/screenDpi,2));       				                
		}else{
			isTouchDevice = false;
		}

		if(isTouchDevice == false){
			// Without touch input, the help images are swapped for mouse versions loaded from
			// Resources.
			helpOneFingerImage.GetComponent<Image>().sprite = Resources.Load("UI/UI Textures/Mouse_Rotation", typeof(Sprite)) as Sprite;
			helpTwoFingersMoveImage.GetComponent<Image>().sprite = Resources.Load("UI/UI Textures/Mouse_Pan", typeof(Sprite)) as Sprite;
			helpTwoFingersZoomImage.GetComponent<Image>().sprite = Resources.Load("UI/UI Textures/Mouse_Zoom", typeof(Sprite)) as Sprite;
			helpSingleTapImage.GetComponent<Image>().sprite = Resources.Load("UI/UI Textures/Mouse_Tap", typeof(Sprite)) as Sprite;
			helpDoubleTapModelImage.GetComponent<Image>().sprite = Resources.Load("UI/UI Textures/Mouse_TapDouble", typeof(Sprite)) as Sprite;
			helpDoubleTapPinImage.GetComponent<Image>().sprite = Resources.Load("UI/UI Textures/Mouse_TapDouble", typeof(Sprite)) as Sprite;
		}
		
		lastScreenWidth = Screen.width;
		lastScreenHeight = Screen.height;
		
		// Puts the camera on the z axis at cameraPosZ.
		Camera.main.transform.position = new Vector3(0, 0, cameraPosZ);
		CalculateUiScale();
	}	
	
	public virtual void CalculateUiScale()
	{
		// The smaller screen side sets the UI scale; touch devices convert it to inches.
		if(isTouchDevice == true){		
			if(Screen.width > Screen.height){
				screenSmallerSide = Screen.height * 1f;
			}else{
				screenSmallerSide = Screen.width * 1f;
			}
				
			if(Screen.dpi > 0){
				deviceSmallerSide = screenSmallerSide / (Screen.dpi * 1f);
			}else{
				// Here an unknown dpi falls back to 72, not the 96 used in Start; for example,
				// 1080 pixels becomes 15.
				deviceSmallerSide = screenSmallerSide/72f;				
			}
		}else{
			// Desktop uses the display height stored in Awake and keeps both values in pixels
			// without converting to inches.
			screenSmallerSide = dispalyResolution.height * 1f;
			deviceSmallerSide = screenSmallerSide;
		}		
	}
	
	public virtual void OnApplicationPause(bool pauseStatus)
	{
	    // Unity passes true when the app is paused and false when it resumes, so suspended follows
	    // that state.
	    suspended = pauseStatus;
	}
}

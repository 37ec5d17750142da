/*
 * Runs per-frame camera work for a partial MonoBehaviour and handles scene loading and the
 * language panel. When not suspended, LateUpdate rescales pins by camera distance, turns pin discs
 * toward the camera, eases centerObj toward a fixed view rotation, and slides the camera to a
 * framing position; each animation clears its own flag and resets its timer when done. A scene
 * change runs load_scene, then RegionsIndex, which clears the old region and starts loadRegion,
 * while ShowRegion builds the new region under centerObj. showLanguage and closeLanguage open and
 * close the language panel and toggle 3D interaction through interactivity3d.
 */
using UnityEngine;
using System;
using System.Collections;

public partial class Camera_Script : MonoBehaviour
{
	/// <summary>
	/// Runs after every Update, so the camera and rotation values it reads are already final for
	/// this frame.
	/// </summary>
	public virtual void LateUpdate()
	{
		if (suspended == false)
		{
			// Because && binds tighter than ||, updatePinScaling alone triggers rescaling, even
			// when pins are hidden; otherwise pins must be visible and the view rotating, zooming
			// or panning.
			if (pinsVisible == true && (ObjRotation_Script.isRotating == true || isZooming == true || isPanning == true )|| updatePinScaling == true)
			{
				for ( int i = 0; i < pinsArray.Length; i++)
				{
					// Scale is distance / 22 clamped to [0.0001, 0.8], so a pin 11 units away gets
					// 0.5, and one 30 units away gets 1.36, clamped to 0.8.
					pinScaler = Mathf.Clamp(Vector3.Distance(Camera.main.transform.position, (pinsArray[i] as GameObject).transform.position) / 22, 0.0001f, 0.8f);

					(pinsArray[i] as GameObject).transform.localScale = new Vector3( pinScaler, pinScaler, pinScaler);
				}
			}
			
			if (pinsVisible == true)
			{
				// Discs are turned toward the camera every frame while pins are visible, whether
				// or not the view moves.
				for ( int i2 = 0; i2 < pinsDiscArray.Length; i2++)
				{
					(pinsDiscArray[i2] as GameObject).transform.LookAt(Camera.main.transform.position, Vector3.up);
				}
			}
			
			if (orthoViewAni == true)
			{
				var targetRotation = new Quaternion();
				
				// If several view flags are set, the last matching block wins, so infView takes
				// priority.
				if (antView == true)
				{
					targetRotation = Quaternion.Euler(0, 0, 0);
					// ObjRotation_Script.xRotation stores the Euler y angle and yRotation the
					// Euler x angle, as the sup and inf views show.
					ObjRotation_Script.xRotation = 0;
					ObjRotation_Script.yRotation = 0;
				}
				
				if (posView == true)
				{
					targetRotation = Quaternion.Euler(0, 180, 0);
					ObjRotation_Script.xRotation = 180;
					ObjRotation_Script.yRotation = 0;
				}
				
				if (latView == true)
				{
					targetRotation = Quaternion.Euler(0, -90, 0);
					ObjRotation_Script.xRotation = -90;
					ObjRotation_Script.yRotation = 0;
				}
				
				if (medView == true)
				{
					targetRotation = Quaternion.Euler(0, 90, 0);
					ObjRotation_Script.xRotation = 90;
					ObjRotation_Script.yRotation = 0;
				}
				
				if (supView == true)
				{
					targetRotation = Quaternion.Euler(-90, 0, 0);
					ObjRotation_Script.xRotation = 0;
					ObjRotation_Script.yRotation = -90;
				}
				
				if (infView == true)
				{
					targetRotation = Quaternion.Euler(90, 0, 0);
					ObjRotation_Script.xRotation = 0;
					ObjRotation_Script.yRotation = 90;
				}
				
				// The timer grows 0.8 per second, so SmoothStep reaches 1 after 1.25 s. Slerp
				// starts from the current rotation each frame, so progress compounds and the
				// target is reached exactly once the factor hits 1.
				orthoViewTime += Time.deltaTime * 0.8f;
				centerObj.transform.rotation = Quaternion.Slerp(centerObj.transform.rotation, targetRotation, Mathf.SmoothStep(0, 1, orthoViewTime));

				// Unity's Quaternion equality is approximate; once it matches, the flag and timer
				// reset so the next view change starts from zero.
				if (centerObj.transform.rotation == targetRotation)
				{
					orthoViewAni = false;
					orthoViewTime = 0;
				}
			}
			
			
			
			
			if (framingItem == true)
			{
				// The timer grows 3 per second, so the move from cameraStartPos to (0, 0,
				// cameraPosZ) completes in about 0.33 s.
				cameraMovTime += Time.deltaTime * 3;
				Camera.main.transform.position = Vector3.Lerp(cameraStartPos, new Vector3(0, 0, cameraPosZ), Mathf.SmoothStep(0, 1, cameraMovTime));

				// The stop test rounds each coordinate to 2 decimals, so x = 0.004 counts as 0;
				// all three must match before the flag and timer reset.
				if (Math.Round(Camera.main.transform.position.x, 2) == 0)
				{
					if (Math.Round(Camera.main.transform.position.y, 2) == 0)
					{
						if (Math.Round(Camera.main.transform.position.z, 2) == Math.Round(cameraPosZ, 2))
						{
							framingItem = false;
							cameraMovTime = 0;
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Stores the id and name, then either starts a full region load or, for the already loaded
	/// scene, just restores the menus and re-enables centerObj.
	/// </summary>
	public virtual void load_scene(int scId,string sceneName)
	{
		sceneId = scId;//assegna id scena
		scene = sceneName;//assegna il nome della scena

		if (lastScene != scene)//se non mi trovo già nella scena corrente attivo tutte le robe per la scena
		{
			hideMenu3D();
			interactivity3d = false;
			hideMenuSystems();
			// The Play call below, with layer -1 and time 0, restarts the loading ring from its
			// first frame.
			loadingCanvas.SetActive(true);			
			(loadingImage.GetComponent(typeof(Animator)) as Animator).Play("Loading Ring Rotation",-1,0f);			
			RegionsIndex();//gestisce il caricamento dei giochetti

			// lastScene changes before loading ends, so a repeat call with the same name during
			// the load takes the else branch.
			lastScene = scene; //aggiorno scena corrente
		}
		else//se mi trovo nella scena corrente mostro i menu di navigazione e di info
		{
			hideMenuSystems();
			showMenu3D();
			centerObj.SetActive(true);
		}
	}

	public virtual void load_drawing(int drawingId)
	{
		// Drawings and renderings both go to showGalleryImg with an empty string, so their ids
		// share one gallery lookup.
		showGalleryImg(drawingId,String.Empty);
	}

	public virtual void load_rendering(int renderingId)
	{
		showGalleryImg(renderingId,String.Empty);
	}

	/// <summary>
	/// Resets region state before loading: hides pins, stops forced pin rescaling, clears
	/// levelLoaded, destroys the old region, and puts centerObj back at the origin with no
	/// rotation.
	/// </summary>
	public virtual void RegionsIndex()
	{
		//nasconde il label della regione se visibile
		if (pinsVisible == true)
		{
			HidePins();
		}

		updatePinScaling = false;
		
		levelLoaded = null;
		
		regionsIndex = true;
		
		if (Region) {
			// Unity's bool test on Region is false for a destroyed or unassigned object, and
			// Destroy itself takes effect at the end of the frame.
			Destroy(Region);
		}
		
		// UnloadUnusedAssets runs asynchronously; its operation is not waited on here.
		Resources.UnloadUnusedAssets();
		
		newRegion = true;
		
		// ShowRegion places the new region at centerObj's position, so resetting it here puts the
		// region at the world origin.
		centerObj.transform.rotation = Quaternion.Euler(0, 0, 0);
		
		centerObj.transform.position = new Vector3(0, 0, 0);
		
		StartCoroutine(loadRegion(scene));
	}

	/// <summary>
	/// Loads the prefab named sceneName from Resources, taking its own rotation for the instance,
	/// and parents it to centerObj. It then starts an additive scene load of the same name, kept in
	/// levelLoaded. Interaction and menus return at once, without waiting for the load.
	/// </summary>
	public virtual IEnumerator ShowRegion(string sceneName)
	{
		//istanzia la regionale
		Region = GameObject.Instantiate( Resources.Load(sceneName,typeof(GameObject)) as GameObject, centerObj.transform.position, (Resources.Load(sceneName,typeof(GameObject)) as GameObject).transform.rotation ) as GameObject;
		Region.transform.parent = centerObj.transform;
		levelLoaded = Application.LoadLevelAdditiveAsync(sceneName);
		
		interactivity3d = true;
		loadingCanvas.SetActive(false);
		
		showMenu3D();
		
		// The single yield only makes this a coroutine; all the work happens in its first step.
		yield return null; 
	}
	
	/// <summary>
	/// Clears selection and extra info, hides each POI's number and info and refreshes its state,
	/// then fades the panel in and blocks 3D interaction while it is open.
	/// </summary>
	public virtual void showLanguage()
	{
			closeAddInfo();
			deselectAll();
			
			//disabilito la visualizzazione delle info di tutti i poi
			for (int i = 0; i<GestPoi.poi.Length; i++)
			{
			   GestPoi.poi[i].showNumber = false; 
			   GestPoi.poi[i].poiInfoVisible = false;
			   GestPoi.poi[i].UpdateState(); //aggiorna lo stato di visualizzazione in list_popup
			}
		
			languagePanel.SetActive(true);

			interactivity3d = false;

			(languagePanel.GetComponent(typeof(Animator)) as Animator).Play("FadeIn",-1,0f);

			showHideInterface();
		
			(GameObject.Find("Hide Interface Button").GetComponent(typeof(Animator)) as Animator).Play("HideInterfaceButtonHide",-1,0f); //hide hide ui button
	}

	/// <summary>
	/// The panel GameObject stays active; only the FadeOut animation plays, and 3D interaction is
	/// re-enabled.
	/// </summary>
	public virtual void closeLanguage()
	{
		(languagePanel.GetComponent(typeof(Animator)) as Animator).Play("FadeOut",-1,0f);
		
		showHideInterface();
			
		(GameObject.Find("Hide Interface Button").GetComponent(typeof(Animator)) as Animator).Play("HideInterfaceButtonShow",-1,0f); //show hide ui button
		
		interactivity3d = true;
	}

	public virtual void changeLanguageMainLoading(string lang)
	{
		// Passes the code unchanged to changeLanguageMain.
		changeLanguageMain(lang);
	}


	/// <summary>
	/// Dims all ten flag images to alpha 0.35 and their ten labels to 0.43, making every language
	/// look unselected.
	/// </summary>
	public virtual void turnOffMainLanguageFlagButtons()
	{
		//Alpha button languages
		var ita_color = (italianFlagMainLanguageButton.GetComponent(typeof(UnityEngine.UI.Image)) as UnityEngine.UI.Image).color;
		ita_color.a = 0.35f;
		(italianFlagMainLanguageButton.GetComponent(typeof(UnityEngine.UI.Image)) as UnityEngine.UI.Image).color = ita_color;

		var eng_color = (englishFlagMainLanguageButton.GetComponent(typeof(UnityEngine.UI.Image)) as UnityEngine.UI.Image).color;
		eng_color.a = 0.35f;
		(englishFlagMainLanguageButton.GetComponent(typeof(UnityEngine.UI.Image)) as UnityEngine.UI.Image).color = eng_color;

		var fre_color = (frenchFlagMainLanguageButton.GetComponent(typeof(UnityEngine.UI.Image)) as UnityEngine.UI.Image).color;
		fre_color.a = 0.35f;
		(frenchFlagMainLanguageButton.GetComponent(typeof(UnityEngine.UI.Image)) as UnityEngine.UI.Image).color = fre_color;

		var ger_color = (germanFlagMainLanguageButton.GetComponent(typeof(UnityEngine.UI.Image)) as UnityEngine.UI.Image).color;
		ger_color.a = 0.35f;
		(germanFlagMainLanguageButton.GetComponent(typeof(UnityEngine.UI.Image)) as UnityEngine.UI.Image).color = ger_color;

		var jap_color = (japaneseFlagMainLanguageButton.GetComponent(typeof(UnityEngine.UI.Image)) as UnityEngine.UI.Image).color;
		jap_color.a = 0.35f;
		(japaneseFlagMainLanguageButton.GetComponent(typeof(UnityEngine.UI.Image)) as UnityEngine.UI.Image).color = jap_color;

		var kor_color = (koreanFlagMainLanguageButton.GetComponent(typeof(UnityEngine.UI.Image)) as UnityEngine.UI.Image).color;
		kor_color.a = 0.35f;
		(koreanFlagMainLanguageButton.GetComponent(typeof(UnityEngine.UI.Image)) as UnityEngine.UI.Image).color = kor_color;

		var chi_color = (chineseFlagMainLanguageButton.GetComponent(typeof(UnityEngine.UI.Image)) as UnityEngine.UI.Image).color;
		chi_color.a = 0.35f;
		(chineseFlagMainLanguageButton.GetComponent(typeof(UnityEngine.UI.Image)) as UnityEngine.UI.Image).color = chi_color;

		var rus_color = (russianFlagMainLanguageButton.GetComponent(typeof(UnityEngine.UI.Image)) as UnityEngine.UI.Image).color;
		rus_color.a = 0.35f;
		(russianFlagMainLanguageButton.GetComponent(typeof(UnityEngine.UI.Image)) as UnityEngine.UI.Image).color = rus_color;

		var spa_color = (spanishFlagMainLanguageButton.GetComponent(typeof(UnityEngine.UI.Image)) as UnityEngine.UI.Image).color;
		spa_color.a = 0.35f;
		(spanishFlagMainLanguageButton.GetComponent(typeof(UnityEngine.UI.Image)) as UnityEngine.UI.Image).color = spa_color;

		var por_color = (portugueseFlagMainLanguageButton.GetComponent(typeof(UnityEngine.UI.Image)) as UnityEngine.UI.Image).color;
		por_color.a = 0.35f;
		(portugueseFlagMainLanguageButton.GetComponent(typeof(UnityEngine.UI.Image)) as UnityEngine.UI.Image).color = por_color;

		//Alpha text languages
		var web_eng_text_color = (englishFlagMainLanguageButtonText.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).color;
		web_eng_text_color.a = 0.43f;
		(englishFlagMainLanguageButtonText.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).color = web_eng_text_color;

		var web_ita_text_color = (italianFlagMainLanguageButtonText.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).color;
		web_ita_text_color.a = 0.43f;
		(italianFlagMainLanguageButtonText.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).color = web_ita_text_color;

		var web_fre_text_color = (frenchFlagMainLanguageButtonText.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).color;
		web_fre_text_color.a = 0.43f;
		(frenchFlagMainLanguageButtonText.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).color = web_fre_text_color;

		var web_ger_text_color = (germanFlagMainLanguageButtonText.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).color;
		web_ger_text_color.a = 0.43f;
		(germanFlagMainLanguageButtonText.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).color = web_ger_text_color;

		var web_jap_text_color = (japaneseFlagMainLanguageButtonText.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).color;
		web_jap_text_color.a = 0.43f;
		(japaneseFlagMainLanguageButtonText.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).color = web_jap_text_color;

		var web_kor_text_color = (koreanFlagMainLanguageButtonText.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).color;
		web_kor_text_color.a = 0.43f;
		(koreanFlagMainLanguageButtonText.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).color = web_kor_text_color;

		var web_chi_text_color = (chineseFlagMainLanguageButtonText.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).color;
		web_chi_text_color.a = 0.43f;
		(chineseFlagMainLanguageButtonText.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).color = web_chi_text_color;

		var web_rus_text_color = (russianFlagMainLanguageButtonText.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).color;
		web_rus_text_color.a = 0.43f;
		(russianFlagMainLanguageButtonText.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).color = web_rus_text_color;

		var web_spa_text_color = (spanishFlagMainLanguageButtonText.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).color;
		web_spa_text_color.a = 0.43f;
		(spanishFlagMainLanguageButtonText.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).color = web_spa_text_color;

		var web_por_text_color = (portugueseFlagMainLanguageButtonText.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).color;
		web_por_text_color.a = 0.43f;
		(portugueseFlagMainLanguageButtonText.GetComponent(typeof(UnityEngine.UI.Text)) as UnityEngine.UI.Text).color = web_por_text_color;
	}
}

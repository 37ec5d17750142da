using System.Collections;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public partial class Camera_Script : MonoBehaviour {

	//------------------------------------------------------------------------

	void Update() {

		// While suspended, nothing runs: no panel animation, no resolution checks and no input
		// handling.
		if (!suspended) {

			if (Screen.width > Screen.height)
				deviceOrientation = "landscape";
			else
				deviceOrientation = "portrait";

			if (deviceOrientation != lastDeviceOrientation) {
				lastDeviceOrientation = deviceOrientation;
			}

			//-- Enable POV and othographic size buttons after they are disabled when objRotation has happened
			if (ObjRotation_Script.isRotating == true)
				enableAllPovOrthoButtons();

			//display loading label and percent
			if (loading == true)
				loadingSceneText.GetComponent<Text>().text = string.Format(loadingText + " {0:###} {1}", levelLoaded.progress * 100f, "%");

			//open details panel
			if (openDetailsPanel == true) {
				// The step is scaled by the target height, so the open animation always lasts
				// height / 400 seconds. For example, a 200 px name panel opens in 0.5 s.
				detailsPanelAniTime += Time.deltaTime * 400 / namePanel.GetComponent<RectTransform>().rect.height;
				detailsPanel.GetComponent <RectTransform>().sizeDelta = new Vector2(-500, Mathf.Lerp(0, namePanel.GetComponent<RectTransform>().rect.height, Mathf.SmoothStep(0f, 1f, detailsPanelAniTime)));
				expandDetailsButton.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, Mathf.Lerp(-25 * menuSystemsCanvas.scaleFactor, -namePanel.GetComponent<RectTransform>().rect.height + -25 * menuSystemsCanvas.scaleFactor, Mathf.SmoothStep(0f, 1f, detailsPanelAniTime)));
				// Stops on the measured height rather than on the timer. SmoothStep clamps at 1,
				// so the lerp lands exactly on the target and this test is met.
				if (detailsPanel.GetComponent<RectTransform>().rect.height >= namePanel.GetComponent<RectTransform>().rect.height) {
					openDetailsPanel = false;
					detailsPanelAniTime = 0;
				}
			}

			//close muscles details panel
			if (closeMusclesDetailsPanel == true) {
				// A rate of 3 per second means the close animation lasts about a third of a
				// second, whatever the panel sizes.
				musclesDetailsPanelAniTime += Time.deltaTime * 3;
				detailsPanel.GetComponent<RectTransform>().sizeDelta = new Vector2(-500, Mathf.Lerp(detailsContainerPanel.GetComponent<RectTransform>().rect.height, namePanel.GetComponent<RectTransform>().rect.height, Mathf.SmoothStep(0f, 1f, musclesDetailsPanelAniTime)));
				expandDetailsButton.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, Mathf.Lerp(-detailsContainerPanel.GetComponent<RectTransform>().rect.height + detailsPanel.GetComponent<RectTransform>().offsetMax.y + -25 * menuSystemsCanvas.scaleFactor, -namePanel.GetComponent<RectTransform>().rect.height + detailsPanel.GetComponent<RectTransform>().offsetMax.y + -25 * menuSystemsCanvas.scaleFactor, Mathf.SmoothStep(0f, 1f, musclesDetailsPanelAniTime)));
				// Closing is tested before opening, so if both flags are set, the close animation
				// runs and the open animation waits until it finishes.
				if (detailsPanel.GetComponent<RectTransform>().rect.height <= namePanel.GetComponent<RectTransform>().rect.height) {
					closeMusclesDetailsPanel = false;
					musclesDetailsPanelAniTime = 0;
				}
			}
			//open muscles details panel
			else if (openMusclesDetailsPanel == true) {
				musclesDetailsPanelAniTime += Time.deltaTime * 3;
				detailsPanel.GetComponent<RectTransform>().sizeDelta = new Vector2(-500, Mathf.Lerp(namePanel.GetComponent<RectTransform>().rect.height, detailsContainerPanel.GetComponent<RectTransform>().rect.height, Mathf.SmoothStep(0f, 1f, musclesDetailsPanelAniTime)));
				expandDetailsButton.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, Mathf.Lerp(-namePanel.GetComponent<RectTransform>().rect.height + detailsPanel.GetComponent<RectTransform>().offsetMax.y + -25 * menuSystemsCanvas.scaleFactor, -detailsContainerPanel.GetComponent<RectTransform>().rect.height + detailsPanel.GetComponent<RectTransform>().offsetMax.y + -25 * menuSystemsCanvas.scaleFactor, Mathf.SmoothStep(0f, 1f, musclesDetailsPanelAniTime)));
				if (detailsPanel.GetComponent<RectTransform>().rect.height >= detailsContainerPanel.GetComponent<RectTransform>().rect.height) {
					openMusclesDetailsPanel = false;
					musclesDetailsPanelAniTime = 0;
				}
			}

			#region resolutionWindowMode
			// this is not needed for the user as it is set automatically but in case they want to manually toggle without F11
			if (!isTouchDevice) {

				// fullScreenMode makes SetResolution run once on entering full screen instead of
				// every frame. The flag clears again on leaving full screen.
				if (Screen.fullScreen == true && fullScreenMode == false) {
					if (dispalyResolution.width != Screen.width || dispalyResolution.height != Screen.height) {
						fullScreenMode = true;
						Screen.SetResolution(dispalyResolution.width, dispalyResolution.height, true);
					}
				}
				else if (Screen.fullScreen == false)
					fullScreenMode = false;

				// UI scale is recomputed only when the window size changes, not every frame.
				if (Screen.width != lastScreenWidth || Screen.height != lastScreenHeight)
				{
					CalculateUiScale();
					lastScreenWidth = Screen.width;
					lastScreenHeight = Screen.height;
				}
			}
			#endregion resolutionWindowMode

			#region Tap Controls

			if (!regionsIndex && interactivity3d == true) {
				if (isTouchDevice == true) {
					//-- Check if there is any interation over the interface
					if (Input.touchCount > 0) {
						// Every touch overwrites touchOverInterface, so the last touch in the list
						// decides.
						foreach (Touch val in Input.touches) {
							if (EventSystem.current.IsPointerOverGameObject(val.fingerId))
								touchOverInterface = true;
							else {
								if (touchOverInterface == true) {
									// A finger that was over the interface keeps the flag set
									// while it ends or cancels, so lifting it off a button is not
									// also read as a tap on the model.
									if (val.phase == TouchPhase.Ended || val.phase == TouchPhase.Canceled) {
										touchOverInterface = true;
										continue;
									}
								}
								touchOverInterface = false;
							}
						}
						if (helpVisible == true) {
							if (Input.GetTouch(0).phase == TouchPhase.Began) {
								closeHelp();
							}
						}
					}
					//-- Check if there is any interation over the 3D objects and rotate and frame them
					if (touchOverInterface == false) {
						//-- Zoom and pan the camera with two fingers
						if (Input.touchCount == 2 || (Input.touchCount == 1 && panCameraTouch && !framingItem)) { // this second condition if for panning with two fingers and then releasing one, so the model doesn't spin.

							// Any two-finger gesture discards pending taps, so it never counts
							// toward a double tap.
							tapsCount = 0;
							panCameraTouch = true;

							//-- Pan the Camera

							if (Input.touchCount == 2) {

								// The drag speed is recomputed when either finger lands, before
								// any movement is applied.
								if (Input.GetTouch(0).phase == TouchPhase.Began || Input.GetTouch(1).phase == TouchPhase.Began)
									DragSpeedTouch();

								if (Input.GetTouch(0).phase == TouchPhase.Moved || Input.GetTouch(1).phase == TouchPhase.Moved) {
									enableAllPovButtons();
									isPanning = true;
									isZooming = true;

									cameraPosZ = Camera.main.transform.position.z;

									// touchDeltaPosition is only refreshed on iPhone and Android.
									// On other platforms the previous value is used for the
									// translate.
									if (Application.platform == RuntimePlatform.IPhonePlayer)
										touchDeltaPosition = (Input.GetTouch(0).deltaPosition + Input.GetTouch(1).deltaPosition) / 2.0f * -cameraPosZ * dragSpeedTouch; //Average finger distance multiplied by camera distance.
									else if (Application.platform == RuntimePlatform.Android)
										touchDeltaPosition = (Input.GetTouch(0).deltaPosition + Input.GetTouch(1).deltaPosition) / 2.0f * -cameraPosZ * dragSpeedTouch; //Average finger distance multiplied by camera distance.

									//-- Zoom the Camera
									//Calculate distance between the two touchs
									curTouchesDist = Input.GetTouch(0).position - Input.GetTouch(1).position;
									// Find the position in the previous frame of each touch.
									prevTouchesDist = (Input.GetTouch(0).position - Input.GetTouch(0).deltaPosition) -
													  (Input.GetTouch(1).position - Input.GetTouch(1).deltaPosition);

									// Positive when the fingers move together. For example, a
									// previous distance of 300 and a current distance of 250 give
									// 50, and Translate by -zoomDistance then moves the camera
									// back (zooms out).
									deltaPinch = prevTouchesDist.magnitude - curTouchesDist.magnitude;

									// Scaling by -cameraPosZ (positive while the camera sits on
									// negative z) makes a given pinch move the camera further when
									// it is far away. The zoom speed therefore feels constant
									// relative to the model.
									float zoomDistance = deltaPinch * (-cameraPosZ * dragSpeedTouch * zoomSpeedTouch);


									Camera.main.transform.Translate(-touchDeltaPosition.x, -touchDeltaPosition.y, -zoomDistance);
									allFramed = false;
								}

								// DummyCenterObj follows the camera's x and y on the z = 0 plane.
								// This runs every frame with two touches, even when no finger
								// moved. GameObject.Find needs the object active in the scene.
								float currCamX = Camera.main.transform.position.x;

								Vector3 dummyCenterPos = GameObject.Find("DummyCenterObj").transform.position;
								dummyCenterPos.x = currCamX;
								GameObject.Find("DummyCenterObj").transform.position = dummyCenterPos;


								float currCamY = Camera.main.transform.position.y;

								Vector3 dummyCenterPosY = GameObject.Find("DummyCenterObj").transform.position;
								dummyCenterPosY.y = currCamY;
								GameObject.Find("DummyCenterObj").transform.position = dummyCenterPosY;

								//Set dummyCenterObj z pos to zero because if the y rotation has happened on the camera then the dummyCenterObj keeps the pos from before when the camera is centered to the dummyCenterObj
								int z = 0;
								Vector3 dummyCenterPosZ = GameObject.Find("DummyCenterObj").transform.position;
								dummyCenterPosZ.z = z;
								GameObject.Find("DummyCenterObj").transform.position = dummyCenterPosZ;

								// Recentering happens only when both fingers end in the same
								// frame. When one finger lifts first, the one-touch branch below
								// does it instead.
								if (Input.GetTouch(0).phase == TouchPhase.Ended && Input.GetTouch(1).phase == TouchPhase.Ended) {
									// After a double-tap framing, the pan end does not move
									// RelativeCenterObj, so the framed centre is kept.
									if (selectedWithDoubleClick == false){
										//update the position of the dummy Object to the relativeCenterObj
										GameObject.Find("RelativeCenterObj").transform.position = GameObject.Find("DummyCenterObj").transform.position;
										centerToRelativeCenterObj();

										//Store new cam pos Z
										cameraPosZ = Camera.main.transform.position.z;
									}

									//reset things after panning
									isPanning = false;
									isZooming = false;
								}
							}
							else if (Input.touchCount == 1) { //if one finger is released then I have to restore this
								if (Input.GetTouch(0).phase == TouchPhase.Ended) {
									//update the position of the dummy Object to the relativeCenterObj
									GameObject.Find("RelativeCenterObj").transform.position = GameObject.Find("DummyCenterObj").transform.position;
									centerToRelativeCenterObj();
									//Store new cam pos Z
									cameraPosZ = Camera.main.transform.position.z;
								}
							}
						}
						else if (Input.touchCount == 0) {
							// Pan mode ends only once every finger is lifted. Releasing one finger
							// of a pinch therefore neither spins the model nor selects.
							panCameraTouch = false;
						}

						// Single-finger selection is skipped while pan mode is still on.
						if (Input.touchCount == 1 && !panCameraTouch) {

							Debug.Log("panCameraTouch: " + panCameraTouch);
							Debug.Log("framingItem: "+framingItem);
							Debug.Log("ObjRotation_Script.isRotating: " + ObjRotation_Script.isRotating);

							touch = Input.GetTouch(0);

							// Selection happens on release, and not while the model rotates or an
							// item is being framed.
							if (touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled) {
								if (!ObjRotation_Script.isRotating && !framingItem) {

									//-- Create a ray and a raycast and if there is a collision do the correspondent raycast
									Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(0).position);
									if (Physics.Raycast(ray, out hit)) {
										// Everything is deselected before the hit is dispatched. A
										// tag that Raycast does not handle therefore leaves
										// nothing selected.
										deselectAll();
										string tagRay = hit.collider.tag;
										Raycast(tagRay);
									}
									else {
										deselectAll();
										selectedWithDoubleClick = false;
									}
								}
							}
						}

						//Prepare for framing and set times and counters for framing with double tap
						if (Input.touchCount == 1 && Input.GetTouch (0).phase == TouchPhase.Ended && !ObjRotation_Script.isRotating) {
							tapsCount += 1;
							
							if (tapsCount == 1)
								firstTapTime = Time.time;
						}

						//Call the framing and controls for all demos
						if (tapsCount > 1 && Time.time - firstTapTime < tapDelay) {
							tapsCount = 0;
							firstTapTime = 0;

							if (itemSelected == true || pinSelected == true) {
								centerSelectedObj();
								FrameItem();
							}
						}
						else if (tapsCount == 1 && Time.time - firstTapTime > tapDelay)
							tapsCount = 0;
						else if (tapsCount > 2 || Time.time - firstTapTime > tapDelay)
							tapsCount = 0;
					}
				}
				else {
					#region Help close
					// Any mouse press closes help, including a press over the interface.
					if (Input.GetMouseButtonDown(1) || Input.GetMouseButtonDown(0)) {
						if (helpVisible == true) {
							closeHelp();
						}
					}
					#endregion Help close

					//-- Check if there is any interation over the interface
					if (EventSystem.current.IsPointerOverGameObject() == false) {

						//-- Rotate and pan the camera with right mouse button or control and left mouse button
						if (Input.GetMouseButtonDown(1) || ((Input.GetKey(KeyCode.RightControl) || Input.GetKey(KeyCode.LeftControl)) && Input.GetMouseButtonDown(0)))
							lastMousePosition = Input.mousePosition;

						if (Input.GetMouseButton(1) || ((Input.GetKey(KeyCode.RightControl) || Input.GetKey(KeyCode.LeftControl)) && Input.GetMouseButton(0))) {

							// The delta is scaled by camera distance and then divided by screen
							// height below, so a drag pans the same relative amount at any
							// resolution. For example, 100 px at height 1000, with cameraPosZ -10,
							// gives 100 × 10 × panSpeedMouse / 1000 = panSpeedMouse units.
							deltaMousePosition = (Input.mousePosition - lastMousePosition) * -cameraPosZ  * panSpeedMouse;
							lastMousePosition = Input.mousePosition;
							mousePosX = deltaMousePosition.x / (Screen.height*  1f);
							mousePosY = deltaMousePosition.y / (Screen.height * 1f);
							Camera.main.transform.Translate(-mousePosX, -mousePosY, 0f);

							if (mousePosX != 0 || mousePosY != 0) {
								isPanning = true;
								allFramed = false;
								enableAllPovButtons();
							}

							//Raycast offset code based on cam.x
							float currCamX = Camera.main.transform.position.x;

							Vector3 dummyCenterPos = GameObject.Find("DummyCenterObj").transform.position;
							dummyCenterPos.x = currCamX;
							GameObject.Find("DummyCenterObj").transform.position = dummyCenterPos;

							float currCamY = Camera.main.transform.position.y;

							Vector3 dummyCenterPosY = GameObject.Find("DummyCenterObj").transform.position;
							dummyCenterPosY.y = currCamY;
							GameObject.Find("DummyCenterObj").transform.position = dummyCenterPosY;

							//Set dummyCenterObj z pos to zero because if the y rotation has happened on the camera then the dummyCenterObj keeps the pos from before when the camera is centered to the dummyCenterObj
							int z = 0;
							Vector3 dummyCenterPosZ = GameObject.Find("DummyCenterObj").transform.position;
							dummyCenterPosZ.z = z;
							GameObject.Find("DummyCenterObj").transform.position = dummyCenterPosZ;
						}

						// A left-button release counts as the end of a pan only if Control is
						// still held. Otherwise it falls through to selection below.
						if (Input.GetMouseButtonUp(1) || ((Input.GetKey(KeyCode.RightControl) || Input.GetKey(KeyCode.LeftControl)) && Input.GetMouseButtonUp(0))) {

							//Store new cam pos Z
							GameObject.Find("RelativeCenterObj").transform.position = GameObject.Find("DummyCenterObj").transform.position;
							centerToRelativeCenterObj();
							cameraPosZ = Camera.main.transform.position.z;
							isPanning = false;
						}

						//-- Zoom the camera
						if (Input.GetAxis("Mouse ScrollWheel") != 0) {
							if (framingItem == false) {

								// Each scroll step moves a fixed fraction of the current distance.
								// For example, z -10, a scroll of 0.1 and a speed of 1 give z -9.
								cameraPosZ += Input.GetAxis("Mouse ScrollWheel") * (-cameraPosZ * zoomSpeedMouse);

								Camera.main.transform.position = new Vector3(Camera.main.transform.position.x, Camera.main.transform.position.y, cameraPosZ);
								isZooming = true;
								allFramed = false;
								enableAllPovButtons();
							}
						}
						else
							isZooming = false;

						// A left release with Control held belongs to panning, so only a plain
						// left release selects.
						if (Input.GetMouseButtonUp(0) && !ObjRotation_Script.isRotating && !framingItem && !Input.GetKey(KeyCode.RightControl) && !Input.GetKey(KeyCode.LeftControl)) {

							//-- Create a ray and a raycast and if there is a collision do the correspondent raycast
							Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);

							if (Physics.Raycast(ray, out hit)) {
								Debug.Log(hit.collider.gameObject.name);

								deselectAll();
								string tagRay = hit.collider.tag;
								Raycast(tagRay);
							}
							else {
								deselectAll();
								selectedWithDoubleClick = false;
							}

						}

						//-- Check if there is a double tap or double click

						//Prepare for framing and set times and counters for framing with double tap
						if (Input.GetMouseButtonUp(0) && !ObjRotation_Script.isRotating) {
							tapsCount += 1;

							if (tapsCount == 1)
								firstTapTime = Time.time;
						}

						//Call the framing and controls for all demos
						if (tapsCount > 1 && Time.time - firstTapTime < tapDelay) {
							tapsCount = 0;
							firstTapTime = 0;

							if (itemSelected == true || pinSelected == true) {
								centerSelectedObj();
                                FrameItem();
							}
						}
						else if (tapsCount > 2 || Time.time - firstTapTime > tapDelay)
							tapsCount = 0;
					}
				}
				#endregion
			}
		}
    }

	//-------------------------------RESET COLOR----------------------
    public void ResetColor(){
        
		//Reset bone color
        if (itemSelected == true) {
			// Renderer.materials returns per-renderer copies, so only this object's colour
			// changes. The selected object must still be active for GameObject.Find to return it.
			if (selectedModelTableName == "models_bones")
				GameObject.Find(selectedModelName).GetComponent<Renderer>().materials[0].color = unselectedBonesColor;
			else if (selectedModelTableName == "models_muscles")
				GameObject.Find(selectedModelName).GetComponent<Renderer>().materials[0].color = unselectedMusclesColor;
			else if (selectedModelTableName == "models_nerves")
				GameObject.Find(selectedModelName).GetComponent<Renderer>().materials[0].color = unselectedNervesColor;
			else if (selectedModelTableName == "models_veins")
				GameObject.Find(selectedModelName).GetComponent<Renderer>().materials[0].color = unselectedVeinsColor;
			else if (selectedModelTableName == "models_arteries")
				GameObject.Find(selectedModelName).GetComponent<Renderer>().materials[0].color = unselectedArteriesColor;
			itemSelected = false;
        }

        //Reset pins color
        if (pinSelected == true) {
            if (selectedPinTableName == "pins_bones") {
                GameObject.Find(selectedPinNeedleName).GetComponent<Renderer>().material.color = pinsBonesColor;
                selectedPinDisc.GetComponent<Renderer>().material.color = pinsBonesColor;
            } else if (selectedPinTableName == "pins_muscles") {
                GameObject.Find(selectedPinNeedleName).GetComponent<Renderer>().material.color = pinsMusclesColor;
                selectedPinDisc.GetComponent<Renderer>().material.color = pinsMusclesColor;
            } else if (selectedPinTableName == "pins_nerves") {
                GameObject.Find(selectedPinNeedleName).GetComponent<Renderer>().material.color = pinsNervesColor;
                selectedPinDisc.GetComponent<Renderer>().material.color = pinsNervesColor;
            } else if (selectedPinTableName == "pins_veins") {
                GameObject.Find(selectedPinNeedleName).GetComponent<Renderer>().material.color = pinsVeinsColor;
                selectedPinDisc.GetComponent<Renderer>().material.color = pinsVeinsColor;
            } else if (selectedPinTableName == "pins_arteries") {
                GameObject.Find(selectedPinNeedleName).GetComponent<Renderer>().material.color = pinsArteriesColor;
                selectedPinDisc.GetComponent<Renderer>().material.color = pinsArteriesColor;
            }
            pinSelected = false;
        }
    }

	//-------------------------------RAYCAST----------------------
    public void Raycast(string tag) {
		if (tag == "models_bones_hidden" || tag == "models_muscles_hidden" || tag == "models_nerves_hidden" || tag == "models_veins_hidden" || tag == "models_arteries_hidden" ) {
			// Removes the 7-character "_hidden" suffix, so "models_bones_hidden" becomes
			// "models_bones".
			selectedModelTableName = tag.Substring(0, tag.Length - 7);
			RaycastModel();
		}
		else if (tag == "pins_bones_disc" || tag == "pins_muscles_disc" || tag == "pins_nerves_disc" || tag == "pins_veins_disc" || tag == "pins_arteries_disc") {
			// Removes the 5-character "_disc" suffix, so "pins_bones_disc" becomes "pins_bones".
			// The next line drops "pins_" to leave "bones".
			selectedPinTableName = tag.Substring(0, tag.Length - 5);
			selectedPinGroupName = selectedPinTableName.Substring(5, selectedPinTableName.Length - 5);
			Debug.Log("selectedPinGroupName:" + selectedPinGroupName);

			RaycastPin();
		}
    }

	//-------------------------------RAYCAST MODEL----------------------
    public void RaycastModel() {

		//Reset the color of any previous selection
		ResetColor();

		//Save reference to collider
		colliderModel = hit.collider;

		//Save reference to GO name
		colliderName = hit.collider.name;
		Debug.Log("colliderName: "+colliderName);

		//Save id of the model collider
		selectedModelIdString = colliderName.Substring(6, (colliderName.Length - 6));
		// The collider name must be a 6-character prefix followed by digits. Otherwise int.Parse
		// throws.
		selectedModelId = int.Parse(selectedModelIdString);

		Debug.Log("selectedModelTableName: " + selectedModelTableName);

		//Save the group Id for the clicked model
		ArrayList parameterValues = selectedModelGroupIdReadDB();
		// Only the first value read is used. An empty result throws.
		modelGroupId = System.Convert.ToInt32(parameterValues[0]);

		//Save name of the 3D model with the concatenated id of the clicked model
		selectedModelName = colliderName.Substring(0, 5) + selectedModelIdString;

		//Highlight the model hit with selectedColor
		if (selectedModelTableName == "models_bones")
			GameObject.Find(selectedModelName).GetComponent<Renderer>().materials[0].color = selectedBonesColor;
		else if (selectedModelTableName == "models_muscles")
			GameObject.Find(selectedModelName).GetComponent<Renderer>().materials[0].color = selectedMusclesColor;
		else if (selectedModelTableName == "models_nerves")
			GameObject.Find(selectedModelName).GetComponent<Renderer>().materials[0].color = selectedNervesColor;
		else if (selectedModelTableName == "models_veins")
			GameObject.Find(selectedModelName).GetComponent<Renderer>().materials[0].color = selectedVeinsColor;
		else if (selectedModelTableName == "models_arteries")
			GameObject.Find(selectedModelName).GetComponent<Renderer>().materials[0].color = selectedArteriesColor;

		noSelection = false;
		itemSelected = true;
		pinSelected = false;

		// While one item is shown solo, the hide buttons stay disabled.
		if (itemSolo == false) {
			hideButton.GetComponent<Button>().interactable = true;
			hideButtonText.GetComponent<Button>().interactable = true;
		}

		StartCoroutine(showDetailsPanel("model"));
		if (appVersionType == "Lite")
			showCatfishBanner();
    }

	//-------------------------------RAYCAST PIN----------------------
    public void RaycastPin() {
		//Reset the color of any previous selection
        ResetColor();

		//Save reference to disc collider
        selectedPinDisc = hit.collider;

		//Save reference to disc GO name
		colliderName = hit.collider.name;
		// A disc name is a 5-character prefix followed by the id. Its needle has the same prefix,
		// then "A", then the id.
		string selectId = colliderName.Substring(5, colliderName.Length - 5);

		//Save id of the pin disc collider
		selectedPinId = int.Parse(selectId);

		//Save needle name based on the disc name
		selectedPinNeedleName = colliderName.Substring(0, 5) + "A" + selectId;

		//Highlight the pin disc and needle hit with selectedPinColor
		GameObject.Find(selectedPinNeedleName).GetComponent<Renderer>().material.color = selectedPinColor;
		selectedPinDisc.GetComponent<Renderer>().material.color = selectedPinColor;

		noSelection = false;
		itemSelected = false;
		pinSelected = true;
		selectedWithDoubleClick = false;

		//animate the selected pin
		selectedPinDisc.GetComponent<Animator>().Play("PinsSelected", -1, 0);

		StartCoroutine(showDetailsPanel("pin"));
		if (appVersionType == "Lite")
			showCatfishBanner();
     }

	//-------------------------------SHOW CATFISH BANNER----------------------
	public void showCatfishBanner(){
		const int LIMIT = 4;

		// The banner first appears on the call where the counter is 4. The counter then jumps to
		// 14 so that the block check below takes over.
		if (bannerCounter == LIMIT) {

			//show catfish ad
			bannerCatfishPanel.SetActive(true);
			// While the banner shows, 3D input is off. closeCatfishBanner turns it back on.
			interactivity3d = false;
			bannerCatfishPanel.GetComponent<Animator>().Play("FadeIn", -1, 0);
			showHideInterface();
			GameObject.Find("Hide Interface Button").GetComponent<Animator>().Play("HideInterfaceButtonHide", -1, 0);

			bannerCounter = 14;
			bannerCatfishVisible = true;
		
		}

		// Integer division: with block n, this passes once the counter reaches 14·n, and
		// incrementing the block moves the next hit to 14·(n+1). For example, block 2 fires at 28,
		// after which 29 / 3 = 9, and the next banner comes at 42.
		if (bannerCounter / bannerCounterBlock == 14) {
			bannerCounterBlock += 1;

			//show catfish ad
			bannerCatfishPanel.SetActive(true);
			interactivity3d = false;
			bannerCatfishPanel.GetComponent<Animator>().Play("FadeIn", -1, 0);
			showHideInterface();
			GameObject.Find("Hide Interface Button").GetComponent<Animator>().Play("HideInterfaceButtonHide", -1, 0);

			bannerCatfishVisible = true;
		}

		bannerCounter += 1;
	}

	//-------------------------------CLOSE CATFISH BANNER----------------------
	public void closeCatfishBanner(){
		bannerCatfishPanel.GetComponent<Animator>().Play("FadeOut", -1, 0);
		showHideInterface();
		GameObject.Find("Hide Interface Button").GetComponent<Animator>().Play("HideInterfaceButtonShow", -1, 0);
		interactivity3d = true;
		bannerCatfishVisible = false;
	}

	//----------------------------------BANNER CATFISH----------------------
	
	//Method to jump to the corresponding link
	public void bannerCatfish(int appId) {
		
		string theModel = SystemInfo.deviceModel; 
		string model = theModel.Substring (0, Mathf.Min (6, theModel.Length));
		model = model.ToLower ();

		// Only appId 1 opens a link. Any other id does nothing.
		if (appId == 1) {
				Application.OpenURL ("market://details?id=com.example.viewerapp");
		}
			
	}
}

/*
 * Coroutine that brings a named anatomy region into the running scene and rebuilds the viewer's
 * state around it. It loads the scene additively when newRegion is set, then places the region's
 * root under ParentObj. It gathers tagged model and pin objects into the class's shared arrays and
 * colours them, swapping in higher-quality materials on devices with enough memory. It reads
 * muscle layers and scene pin settings through musclesLayersReadDB and scenePinsEnabledReadDB,
 * then sets the group toggles and button states. Last, it hides pins, clears the selection, resets
 * and frames the view, and closes the loading UI.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;			//for Convert.ToInt32
using UnityEngine.UI;
using System.IO;		//for File.Exists
using System.Linq;		//to use Concat (array)
using Mono.Data.Sqlite;

public partial class Camera_Script : MonoBehaviour
{
	public IEnumerator loadRegion(string regionName)
	{
		// The loading flag stays true for the whole load and is cleared only near the end, once
		// the region is fully set up.
		loading = true;
		// The scene is loaded only for a new region. Otherwise the isDone check below uses the
		// levelLoaded operation kept from an earlier call.
		if (newRegion == true)
		{
			newRegion = false;
			levelLoaded = Application.LoadLevelAdditiveAsync(regionName);
			yield return levelLoaded;
		}

		if (levelLoaded.isDone)
		{
			showMenu3D();
			centerObj.SetActive(true);
			interface3dArray = GameObject.FindGameObjectsWithTag("Interface 3D");
			detailsPanel.SetActive(false);
			expandDetailsButton.SetActive(false);

			// The region's root object must have the same name as the scene passed in. The world
			// pose is copied from ParentObj before reparenting, and assigning Transform.parent
			// keeps world pose, so the region ends up at zero local offset under ParentObj.
			Region = GameObject.Find(regionName);
			Region.transform.position = GameObject.Find("ParentObj").transform.position;
			Region.transform.rotation = GameObject.Find("ParentObj").transform.rotation;
			Region.transform.parent = GameObject.Find("ParentObj").transform;

			bonesModelsHiddenArray = GameObject.FindGameObjectsWithTag("models_bones_hidden");
			bonesModelsVisibleArray = GameObject.FindGameObjectsWithTag("models_bones_visible");
			musclesModelsHiddenArray = GameObject.FindGameObjectsWithTag("models_muscles_hidden");
			musclesModelsVisibleArray = GameObject.FindGameObjectsWithTag("models_muscles_visible");
			nervesModelsHiddenArray = GameObject.FindGameObjectsWithTag("models_nerves_hidden");
			nervesModelsVisibleArray = GameObject.FindGameObjectsWithTag("models_nerves_visible");
			veinsModelsHiddenArray = GameObject.FindGameObjectsWithTag("models_veins_hidden");
			veinsModelsVisibleArray = GameObject.FindGameObjectsWithTag("models_veins_visible");
			arteriesModelsHiddenArray = GameObject.FindGameObjectsWithTag("models_arteries_hidden");
			arteriesModelsVisibleArray = GameObject.FindGameObjectsWithTag("models_arteries_visible");

			// The list is rebuilt on every load in a fixed order: bones, muscles, nerves, veins,
			// arteries. Only groups with at least one visible-tagged model are added.
			groupsHierarchyArrayList.Clear();
			if (bonesModelsVisibleArray.Length > 0) groupsHierarchyArrayList.Add(GameObject.Find("Bones").gameObject);
			if (musclesModelsVisibleArray.Length > 0) groupsHierarchyArrayList.Add(GameObject.Find("Muscles").gameObject);
			if (nervesModelsVisibleArray.Length > 0) groupsHierarchyArrayList.Add(GameObject.Find("Nerves").gameObject);
			if (veinsModelsVisibleArray.Length > 0) groupsHierarchyArrayList.Add(GameObject.Find("Veins").gameObject);
			if (arteriesModelsVisibleArray.Length > 0) groupsHierarchyArrayList.Add(GameObject.Find("Arteries").gameObject);

			//colour the models and load higher quality materials where memory allows
			for (int i = 0; i < bonesModelsVisibleArray.Length; i++)
			{
				bonesModelsVisibleArray[i].GetComponent<Renderer>().materials[0].color = unselectedBonesColor;
				// SystemInfo.systemMemorySize is in megabytes, so deviceMemoryLimit is compared in
				// the same unit.
				if (SystemInfo.systemMemorySize > deviceMemoryLimit)
				{
					string materialName = bonesModelsVisibleArray[i].GetComponent<Renderer>().material.name;
					// Reading .material gives the renderer its own instance, and Unity adds "
					// (Instance)" to its name. Removing the last 11 characters drops that suffix,
					// so "Femur (Instance)" becomes "Femur", and the lookup below is for "Femur
					// 1".
					if (materialName.Contains(" (Instance)")) materialName = materialName.Substring(0, materialName.Length - 11);
					string hqMaterialName = materialName + " 1";
					Material hqMaterial = Resources.Load("3D/FBX/Materials/" + hqMaterialName) as Material;
					if (hqMaterial)
						bonesModelsVisibleArray[i].GetComponent<Renderer>().material = hqMaterial;
					else
						Debug.Log("Material of model " + bonesModelsVisibleArray[i] + "not found!");
				}
			}
			for (int i = 0; i < musclesModelsVisibleArray.Length; i++)
			{
				musclesModelsVisibleArray[i].GetComponent<Renderer>().materials[0].color = unselectedMusclesColor;
				if (SystemInfo.systemMemorySize > deviceMemoryLimit)
				{
					string materialName = musclesModelsVisibleArray[i].GetComponent<Renderer>().material.name;
					if (materialName.Contains(" (Instance)")) materialName = materialName.Substring(0, materialName.Length - 11);
					string hqMaterialName = materialName + " 1";
					Material hqMaterial = Resources.Load("3D/FBX/Materials/" + hqMaterialName) as Material;
					if (hqMaterial)
						musclesModelsVisibleArray[i].GetComponent<Renderer>().material = hqMaterial;
					else
						Debug.Log("Material of model " + musclesModelsVisibleArray[i] + "not found!");
				}
			}
			// Nerves, veins and arteries are only recoloured; no high-quality material swap is
			// tried for them.
			for (int i = 0; i < nervesModelsVisibleArray.Length; i++)
				nervesModelsVisibleArray[i].GetComponent<Renderer>().materials[0].color = unselectedNervesColor;
			for (int i = 0; i < veinsModelsVisibleArray.Length; i++)
				veinsModelsVisibleArray[i].GetComponent<Renderer>().materials[0].color = unselectedVeinsColor;
			for (int i = 0; i < arteriesModelsVisibleArray.Length; i++)
				arteriesModelsVisibleArray[i].GetComponent<Renderer>().materials[0].color = unselectedArteriesColor;

			// Layer, hide and unhide controls start disabled, and the muscle text is dimmed to
			// alpha 0.2. The muscle block below enables some of them again if the region has
			// muscles.
			musclesLayersModeButton.GetComponent<Button>().interactable = false;
			Color layersModeTextColor = musclesLayersModeButtonText.GetComponent<Text>().color;
			layersModeTextColor.a = 0.2f;
			musclesLayersModeButtonText.GetComponent<Text>().color = layersModeTextColor;
			musclesLayerMoreButton.GetComponent<Button>().interactable = false;
			musclesLayerLessButton.GetComponent<Button>().interactable = false;
			hideButton.GetComponent<Button>().interactable = false;
			hideButtonText.GetComponent<Button>().interactable = false;
			unhideAllButton.GetComponent<Button>().interactable = false;
			unhideAllButtonText.GetComponent<Button>().interactable = false;

			// This method only ever sets these group and toggle flags to true, for each group that
			// has hidden-tagged models.
			if (bonesModelsHiddenArray.Length > 0)
			{
				bonesToggleIsOn = true;
				bones_group = true;
			}
			if (musclesModelsHiddenArray.Length > 0)
			{
				musclesToggleIsOn = true;
				muscles_group = true;
				musclesLayersModeButton.GetComponent<Button>().interactable = true;
				Color enabledTextColor = musclesLayersModeButtonText.GetComponent<Text>().color;
				enabledTextColor.a = 0.9f;
				musclesLayersModeButtonText.GetComponent<Text>().color = enabledTextColor;
				musclesLayerLessButton.GetComponent<Button>().interactable = true;

				musclesLayersArrayList = new ArrayList();
				// Each row is an ArrayList holding a muscle id at index 0 and its layer at index
				// 1.
				musclesLayersArrayList = musclesLayersReadDB();
				// The starting values 0 and 10 only change when a row matches a model. With no
				// matches, max stays 0 and min stays 10.
				maxMusclesLayer = 0;
				minMusclesLayer = 10;
				foreach (ArrayList muscleLayer in musclesLayersArrayList)
				{
					int muscleId = Convert.ToInt32(muscleLayer[0]);
					int layer = Convert.ToInt32(muscleLayer[1]);
					for (int i = 0; i < musclesModelsVisibleArray.Length; i++)
					{
						string modelName = musclesModelsVisibleArray[i].name;
						// The id is everything after the first five characters of the model name,
						// so that rest must be all digits or int.Parse throws. For example, if the
						// name ends "42" after a five-character start, the id is 42.
						int modelId = int.Parse(modelName.Substring(5, modelName.Length - 5));
						if (modelId == muscleId)
						{
							if (layer > maxMusclesLayer) maxMusclesLayer = layer;
							if (layer < minMusclesLayer) minMusclesLayer = layer;
						}
					}
				}
				// The view starts at the outermost layer. If matched layers are 2, 3 and 5, min is
				// 2, max is 5 and current is 5. "More" stays disabled because nothing lies above
				// 5, and only "less" is enabled.
				currentMusclesLayer = maxMusclesLayer;
				musclesLayerMoreButton.GetComponent<Button>().interactable = false;
				singleLayerMore = false;
				singleLayerLess = false;
			}
			if (nervesModelsHiddenArray.Length > 0)
			{
				nervesToggleIsOn = true;
				nerves_group = true;
			}
			if (veinsModelsHiddenArray.Length > 0)
			{
				veinsToggleIsOn = true;
				veins_group = true;
			}
			if (arteriesModelsHiddenArray.Length > 0)
			{
				arteriesToggleIsOn = true;
				arteries_group = true;
			}

			allModelsHiddenArray = bonesModelsHiddenArray.Concat(musclesModelsHiddenArray).ToArray();
			allModelsHiddenArray = allModelsHiddenArray.Concat(nervesModelsHiddenArray).ToArray();
			allModelsHiddenArray = allModelsHiddenArray.Concat(veinsModelsHiddenArray).ToArray();
			allModelsHiddenArray = allModelsHiddenArray.Concat(arteriesModelsHiddenArray).ToArray();
			// The combined hidden-tagged models become the starting set of visible models, in
			// group order.
			allVisibleModelsArray = new UnityScript.Lang.Array(allModelsHiddenArray);

			//pins
			pinsBonesEnabled = false;
			pinsBonesToggleIsOn = false;
			ArrayList scenePinsEnabled = scenePinsEnabledReadDB();
			// Only the first value of the scene settings row is used, and it decides whether bone
			// pins may be shown.
			pinsBonesEnabled = Convert.ToBoolean(scenePinsEnabled[0]);

			pinsBonesArray = GameObject.FindGameObjectsWithTag("pins_bones");
			pinsMusclesArray = GameObject.FindGameObjectsWithTag("pins_muscles");
			pinsNervesArray = GameObject.FindGameObjectsWithTag("pins_nerves");
			pinsVeinsArray = GameObject.FindGameObjectsWithTag("pins_veins");
			pinsArteriesArray = GameObject.FindGameObjectsWithTag("pins_arteries");
			pinsBonesDiscArray = GameObject.FindGameObjectsWithTag("pins_bones_disc");
			pinsMusclesDiscArray = GameObject.FindGameObjectsWithTag("pins_muscles_disc");
			pinsNervesDiscArray = GameObject.FindGameObjectsWithTag("pins_nerves_disc");
			pinsVeinsDiscArray = GameObject.FindGameObjectsWithTag("pins_veins_disc");
			pinsArteriesDiscArray = GameObject.FindGameObjectsWithTag("pins_arteries_disc");

			// The same index i is used for each pin and its disc, so each disc array must be at
			// least as long as its pin array.
			for (int i = 0; i < pinsBonesArray.Length; i++)
			{
				pinsBonesArray[i].GetComponent<Renderer>().material.color = pinsBonesColor;
				pinsBonesDiscArray[i].GetComponent<Renderer>().material.color = pinsBonesColor;
			}
			for (int i = 0; i < pinsMusclesArray.Length; i++)
			{
				pinsMusclesArray[i].GetComponent<Renderer>().material.color = pinsMusclesColor;
				pinsMusclesDiscArray[i].GetComponent<Renderer>().material.color = pinsMusclesColor;
			}
			for (int i = 0; i < pinsNervesArray.Length; i++)
			{
				pinsNervesArray[i].GetComponent<Renderer>().material.color = pinsNervesColor;
				pinsNervesDiscArray[i].GetComponent<Renderer>().material.color = pinsNervesColor;
			}
			for (int i = 0; i < pinsVeinsArray.Length; i++)
			{
				pinsVeinsArray[i].GetComponent<Renderer>().material.color = pinsVeinsColor;
				pinsVeinsDiscArray[i].GetComponent<Renderer>().material.color = pinsVeinsColor;
			}
			for (int i = 0; i < pinsArteriesArray.Length; i++)
			{
				pinsArteriesArray[i].GetComponent<Renderer>().material.color = pinsArteriesColor;
				pinsArteriesDiscArray[i].GetComponent<Renderer>().material.color = pinsArteriesColor;
			}

			pinsArray = pinsBonesArray.Concat(pinsMusclesArray).ToArray();
			pinsArray = pinsArray.Concat(pinsNervesArray).ToArray();
			pinsArray = pinsArray.Concat(pinsVeinsArray).ToArray();
			pinsArray = pinsArray.Concat(pinsArteriesArray).ToArray();

			pinsDiscArray = pinsBonesDiscArray.Concat(pinsMusclesDiscArray).ToArray();
			pinsDiscArray = pinsDiscArray.Concat(pinsNervesDiscArray).ToArray();
			pinsDiscArray = pinsDiscArray.Concat(pinsVeinsDiscArray).ToArray();
			pinsDiscArray = pinsDiscArray.Concat(pinsArteriesDiscArray).ToArray();

			Debug.Log("pinsMusclesArray.length: " + pinsMusclesArray.Length);
			Debug.Log("pinsMusclesDiscArray.length: " + pinsMusclesDiscArray.Length);

			// With no pins of any kind, the pins button is disabled here. It may be set again
			// after the view reset below.
			if (pinsBonesArray.Length == 0 && pinsMusclesArray.Length == 0 && pinsNervesArray.Length == 0 && pinsVeinsArray.Length == 0 && pinsArteriesArray.Length == 0)
			{
				pinsButton.GetComponent<Button>().interactable = false;
				pinsButtonText.GetComponent<Button>().interactable = false;
			}

			// Bone pins also need the database flag, while the other pin groups are switched on
			// whenever any pins of that kind exist.
			if (pinsBonesArray.Length > 0 && pinsBonesEnabled == true)
			{
				groupBonesPinsToggleEnabled = true;
				pinsBonesToggleIsOn = true;
				pinsBonesEnabled = true;
			}
			else groupBonesPinsToggleEnabled = false;
			if (pinsMusclesArray.Length > 0)
			{
				groupMusclesPinsToggleEnabled = true;
				pinsMusclesToggleIsOn = true;
			}
			else groupMusclesPinsToggleEnabled = false;
			if (pinsNervesArray.Length > 0)
			{
				groupNervesPinsToggleEnabled = true;
				pinsNervesToggleIsOn = true;
			}
			else groupNervesPinsToggleEnabled = false;
			if (pinsVeinsArray.Length > 0)
			{
				groupVeinsPinsToggleEnabled = true;
				pinsVeinsToggleIsOn = true;
			}
			else groupVeinsPinsToggleEnabled = false;
			if (pinsArteriesArray.Length > 0)
			{
				groupArteriesPinsToggleEnabled = true;
				pinsArteriesToggleIsOn = true;
			}
			else groupArteriesPinsToggleEnabled = false;

			// Extra_Pins is optional; bonesExtraPins is left null when the region has no such
			// object.
			if (GameObject.Find("Extra_Pins"))
				bonesExtraPins = GameObject.Find("Extra_Pins");
			else
				bonesExtraPins = null;

			// Pins are hidden and the selection is cleared before the view is reset and framed, so
			// frameAll starts from a clean selection on the anterior view.
			HidePins();
			noSelection = true;
			deselectAll();
			resetOrthoViews();
			antView = true;
			frameAll();
			regionsIndex = false;

			// Here the pins button is decided again. Example: a region with only bones, bone pins
			// present and the bone flag false has no non-bone group, so the first test fails.
			// Since pinsArray is not empty, the button is enabled. If muscles were loaded with no
			// muscle pins, the button would be disabled instead.
			if ((muscles_group == true || nerves_group == true || veins_group == true || arteries_group == true)
				&& pinsMusclesArray.Length == 0 && pinsNervesArray.Length == 0 && pinsVeinsArray.Length == 0 && pinsArteriesArray.Length == 0 && !pinsBonesEnabled)
			{
				pinsButton.GetComponent<Button>().interactable = false;
				pinsButtonText.GetComponent<Button>().interactable = false;
			}
			else if (pinsArray.Length > 0)
			{
				pinsButton.GetComponent<Button>().interactable = true;
				pinsButtonText.GetComponent<Button>().interactable = true;
			}

			//hide the labels of the right panel on small touch screens
			if (isTouchDevice == true && deviceSize < 5.2f)
			{
				Component[] rightPanelTexts = GameObject.Find("Right Background Panel").GetComponentsInChildren(typeof(Text));
				for (int i = 0; i < rightPanelTexts.Length; i++)
					rightPanelTexts[i].GetComponent<Text>().enabled = false;
			}

			// Closing the menus and loading canvas and setting interactivity3d lets the user work
			// with the loaded region.
			hideMenuSystems();
			loadingSceneText.GetComponent<Text>().text = "";
			loading = false;
			loadingCanvas.SetActive(false);
			buttonCloseMenuSystems.SetActive(true);
			interactivity3d = true;
			// The help button pulses, restarting from frame 0, only while helpButtonPressed is
			// still 0.
			if (helpButtonPressed == 0) helpButton.GetComponent<Animator>().Play("Pulse", -1, 0f);
		}
		// The coroutine yields one more frame before it ends, whether or not the load had
		// finished.
		yield return null;
	}
}

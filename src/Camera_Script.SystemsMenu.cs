/*
 * Builds the scrolling list of content buttons and keeps the content tabs, region buttons and
 * muscle-layer controls in step with it. chooseContent records the kind of content and settles a
 * region id. chooseRegion then highlights that region and calls load_SystemsRows, which clears the
 * list and builds one row per scene, drawing or rendering read from the database. Each row's
 * button gets its click handler from an AddListener method that binds the row's id.
 * musclesLayersModeSwitch separately shows every listed muscle layer and flips between single- and
 * multi-layer mode.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using System.Collections;
using UnityScript;
using UnityScript.Lang;

public partial class Camera_Script : MonoBehaviour
{	
	/// <summary>
	/// Rebuilds the list from scratch, branching on content: "3D" gives one row per scene in every
	/// group, "Drawings" one per drawing and "Renderings" one per rendering. Any other value leaves
	/// the list empty. After the rebuild the horizontal scrollbar goes back to 0.
	/// </summary>
	public virtual void load_SystemsRows()
	{
		// Destroy only takes effect at the end of the frame, so childCount does not shrink during
		// this loop and each old row is reached by index. The panel is found by name here, but new
		// rows go under systemsPanel, so both must be the same object for old rows to be cleared.
		for (int i = 0; (i < GameObject.Find("Systems Panel").transform.childCount); i++)
		{
			Destroy(GameObject.Find("Systems Panel").transform.GetChild(i).gameObject);
		}
		if ((content == "3D"))
		{
			ArrayList arrayListG = groupsReadDB();
			Array arrayGroupId = new Array();
			foreach (ArrayList row in arrayListG)
			{
				int groupId = System.Convert.ToInt32(row[0]);
				arrayGroupId.Add(groupId);
			}
			// The counter runs across all groups, so panel names never repeat: groups holding 3
			// and 2 scenes give Scene Panel 0 to Scene Panel 4.
			int sceneCount = 0;
			for (int i = 0; (i < arrayGroupId.length); i++)
			{
				// Writes the shared groupId field just before scenesReadDB, and the scene list is
				// read again on every group pass.
				groupId = System.Convert.ToInt32(arrayGroupId[i]);
				scenesArrayList = scenesReadDB();
				Array sceneIdArray = new Array();
				Array sceneNameArray = new Array();
				Array sceneNameArrayInLanguage = new Array();
				string sceneNameInLanguage = null;
				foreach (ArrayList row in scenesArrayList)
				{
					int sceneId = System.Convert.ToInt32(row[0]);
					// Chooses the label column from languageMain: it 2, fr 3, de 4, jp 5, ko 6, zh
					// 7, ru 8, es 9, pt 10. Any other value, null included, uses column 1. For
					// example "de" reads row[4], while "en" reads row[1].
					if ((languageMain == "it"))
					{
						sceneNameInLanguage = ((string)(row[2]));
					}
					else
					{
						if ((languageMain == "fr"))
						{
							sceneNameInLanguage = ((string)(row[3]));
						}
						else
						{
							if ((languageMain == "de"))
							{
								sceneNameInLanguage = ((string)(row[4]));
							}
							else
							{
								if ((languageMain == "jp"))
								{
									sceneNameInLanguage = ((string)(row[5]));
								}
								else
								{
									if ((languageMain == "ko"))
									{
										sceneNameInLanguage = ((string)(row[6]));
									}
									else
									{
										if ((languageMain == "zh"))
										{
											sceneNameInLanguage = ((string)(row[7]));
										}
										else
										{
											if ((languageMain == "ru"))
											{
												sceneNameInLanguage = ((string)(row[8]));
											}
											else
											{
												if ((languageMain == "es"))
												{
													sceneNameInLanguage = ((string)(row[9]));
												}
												else
												{
													if ((languageMain == "pt"))
													{
														sceneNameInLanguage = ((string)(row[10]));
													}
													else
													{
														sceneNameInLanguage = ((string)(row[1]));
													}
												}
											}
										}
									}
								}
							}
						}
					}
					// The column-1 name goes to the click listener, while the localized name only
					// labels the button.
					string sceneName = ((string)(row[1]));
					sceneIdArray.Add(sceneId);
					sceneNameArray.Add(sceneName);
					sceneNameArrayInLanguage.Add(sceneNameInLanguage);
				}
				for (int j = 0; (j < sceneNameArray.length); j++)
				{
					int scId = System.Convert.ToInt32(sceneIdArray[j]);
					string scName = ((string)(sceneNameArray[j]));
					GameObject sceneRowPanel = Instantiate(scenePanel);
					// Passing false keeps the clone's local layout values instead of its world
					// position, so the parent's layout places it.
					sceneRowPanel.transform.SetParent(systemsPanel.transform, false);
					// The label is written to the sceneButtonText object, not to the new clone,
					// before sceneButton is instantiated. A clone carries it only if that Text is
					// part of the sceneButton template, so this write must stay ahead of the
					// Instantiate.
					Text sceneTextButton = ((Text)(((Component)(sceneButtonText)).GetComponent(typeof(Text))));
					sceneTextButton.text = ((string)(sceneNameArrayInLanguage[j]));
					GameObject sceneRowButton = Instantiate(sceneButton);
					sceneRowPanel.name = ("Scene Panel " + sceneCount);
					Button sceneRowB = ((Button)(sceneRowButton.GetComponent(typeof(Button))));
					AddListenerLoadScene(sceneRowB, scId, scName);
					// After parenting, the icon is looked up by id: scene 12 loads UI/Scene
					// Icons/Scene_Icon_12. Resources.Load returns null when no such asset exists.
					sceneRowB.transform.SetParent(sceneRowPanel.transform, false);
					((Image)(((Component)(sceneRowB)).GetComponent(typeof(Image)))).sprite = ((Sprite)(Resources.Load(("UI/Scene Icons/Scene_Icon_" + scId), typeof(Sprite))));
					++sceneCount;
				}
			}
		}
		else
		{
			if ((content == "Drawings"))
			{
				// Drawings have no group pass and no text label. Each panel is named from the
				// database id rather than a counter, e.g. Drawing Panel 7, whose icon is
				// UI/Drawing Icons/Drawing_Icon_7.
				drawingsArrayList = drawingsReadDB();
				Array drawingIdArray = new Array();
				foreach (ArrayList row in drawingsArrayList)
				{
					int drawingId = System.Convert.ToInt32(row[0]);
					drawingIdArray.Add(drawingId);
				}
				for (int j = 0; (j < drawingIdArray.length); j++)
				{
					int drawingId = System.Convert.ToInt32(drawingIdArray[j]);
					GameObject drawingRowPanel = Instantiate(drawingPanel);
					drawingRowPanel.transform.SetParent(systemsPanel.transform, false);
					GameObject drawingRowButton = Instantiate(drawingButton);
					drawingRowPanel.name = ("Drawing Panel " + drawingId);
					Button drawingRowB = ((Button)(drawingRowButton.GetComponent(typeof(Button))));
					AddListenerLoadDrawing(drawingRowB, drawingId);
					drawingRowB.transform.SetParent(drawingRowPanel.transform, false);
					((Image)(((Component)(drawingRowB)).GetComponent(typeof(Image)))).sprite = ((Sprite)(Resources.Load(("UI/Drawing Icons/Drawing_Icon_" + drawingId), typeof(Sprite))));
				}
			}
			else
			{
				if ((content == "Renderings"))
				{
					// Renderings follow the drawing pattern, but their icons use the Render_Icon_
					// prefix: rendering 3 loads UI/Rendering Icons/Render_Icon_3.
					renderingsArrayList = renderingsReadDB();
					Array renderingIdArray = new Array();
					foreach (ArrayList row in renderingsArrayList)
					{
						int renderingId = System.Convert.ToInt32(row[0]);
						renderingIdArray.Add(renderingId);
					}
					for (int j = 0; (j < renderingIdArray.length); j++)
					{
						int renderingId = System.Convert.ToInt32(renderingIdArray[j]);
						GameObject renderingRowPanel = Instantiate(renderingPanel);
						renderingRowPanel.transform.SetParent(systemsPanel.transform, false);
						GameObject renderingRowButton = Instantiate(renderingButton);
						renderingRowPanel.name = ("Rendering Panel " + renderingId);
						Button renderingRowB = ((Button)(renderingRowButton.GetComponent(typeof(Button))));
						AddListenerLoadRendering(renderingRowB, renderingId);
						renderingRowB.transform.SetParent(renderingRowPanel.transform, false);
						((Image)(((Component)(renderingRowB)).GetComponent(typeof(Image)))).sprite = ((Sprite)(Resources.Load(("UI/Rendering Icons/Render_Icon_" + renderingId), typeof(Sprite))));
					}
				}
			}
		}
		((ScrollRect)(menuSystemsScrollRect.GetComponent(typeof(ScrollRect)))).horizontalScrollbar.value = ((float)(0));
	}
	
	/// <summary>
	/// Resets all three tab sprites and gives only the chosen tab its _on sprite. 3D maps region 0
	/// to 3 in the Lite build or to 1 otherwise, maps 5 to 3, and leaves only the Upper Limb button
	/// visible. Drawings and Renderings force region 5 with only Full Body visible. For 3D,
	/// chooseRegion runs twice, so the list is built twice. An unknown value only resets the tabs
	/// and reloads with the current regionId.
	/// </summary>
	public virtual void chooseContent(string cont)
	{
		content = cont;
		((Image)(((Component)(regionsContent3DButton)).GetComponent(typeof(Image)))).sprite = ((Sprite)(Resources.Load("UI/UI Textures/Linguetta_3D", typeof(Sprite))));
		((Image)(((Component)(regionsContentDrawingsButton)).GetComponent(typeof(Image)))).sprite = ((Sprite)(Resources.Load("UI/UI Textures/Linguetta_Drawings", typeof(Sprite))));
		((Image)(((Component)(regionsContentRenderingsButton)).GetComponent(typeof(Image)))).sprite = ((Sprite)(Resources.Load("UI/UI Textures/Linguetta_Render", typeof(Sprite))));
		if ((content == "3D"))
		{
			((Image)(((Component)(regionsContent3DButton)).GetComponent(typeof(Image)))).sprite = ((Sprite)(Resources.Load("UI/UI Textures/Linguetta_3D_on", typeof(Sprite))));
		}
		else
		{
			if ((content == "Drawings"))
			{
				((Image)(((Component)(regionsContentDrawingsButton)).GetComponent(typeof(Image)))).sprite = ((Sprite)(Resources.Load("UI/UI Textures/Linguetta_Drawings_on", typeof(Sprite))));
			}
			else
			{
				if ((content == "Renderings"))
				{
					((Image)(((Component)(regionsContentRenderingsButton)).GetComponent(typeof(Image)))).sprite = ((Sprite)(Resources.Load("UI/UI Textures/Linguetta_Render_on", typeof(Sprite))));
				}
			}
		}
		if ((content == "3D"))
		{
			// Example: coming from Drawings, regionId is 5, so 3D lands on region 3, and a first
			// visit (0) in the Lite build does too.
			if ((regionId == 0))
			{
				if ((appVersionType == "Lite"))
				{
					chooseRegion(3);
				}
				else
				{
					chooseRegion(1);
				}
			}
			else
			{
				if ((regionId == 5))
				{
					chooseRegion(3);
				}
				else
				{
					chooseRegion(regionId);
				}
			}
			regionHeadButton.SetActive(false);
			regionTrunkButton.SetActive(false);
			regionUpperLimbButton.SetActive(true);
			regionLowerLimbButton.SetActive(false);
			regionFullBodyButton.SetActive(false);
		}
		else
		{
			if (((content == "Drawings") || (content == "Renderings")))
			{
				regionId = 5;
				regionHeadButton.SetActive(false);
				regionTrunkButton.SetActive(false);
				regionUpperLimbButton.SetActive(false);
				regionLowerLimbButton.SetActive(false);
				regionFullBodyButton.SetActive(true);
			}
		}
		chooseRegion(regionId);
	}
	
	/// <summary>
	/// Resets every region button to its plain sprite with grey text (0.51 in each channel), stores
	/// the id and gives the matching button its _ON sprite and white text: 1 Head, 2 Trunk, 3 Upper
	/// Limb, 4 Lower Limb, 5 Full Body. Any other id highlights nothing but is still stored, and
	/// the list still reloads.
	/// </summary>
	public virtual void chooseRegion(int regId)
	{
		((Image)(regionHeadButton.GetComponent(typeof(Image)))).sprite = ((Sprite)(Resources.Load("UI/UI Textures/REGION_Head", typeof(Sprite))));
		((Image)(regionTrunkButton.GetComponent(typeof(Image)))).sprite = ((Sprite)(Resources.Load("UI/UI Textures/REGION_Trunk", typeof(Sprite))));
		((Image)(regionUpperLimbButton.GetComponent(typeof(Image)))).sprite = ((Sprite)(Resources.Load("UI/UI Textures/REGION_Upper", typeof(Sprite))));
		((Image)(regionLowerLimbButton.GetComponent(typeof(Image)))).sprite = ((Sprite)(Resources.Load("UI/UI Textures/REGION_Lower", typeof(Sprite))));
		((Image)(regionFullBodyButton.GetComponent(typeof(Image)))).sprite = ((Sprite)(Resources.Load("UI/UI Textures/REGION_Body", typeof(Sprite))));
		((Text)(((Component)(regionHeadButtonText)).GetComponent(typeof(Text)))).color = new Color((0.51F / 1F), (0.51F / 1F), (0.51F / 1F));
		((Text)(((Component)(regionTrunkButtonText)).GetComponent(typeof(Text)))).color = new Color((0.51F / 1F), (0.51F / 1F), (0.51F / 1F));
		((Text)(((Component)(regionUpperLimbButtonText)).GetComponent(typeof(Text)))).color = new Color((0.51F / 1F), (0.51F / 1F), (0.51F / 1F));
		((Text)(((Component)(regionLowerLimbButtonText)).GetComponent(typeof(Text)))).color = new Color((0.51F / 1F), (0.51F / 1F), (0.51F / 1F));
		((Text)(((Component)(regionFullBodyButtonText)).GetComponent(typeof(Text)))).color = new Color((0.51F / 1F), (0.51F / 1F), (0.51F / 1F));
		regionId = regId;
		string regionName = null;
		if ((regionId == 1))
		{
			regionName = "Head";
			((Image)(regionHeadButton.GetComponent(typeof(Image)))).sprite = ((Sprite)(Resources.Load("UI/UI Textures/REGION_Head_ON", typeof(Sprite))));
			((Text)(((Component)(regionHeadButtonText)).GetComponent(typeof(Text)))).color = new Color((1F / 1F), (1F / 1F), (1F / 1F));
		}
		else
		{
			if ((regionId == 2))
			{
				regionName = "Trunk";
				((Image)(regionTrunkButton.GetComponent(typeof(Image)))).sprite = ((Sprite)(Resources.Load("UI/UI Textures/REGION_Trunk_ON", typeof(Sprite))));
				((Text)(((Component)(regionTrunkButtonText)).GetComponent(typeof(Text)))).color = new Color((1F / 1F), (1F / 1F), (1F / 1F));
			}
			else
			{
				if ((regionId == 3))
				{
					regionName = "Upper Limb";
					((Image)(regionUpperLimbButton.GetComponent(typeof(Image)))).sprite = ((Sprite)(Resources.Load("UI/UI Textures/REGION_Upper_ON", typeof(Sprite))));
					((Text)(((Component)(regionUpperLimbButtonText)).GetComponent(typeof(Text)))).color = new Color((1F / 1F), (1F / 1F), (1F / 1F));
				}
				else
				{
					if ((regionId == 4))
					{
						regionName = "Lower Limb";
						((Image)(regionLowerLimbButton.GetComponent(typeof(Image)))).sprite = ((Sprite)(Resources.Load("UI/UI Textures/REGION_Lower_ON", typeof(Sprite))));
						((Text)(((Component)(regionLowerLimbButtonText)).GetComponent(typeof(Text)))).color = new Color((1F / 1F), (1F / 1F), (1F / 1F));
					}
					else
					{
						if ((regionId == 5))
						{
							regionName = "Full Body";
							((Image)(regionFullBodyButton.GetComponent(typeof(Image)))).sprite = ((Sprite)(Resources.Load("UI/UI Textures/REGION_Body_ON", typeof(Sprite))));
							((Text)(((Component)(regionFullBodyButtonText)).GetComponent(typeof(Text)))).color = new Color((1F / 1F), (1F / 1F), (1F / 1F));
						}
					}
				}
			}
		}
		load_SystemsRows();
	}

	/// <summary>
	/// RemoveAllListeners drops listeners added from code, so a reused button never also fires an
	/// earlier row's handler. SceneElements is found by name at click time, not when the listener
	/// is added.
	/// </summary>
	public virtual void AddListenerLoadScene(Button button, int scId, string sceneName)
	{
		button.onClick.RemoveAllListeners();
		button.onClick.AddListener(delegate()
		{
			GameObject.Find("SceneElements").GetComponent<SceneElementsScript>().onSceneChanged(scId);
		});
	}

	/// <summary>
	/// Same pattern as the scene listener, binding the drawing id for load_drawing.
	/// </summary>
	public virtual void AddListenerLoadDrawing(Button button, int drawingId)
	{
		button.onClick.RemoveAllListeners();
		button.onClick.AddListener(delegate()
		{
			load_drawing(drawingId);
		});
	}

	public virtual void AddListenerLoadRendering(Button button, int renderingId)
	{
		button.onClick.RemoveAllListeners();
		button.onClick.AddListener(delegate()
		{
			load_rendering(renderingId);
		});
	}

	/// <summary>
	/// Clears the selection, makes every layer in musclesLayersArrayList visible and sets the
	/// current layer to the maximum. Because all layers end up shown, the more button is disabled
	/// and the less button enabled. The mode then flips. A mode other than the two known strings is
	/// left unchanged, though the layers are still shown.
	/// </summary>
	public virtual void musclesLayersModeSwitch()
	{
		deselectAll();
		currentMusclesLayer = maxMusclesLayer;
		int musclesLayerId;
		musclesLayerId = default(int);
		int musclesLayerNumber;
		musclesLayerNumber = default(int);
		int i;
		i = default(int);
		string modelName = null;
		int modelId;
		modelId = default(int);
		// For each layer row, every visible model whose parsed id equals row[0] is activated, and
		// its hidden partner, named Mus_MH plus that id, gets its collider enabled.
		foreach (ArrayList row in musclesLayersArrayList)
		{
			musclesLayerId = System.Convert.ToInt32(row[0]);
			musclesLayerNumber = System.Convert.ToInt32(row[1]);
			for (i = 0; (i < musclesModelsVisibleArray.Length); i++)
			{
				modelName = musclesModelsVisibleArray[i].name;
				// The id is everything after the first five characters: five letters followed by
				// 42 give 42. int.Parse throws if that remainder is not an integer, and Substring
				// throws for names shorter than five characters.
				modelId = int.Parse(modelName.Substring(5, (modelName.Length - 5)));
				if ((modelId == musclesLayerId))
				{
					musclesModelsVisibleArray[i].SetActive(true);
					for (int j = 0; (j < musclesModelsHiddenArray.Length); j++)
					{
						if ((musclesModelsHiddenArray[j].name == ("Mus_MH" + modelId)))
						{
							((Collider)(musclesModelsHiddenArray[j].GetComponent<Collider>())).enabled = true;
						}
					}
				}
			}
		}
		((Selectable)(((Button)(((Component)(musclesLayerMoreButton)).GetComponent(typeof(Button)))))).interactable = false;
		((Selectable)(((Button)(((Component)(musclesLayerLessButton)).GetComponent(typeof(Button)))))).interactable = true;
		Debug.Log(("currentMusclesLayer:" + currentMusclesLayer));
		Debug.Log(("lastMusclesLayer:" + lastMusclesLayer));
		if ((musclesLayersMode == "singleLayer"))
		{
			musclesLayersMode = "multiLayers";
			((Text)(((Component)(musclesLayersModeButtonText)).GetComponent(typeof(Text)))).text = musclesLayersModeMultiString;
			((Image)(((Component)(musclesLayersModeButton)).GetComponent(typeof(Image)))).sprite = ((Sprite)(Resources.Load("UI/UI Textures/Layer_Multi", typeof(Sprite))));
			((Selectable)(((Button)(unhideAllButton.GetComponent(typeof(Button)))))).interactable = false;
			((Selectable)(((Button)(((Component)(unhideAllButtonText)).GetComponent(typeof(Button)))))).interactable = false;
		}
		else
		{
			if ((musclesLayersMode == "multiLayers"))
			{
				musclesLayersMode = "singleLayer";
				((Text)(((Component)(musclesLayersModeButtonText)).GetComponent(typeof(Text)))).text = musclesLayersModeSingleString;
				((Image)(((Component)(musclesLayersModeButton)).GetComponent(typeof(Image)))).sprite = ((Sprite)(Resources.Load("UI/UI Textures/Layer_Single", typeof(Sprite))));
				// After musclesLayerLess returns, the more button is disabled again, whatever
				// state that call left it in.
				musclesLayerLess();
				((Selectable)(((Button)(((Component)(musclesLayerMoreButton)).GetComponent(typeof(Button)))))).interactable = false;
				((Selectable)(((Button)(unhideAllButton.GetComponent(typeof(Button)))))).interactable = true;
				((Selectable)(((Button)(((Component)(unhideAllButtonText)).GetComponent(typeof(Button)))))).interactable = true;
			}
		}
		// Both flags are cleared whichever way the mode went.
		singleLayerMore = false;
		singleLayerLess = false;
	}
}

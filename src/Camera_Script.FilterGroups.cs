/*
 * Builds the filter panel that holds one row per anatomy group and keeps the group flags, the
 * visible-model list and the enabled state of the controls in step with those rows.
 * load_filterGroupsToggles reads group rows from groupsReadDB and picks each label by
 * languageMain. It clears the panel, then creates a group toggle and a pins toggle for each group
 * that has models, named "Group <slug> Toggle" and "Group <slug> Pins Toggle". showHideGroup later
 * finds these objects by those exact names through GameObject.Find. Each group toggle's listener
 * calls showHideGroup, which shows or hides the models, updates the per-group flags and
 * numberOfVisibleGroups, and rebuilds allModelsHiddenArray and allVisibleModelsArray.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Mono.Data.Sqlite; 
using System.Data.SqlClient;

public partial class Camera_Script : MonoBehaviour {

	/// <summary>
	/// Rebuilds the filter rows from the database and sets numberOfVisibleGroups to the number of
	/// rows created. The per-group flags such as bones_group and the pin arrays must already be
	/// set, because the pins button state at the end is read from them.
	/// </summary>
	public virtual void load_filterGroupsToggles(){
		
		// Each row is read by position: [0] is the numeric group id, [1] is the slug, and [2] to
		// [10] hold the localized names.
		var allGroups = (groupsReadDB ());
		var groupsEngIds = new UnityScript.Lang.Array();
		var groupsNames = new UnityScript.Lang.Array();
		var groupsSlugs = new UnityScript.Lang.Array();
		
		foreach (System.Collections.ArrayList group in allGroups){
			
			// Convert.ToInt32 accepts any convertible cell type, such as a long read from SQLite,
			// and turns it into the int id.
			var groupEngID = System.Convert.ToInt32(group[0]);

		
			
			string  groupName = null;
			var groupSlug = (string)group[1];
			
			// The codes it, fr, de, jp, ko, zh, ru, es and pt select columns 2 to 10 in that
			// order. For example, "ru" reads group[8].
			if (languageMain == "it"){
				
				
				groupName = (string)group[2];
			}else if (languageMain == "fr"){
				
				
				groupName = (string)group[3];
			}else if (languageMain == "de"){
				
				
				groupName = (string)group[4];
			}else if (languageMain == "jp"){
				
				
				groupName = (string)group[5];
			}else if (languageMain == "ko"){
				
				
				groupName = (string)group[6];
			}else if (languageMain == "zh"){
				
				
				groupName = (string)group[7];
			}else if (languageMain == "ru"){
				
				
				groupName = (string)group[8];
			}else if (languageMain == "es"){
				
				
				groupName = (string)group[9];
			}else if (languageMain == "pt"){
				
				
				groupName = (string)group[10];
			}else {

				
				// Any other languageMain value shows the slug from column 1 as the label.
				groupName = (string)group[1];
			}

			// The three lists are filled in the same order, so index i refers to the same group in
			// each of them.
			groupsEngIds.Add(groupEngID);
			groupsNames.Add(groupName);
			groupsSlugs.Add(groupSlug);
			
		}		
		
		
		//input panel
		var offsetY = (float)-(numberButtonsFromTop);
		var offsetRowY = offsetY - (filterGroupToggle.GetComponent<RectTransform>().rect.height); // position of second line
		
		var colliderZ = (int)(- offsetY);
		
		//load dati pins
		
		numberOfVisibleGroups = 0;

		// Destroy is deferred until the end of the frame, so childCount does not change during
		// this loop. Deactivating each child first matters because the old toggles keep their
		// names until they are destroyed, and GameObject.Find only returns active objects, so the
		// lookups below reach only the new toggles.
		for (int i = 0; i < filterGroupsPanel.transform.childCount; i++){
			filterGroupsPanel.transform.GetChild(i).gameObject.SetActive(false);
			Destroy(filterGroupsPanel.transform.GetChild(i).gameObject);
		}

		string groupSlugForGroupName = null;

		// Ids 1, 2, 4, 5 and 6 are paired with the bones, muscles, veins, arteries and nerves
		// model arrays. A group gets a row only when its array is non-empty, and any other id gets
		// no row at all.
		for (int i = 0; i < groupsEngIds.length; i++){
			
			if ( (((int)groupsEngIds[i] == 1) && (bonesModelsVisibleArray.Length > 0)) || ( ((int)groupsEngIds[i] == 2) && (musclesModelsVisibleArray.Length > 0))
			    || ( ((int)groupsEngIds[i] == 4) && (veinsModelsVisibleArray.Length > 0)) || ((int)groupsEngIds[i] == 5) && (arteriesModelsVisibleArray.Length > 0)
			    || (((int)groupsEngIds[i] == 6) && (nervesModelsVisibleArray.Length > 0))   ){

				var groupName =  (string)groupsNames[i];

				// This is kept outside the loop, so after the loop it holds the slug of the last
				// row created.
				groupSlugForGroupName = (string)groupsSlugs[i];
				
				var currentGroupCode = (int)groupsEngIds[i];
				
				var groupRow = UnityEngine.Object.Instantiate(filterGroupRowPanel);
				// Passing false to SetParent keeps the prefab's local RectTransform values, so the
				// row sits inside the panel's layout instead of keeping its world position.
				groupRow.transform.SetParent(filterGroupsPanel.transform, false);

				var btn = UnityEngine.Object.Instantiate(filterGroupToggle);
				
				btn.transform.SetParent(groupRow.transform, false);
				
				btn.GetComponentInChildren<Text>().text = groupName;
				// showHideGroup looks up this name by string, so it must equal the slug that
				// groupsHierarchyArrayList uses for the matching model group.
				btn.name = "Group " + groupSlugForGroupName + " Toggle";

				var pinsBtn =  UnityEngine.Object.Instantiate(filterGroupPinsToggle);
				pinsBtn.transform.SetParent(groupRow.transform, false);
				pinsBtn.name = "Group " + groupSlugForGroupName + " Pins Toggle";
				
				var buttonScript = (Toggle)btn.GetComponent(typeof(Toggle));
				// The slug is passed by value for each row, so every toggle's listener acts on its
				// own group.
				AddListenerToggleGroup(buttonScript, groupSlugForGroupName);

                var buttonGroupPinsScript = (Toggle)pinsBtn.GetComponent(typeof(Toggle));
				AddListenerToggleGroupPins(buttonGroupPinsScript, groupSlugForGroupName);
				
				numberOfVisibleGroups++ ;
			}
			
		}
		
		
		// When only one group has a row, its toggle is locked so that the user cannot hide every
		// group. groupSlugForGroupName still holds that single row's slug.
		if (numberOfVisibleGroups == 1){
			
			var  limitLastTog = (UnityEngine.UI.Toggle)UnityEngine.GameObject.Find("Group " + groupSlugForGroupName + " Toggle").GetComponent(typeof(Toggle));
			limitLastTog.interactable = false;
        }

		// The container may use up to 90 percent of the screen height. For example, with
		// Screen.height 1000 the limit is 900: a 700-high list is shown without scrolling, while a
		// 1200-high list is shrunk to 900 and scrolling is turned on.
		var limitLast = Screen.height * 0.9f;
		if (filterGroupsContainerPanel.GetComponent<RectTransform>().rect.height < limitLast){
			
			((Behaviour)(filterGroupsScrollPanel.GetComponent<ScrollRect>())).enabled = false;
			
		}else {
			filterGroupsContainerPanel.GetComponent<RectTransform>().sizeDelta = new Vector2(filterGroupsContainerPanel.GetComponent<RectTransform>().sizeDelta.x, limitLast);
			((Behaviour)(filterGroupsScrollPanel.GetComponent<ScrollRect>())).enabled = true;


        }
		
		
		//gestione toggle pins group
		if ( ((bones_group == true) && (pinsBonesArray.Length > 0)) || ( (muscles_group == true) && (pinsMusclesArray.Length > 0))
		    || ( (nerves_group == true) && (pinsNervesArray.Length > 0)) || ( (veins_group == true) && (pinsVeinsArray.Length > 0))
		    || (arteries_group == true) && (pinsArteriesArray.Length > 0)){
			
			// This branch runs when at least one enabled group also has pins, so the main pins
			// button and its text button become usable. Otherwise both are disabled.
			pinsButton.GetComponent<Button>().interactable = true;
			
			pinsButtonText.GetComponent<Button>().interactable = true;
		}else{
			pinsButton.GetComponent<Button>().interactable = false;
			
			pinsButtonText.GetComponent<Button>().interactable = false;
			
		}
		
		
		
	}
	
	/// <summary>
	/// Connects a group toggle to showHideGroup. The lambda ignores the new bool because
	/// showHideGroup reads the toggle's isOn itself.
	/// </summary>
	public virtual void AddListenerToggleGroup(Toggle toggle, string grName){
		UnityEngine.Events.UnityAction<bool> onValueReceived = (flag)=>{
			showHideGroup(grName);
		};
		
		// Clearing the listeners first stops a toggle from collecting duplicate handlers when
		// listeners are added again. This removes only listeners added at runtime, not persistent
		// ones set in the Inspector.
		toggle.onValueChanged.RemoveAllListeners();
		
		toggle.onValueChanged.AddListener(onValueReceived);
		
	}
	
	/// <summary>
	/// Applies a group toggle's current isOn state. It requires an active "Group &lt;slug&gt;
	/// Toggle" object and an entry in groupsHierarchyArrayList whose name equals the slug.
	/// </summary>
	public virtual void showHideGroup(string groupName){
		
		var selectedGroupToggle = (Toggle)GameObject.Find("Group " + groupName + " Toggle").GetComponent(typeof(Toggle));
		
		GameObject modelsGroup = null;
		// The loop does not stop at the first match, so if several entries share the name, the
		// last one is used.
		foreach (GameObject cG in groupsHierarchyArrayList){
			
			if (cG.name == groupName){
				
				modelsGroup = cG;
			}
		}
		
		if (selectedGroupToggle.isOn == true){

			// Outside solo mode, turning a group on calls unhideAll first, before that group is
			// activated.
			if (itemSolo == false){ unhideAll ();} // restore all groups
			
			
			modelsGroup.SetActive(true);
			
			
			// The count goes up and down with each toggle change, which keeps it equal to the
			// number of groups shown. The lock logic at the end depends on this.
			numberOfVisibleGroups++ ;
			
			
			if (groupName == "Bones"){
				
				bones_group = true;
				bonesToggleIsOn = true;
				
				if (pinsBonesArray.Length > 0){
					var pinsBtnTog = (Toggle)GameObject.Find("Group Bones Pins Toggle").GetComponent(typeof(Toggle));
					 pinsBtnTog.interactable = true;
					 groupBonesPinsToggleEnabled = true;
				}				
				
			}else if (groupName == "Muscles"){
				
				muscles_group = true;
				musclesToggleIsOn = true;

				var musclesLayersModeButtonScript = (Button)musclesLayersModeButton.GetComponent(typeof(Button));
				musclesLayersModeButtonScript.interactable = true;

				var textAlfa = musclesLayersModeButtonText.GetComponent<Text>().color;
				// The label of the layer mode button is set to alpha 0.9 when it is usable and to
				// 0.2 when the group is off.
				textAlfa.a = 0.9f ;

				musclesLayersModeButtonText.GetComponent<Text>().color = textAlfa;

				// The more button is enabled only below maxMusclesLayer. The less button is
				// enabled only when currentMusclesLayer is greater than minMusclesLayer - 1. For
				// example, with a minimum of 1, a current layer of 1 passes because 1 > 0.
				if (currentMusclesLayer < maxMusclesLayer){
					var _currentMusclesLayerButtonScript = (Button)musclesLayerMoreButton.GetComponent(typeof(Button));
					_currentMusclesLayerButtonScript.interactable = true;
				}

				if (currentMusclesLayer >  (minMusclesLayer -1)){
					var _currentMusclesLayerButtonScript = (Button)musclesLayerLessButton.GetComponent(typeof(Button));
					_currentMusclesLayerButtonScript.interactable = true;
				}
				
				if (pinsMusclesArray.Length > 0){ 
					var pinsBtnTog = (Toggle)GameObject.Find("Group Muscles Pins Toggle").GetComponent(typeof(Toggle));
					 pinsBtnTog.interactable = true;
					 groupMusclesPinsToggleEnabled = true;
				}
				
			}else if (groupName == "Nerves"){
				
				nerves_group = true;
				nervesToggleIsOn = true;
				
				
				if (pinsNervesArray.Length > 0){
				var pinsBtnTog = (Toggle)GameObject.Find("Group Nerves Pins Toggle").GetComponent(typeof(Toggle));
				 pinsBtnTog.interactable = true;
				 groupNervesPinsToggleEnabled = true;
					
				}
			}else if (groupName == "Veins"){
				
				veins_group = true;
				veinsToggleIsOn = true;
				
				if (pinsVeinsArray.Length > 0){
				var pinsBtnTog = (Toggle)GameObject.Find("Group Veins Pins Toggle").GetComponent(typeof(Toggle));
				 pinsBtnTog.interactable = true;
				 groupVeinsPinsToggleEnabled = true;
				}
				
			}else if (groupName == "Arteries"){

					arteries_group = true;
					arteriesToggleIsOn = true;

					if (pinsArteriesArray.Length > 0){
					     var pinsBtnTog = (Toggle)GameObject.Find("Group Arteries Pins Toggle").GetComponent(typeof(Toggle));
					     pinsBtnTog.interactable = true;
						 groupArteriesPinsToggleEnabled = true;

					}
				}
			
			// The main pins button is turned back on if any per-group pins toggle flag is already
			// on. Nothing here turns it off in this branch.
			if ( (pinsBonesToggleIsOn == true) || (pinsMusclesToggleIsOn == true) || (pinsNervesToggleIsOn == true) || (pinsVeinsToggleIsOn == true)
			    || (pinsArteriesToggleIsOn == true)){
				pinsButton.GetComponent<Button>().interactable = true;
				
				pinsButtonText.GetComponent<Button>().interactable = true;
			}
			
		}else{
			
			modelsGroup.SetActive(false);
			
			
			numberOfVisibleGroups-- ;
			
			if (groupName == "Bones"){
				
				bones_group = false;
				bonesToggleIsOn = false;
				// In the hide branch the pins toggle is disabled without checking the pin array,
				// because load_filterGroupsToggles creates a pins toggle next to every group
				// toggle.
				var pinsBtnTog =  (Toggle)GameObject.Find("Group Bones Pins Toggle").GetComponent(typeof(Toggle));
				 pinsBtnTog.interactable = false;
				 groupBonesPinsToggleEnabled = false;

			}else if (groupName == "Muscles"){
				
				muscles_group = false;
				musclesToggleIsOn = false;

				var musclesLayersModeButtonScript = (Button)musclesLayersModeButton.GetComponent(typeof(Button));
				musclesLayersModeButtonScript.interactable = false;

				var textAlfa = musclesLayersModeButtonText.GetComponent<Text>().color;
				textAlfa.a = 0.2f ;
				
				musclesLayersModeButtonText.GetComponent<Text>().color = textAlfa;

				var _currentMusclesLayerMoreButtonScript = (Button)musclesLayerMoreButton.GetComponent(typeof(Button));
				_currentMusclesLayerMoreButtonScript.interactable = false;

					var _currentMusclesLayerLessButtonScript = (Button)musclesLayerLessButton.GetComponent(typeof(Button));
				_currentMusclesLayerLessButtonScript.interactable = false;
				
				var pinsBtnTog =  (Toggle)GameObject.Find("Group Muscles Pins Toggle").GetComponent(typeof(Toggle));
				 pinsBtnTog.interactable = false;
				 groupMusclesPinsToggleEnabled = false;
				
			}else if (groupName == "Nerves"){
				
				nerves_group = false;
				nervesToggleIsOn = false;
				var pinsBtnTog =  (Toggle)GameObject.Find("Group Nerves Pins Toggle").GetComponent(typeof(Toggle));
				 pinsBtnTog.interactable = false;
				 groupNervesPinsToggleEnabled = false;
				
			}else if (groupName == "Veins"){
				
				veins_group = false;
				veinsToggleIsOn = false;
				var pinsBtnTog =  (Toggle)GameObject.Find("Group Veins Pins Toggle").GetComponent(typeof(Toggle));
				pinsBtnTog.interactable = false;
				 groupVeinsPinsToggleEnabled = false;
				
			}else if (groupName == "Arteries"){
				
				arteries_group = false;
				arteriesToggleIsOn = false;
			    var pinsBtnTog =  (Toggle)GameObject.Find("Group Arteries Pins Toggle").GetComponent(typeof(Toggle));
				pinsBtnTog.interactable = false;
				 groupArteriesPinsToggleEnabled = false;
			}
			
			
			// The main pins button is disabled only when all five per-group pins toggle flags are
			// off.
			if ( (pinsBonesToggleIsOn == false ) && (pinsMusclesToggleIsOn == false) && (pinsNervesToggleIsOn == false) && (pinsVeinsToggleIsOn == false)
			    && (pinsArteriesToggleIsOn == false)){
			pinsButton.GetComponent<Button>().interactable = false;
			
			pinsButtonText.GetComponent<Button>().interactable = false;
				
		}
			
		}
				
		// Starts from an empty array so that the result lists only groups that are on. The arrays
		// are appended in the order bones, muscles, nerves, veins, arteries.
		allModelsHiddenArray = new GameObject[0]; //reset
		
		if (bones_group == true){
			
			allModelsHiddenArray = (allModelsHiddenArray).Concat( bonesModelsHiddenArray).ToArray ();
		}
		
		
		if (muscles_group == true){
			
			allModelsHiddenArray = (allModelsHiddenArray).Concat( musclesModelsHiddenArray).ToArray ();
		}
		
		if (nerves_group == true){
			
			allModelsHiddenArray = (allModelsHiddenArray).Concat( nervesModelsHiddenArray).ToArray ();
		}
		
		if (veins_group == true){
			
			allModelsHiddenArray = (allModelsHiddenArray).Concat( veinsModelsHiddenArray).ToArray ();
		}
		
		if (arteries_group == true){
			
			allModelsHiddenArray = (allModelsHiddenArray).Concat( arteriesModelsHiddenArray).ToArray ();
		}
		
		
		
		
		// allVisibleModelsArray is rebuilt from the same combined set, so it follows the group
		// flags after every toggle change.
		allVisibleModelsArray =  new UnityScript.Lang.Array((System.Collections.IEnumerable)allModelsHiddenArray);
		
		
		// In solo mode, the Bones toggle, if present, is made usable and every other group toggle
		// is locked. The pins toggles are not changed in this case.
		if (itemSolo == true){
			if (GameObject.Find("Group Bones Toggle")){  
			
			
			var  grBonesTog =	(Toggle)GameObject.Find("Group Bones Toggle").GetComponent(typeof(Toggle));
				grBonesTog.interactable = true;
			}
			
			if (GameObject.Find("Group Muscles Toggle")){
			
				
			var  grMusclesTog =	(Toggle)GameObject.Find("Group Muscles Toggle").GetComponent(typeof(Toggle));
				grMusclesTog.interactable = false;
			}
			
			if (GameObject.Find("Group Nerves Toggle")){

				
				var  grNervesTog =	(Toggle)GameObject.Find("Group Nerves Toggle").GetComponent(typeof(Toggle));
				grNervesTog.interactable = false;
			}
			
			if (GameObject.Find("Group Veins Toggle")){

				
				var  grVeinsTog =	(Toggle)GameObject.Find("Group Veins Toggle").GetComponent(typeof(Toggle));
				grVeinsTog.interactable = false;
			}
			if (GameObject.Find("Group Arteries Toggle")){

				
				var  grArteriesTog =	(Toggle)GameObject.Find("Group Arteries Toggle").GetComponent(typeof(Toggle));
				grArteriesTog.interactable = false;
			}
			
		}else {
			// With more than one group visible, any group can be hidden, so every group toggle
			// that exists is unlocked. Each pins toggle is re-enabled where that group has pins.
			if (numberOfVisibleGroups > 1){
				
				if (GameObject.Find("Group Bones Toggle")){
					
					
				    var	grBonesTog = (Toggle)GameObject.Find("Group Bones Toggle").GetComponent(typeof(Toggle));
					grBonesTog.interactable = true;
					
					if (pinsBonesArray.Length > 0){
					    var pinsBtnTog = (Toggle)GameObject.Find("Group Bones Pins Toggle").GetComponent(typeof(Toggle));
					    pinsBtnTog.interactable = true;
						groupBonesPinsToggleEnabled = true;
					}
				}
				
				if (GameObject.Find("Group Muscles Toggle")){
					
					
					var grMusclesTog = (Toggle)GameObject.Find("Group Muscles Toggle").GetComponent(typeof(Toggle));
					grMusclesTog.interactable = true;
					
				if (pinsMusclesArray.Length > 0){	
					var pinsBtnTog =  (Toggle)GameObject.Find("Group Muscles Pins Toggle").GetComponent(typeof(Toggle));
					pinsBtnTog.interactable = true;
					groupMusclesPinsToggleEnabled = true;
					
				}
				}
				
				if (GameObject.Find("Group Nerves Toggle")){

					
					var grNervesTog = (Toggle)GameObject.Find("Group Nerves Toggle").GetComponent(typeof(Toggle));
					grNervesTog.interactable = true;
				
				if (pinsNervesArray.Length > 0){
					
					var pinsBtnTog =  (Toggle)GameObject.Find("Group Nerves Pins Toggle").GetComponent(typeof(Toggle));
					pinsBtnTog.interactable = true;
					groupNervesPinsToggleEnabled = true;
				
				}
				}
				
				if (GameObject.Find("Group Veins Toggle")){

					
					var grVeinsTog =	(Toggle)GameObject.Find("Group Veins Toggle").GetComponent(typeof(Toggle));
					grVeinsTog.interactable = true;
				
				if (pinsVeinsArray.Length > 0){
					
					var pinsBtnTog =  (Toggle)GameObject.Find("Group Veins Pins Toggle").GetComponent(typeof(Toggle));
					pinsBtnTog.interactable = true;
					groupVeinsPinsToggleEnabled = true;
				
				}
				}
				
				if (GameObject.Find("Group Arteries Toggle")){

					
					var grArteriesTog =  (Toggle)GameObject.Find("Group Arteries Toggle").GetComponent(typeof(Toggle));
					grArteriesTog.interactable = true;
				
				if (pinsArteriesArray.Length > 0){

					var pinsBtnTog = (Toggle)GameObject.Find("Group Arteries Pins Toggle").GetComponent(typeof(Toggle));
					pinsBtnTog.interactable = true;
					groupArteriesPinsToggleEnabled = true;
				}
				}
				
			}else if (bones_group == true){
				
				// With one or no groups visible, only the first flag that is on, checked in the
				// order bones, muscles, nerves, veins, arteries, is handled. Its group toggle is
				// locked so the last visible group stays on, while its pins toggle stays usable if
				// it has pins. If no flag is on, nothing changes.
				if (GameObject.Find("Group Bones Toggle")){
					
					
					var  grBonesTog =	(Toggle)GameObject.Find("Group Bones Toggle").GetComponent(typeof(Toggle));
				grBonesTog.interactable = false;
				
				if (pinsBonesArray.Length > 0){
					var pinsBtnTog =  (Toggle)GameObject.Find("Group Bones Pins Toggle").GetComponent(typeof(Toggle));
					pinsBtnTog.interactable = true;
					groupBonesPinsToggleEnabled = true;
				
				}
				}
			}else if (muscles_group == true){
				
				if (GameObject.Find("Group Muscles Toggle")){

					
					var grMusclesTog = (Toggle)GameObject.Find("Group Muscles Toggle").GetComponent(typeof(Toggle));
					grMusclesTog.interactable = false;
				
				if (pinsMusclesArray.Length > 0){
					
					var pinsBtnTog =  (Toggle)GameObject.Find("Group Muscles Pins Toggle").GetComponent(typeof(Toggle));
					pinsBtnTog.interactable = true;
					groupMusclesPinsToggleEnabled = true;
				
				}
				}
			}else if (nerves_group == true){
				
				if (GameObject.Find("Group Nerves Toggle")){

					
					var grNervesTog =	(Toggle)GameObject.Find("Group Nerves Toggle").GetComponent(typeof(Toggle));
					grNervesTog.interactable = false;
				
				if (pinsNervesArray.Length > 0){
					
					var pinsBtnTog =  (Toggle)GameObject.Find("Group Nerves Pins Toggle").GetComponent(typeof(Toggle));
					pinsBtnTog.interactable = true;
					groupNervesPinsToggleEnabled = true;
				
				}
				}
			}else if (veins_group == true){
				
				if (GameObject.Find("Group Veins Toggle")){

					
					var grVeinsTog =   (Toggle)GameObject.Find("Group Veins Toggle").GetComponent(typeof(Toggle));
                    grVeinsTog.interactable = false;
				
				if (pinsVeinsArray.Length > 0){
					
					var pinsBtnTog =  (Toggle)GameObject.Find("Group Veins Pins Toggle").GetComponent(typeof(Toggle));
					pinsBtnTog.interactable = true;
					groupVeinsPinsToggleEnabled = true;
				
				}
				}
			}else if (arteries_group == true){
				
				if (GameObject.Find("Group Arteries Toggle")){

					
					var grArteriesTog =   (Toggle)GameObject.Find("Group Arteries Toggle").GetComponent(typeof(Toggle));
					grArteriesTog.interactable = false;
				
				if (pinsArteriesArray.Length > 0){
					
					var pinsBtnTog = (Toggle)GameObject.Find("Group Arteries Pins Toggle").GetComponent(typeof(Toggle));
					pinsBtnTog.interactable = true;
					groupArteriesPinsToggleEnabled = true;
				}
				}
			}		
			
		}
	}
}

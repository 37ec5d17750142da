/*
 * Opens and closes the filter-groups panel for Camera_Script. showFilterGroups activates the
 * panel, reloads its toggles and hides the rest of the interface with animations. It also turns
 * off 3D interaction, clears the selection, and then decides which group and pins toggles can be
 * used and which are switched on. It picks one of four cases in order: a solo item outside model
 * group 1, a solo item in model group 1, exactly one visible group, or a general case that
 * restores the saved toggle states. hideFilterGroups plays the reverse animations and restores the
 * interfaceHidden and interactivity3d flags, but leaves the toggles as they are.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using System;

public partial class Camera_Script : MonoBehaviour
{
	public virtual void showFilterGroups()
	{
		// The panel is activated first because GameObject.Find only returns active objects, so the
		// group toggles inside it could not be found by the lookups below while it is inactive.
		filterGroupsContainerPanel.SetActive(true);
		
		// The toggles are loaded before the interactable and isOn changes below, so the case
		// chosen in this method has the last word over what loading set.
		load_filterGroupsToggles();
		
		// interfaceHidden and interactivity3d are set here and set back in hideFilterGroups, so
		// the two flags stay paired with the panel being open.
		interfaceHidden = true;
		
		((Animator)GameObject.Find("Hide Interface Button").GetComponent(typeof(Animator))).Play("HideInterfaceButtonHide", -1, 0);
		((Animator)GameObject.Find("Left Background Panel").GetComponent(typeof(Animator))).Play("LeftButtonsHide", -1, 0);
		((Animator)GameObject.Find("Right Background Panel").GetComponent(typeof(Animator))).Play("RightButtonsHide", -1, 0);
		
		interactivity3d = false;
		
		// Selection is cleared while 3D interaction is off, so nothing stays selected behind the
		// panel.
		deselectAll();
		
		((Animator)filterGroupsContainerPanel.GetComponent(typeof(Animator))).Play("FadeInFilter", -1, 0);
		
		// The branches are tested in order and only one runs. For example, with itemSolo false and
		// numberOfVisibleGroups 1, the third branch runs. With itemSolo true, the visible-group
		// count is never checked.
		if(itemSolo == true && modelGroupId != 1)
		{
			// This if has no braces, so it guards only the next statement. In this case the bones
			// toggle stays usable while every other group and its pins toggle are disabled. The
			// bones pins toggle's interactable state and all ...PinsToggleEnabled flags are left
			// unchanged here.
			if(GameObject.Find("Group Bones Toggle"))
	 		((Toggle)GameObject.Find("Group Bones Toggle").GetComponent(typeof(Toggle))).interactable = true;
	 		// Only the main toggle's existence is checked. The matching pins toggle is then looked
	 		// up without a check, so each main toggle and its pins toggle must be present
	 		// together.
	 		if(GameObject.Find("Group Muscles Toggle"))
	 		{
	 			((Toggle)GameObject.Find("Group Muscles Toggle").GetComponent(typeof(Toggle))).interactable = false;
	 			((Toggle)GameObject.Find("Group Muscles Pins Toggle").GetComponent(typeof(Toggle))).interactable = false;
	 		}
 		
	 		if(GameObject.Find("Group Nerves Toggle"))
	 		{
	 			((Toggle)GameObject.Find("Group Nerves Toggle").GetComponent(typeof(Toggle))).interactable = false;
	 			((Toggle)GameObject.Find("Group Nerves Pins Toggle").GetComponent(typeof(Toggle))).interactable = false;
	 		}
 		
	 		if(GameObject.Find("Group Veins Toggle"))
	 		{
	 			((Toggle)GameObject.Find("Group Veins Toggle").GetComponent(typeof(Toggle))).interactable = false;
	 			((Toggle)GameObject.Find("Group Veins Pins Toggle").GetComponent(typeof(Toggle))).interactable = false;
	 		}
 		
	 		if(GameObject.Find("Group Arteries Toggle"))
	 		{
	 			((Toggle)GameObject.Find("Group Arteries Toggle").GetComponent(typeof(Toggle))).interactable = false;
	 			((Toggle)GameObject.Find("Group Arteries Pins Toggle").GetComponent(typeof(Toggle))).interactable = false;
	 		}
 		
	 		// When bones and any other group are shown together, the bones pins toggle is switched
	 		// off. Assigning isOn raises the toggle's onValueChanged event when the value actually
	 		// changes, so its listeners run here.
	 		if(bones_group == true)
				if(muscles_group == true || nerves_group == true || veins_group == true || arteries_group == true)
	 			((Toggle)GameObject.Find("Group Bones Pins Toggle").GetComponent(typeof(Toggle))).isOn = false;
		}
		
		else if(itemSolo == true && modelGroupId == 1)
		{
			// In model group 1 every group toggle and pins toggle is disabled. Unlike the branch
			// above, this also clears each ...PinsToggleEnabled flag so the flags match the
			// disabled pins toggles.
			if(GameObject.Find("Group Bones Toggle"))
	 		{
	 			((Toggle)GameObject.Find("Group Bones Toggle").GetComponent(typeof(Toggle))).interactable = false;
	 			((Toggle)GameObject.Find("Group Bones Pins Toggle").GetComponent(typeof(Toggle))).interactable = false;
	 			groupBonesPinsToggleEnabled = false;
	 		}
 		
	 		if(GameObject.Find("Group Muscles Toggle"))
	 		{
	 			((Toggle)GameObject.Find("Group Muscles Toggle").GetComponent(typeof(Toggle))).interactable = false;
	 			((Toggle)GameObject.Find("Group Muscles Pins Toggle").GetComponent(typeof(Toggle))).interactable = false;
	 			groupMusclesPinsToggleEnabled = false;
	 		}
 		
	 		if(GameObject.Find("Group Nerves Toggle"))
	 		{
	 			((Toggle)GameObject.Find("Group Nerves Toggle").GetComponent(typeof(Toggle))).interactable = false;
	 			((Toggle)GameObject.Find("Group Nerves Pins Toggle").GetComponent(typeof(Toggle))).interactable = false;
	 			groupNervesPinsToggleEnabled = false;
	 		}
 		
	 		if(GameObject.Find("Group Veins Toggle"))
	 		{
	 			((Toggle)GameObject.Find("Group Veins Toggle").GetComponent(typeof(Toggle))).interactable = false;
	 			((Toggle)GameObject.Find("Group Veins Pins Toggle").GetComponent(typeof(Toggle))).interactable = false;
	 			groupVeinsPinsToggleEnabled = false;
	 		}
 		
	 		if(GameObject.Find("Group Arteries Toggle"))
	 		{
	 			((Toggle)GameObject.Find("Group Arteries Toggle").GetComponent(typeof(Toggle))).interactable = false;
	 			((Toggle)GameObject.Find("Group Arteries Pins Toggle").GetComponent(typeof(Toggle))).interactable = false;
	 			groupArteriesPinsToggleEnabled = false;
	 		}
		}
		
		else if(numberOfVisibleGroups == 1)
		{
			// Only the first group flag that is true, in the order bones, muscles, nerves, veins,
			// arteries, is handled. Its main toggle is disabled so the single visible group cannot
			// be switched off. These lookups are not guarded by existence checks.
			if(bones_group == true)
			{
				((Toggle)GameObject.Find("Group Bones Toggle").GetComponent(typeof(Toggle))).interactable = false;
				
				// The pins toggle is enabled only when the group has pins. If pinsBonesArray is
				// empty, both the toggle and groupBonesPinsToggleEnabled keep whatever state they
				// already had.
				if(pinsBonesArray.Length > 0)
				{
					((Toggle)GameObject.Find("Group Bones Pins Toggle").GetComponent(typeof(Toggle))).interactable = true;
					groupBonesPinsToggleEnabled = true;
				}
			}
			
			else if(muscles_group == true)
			{
				((Toggle)GameObject.Find("Group Muscles Toggle").GetComponent(typeof(Toggle))).interactable = false;
				if(pinsMusclesArray.Length > 0)
				{
					((Toggle)GameObject.Find("Group Muscles Pins Toggle").GetComponent(typeof(Toggle))).interactable = true;
					groupMusclesPinsToggleEnabled = true;
				}
			}
			
			else if(nerves_group == true)
			{
				((Toggle)GameObject.Find("Group Nerves Toggle").GetComponent(typeof(Toggle))).interactable = false;
				if(pinsNervesArray.Length > 0)
				{
					((Toggle)GameObject.Find("Group Nerves Pins Toggle").GetComponent(typeof(Toggle))).interactable = true;
					groupNervesPinsToggleEnabled = true;
				}
			}
			
			else if(veins_group == true)
			{
				((Toggle)GameObject.Find("Group Veins Toggle").GetComponent(typeof(Toggle))).interactable = false;
				if(pinsVeinsArray.Length > 0)
				{
					((Toggle)GameObject.Find("Group Veins Pins Toggle").GetComponent(typeof(Toggle))).interactable = true;
					groupVeinsPinsToggleEnabled = true;
				}
			}
			
			else if(arteries_group == true)
			{
				((Toggle)GameObject.Find("Group Arteries Toggle").GetComponent(typeof(Toggle))).interactable = false;
				if(pinsArteriesArray.Length > 0)
				{
					((Toggle)GameObject.Find("Group Arteries Pins Toggle").GetComponent(typeof(Toggle))).interactable = true;
					groupArteriesPinsToggleEnabled = true;
				}
			}
		}
		
		else
		{
			// In the general case each present group toggle is usable, and its pins toggle and
			// flag both follow whether that group's pins array has any elements. For example,
			// pinsBonesArray.Length 3 gives interactable true and the flag true, while length 0
			// sets both to false.
			if(GameObject.Find("Group Bones Toggle"))
	 		{
				((Toggle)GameObject.Find("Group Bones Toggle").GetComponent(typeof(Toggle))).interactable = true;
				if(pinsBonesArray.Length > 0)
				{
					((Toggle)GameObject.Find("Group Bones Pins Toggle").GetComponent(typeof(Toggle))).interactable = true;
					groupBonesPinsToggleEnabled = true;
				}
				
				else
				{
					((Toggle)GameObject.Find("Group Bones Pins Toggle").GetComponent(typeof(Toggle))).interactable = false;
					groupBonesPinsToggleEnabled = false;
				}
	 		}
	 		
			if(GameObject.Find("Group Muscles Toggle"))
	 		{
				((Toggle)GameObject.Find("Group Muscles Toggle").GetComponent(typeof(Toggle))).interactable = true;
				if(pinsMusclesArray.Length > 0)
				{
					((Toggle)GameObject.Find("Group Muscles Pins Toggle").GetComponent(typeof(Toggle))).interactable = true;
					groupMusclesPinsToggleEnabled = true;
				}
				
				else
				{
					((Toggle)GameObject.Find("Group Muscles Pins Toggle").GetComponent(typeof(Toggle))).interactable = false;
					groupMusclesPinsToggleEnabled = false;
				}
			}
			
			if(GameObject.Find("Group Nerves Toggle"))
	 		{
				((Toggle)GameObject.Find("Group Nerves Toggle").GetComponent(typeof(Toggle))).interactable = true;
				if(pinsNervesArray.Length > 0)
				{
					((Toggle)GameObject.Find("Group Nerves Pins Toggle").GetComponent(typeof(Toggle))).interactable = true;
					groupNervesPinsToggleEnabled = true;
				}
				
				else
				{
					((Toggle)GameObject.Find("Group Nerves Pins Toggle").GetComponent(typeof(Toggle))).interactable = false;
					groupNervesPinsToggleEnabled = false;
				}
			}
			
			if(GameObject.Find("Group Veins Toggle"))
	 		{
				((Toggle)GameObject.Find("Group Veins Toggle").GetComponent(typeof(Toggle))).interactable = true;
				if(pinsVeinsArray.Length > 0)
				{
					((Toggle)GameObject.Find("Group Veins Pins Toggle").GetComponent(typeof(Toggle))).interactable = true;
					groupVeinsPinsToggleEnabled = true;
				}
				
				else
				{
					((Toggle)GameObject.Find("Group Veins Pins Toggle").GetComponent(typeof(Toggle))).interactable = false;
					groupVeinsPinsToggleEnabled = false;
				}
			}
			
			if(GameObject.Find("Group Arteries Toggle"))
	 		{
				((Toggle)GameObject.Find("Group Arteries Toggle").GetComponent(typeof(Toggle))).interactable = true;
				if(pinsArteriesArray.Length > 0)
				{
					((Toggle)GameObject.Find("Group Arteries Pins Toggle").GetComponent(typeof(Toggle))).interactable = true;
					groupArteriesPinsToggleEnabled = true;
				}
				
				else
				{
					((Toggle)GameObject.Find("Group Arteries Pins Toggle").GetComponent(typeof(Toggle))).interactable = false;
					groupArteriesPinsToggleEnabled = false;
				}
			}
			
	 		// This runs before the restore step below because it clears pinsBonesToggleIsOn. That
	 		// way, when bones share the view with another group and pinsBonesEnabled is false, the
	 		// restore at the bones pins toggle keeps it off instead of switching it back on.
	 		if(bones_group == true)
				if(muscles_group == true || nerves_group == true || veins_group == true || arteries_group == true)
					if(!pinsBonesEnabled)
					{
						((Toggle)GameObject.Find("Group Bones Pins Toggle").GetComponent(typeof(Toggle))).isOn = false;
						groupBonesPinsToggleEnabled = false;
						pinsBonesToggleIsOn = false;
					}
			
		 	// Saved ...ToggleIsOn values are written back only for groups whose visible-models
		 	// array is non-empty. Groups with no visible models keep the toggle state they already
		 	// had. These lookups are unguarded, so the named toggles must exist whenever the array
		 	// has elements.
		 	if(bonesModelsVisibleArray.Length > 0)
		 	{
	 			if(bonesToggleIsOn == true)
	 			((Toggle)GameObject.Find("Group Bones Toggle").GetComponent(typeof(Toggle))).isOn = true;
		 		else
		 		((Toggle)GameObject.Find("Group Bones Toggle").GetComponent(typeof(Toggle))).isOn = false;
		 			
	 			// The pins toggle is restored separately from the main toggle, so pins can stay on
	 			// or off independently of the group itself.
	 			if(pinsBonesToggleIsOn == true)
	 			((Toggle)GameObject.Find("Group Bones Pins Toggle").GetComponent(typeof(Toggle))).isOn = true;
		 		else
		 		((Toggle)GameObject.Find("Group Bones Pins Toggle").GetComponent(typeof(Toggle))).isOn = false;
		 	}
	 		
		 	if(musclesModelsVisibleArray.Length > 0)
		 	{
	 			if(musclesToggleIsOn == true)
	 			((Toggle)GameObject.Find("Group Muscles Toggle").GetComponent(typeof(Toggle))).isOn = true;
		 		else
		 		((Toggle)GameObject.Find("Group Muscles Toggle").GetComponent(typeof(Toggle))).isOn = false;
		 			
		 		if(pinsMusclesToggleIsOn == true)
	 			((Toggle)GameObject.Find("Group Muscles Pins Toggle").GetComponent(typeof(Toggle))).isOn = true;
	 			else
	 			((Toggle)GameObject.Find("Group Muscles Pins Toggle").GetComponent(typeof(Toggle))).isOn = false;
		 	}
		 	// Nerves follow the same restore rule as bones and muscles: both toggles mirror
		 	// nervesToggleIsOn and pinsNervesToggleIsOn.
		 	if(nervesModelsVisibleArray.Length > 0)
		 	{
	 			if(nervesToggleIsOn == true)
	 			((Toggle)GameObject.Find("Group Nerves Toggle").GetComponent(typeof(Toggle))).isOn = true;
		 		else
		 		((Toggle)GameObject.Find("Group Nerves Toggle").GetComponent(typeof(Toggle))).isOn = false;
		 			
			 	if(pinsNervesToggleIsOn == true)
		 			((Toggle)GameObject.Find("Group Nerves Pins Toggle").GetComponent(typeof(Toggle))).isOn = true;
			 	else
			 		((Toggle)GameObject.Find("Group Nerves Pins Toggle").GetComponent(typeof(Toggle))).isOn = false;
		 	}
		 		
		 	// Veins are restored the same way, gated on veinsModelsVisibleArray having elements.
		 	if(veinsModelsVisibleArray.Length > 0)
		 	{
		 		if(veinsToggleIsOn == true)
		 			((Toggle)GameObject.Find("Group Veins Toggle").GetComponent(typeof(Toggle))).isOn = true;
			 	else
			 		((Toggle)GameObject.Find("Group Veins Toggle").GetComponent(typeof(Toggle))).isOn = false;
			 			
		 		if(pinsVeinsToggleIsOn == true)
		 			((Toggle)GameObject.Find("Group Veins Pins Toggle").GetComponent(typeof(Toggle))).isOn = true;
		 		else
		 			((Toggle)GameObject.Find("Group Veins Pins Toggle").GetComponent(typeof(Toggle))).isOn = false;
		 	}
		 		
		 	// Arteries are restored last. The order of the five groups does not affect the result,
		 	// since each writes only its own two toggles.
		 	if(arteriesModelsVisibleArray.Length > 0)
		 	{
		 		if(arteriesToggleIsOn == true)
		 			((Toggle)GameObject.Find("Group Arteries Toggle").GetComponent(typeof(Toggle))).isOn = true;
		 		else
		 			((Toggle)GameObject.Find("Group Arteries Toggle").GetComponent(typeof(Toggle))).isOn = false;
		 			
		 		if(pinsArteriesToggleIsOn == true)
		 			((Toggle)GameObject.Find("Group Arteries Pins Toggle").GetComponent(typeof(Toggle))).isOn = true;
		 		else
		 			((Toggle)GameObject.Find("Group Arteries Pins Toggle").GetComponent(typeof(Toggle))).isOn = false;
		 	}
		}
	}
	
	/// <summary>
	/// The panel only plays its fade-out animation here and is not deactivated, so it stays active
	/// after closing. The toggle interactable and isOn states set by showFilterGroups are left
	/// untouched.
	/// </summary>
	public virtual void hideFilterGroups()
	{
		((Animator)filterGroupsContainerPanel.GetComponent(typeof(Animator))).Play("FadeOutFilter", -1, 0);
		interfaceHidden = false;
		((Animator)GameObject.Find("Hide Interface Button").GetComponent(typeof(Animator))).Play("HideInterfaceButtonShow", -1, 0);
		((Animator)GameObject.Find("Left Background Panel").GetComponent(typeof(Animator))).Play("LeftButtonsShow", -1, 0);
		((Animator)GameObject.Find("Right Background Panel").GetComponent(typeof(Animator))).Play("RightButtonsShow", -1, 0);
		
		// 3D interaction is re-enabled immediately, without waiting for the show animations
		// started above to finish.
		interactivity3d = true;
	}
}

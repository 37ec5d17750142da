using UnityEngine;

//A point of interest of a scene. This app's scenes have none: poi stays empty.
public class GestPoi : MonoBehaviour
{
	public static GestPoi[] poi = new GestPoi[0];

	public bool showNumber;
	public bool poiInfoVisible;

	public void UpdateState()
	{
		gameObject.SetActive(showNumber || poiInfoVisible);
	}
}

/*
 * Opens the database on first use, looks up the English name of a scene id, and passes the id and
 * name to the main camera's Camera_Script.load_scene.
 */
using UnityEngine;
using System.Collections;

public class SceneElementsScript : MonoBehaviour
{
	private string DatabaseName = "AnatomyForTheArtist.sqlite";
	private dbAccess db;

	public void onSceneChanged(int scId)
	{
		if (db == null)
		{
			db = new dbAccess();
			db.OpenDB(DatabaseName);
		}
		ArrayList rows = db.BasicQuery("SELECT en FROM scenes WHERE id = " + scId);
		string sceneName = (string)((ArrayList)rows[0])[0];
		Camera.main.GetComponent<Camera_Script>().load_scene(scId, sceneName);
	}
}

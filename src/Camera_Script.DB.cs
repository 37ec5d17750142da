/*
 * Reads the app's content from SQLite through db.BasicQuery, one SELECT per method. Each query is
 * built from the current selection (regionId, groupId, sceneId, the selected model or pin table
 * and id), which is joined into the SQL text, so that state must be set before the call. Rows come
 * back as an ArrayList of row lists in select order, and the methods that take [0] return only the
 * first row.
 */
using UnityEngine;
using System.Collections;

public partial class Camera_Script : MonoBehaviour
{
	public virtual ArrayList groupsReadDB()
	{
		// Each row is id followed by ten language columns, so the English name sits at index 1.
		return db.BasicQuery("SELECT id, en, it, fr, de, jp, ko, zh, ru, es, pt FROM groups ORDER BY id");
	}

	public virtual ArrayList scenesReadDB()
	{
		return db.BasicQuery("SELECT id, en, it, fr, de, jp, ko, zh, ru, es, pt FROM scenes WHERE region_id = " + regionId + " AND group_id = " + groupId + " ORDER BY id");
	}

	public virtual ArrayList drawingsReadDB()
	{
		return db.BasicQuery("SELECT id FROM drawings WHERE region_id = " + regionId + " ORDER BY id");
	}

	public virtual ArrayList renderingsReadDB()
	{
		return db.BasicQuery("SELECT id FROM renderings WHERE region_id = " + regionId + " ORDER BY id");
	}

	public virtual ArrayList musclesLayersReadDB()
	{
		return db.BasicQuery("SELECT id, layer FROM models_muscles ORDER BY id");
	}

	public virtual ArrayList scenePinsEnabledReadDB()
	{
		// When no scene matches, [0] on the empty result throws ArgumentOutOfRangeException.
		return (ArrayList)db.BasicQuery("SELECT pins_enabled FROM scenes WHERE id = " + sceneId)[0];
	}

	public virtual ArrayList selectedModelGroupIdReadDB()
	{
		return (ArrayList)db.BasicQuery("SELECT group_id FROM " + selectedModelTableName + " WHERE id = " + selectedModelId)[0];
	}

	public virtual ArrayList detailsReadDB()
	{
		return db.BasicQuery("SELECT en, it, fr, de, jp, ko, zh, ru, es, pt, latin FROM " + selectedModelTableName + " WHERE id = " + selectedModelId);
	}

	public virtual ArrayList detailsPinReadDB()
	{
		return db.BasicQuery("SELECT en, it, fr, de, jp, ko, zh, ru, es, pt, latin FROM " + selectedPinTableName + " WHERE id = " + selectedPinId);
	}

	public virtual ArrayList galleryReadDB(string type)
	{
		return db.BasicQuery("SELECT id, en, it, fr, de, jp, ko, zh, ru, es, pt FROM gallery WHERE item_table = '" + selectedModelTableName + "' AND item_id = " + selectedModelId + " AND type = '" + type + "' ORDER BY id");
	}

	public virtual ArrayList galleryPinReadDB()
	{
		return db.BasicQuery("SELECT id, en, it, fr, de, jp, ko, zh, ru, es, pt FROM gallery WHERE item_table = '" + selectedPinTableName + "' AND item_id = " + selectedPinId + " ORDER BY id");
	}

	public virtual ArrayList storeReadDB()
	{
		// The second column here is name rather than en, and type comes last at index 11.
		return db.BasicQuery("SELECT id, name, it, fr, de, jp, ko, zh, ru, es, pt, type FROM store ORDER BY id");
	}

	public virtual ArrayList povReadDB()
	{
		return db.BasicQuery("SELECT number, en, it, fr, de, jp, ko, zh, ru, es, pt, ortho_view FROM pov WHERE scene_id = " + sceneId + " ORDER BY number");
	}
}

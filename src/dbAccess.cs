/*
 * Wraps one SQLite connection. OpenDB opens a file under streamingAssetsPath and must run before
 * BasicQuery. BasicQuery returns each result row as an ArrayList of column values in select order,
 * inside an outer ArrayList that is empty when there are no rows.
 */
using UnityEngine;
using System.Collections;
using System.Data;
using Mono.Data.Sqlite;

public class dbAccess
{
	private SqliteConnection dbcon;

	public void OpenDB(string p)
	{
		string filepath = Application.streamingAssetsPath + "/" + p;
		dbcon = new SqliteConnection("URI=file:" + filepath);
		dbcon.Open();
	}

	public ArrayList BasicQuery(string query)
	{
		SqliteCommand dbcmd = new SqliteCommand(query, dbcon);
		IDataReader reader = dbcmd.ExecuteReader();
		ArrayList readArray = new ArrayList();
		while (reader.Read())
		{
			ArrayList lineArray = new ArrayList();
			for (int i = 0; i < reader.FieldCount; i++)
			{
				lineArray.Add(reader.GetValue(i));
			}
			readArray.Add(lineArray);
		}
		reader.Close();
		dbcmd.Dispose();
		return readArray;
	}
}

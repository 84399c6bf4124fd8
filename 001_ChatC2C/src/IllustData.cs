/*
 * Holds an id, a file name and a description name, all set by its one constructor.
 */
using UnityEngine;

public class IllustData
{
	public int id = -1;
	public string fileName = string.Empty;
	public string descriptionName = string.Empty;

	public IllustData( int id, string fileName, string descriptionName )
	{
		this.id = id;
		this.fileName = fileName;
		this.descriptionName = descriptionName;
	}
}

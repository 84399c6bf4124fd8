using UnityEngine;

public class AnimatedTextures : MonoBehaviour {
	public int rowNumber;
	public int colNumber;
	public int colCount = 4;
	public int rowCount = 4;
	public int totalCells = 4;
	public int fps = 10;
	
	Vector2 offset;
	
	void Update () {
		
		SetSpriteAnimation(colCount,rowCount,rowNumber,colNumber,totalCells,fps);
		
	}
	
	/// <summary>
	/// The frame comes from Time.time, so instances with the same fps show the same frame whenever
	/// they started. totalCells and colCount must be above zero.
	/// </summary>
	void SetSpriteAnimation(int colCount, int rowCount, int rowNumber, int colNumber, int totalCells,int fps)
	{
		// Calculate index
		int index = (int)(Time.time * fps);
		// Repeat when exhausting all cells
		index = index % totalCells;
		
		
		
		// Size of every cell
		float sizeX = 1.0f / colCount;
		float sizeY = 1.0f / rowCount;
		Vector2 size = new Vector2(sizeX,sizeY);
		
		// split into horizontal and vertical index
		var uIndex = index % colCount;
		var vIndex = index / colCount;
		
		// build offset
		// v coordinate is the bottom of the image in opengl so we need to invert.
		float offsetX = (uIndex+colNumber) * size.x;
		// Rows count from the top. With rowCount=4, vIndex 0 and rowNumber 0 give offsetY 0.75,
		// the top row. colNumber and rowNumber shift the starting cell.
		float offsetY = (1.0f - size.y) - (vIndex + rowNumber) * size.y;
		Vector2 offset = new Vector2(offsetX,offsetY);
		
		GetComponent<Renderer>().material.SetTextureOffset ("_MainTex", offset);
		GetComponent<Renderer>().material.SetTextureScale ("_MainTex", size);
		
	}
}

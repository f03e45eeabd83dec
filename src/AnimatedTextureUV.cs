using UnityEngine;

public class AnimatedTextureUV : MonoBehaviour {

	 public int colCount = 4;
	 public int rowCount = 4;
	
	 public int rowNumber = 0; //Zero Indexed
	 public int colNumber = 0; //Zero Indexed
	
	 public int totalCells = 4;
	 public int fps = 10;
	
	 private Vector2 offset;
	 
	 void Update ()
	 {
		  SetSpriteAnimation(colCount,rowCount,rowNumber,colNumber,totalCells,fps);
	 }
	
	 /// <summary>
	 /// Picks one cell of a colCount by rowCount sprite sheet from the clock, with no per-frame
	 /// state. For example, with fps 10 and 4 columns, at time 1.25 s the index is 12, which wraps
	 /// to 0 when totalCells is 4.
	 /// </summary>
	 void SetSpriteAnimation(int colCount ,int rowCount ,int rowNumber ,int colNumber,int totalCells,int fps)
	 {
		  // Calculate index
		  int index = (int)(Time.time * fps);
		  // Repeat when exhausting all cells
		  index = index % totalCells;
	
		  // Size of every cell
		  float sizeX = 1.0f / colCount;
		  // Here colCount, rowCount and totalCells must be non-zero. With integer zero the modulo
		  // throws, and with float zero the size becomes infinite.
		  float sizeY = 1.0f / rowCount;
		  Vector2 size =  new Vector2(sizeX,sizeY);
		  
		  // split into horizontal and vertical index
		  var uIndex = index % colCount;
		  var vIndex = index / colCount;
	
		  // build offset
		  // v coordinate is the bottom of the image in opengl so we need to invert.
		  float offsetX = (uIndex+colNumber) * size.x;
		  // For a 4x4 sheet the cell height is 0.25, so row 0 gets offset 0.75 and row 1 gets 0.5,
		  // counting from the top of the texture.
		  float offsetY = (1.0f - size.y) - (vIndex + rowNumber) * size.y;
		  Vector2 offset = new Vector2(offsetX,offsetY);
	
		  // Reading .material makes a per-renderer material instance on first use, so other
		  // objects sharing the material are not changed.
		  GetComponent<Renderer>().material.SetTextureOffset ("_MainTex", offset);
		  GetComponent<Renderer>().material.SetTextureScale  ("_MainTex", size);
	 }
}

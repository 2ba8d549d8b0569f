using UnityEngine;

[ExecuteInEditMode()]
public class tile_texture : MonoBehaviour {
 
	  /// <summary>
	  /// The frame counter wraps over all columns × rows cells; 4×10 gives 40 frames, or 4 s at 10
	  /// fps.
	  /// </summary>
	  public int uvAnimationTileX = 4; //Here you can place the number of columns of your sheet.
	  public int uvAnimationTileY = 10; //Here you can place the number of rows of your sheet.
	  public float framesPerSecond = 10.0f; //Here you can adjust the speed of the animation
	  
	  
	  Vector2 size, offset; //internal variables
	  
	  void Update () {
	      int index = (int)(Time.time * framesPerSecond); //Calculate index
	      index = index % (uvAnimationTileX * uvAnimationTileY); //repeat when exhausting all frames
	      
	      //Size of every tile
	      size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
	         
	      //split into horizontal and vertical index
	      var uIndex = index % uvAnimationTileX;
	      // Frames are read left to right, top row first.
	      var vIndex = index / uvAnimationTileX;
	      
	      //build offset
	      //v coordinate is the bottom of the image in opengl so we need to invert.
	      offset = new Vector2(uIndex * size.x, 1.0f - size.y - vIndex * size.y);
	     
	      renderer.material.SetTextureOffset ("_MainTex", offset);
	      renderer.material.SetTextureScale ("_MainTex", size);
	      
	  }
}

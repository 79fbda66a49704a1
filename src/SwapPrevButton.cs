/*
 * Swaps the attached GUITexture's image on touch and loads the mainmenu scene when a touch begins
 * inside it.
 */
using UnityEngine;

[RequireComponent(typeof(GUITexture))]
public class SwapPrevButton : MonoBehaviour
{
	private int touchCount;
	public Texture2D SwapTexture;
	public Texture2D SwapNot;
	public void Update()
	{
		for (var i = 0; i < Input.touchCount; i++)
		{
			var myTouch = Input.GetTouch(i);
			
			if (myTouch.phase == TouchPhase.Began && guiTexture.HitTest(myTouch.position))
			{
				guiTexture.texture = SwapTexture;
				Application.LoadLevel("mainmenu");
			}
			else
			{
				// Any other touch resets the image.
				guiTexture.texture = SwapNot;
			}
			
			
		}
	}
	
}

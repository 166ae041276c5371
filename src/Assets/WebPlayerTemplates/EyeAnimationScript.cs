using UnityEngine;

public class EyeAnimationScript : MonoBehaviour {

	public Texture2D eye1Tex;
	public Texture2D eye2Tex;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Same swap at half speed: 20 frames per texture.
		if(Time.frameCount % 40 < 20)
		{
			renderer.material.mainTexture = eye1Tex;
		}
		else
		{
			renderer.material.mainTexture = eye2Tex;
		}
	}
}

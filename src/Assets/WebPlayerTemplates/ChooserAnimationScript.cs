using UnityEngine;

public class ChooserAnimationScript : MonoBehaviour {

	public Texture2D chs1Tex;
	public Texture2D chs2Tex;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Swaps texture every 10 frames, cycling chs1Tex then chs2Tex.
		if(Time.frameCount % 20 < 10)
		{
			renderer.material.mainTexture = chs1Tex;
		}
		else
		{
			renderer.material.mainTexture = chs2Tex;
		}
	}
}

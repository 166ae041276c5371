// Does the engine's part for the title screen: makes its objects, plays each input line as four frames, prints what shows.
using System;
using UnityEngine;

public class Host {

	static void Main () {
		for (int i = 0; i < 3; i++)
			Physics.colliders.Add(new Transform { name = "text" + (i + 1) + "ColMesh", position = new Vector3(0, -1.044983f - 0.13f * i, 0), localScale = new Vector3(2, 0.13f, 0) });
		var game = new GameSelectScript { chsBar = new GameObject() };
		var eye = new EyeAnimationScript { eye1Tex = new Texture2D { name = "eye1" }, eye2Tex = new Texture2D { name = "eye2" } };
		var chooser = new ChooserAnimationScript { chs1Tex = new Texture2D { name = "chs1" }, chs2Tex = new Texture2D { name = "chs2" } };
		MonoBehaviour[] scripts = { game, eye, chooser };
		// Unity calls Start itself before the first Update; here the stub's SendMessage calls it.
		foreach (MonoBehaviour script in scripts)
			script.SendMessage("Start");
		string line;
		while ((line = Console.ReadLine()) != null) {
			string[] words = line.Split(' ');
			float x = 0, y = 0;
			bool point = words.Length == 3 && float.TryParse(words[1], out x) && float.TryParse(words[2], out y);
			Input.key = line;
			Input.mousePosition = new Vector3(x, y, 0);
			for (int frame = 0; frame < 4; frame++) {
				Input.mouseButtonDown = point && frame == 0 && words[0] == "click";
				Input.touchCount = point && frame == 0 && words[0] == "touch" ? 1 : 0;
				Time.frameCount++;
				foreach (MonoBehaviour script in scripts)
					script.SendMessage("Update");
			}
			Console.WriteLine(game.chsBar.transform.position.y + " " + eye.renderer.material.mainTexture.name + " " + chooser.renderer.material.mainTexture.name);
		}
	}
}

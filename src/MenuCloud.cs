/*
 * Scrolls decorative menu clouds: Start creates a GUITexture child for each configured cloud, and
 * each Update moves every cloud right by its speed times the wall-clock time since the last draw,
 * wrapping it back to the left.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class MenuCloud : MonoBehaviour {

	[Serializable]
	public class MenuClouds {
		public Texture2D image;
		public float speed;
		public Vector2 startingPos;
		[HideInInspector]
		public GUITexture guiTexture;
		[HideInInspector]
		public Vector2 pos;
	}
	public List<MenuClouds> clouds;
	public float cloudsSize;
	private DateTime lastCloudsDrawn;

	public static GUITexture CreateGuiTexture(string name, Transform guiParent, Vector3 pos, Texture2D texture, Rect? pixelInset = null) {
		GameObject gb = new GameObject(name);
		gb.transform.parent = guiParent;
		gb.transform.localPosition = pos;
		GUITexture guiTexture = gb.AddComponent<GUITexture>();
		guiTexture.texture = texture;
		guiTexture.pixelInset = pixelInset.HasValue? pixelInset.Value : new Rect(0,0,0,0);
		return guiTexture;
	}
	
	void Start() {
		
		foreach(MenuClouds c in clouds) {
			c.pos = c.startingPos;
			c.guiTexture = CreateGuiTexture("Cloud", this.transform, Vector3.zero, c.image);
			// Divides the y scale by the screen's height/width ratio to keep the texture's
			// proportions; on 1920x1080 the height times cloudsSize is divided by 0.5625.
			c.guiTexture.transform.localScale = new Vector3(c.image.width*cloudsSize, c.image.height*cloudsSize/((float)Screen.height/(float)Screen.width), 1); 
		}
		
		// Must run before the first DrawClouds; otherwise lastCloudsDrawn still holds its default
		// value and the first step would be huge.
		ResetCloudsDeltaTime();
		
		scrollPosition = Vector2.zero;
		ResetDeltas();
	}
	
	void Update() {
		//cloud stuff
		DrawClouds();
	}
	
	private void DrawClouds() {
		// Uses DateTime.Now rather than Time.deltaTime, so movement ignores Time.timeScale; at
		// speed 0.5 and 20 ms between frames a cloud moves 0.01.
		float deltaTime = (float)((System.DateTime.Now - lastCloudsDrawn).TotalMilliseconds / 1000.0);
		foreach(MenuClouds c in clouds) {
			c.pos += new Vector2(c.speed * deltaTime, 0);
			// Past x = 5 the cloud restarts at x = -1 on its original row.
			if(c.pos.x >= 5)
				c.pos = new Vector2(-1, c.startingPos.y);
			c.guiTexture.transform.localPosition = new Vector3(c.pos.x, c.pos.y, 1);
		}
		lastCloudsDrawn = System.DateTime.Now;
	}
	
	public void ResetCloudsDeltaTime() {
		lastCloudsDrawn = System.DateTime.Now;
	}
	
	
	private Vector2 scrollPosition;
	private List<Vector2> deltas;
	public int scrollSmoothness;
	
	void ResetDeltas() {
		deltas = new List<Vector2>();
		for(int i = 0;i!=scrollSmoothness;i++)
			deltas.Add(Vector2.zero);
	}


}

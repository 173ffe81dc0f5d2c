/*
 * Every 0.032 seconds, while fadeIsOn is set, sets the sprite's alpha from its height and keeps
 * its color channels, so alpha rises from y=-1 toward y=-0.5 and falls as y nears editMod.
 */
using UnityEngine;

public class FadeHigher : MonoBehaviour {

	public SpriteRenderer myRenderer;
	public bool fadeIsOn=true;
	public float fadeMod=1;
	public float fadeMod2=1;
	public float editMod=4;
	
	
	void Start () {
		InvokeRepeating("EveryFrame", 0, 0.032f);
	}
	
	void EveryFrame () {
		if(fadeIsOn)
		{
			if(transform.position.y<-0.5f)
			{
				// At y=-0.75 with fadeMod 1, alpha is (-0.75+1)*1 = 0.25.
				myRenderer.color = new Color(myRenderer.color.r, myRenderer.color.g, myRenderer.color.b, ((transform.position.y+1)*fadeMod));
			}
			
			if(transform.position.y>= -0.5f)
			{
				myRenderer.color = new Color(myRenderer.color.r, myRenderer.color.g, myRenderer.color.b, ((editMod-(transform.position.y*1))*fadeMod2));
			}
		}
	}
	
	
	void Update () {
		
	}
}

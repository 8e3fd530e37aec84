/*
 * Each frame sets this rect to realwidth by realheight times the smaller parent ratio: a 2064×900
 * parent gives 2 and 1.5, so k is 1.5.
 */
using UnityEngine;


public class BTScale : MonoBehaviour {

	public RectTransform parentsize;
	public float realwidth;
	public float realheight;
	

	void Update () {
		float w_V = (parentsize.rect.width / 1032f);
		float h_V = parentsize.rect.height / 600;
		float k = 0;
		if (w_V < h_V)
			k = w_V; 
		else k = h_V;
		
		gameObject.GetComponent<RectTransform>().sizeDelta = new Vector2(realwidth*k, realheight*k);
	}



}

using System;
using UnityEngine;

//Forschungs-Items: Icon (ifS_.forschungIcons) und Name (textD[799 + item])
[Serializable]
public class forschungScript : MonoBehaviour
{
	private interfaceScript ifS_;

	public void Awake()
	{
		ifS_ = (interfaceScript)gameObject.transform.GetComponent(typeof(interfaceScript));
	}

	//Zeichnet Item item bei (x, y) mit seinem Hinweis; true, wenn es angeklickt wird. item < 0 = keins
	public bool ForschungsHint(int item, int x, int y, Color col)
	{
		if (item < 0) return false;
		ifS_.SetColor(col);
		ifS_.Draw(new Rect(x, y, 48, 48), ifS_.forschungIcons[item]);
		GUI.skin = ifS_.guiSkinNull;
		bool klick = GUI.Button(new Rect(x, y, 48, 48), ifS_.textScript_.textD[799 + item]);
		ifS_.SetColor(Color.white);
		if (new Rect(x, y, 48, 48).Contains(Event.current.mousePosition))
			ifS_.SetHint(ifS_.textScript_.textD[799 + item], (int)ifS_.Mouse.x + 15, (int)ifS_.Mouse.y + 15);
		return klick;
	}
}

using System;
using UnityEngine;

//Produzierte Teile: das Teil an der Maus (ifS_.mausItem_*) und die kleinen Anzeigen im Lager
[Serializable]
public class produktionScript : MonoBehaviour
{
	private interfaceScript ifS_;

	public void Awake()
	{
		ifS_ = (interfaceScript)gameObject.transform.GetComponent(typeof(interfaceScript));
	}

	//Macht das Teil zum Item an der Maus
	public void SetMausItem(int id, int item, int need, int haltbarkeit)
	{
		ifS_.mausItem_id = id;
		ifS_.mausItem_item = item;
		ifS_.mausItem_need = need;
		ifS_.mausItem_haltbarkeit = haltbarkeit;
	}

	//Zeichnet das Item an der Maus (im Fenster WindowMausItem)
	public void RenderMausItem()
	{
		if (ifS_.mausItem_item < 0) return;
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0, 0, 48, 48), ifS_.forschungIcons[ifS_.mausItem_item]);
		ifS_.SetWrite(1, "UL", Color.white);
		GUI.Label(new Rect(0, 50, 200, 20), ifS_.textScript_.textD[799 + ifS_.mausItem_item]);
	}

	//Restliche Produktionszeit in Tagen, nur solange das Teil nicht fertig ist
	public void ProduktionTimeSmall(int x, int y, int need)
	{
		if (need <= 0) return;
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(x, y + 30, 16, 16), ifS_.productionTime);
		ifS_.SetWrite(1, "UL", Color.yellow);
		GUI.Label(new Rect(x + 18, y + 30, 40, 20), need.ToString());
	}

	public void ShowHaltbarkeit(int haltbarkeit, int x, int y)
	{
		ifS_.SetWrite(1, "UL", Color.white);
		GUI.Label(new Rect(x, y + 48, 80, 20), haltbarkeit.ToString() + " km");
	}

	public void ShowMotorLeistung(int leistung, int gewicht, int x, int y)
	{
		ifS_.SetWrite(1, "UL", Color.white);
		GUI.Label(new Rect(x, y + 64, 120, 20), leistung.ToString() + " PS / " + gewicht.ToString() + " kg");
	}
}

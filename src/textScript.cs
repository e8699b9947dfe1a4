/*
 * Builds a table of generated first names, then on Start picks one of five language loaders from
 * the saved "sprache" preference. Names are always filled before any language text loads.
 */
using UnityEngine;

[System.Serializable]
public partial class textScript : MonoBehaviour
{
    public string[] textD;
    public string[] textVorname;
	public textScript ()
	{
		textD = new string[2000];
		textVorname = new string[1010];
	}

	public virtual void Update ()
	{
	}

	public virtual void Start ()
	{
		// With no stored preference the default 0 selects German, and any value outside 0 to 4
		// loads no language text.
		int language = PlayerPrefs.GetInt ("sprache", 0);

		LoadNames ();

		switch (language) {
		case 0:
			{
				LoadGerman ();
				break;
			}
		case 1:
			{
				LoadEnglish ();
				break;
			}
		case 2:
			{
				LoadItalian ();
				break;
			}
		case 3:
			{
				LoadSpanish ();
				break;
			}
		case 4:
			{
				LoadFrench ();
				break;
			}
		}
	}

	//Namen fuer neue Fahrer und Mitarbeiter: textVorname[Random.Range(0, 1007)], 53 Silben x 19 Endungen = 1007
	public virtual void LoadNames ()
	{
		string[] silben = {"Al","Ben","Car","Dan","Ed","Fab","Ger","Hal","Ing","Jan","Kar","Lor","Mar","Nil","Ol","Per","Quin","Ros","Sam","Tob","Urb","Val","Wil","Xav","Yan","Zor",
			"Ad","Bor","Cel","Dor","Em","Fel","Gor","Hen","Iv","Jor","Kol","Len","Mil","Nor","Os","Pal","Ren","Sil","Tor","Ul","Ver","Wen","Bran","Cris","Dar","Ferr","Luc"};
		string[] endungen = {"","o","a","an","en","er","ie","in","is","on","us","el","ard","ert","ik","as","ian","ino","ey"};
		for (int i = 0; i < 1007; i++) {
			// i % 53 picks the syllable and i / 53 the ending, so index 54 gives "Ben" + "o" =
			// "Beno". Entries 1007 to 1009 stay null.
			textVorname [i] = silben [i % 53] + endungen [i / 53];
		}
	}
}

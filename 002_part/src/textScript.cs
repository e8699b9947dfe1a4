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
}

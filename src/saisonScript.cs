using System;
using UnityEngine;

//Saisondaten der Szene: die Logos der Strecken (Index = Strecken-ID wie textD[700 + ID])
[Serializable]
public class saisonScript : MonoBehaviour
{
	public Texture2D[] trackLogos;
}

using System;
using UnityEngine;

//Wegpunkt einer Rennstrecke (wayPoint_0 .. wayPoint_N-1, Tag "waypoint"): Kurvengeschwindigkeit an diesem Punkt
[Serializable]
public class waypointScript : MonoBehaviour
{
	public float speed;
}

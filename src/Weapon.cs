/*
 * Plain data component: the owning character, the capacity, and two cartridge counts, all set
 * through public fields.
 */
using UnityEngine;

public class Weapon : MonoBehaviour {

	public Character owner;
	public int capacity;
	public int cartridgeCount;
	public int cartridgeLoaded;
}

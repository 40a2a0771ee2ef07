/*
 * Registers a Weapons holder with a seven-round pistol prefab, then builds and reports a pistol
 * for a new character.
 */
using UnityEngine;

new GameObject().AddComponent<Weapons>().pistol = new GameObject().AddComponent<Weapon>();
Weapons.Instance.pistol.capacity = 7;
var pistol = Weapons.Instance.NewPistol(new GameObject().AddComponent<Character>(), 21);
System.Console.WriteLine($"{pistol.cartridgeLoaded} loaded, {pistol.cartridgeCount} cartridges");

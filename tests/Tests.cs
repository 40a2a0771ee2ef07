/*
 * xUnit tests of Weapons: a second holder must not replace the static Instance, and each factory
 * method must return a fresh copy of its prefab, set up for the owner.
 */
#:package xunit.v3@4.0.3
#:project ../Weapons.csproj
using UnityEngine;
using Xunit;

public class WeaponsTests {
	[Fact]
	public void SecondWeaponsLeavesInstance()
	{
		// Instance is static and shared across tests, so it is cleared first; otherwise the holder
		// from an earlier test would count as the first one.
		Weapons.Instance = null;
		var first = new GameObject().AddComponent<Weapons>();
		new GameObject().AddComponent<Weapons>();
		Assert.Same(first, Weapons.Instance);
	}

	[Fact]
	public void NewWeaponsAreLoadedCopies()
	{
		var weapons = new GameObject().AddComponent<Weapons>();
		var owner = new GameObject().AddComponent<Character>();
		var prefab = weapons.pistol = weapons.grenade = new GameObject().AddComponent<Weapon>();
		prefab.capacity = 7;
		weapons.grenadeSmoke = prefab.gameObject.AddComponent<Transform>();
		// Each made weapon must carry the owner, a count of 3, and 7 loaded from the prefab's
		// capacity, and must be a new object, not the prefab.
		foreach (var made in new[] { weapons.NewPistol(owner, 3), weapons.NewGrenade(owner, 3), weapons.NewGrenadeSmoke(owner, 3) })
			Assert.Equal((owner, 3, 7, false), (made.owner, made.cartridgeCount, made.cartridgeLoaded, made == prefab));
	}
}

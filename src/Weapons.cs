/*
 * Clones weapon prefabs and sets each copy's owner, ammo count and a full magazine. One copy is
 * kept in the static Instance, and Awake destroys any later duplicate.
 */
using UnityEngine;

public class Weapons : MonoBehaviour {

    /// <summary>
    /// Set by the first Weapons to run Awake and null before that.
    /// </summary>
    public static Weapons Instance;

    public Weapon pistol;
    public Weapon desertEagle;
    public Weapon shotGun;
    public Weapon gun;
    public Weapon uzi;
    public Weapon ak47;
    public Weapon m16;
    public Weapon machineGun;
    public Weapon grenade;
    public Weapon genesis;
    public Transform grenadeSmoke;


    public Weapon NewPistol(Character owner,int cartridgeCount)
    {
        var newWeapon = Instantiate(pistol, Vector3.zero, Quaternion.identity).GetComponent<Weapon>();
        newWeapon.owner = owner;
        newWeapon.cartridgeCount = cartridgeCount;
        // The loaded count is the prefab's capacity and does not depend on the cartridgeCount
        // argument.
        newWeapon.cartridgeLoaded = newWeapon.capacity;

        return newWeapon;
    }

    public Weapon NewGrenade(Character owner, int cartridgeCount)
    {
        var newWeapon = Instantiate(grenade, Vector3.zero, Quaternion.identity).GetComponent<Weapon>();
        newWeapon.owner = owner;
        newWeapon.cartridgeCount = cartridgeCount;
        newWeapon.cartridgeLoaded = newWeapon.capacity;

        return newWeapon;
    }

    public Weapon NewGrenadeSmoke(Character owner, int cartridgeCount)
    {
        // This clones the grenadeSmoke Transform and reads the Weapon component from the copy's
        // game object.
        var newWeapon = Instantiate(grenadeSmoke, Vector3.zero, Quaternion.identity).GetComponent<Weapon>();
        newWeapon.owner = owner;
        newWeapon.cartridgeCount = cartridgeCount;
        newWeapon.cartridgeLoaded = newWeapon.capacity;

        return newWeapon;
    }

    void Awake()
    {
        // Any later copy destroys its own game object and leaves Instance unchanged.
        if (Instance != null)
        {
            Destroy(gameObject);
            return;
        }

        Instance = this;
    }


	// Update is called once per frame
	void Update () {
		
	}
}

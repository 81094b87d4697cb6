// The six rooms as their scenes lay them out: the controller on "main" with its buttons wired,
// the room's drag script on every object it handles by name, its collider script on each tool,
// the colliders that a script switches on later starting off, and the sprites that a script
// fades in starting clear.
using UnityEngine;

public static partial class Program
{
	/// <summary>
	/// Wires the room's only navigation button, then marks which objects drag, which tools collide,
	/// and which start locked. The tools are in both the Put and Locked lists: they carry the
	/// collider script but cannot be picked up until their step.
	/// </summary>
	static void Reception ()
	{
		Reception_Main main = Main<Reception_Main> ();
		clicks ["btn1"] = main.nextScene;
		Put<Reception_Drag> ("shower, webClear, paint, dustClear, foam, showerBottle, webs, wallHole, dust, spot, cage, hammer, clear, p1, p2, phoneUp, 121, 128, 129, 130, 131, flowers");
		Put<Reception_Collider> ("showerBottle, webs, wallHole, dust, spot, cage, hammer");
		// The names 121 to 131 are object names and are used exactly as they appear in the scene.
		Locked ("showerBottle, spider2, spider3, spider4, lizard1, webClear, webs, spiderWeb, spiderWeb1, spiderWeb2, spiderWeb3, spiderWeb4, spiderWeb5, spiderWeb6, spiderWeb7, paint, wallHole, wall1, wall2, wall3, dustClear, dust, dust1, dust2, dust3, spot, spots1, spots2, spots3, spots4, cage, rat1, clear, bolt1, bolt2, bolt3, bolt4, p1, p2, phoneUp, 121, 128, 129, 130, 131, flowers");
	}

	static void Bedroom ()
	{
		Bed_Main main = Main<Bed_Main> ();
		// The bedroom's button calls nextnext, not a method named like the other rooms'.
		clicks ["btnBed"] = main.nextnext;
		Put<Bed_Drag> ("shower, webClear, paint, dustClear, showerBottle, webs, wallHole, dust, holder, off, btnOn, p1, p2, d2, cap, bag, s1, dressing1, dressing2, nailPolish, door, foodbox");
		Put<CollideScript> ("showerBottle, webs, wallHole, dust");
		Locked ("showerBottle, webs, wallHole, dust, spider2, lizard1, webClear, spiderWeb, spiderWeb1, spiderWeb2, spiderWeb3, spiderWeb4, paint, wall1, wall2, wall3, dustClear, dust1, dust2, dust3, holder, off, btnOn, p1, p2, d2, cap, bag, s1, dressing1, dressing2, nailPolish, door, foodbox");
	}

	static void Bathroom ()
	{
		bath_Main main = Main<bath_Main> ();
		clicks ["btnNext2"] = main.nextButton;
		Put<bath_Drag> ("hammer, 2, shower, webClear, paint, dustClear, foam, showerBottle, webs, wallHole, dust, spot, waterTool, waterT, mudTool, mudT, collideBath, mirror, shampoo, toothPaste, tubeSeprate, btnOn");
		// The hammer and the strip "2" carry the collider script like the cleaning tools, because
		// each of them starts its own chain on contact.
		Put<bath_Collider> ("hammer, 2, showerBottle, webs, wallHole, dust, spot, waterT, mudT");
		Locked ("2, 22, spider1, spider2, spider3, spider4, lizard1, webClear, spiderWeb, spiderWeb1, spiderWeb2, spiderWeb3, spiderWeb4, spiderWeb5, spiderWeb6, spiderWeb7, paint, wall1, wall2, wall3, dustClear, dust1, dust2, dust3, spots1, spots2, spots3, spots4, water1, water2, waterTool, mudDirt, mudTool, collideBath");
		// A second list keeps the tools and the items placed at the end locked until the chain
		// before them reaches them.
		Locked ("showerBottle, webs, wallHole, dust, spot, waterT, mudT, mirror, shampoo, toothPaste, tubeSeprate, btnOn");
	}

	static void Kitchen ()
	{
		kitchen_Main main = Main<kitchen_Main> ();
		clicks ["next"] = main.nextS;
		Put<kitchen_Drag> ("closeOwen, openOwen, cage, shower, webClear, paint, dustClear, foam, showerBottle, webs, wallHole, dust, spot, shampoo, sponch, handle, handleOff, plate1, plate2, cup");
		Put<kitchen_collider> ("cage, showerBottle, webs, wallHole, dust, spot");
		Locked ("openOwen, cage, rat, spider1, spider2, spider3, spider4, lizard1, showerBottle, webClear, webs, spiderWeb, spiderWeb1, spiderWeb2, spiderWeb3, spiderWeb4, spiderWeb5, spiderWeb6, spiderWeb7, paint, wallHole, wall1, wall2, wall3, dustClear, dust, dust1, dust2, dust3, spot, spots1, spots2, spots3, spots4, shampoo, sponch, handle, handleOff, plate1, plate2, cup");
		// The sink's bubbles start clear: the sponge fills them by 0.01 alpha a frame.
		Clear ("bubble");
	}

	static void DressUp ()
	{
		Dress_Up main = Main<Dress_Up> ();
		clicks ["dressBtn"] = main.dressBtn11;
		clicks ["bandBtn"] = main.bandBtn1;
		clicks ["shoesBtn"] = main.shoesBtn1;
		clicks ["btnNext"] = main.next1;
		// At first only the dress category answers. The second pick unlocks band, the fourth pick
		// overall unlocks shoes, and the eighth shows next.
		main.bandBtn.enabled = false;
		main.shoesBtn.enabled = false;
		// Dress-up has no Locked call, so every pick is available from the start.
		Put<DressUp_Drag> ("d1, d2, d3, d4, b1, b2, b3, b4, s1, s2, s3, s4");
	}

	static void Garden ()
	{
		// The apple list is held in one constant so that the drag, tag and lock sets always name
		// the same eight apples.
		const string apples = "apple, apple1, apple2, apple3, apple3 (1), apple3 (2), apple3 (3), apple3 (4)";
		garden_Main main = Main<garden_Main> ();
		clicks ["btnbtn"] = main.nextnext;
		Put<Garden_Drag> ("grassMachine, watering, cage, 1, 2, 3, 111, 333, " + apples);
		foreach (string apple in Names (apples))
			GameObject.Find (apple).tag = "apples";
		// In the garden only the rat gets the collider script.
		Put<garden_collider> ("rat");
		Locked ("watering, cage, 1, 2, 3, 111, 333, " + apples);
		// The flowerbed starts bare: watering raises its alpha to 1.
		Clear ("1dd, 2dd");
	}
}

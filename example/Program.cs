// Does the engine's part: opens the scenes, creates their objects and sends Awake.
using UnityEngine;
using UnityEngine.SceneManagement;

class Program {
	static void Main() {
		SceneManager.LoadScene( "Garage" );
		// The stub runs Awake inside AddComponent, so Awake has already run before the paint and
		// decal below are assigned.
		CarMaterials first = new GameObject( "CAR_MATERIALS" ).AddComponent<CarMaterials>();
		first.Car_Materials[ 0 ] = new Material { name = "Red Paint" };
		first.Car_1_Decals[ 0 ] = new Texture2D { name = "Flames" };

		SceneManager.LoadScene( "Race" );
		SceneManager.LoadScene( "Garage" );
		// A second copy, made after two loads; the printout below tells by reference which copy
		// the final load left in place.
		new GameObject( "CAR_MATERIALS" ).AddComponent<CarMaterials>();
		SceneManager.LoadScene( "Race" );

		CarMaterials kept = GameObject.Find( "CAR_MATERIALS" ).GetComponent<CarMaterials>();
		System.Console.WriteLine( ( kept == first ? "First" : "Later" ) + " copy left; paint: " + kept.Car_Materials[ 0 ].name + ", decal: " + kept.Car_1_Decals[ 0 ].name );
	}
}

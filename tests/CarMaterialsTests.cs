/*
 * Checks that the first CarMaterials survives scene loads still holding the same material and
 * decal, that later copies do not survive, and that once it is destroyed no copy of that name
 * remains.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class CarMaterialsTests {

	[Fact]
	public void OnlyTheFirstCopyOutlivesSceneLoads() {
		CarMaterials first = new GameObject( "CAR_MATERIALS" ).AddComponent<CarMaterials>();
		Material paint = first.Car_Materials[ 0 ] = new Material();
		Texture2D decal = first.Car_17_Decals[ 4 ] = new Texture2D();
		SceneManager.LoadScene( "Race" );
		new GameObject( "CAR_MATERIALS" ).AddComponent<CarMaterials>();
		// Under a different name, yet the test expects this copy unloaded too.
		new GameObject( "CarMaterials" ).AddComponent<CarMaterials>();
		SceneManager.LoadScene( "Garage" );

		CarMaterials kept = GameObject.Find( "CAR_MATERIALS" ).GetComponent<CarMaterials>();
		Assert.Same( first, kept );
		Assert.Same( paint, kept.Car_Materials[ 0 ] );
		Assert.Same( decal, kept.Car_17_Decals[ 4 ] );
		Assert.Null( GameObject.Find( "CarMaterials" ) );

		// With the first copy gone, a second one would now be found.
		Object.Destroy( first.gameObject );
		// Destroy only marks the object; this load is what removes it.
		SceneManager.LoadScene( "Race" );
		Assert.Null( GameObject.Find( "CAR_MATERIALS" ) );
	}
}

using UnityEngine;

/// <summary>
/// Sizes set in the field initialisers are only defaults; values serialized in the Inspector
/// replace them.
/// </summary>
public class CarMaterials : MonoBehaviour {

	public Material[] Car_Materials = new Material[10];
	public Material[] Glass_Materials = new Material[5];
	public Material[] Wheel_Materials = new Material[10];
	public Material[] Neon_Materials = new Material[10];
	
	// CAR 1 CUSTOMIZATION
	public Texture2D[] Car_1_Decals = new Texture2D[5];
	
	
	// CAR 2 CUSTOMIZATION
	public Texture2D[] Car_2_Decals = new Texture2D[5];	

	
	// CAR 3 CUSTOMIZATION
	public Texture2D[] Car_3_Decals = new Texture2D[5];	

	
	// CAR 4 CUSTOMIZATION
	public Texture2D[] Car_4_Decals = new Texture2D[5];	

	
	// CAR 5 CUSTOMIZATION
	public Texture2D[] Car_5_Decals = new Texture2D[5];	

	
	// CAR 6 CUSTOMIZATION
	public Texture2D[] Car_6_Decals = new Texture2D[5];	

	
	// CAR 7 CUSTOMIZATION
	public Texture2D[] Car_7_Decals = new Texture2D[5];	

	
	// CAR 8 CUSTOMIZATION
	public Texture2D[] Car_8_Decals = new Texture2D[5];	

	
	// CAR 9 CUSTOMIZATION
	public Texture2D[] Car_9_Decals = new Texture2D[5];	

	
	// CAR 10 CUSTOMIZATION
	public Texture2D[] Car_10_Decals = new Texture2D[5];	

	
	// CAR 11 CUSTOMIZATION
	public Texture2D[] Car_11_Decals = new Texture2D[5];		

	
	// CAR 12 CUSTOMIZATION
	public Texture2D[] Car_12_Decals = new Texture2D[5];		

	
	// CAR 13 CUSTOMIZATION
	public Texture2D[] Car_13_Decals = new Texture2D[5];		

	
	// CAR 14 CUSTOMIZATION
	public Texture2D[] Car_14_Decals = new Texture2D[5];		

	
	// CAR 15 CUSTOMIZATION
	public Texture2D[] Car_15_Decals = new Texture2D[5];		


	// CAR 16 CUSTOMIZATION
	public Texture2D[] Car_16_Decals = new Texture2D[5];		


	// CAR 17 CUSTOMIZATION
	public Texture2D[] Car_17_Decals = new Texture2D[5];
	
	
	
	/// <summary>
	/// Keeps a single copy across scenes: only the object that GameObject.Find("CAR_MATERIALS")
	/// returns survives. Find returns the first active object with that name, so every copy,
	/// including the first, must be named exactly that.
	/// </summary>
	void Awake()
	{
		// DESTROY EXTRA INSTANCE
		if( GameObject.Find("CAR_MATERIALS") != gameObject )
			Destroy( gameObject );

		// Also runs on a copy just passed to Destroy, since Destroy only takes effect at the end
		// of the frame.
		DontDestroyOnLoad( transform.gameObject );
	}
	

}

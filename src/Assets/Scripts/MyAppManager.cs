using UnityEngine;

//script base de los scripts del juego que guarda los managers que todos usan
public class MyAppManager : MonoBehaviour {

	/// <summary>
	/// static, so every subclass shares them and they outlive a rebuilt scene
	/// </summary>
	public static UIManager uiManager;
	public static GoogleMobileAdsDemoScript googleMobileAdsDemoScript;
}

using UnityEngine;

//script de cada componente de la escena que se registra en el uiManager
public class UIComponent : MyAppManager {

	/// <summary>
	/// registers the object itself, not this script, with the shared uiManager
	/// </summary>
	void Start()
	{
		uiManager.RegisterComponent(gameObject);
	}
}

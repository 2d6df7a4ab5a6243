//pruebas de los trabajos del juego sobre la escena que monta el ejemplo
using UnityEngine;
using Xunit;

public class GameTests {

	//prueba que el arranque deja el UIManager como uiManager
	[Fact]
	public void StartRegistersTheManager()
	{
		UIManager ui = Program.BuildScene();
		Assert.Same(ui, MyAppManager.uiManager);
	}
}

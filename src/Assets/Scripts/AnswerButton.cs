using UnityEngine;

//script del canvas del juego que enseña y oculta los botones de verdadero y falso
public class AnswerButton : MyAppManager {

	public GameObject answerPanel;

	/// <summary>
	/// uiManager must be set before this Start runs, or the call fails
	/// </summary>
	void Start()
	{
		uiManager.RegisterAnswerButton();
	}

	//metodo que enseña el panel de respuestas
	public void ActivateAnswerPanel()
	{
		answerPanel.SetActive(true);
	}

	//metodo que oculta el panel de respuestas
	public void DeactivateAnswerPanel()
	{
		answerPanel.SetActive(false);
	}
}

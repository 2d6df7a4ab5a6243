/*
 * Drives the menu and game screens of a card game. Scene objects hand themselves to
 * RegisterComponent, which stores each by a keyword in its name. Those references are later used
 * by the panel switchers, the topic toggles and ChangeCuestionText. Each ChangeCuestionText call
 * draws one unused question, advances the round counter, shows an interstitial ad every tenth call
 * and opens the win panel near the end of the pool. Before questions are drawn, the pool must be
 * filled and RegisterAnswerButton must have run.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class UIManager : MyAppManager {

	//paneles
	public GameObject optionsPanel;
	public GameObject mainPanel;
	public GameObject winPanel;
	public GameObject instructionPanel;
	public GameObject creditsPanel;

	//pantalla del juego 
	public int cuestionNumber;
	public int roundNumber;
	public int addNumber;

	public Text cuestionText;
	public Text roundNumberText;
	public GameObject answerButton;

	//atributos de el panel de opciones
	public GameObject iNeverTic;
	public GameObject challengueTic;
	public GameObject eventsCuestionTic;
	public GameObject sexCuestionTic;
	public GameObject charactersTic;
	public GameObject musicTic;

	public bool iNeverTopic = true;
	public bool challengueTopic = true;
	public bool sexTopic = true;
	public bool charactersTopic = true;
	public bool events = true;

	//atributo del selector de rondas
	public Slider roundSlider;

	//atributos del panel de instrucciones
	public GameObject instructionText;
	public GameObject typesofCardsText;

	public List<string> cuestionsList = new List<string>();

    void Start() 
	{
        // publishes this instance through the uiManager field inherited from MyAppManager
        uiManager = this;
    }

	//metodo que registra cada componente del juego
	public void RegisterComponent(GameObject com)
	{
		// the name is lowercased, so case never matters; branches are tested in order and only the
		// first key found in the name is used, while a name that matches no key is ignored
		if(com.name.ToLower().Contains("optionspanel"))
		{
			optionsPanel = com;
		}

		else if(com.name.ToLower().Contains("mainpanel"))
		{
			mainPanel = com;
		}

		else if(com.name.ToLower().Contains("cuestiontext"))
		{
			cuestionText = com.GetComponent<Text>();
		}

		else if(com.name.ToLower().Contains("roundnumber"))
		{
			roundNumberText = com.GetComponent<Text>();
		}

		else if(com.name.ToLower().Contains("ticinever"))
		{
			iNeverTic = com;
		}

		else if(com.name.ToLower().Contains("ticchallengues"))
		{
			challengueTic = com;
		}

		else if(com.name.ToLower().Contains("ticsex"))
		{
			sexCuestionTic = com;
		}

		else if(com.name.ToLower().Contains("ticevents"))
		{
			eventsCuestionTic = com;
		}

		else if(com.name.ToLower().Contains("ticcharacters"))
		{
			charactersTic = com;
		}

		else if(com.name.ToLower().Contains("ticmusic"))
		{
			musicTic = com;
		}

		else if(com.name.ToLower().Contains("winpanel"))
		{
			winPanel = com;
		}

		else if(com.name.ToLower().Contains("roundslider"))
		{
			roundSlider = com.GetComponent<Slider>();
		}

		else if(com.name.ToLower().Contains("roundnumbertext"))
		{
			roundNumberText = com.GetComponent<Text>();
		}

		else if(com.name.ToLower().Contains("instructionpanel"))
		{
			instructionPanel = com;
		}

		else if(com.name.ToLower().Contains("instructiontext"))
		{
			instructionText = com;
		}

		else if(com.name.ToLower().Contains("cardtypestext"))
		{
			typesofCardsText = com;
		}

		else if(com.name.ToLower().Contains("creditpanel"))
		{
			creditsPanel = com;
		}
	}

	//metodo que cambia la cuestion del text del canvas
	public void ChangeCuestionText()
	{
		// the int overload of Random.Range excludes its maximum, so the index is always a valid
		// position in a non-empty list; with an empty list index 0 is out of range
		cuestionNumber = Random.Range(0, cuestionsList.Count);
		cuestionText.text = cuestionsList[cuestionNumber];
		// removing the shown entry means a question is never drawn twice from the same pool
		cuestionsList.RemoveAt(cuestionNumber);
		roundNumber = roundNumber + 1;
		addNumber = addNumber + 1;
		roundNumberText.text = roundNumber.ToString();

		// questions that carry the true-or-false header show the answer buttons, and any other
		// question hides them, so the state never carries over from the previous card
		if(cuestionText.text.Contains("VERDADERO O FALSO"))
		{
			answerButton.SendMessage("ActivateAnswerPanel");
		}

		else
		{
			answerButton.SendMessage("DeactivateAnswerPanel");
		}

		// addNumber is reset inside ShowAdd, so an ad appears on every tenth call: the 10th, the
		// 20th and so on
		if(addNumber == 10)
		{
			ShowAdd();
		}

		// with a pool of 5, the first four calls leave 4, 3, 2 and 1 entries, and the win panel
		// opens on the fourth
		if(cuestionsList.Count == 1)
		{
			WinPanelOn();
		}
	}

	//metodo que registra el boton que enseña los botones de vedadero y falso
	public void RegisterAnswerButton()
	{
		// must run before ChangeCuestionText, which sends its messages to this tagged object
		answerButton = GameObject.FindGameObjectWithTag("canvasGame");
	}

	//metodo que reproduce un anuncio 
	public void ShowAdd()
	{
		// requesting a new interstitial right after the show prepares one for the next tenth call
		googleMobileAdsDemoScript.ShowInterstitial();
		googleMobileAdsDemoScript.RequestInterstitial();
		addNumber = 0;
	}

	//metodos que muestran y apagan paneles
	public void ShowOptionsPanel()
	{
		// each Show method turns on its own panel and turns off the other three, so only one menu
		// panel is visible at a time
		mainPanel.SetActive(false);
		optionsPanel.SetActive(true);
		instructionPanel.SetActive(false);
		creditsPanel.SetActive(false);
	}

	public void ShowInstructionPanel()
	{
		mainPanel.SetActive(false);
		instructionPanel.SetActive(true);
		creditsPanel.SetActive(false);
		optionsPanel.SetActive(false);
	}

	public void ShowCreditsPanel()
	{
		mainPanel.SetActive(false);
		instructionPanel.SetActive(false);
		creditsPanel.SetActive(true);
		optionsPanel.SetActive(false);
	}
	
	public void ShowMainPanel()
	{
		mainPanel.SetActive(true);
		optionsPanel.SetActive(false);
		instructionPanel.SetActive(false);
		creditsPanel.SetActive(false);
	}

	public void WinPanelOn()
	{
		// the win panel is switched independently of the menu panels
		winPanel.SetActive(true);
	}

	public void WinPanelOff()
	{
		winPanel.SetActive(false);
	}

	//metodos del panel de instrucciones
	public void EnableInstructions()
	{
		instructionText.SetActive(true);
		typesofCardsText.SetActive(false);
	}

	public void EnableTypesofCards()
	{
		instructionText.SetActive(false);
		typesofCardsText.SetActive(true);
	}

	//metodos del panel de opciones
	public void INeverOnAndOff()
	{
		// each toggle flips its topic flag and sets the tick object's visibility to match it
		if(iNeverTopic == true)
		{
			iNeverTopic = false;
			iNeverTic.SetActive(false);
		}

		else
		{
			iNeverTopic = true;
			iNeverTic.SetActive(true);
		}
	}

	public void ChallengueOnAndOff()
	{
		if(challengueTopic == true)
		{
			challengueTopic = false;
			challengueTic.SetActive(false);
		}

		else
		{
			challengueTopic = true;
			challengueTic.SetActive(true);
		}
	}

	public void SexTopicOnAndOff()
	{
		if(sexTopic == true)
		{
			sexTopic = false;
			sexCuestionTic.SetActive(false);
		}

		else
		{
			sexTopic = true;
			sexCuestionTic.SetActive(true);
		}
	}

	public void EventsOnAndOff()
	{
		if(events == true)
		{
			events = false;
			eventsCuestionTic.SetActive(false);
		}

		else
		{
			events = true;
			eventsCuestionTic.SetActive(true);
		}
	}

	public void CharactersOnAndOff()
	{
		if(charactersTopic == true)
		{
			charactersTopic = false;
			charactersTic.SetActive(false);
		}

		else
		{
			charactersTopic = true;
			charactersTic.SetActive(true);
		}
	}

	/// <summary>
	/// the music tick only changes what is shown, because no flag is stored for it here
	/// </summary>
	public void MusicTicOn()
    {
		musicTic.SetActive(true);
	}

	public void MusicTicOff()
	{
		musicTic.SetActive(false);
	}

	public void AllTopicsTrue()
	{
		// resets the flags only, and the tick objects keep whatever visibility they had
		iNeverTopic = true;
		charactersTopic = true;
		events = true;
		sexTopic = true;
		challengueTopic = true;
	}

	public void ClearTheList()
	{
		cuestionsList.Clear();
	}

	/// <summary>
	/// entries are appended to whatever the pool already holds, so ClearTheList must run first to
	/// get a pool of exactly five; every entry has the true-or-false header, so each of them shows
	/// the answer buttons
	/// </summary>
	public void TestTopics()
    {
		cuestionsList.Add("<color=#F5DB57><b>VERDADERO O FALSO</b></color>\n\nEl récord de orgasmos femeninos en una hora es de 134 y tener sexo antes de practicar deporte afecta negativamente al rendimiento, eso esta más que claro vaya por supuesto que si, como la historia esa que contaban.\n\n\n\n\n\n\n\n<color=#F5DB57>Verdadero.</color>");
		cuestionsList.Add("<color=#F5DB57><b>VERDADERO O FALSO</b></color>\n\n\n\n\n\n\n\n\n\n<color=#F5DB57>Falso.</color>");
		cuestionsList.Add("<color=#F5DB57><b>VERDADERO O FALSO</b></color>\n\nA un oficial británico de apellido Summerford le cayeron tres rayos en vida y otro más cuando ya estaba muerto, el cuál rompió su lápida.\n\n\n\n\n\n\n\n<color=#F5DB57>Verdadero.</color>");
		cuestionsList.Add("<color=#F5DB57><b>VERDADERO O FALSO</b></color>\n\nEl récord de orgasmos\n\n\n\n\n\n\n\n<color=#F5DB57>Falso.</color>");
		cuestionsList.Add("<color=#F5DB57><b>VERDADERO O FALSO</b></color>\n\nEl\n\n\n\n\n\n\n\n<color=#F5DB57>Verdadero.</color>");
	}
}

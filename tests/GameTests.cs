//pruebas del juego sobre la escena que monta el ejemplo
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class GameTests {

	//prueba que el arranque registra el uiManager, cada objeto y el canvas, y que un nombre desconocido no cambia nada
	[Fact]
	public void StartRegistersTheScene()
	{
		UIManager ui = Program.BuildScene();
		// reads every public field of UIManager so its state can be compared before and after
		Func<object[]> fields = () => typeof(UIManager).GetFields().Select(f => f.GetValue(ui)).ToArray();
		Assert.Same(ui, MyAppManager.uiManager);
		// the stub gives the newest active object with the tag, so this is the canvas built above
		Assert.Same(GameObject.FindGameObjectWithTag("canvasGame"), ui.answerButton);
		object[] before = fields();
		foreach(GameObject com in Program.scene.Where(o => o.GetComponent<UIComponent>() != null))
		{
			// a field may hold the object itself or one of its components, such as its Text
			Assert.Contains(before, v => v == com || (v is Component c && c.gameObject == com));
		}
		ui.RegisterComponent(new GameObject("BotonDesconocido"));
		Assert.Equal(before, fields());
	}

	//prueba que cada boton del menu enseña su panel y oculta los otros tres
	[Fact]
	public void MenuShowsOnePanel()
	{
		UIManager ui = Program.BuildScene();
		GameObject[] panels = { ui.mainPanel, ui.optionsPanel, ui.instructionPanel, ui.creditsPanel };
		Action[] buttons = { ui.ShowMainPanel, ui.ShowOptionsPanel, ui.ShowInstructionPanel, ui.ShowCreditsPanel };
		for(int i = 0; i < panels.Length; i++)
		{
			for(int j = 0; j < panels.Length; j++)
			{
				// the target panel starts hidden and the rest shown, so the button must flip all
				// four
				panels[j].SetActive(j != i);
			}
			buttons[i]();
			Assert.Equal(panels.Select((p, j) => j == i), panels.Select(p => p.activeSelf));
		}
	}

	//prueba que las instrucciones y los tipos de cartas se cambian
	[Fact]
	public void InstructionsSwapTexts()
	{
		UIManager ui = Program.BuildScene();
		ui.EnableTypesofCards();
		Assert.False(ui.instructionText.activeSelf);
		Assert.True(ui.typesofCardsText.activeSelf);
		ui.EnableInstructions();
		Assert.True(ui.instructionText.activeSelf);
		Assert.False(ui.typesofCardsText.activeSelf);
	}

	//prueba que cada tema y su tic se apagan y se encienden, y que todos los temas se encienden a la vez
	[Fact]
	public void TopicsTurnOffAndOn()
	{
		UIManager ui = Program.BuildScene();
		Action[] toggles = { ui.INeverOnAndOff, ui.ChallengueOnAndOff, ui.SexTopicOnAndOff, ui.EventsOnAndOff, ui.CharactersOnAndOff };
		GameObject[] tics = { ui.iNeverTic, ui.challengueTic, ui.sexCuestionTic, ui.eventsCuestionTic, ui.charactersTic };
		Func<bool[]> topics = () => new[] { ui.iNeverTopic, ui.challengueTopic, ui.sexTopic, ui.events, ui.charactersTopic };
		for(int i = 0; i < toggles.Length; i++)
		{
			toggles[i]();
			Assert.False(topics()[i] || tics[i].activeSelf);
			toggles[i]();
			Assert.True(topics()[i] && tics[i].activeSelf);
			// the third toggle leaves each topic off, so AllTopicsTrue starts from all off
			toggles[i]();
		}
		ui.AllTopicsTrue();
		Assert.DoesNotContain(false, topics());
	}

	//prueba que el tic de la musica se apaga y se enciende
	[Fact]
	public void MusicTic()
	{
		UIManager ui = Program.BuildScene();
		ui.MusicTicOff();
		Assert.False(ui.musicTic.activeSelf);
		ui.MusicTicOn();
		Assert.True(ui.musicTic.activeSelf);
	}

	//prueba que el mazo se llena y se vacia
	[Fact]
	public void DeckFillsAndEmpties()
	{
		UIManager ui = Program.BuildScene();
		ui.TestTopics();
		Assert.Equal(5, ui.cuestionsList.Count);
		ui.ClearTheList();
		Assert.Empty(ui.cuestionsList);
	}

	//prueba que una carta sale del mazo al texto, cuenta la ronda y enseña el panel de respuestas solo con verdadero o falso
	[Fact]
	public void PlayDrawsACard()
	{
		UIManager ui = Program.BuildScene();
		GameObject answerPanel = ui.answerButton.GetComponent<AnswerButton>().answerPanel;
		ui.TestTopics();
		// copied first, since drawing removes the card from the list
		List<string> deck = new List<string>(ui.cuestionsList);
		ui.ChangeCuestionText();
		Assert.Contains(ui.cuestionText.text, deck);
		Assert.DoesNotContain(ui.cuestionText.text, ui.cuestionsList);
		Assert.Equal("1", ui.roundNumberText.text);
		Assert.True(answerPanel.activeSelf);
		ui.ClearTheList();
		// a YO NUNCA card must still be drawn but leave the answer panel hidden
		ui.cuestionsList.Add("YO NUNCA he perdido un juego de cartas");
		ui.ChangeCuestionText();
		Assert.Equal("YO NUNCA he perdido un juego de cartas", ui.cuestionText.text);
		Assert.Equal("2", ui.roundNumberText.text);
		Assert.False(answerPanel.activeSelf);
	}

	//prueba que el panel de victoria sale cuando queda una carta y se apaga con su boton
	[Fact]
	public void WinWhenOneCardIsLeft()
	{
		UIManager ui = Program.BuildScene();
		ui.TestTopics();
		// 5 cards: three draws leave 2, the fourth leaves 1 and shows the win panel
		for(int i = 0; i < 3; i++)
		{
			ui.ChangeCuestionText();
		}
		Assert.False(ui.winPanel.activeSelf);
		ui.ChangeCuestionText();
		Assert.True(ui.winPanel.activeSelf);
		ui.WinPanelOff();
		Assert.False(ui.winPanel.activeSelf);
	}

	//prueba que cada diez cartas sale un anuncio y la cuenta vuelve a cero
	[Fact]
	public void AdEveryTenCards()
	{
		UIManager ui = Program.BuildScene();
		// 25 cards, so 20 draws never bring the deck down to one card
		for(int i = 0; i < 5; i++)
		{
			ui.TestTopics();
		}
		for(int i = 1; i <= 20; i++)
		{
			ui.ChangeCuestionText();
			// integer division: draws 1-9 expect 0 ads, 10-19 expect 1, 20 expects 2; the second
			// needs a new request because showing clears loaded
			Assert.Equal(i / 10, MyAppManager.googleMobileAdsDemoScript.shownInterstitials);
		}
		Assert.Equal(0, ui.addNumber);
	}
}

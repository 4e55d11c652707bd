using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// One class, so that the tests, which share the engine's static state, run one at a time.
public class GameTests
{
	// Each round's "true" and "false" sequences, as the scripts' comments give them, and its answers.
	static readonly string[,] Rounds = {
		{ "LeftArrow UpArrow RightArrow DownArrow UpArrow RightArrow", "UpArrow DownArrow LeftArrow RightArrow UpArrow DownArrow", "TTTFTTF" },
		{ "A B UpArrow LeftArrow RightArrow DownArrow", "X Y UpArrow RightArrow UpArrow B", "TTTTFTFT" },
		{ "LeftArrow B X Y B A", "UpArrow DownArrow B Y X A", "TFTTFTT" },
	};
	static StringWriter output;

	// Loads a scene from the host's table, plays the typed lines and returns what the game printed.
	static string Play(string scene, params string[] lines)
	{
		Console.SetOut(output = new StringWriter());
		Application.quit = false;
		Player.Load(scene);
		foreach (string line in lines)
		{
			Player.Frame(line);
		}
		return output.ToString();
	}

	static string[] Answer(int round, string answers)
	{
		return answers.SelectMany(answer => Rounds[round, answer == 'T' ? 0 : 1].Split(' ')).ToArray();
	}

	[Fact]
	public void MenuOpensPlayCreditsAndQuits()
	{
		Play("Menu", "click 500 500");
		Assert.Equal("Init1", Player.Scene);
		Play("Menu", "click 500 570");
		Assert.Equal("Credits", Player.Scene);
		Play("Menu", "click 500 650");
		Assert.True(Application.quit);
	}

	[Fact]
	public void CreditsShowTheirFourLines()
	{
		Assert.Equal("[Credits]\nGame Designer : DUPONT Jean\nGame Designer : LEROY Anne\nDeveloppeur : MOREAU Luc\nGraphiste : GARNIER Julie\n", Play("Credits"));
	}

	// Credits, intros, failure screens and the ending: the button or the key leaves for the next scene.
	[Theory]
	[InlineData("Credits", "Q", "click 400 100", "Menu")]
	[InlineData("Init1", "Space", "click 800 600", "QTE1")]
	[InlineData("Init2", "Space", "click 800 600", "QTE2")]
	[InlineData("Init3", "Space", "click 800 600", "QTE3")]
	[InlineData("Fail1", "Q", "click 950 100", "Init1")]
	[InlineData("Fail2", "Q", "click 950 100", "Init2")]
	[InlineData("Fail3", "Q", "click 950 100", "Init3")]
	[InlineData("EndGame", "Q", "click 950 700", "Menu")]
	public void ScreenLeavesByKeyOrButton(string scene, string key, string click, string next)
	{
		Play(scene, key);
		Assert.Equal(next, Player.Scene);
		Play(scene, click);
		Assert.Equal(next, Player.Scene);
	}

	// A wrong answer, in either branch, keeps the statement and hides vieallumee2, then vieallumee1;
	// the third loads the failure screen, after which the round restarts with three lives from its
	// first statement.
	[Theory]
	[InlineData(0, "", 'F', "QTE1", "life loss", "Fail1")]
	[InlineData(0, "TTT", 'T', "QTE1", "life loss", "Fail1")]
	[InlineData(1, "", 'F', "QTE2", "fail", "Fail2")]
	[InlineData(1, "TTTT", 'T', "QTE2", "fail", "Fail2")]
	[InlineData(2, "", 'F', "QTE3", "fail", "Fail3")]
	[InlineData(2, "T", 'T', "QTE3", "fail", "Fail3")]
	public void WrongAnswersCostLivesUntilFailure(int round, string right, char wrong, string scene, string sound, string fail)
	{
		string first = Play(scene);
		string start = Play(scene, Answer(round, right).Append("").ToArray());
		string statement = start.Substring(start.IndexOf('\n', start.LastIndexOf('[')));
		foreach (string key in Answer(round, new string(wrong, 3)))
		{
			Player.Frame(key);
		}
		Assert.Equal($"{start}sound: {sound}\n[{scene}] vieallumee1{statement}sound: {sound}\n[{scene}]{statement}sound: {sound}\n[{fail}]\n", output.ToString());
		Player.Frame("Q");
		Player.Frame("Space");
		Assert.EndsWith(first, output.ToString());
	}

	[Theory]
	[InlineData(0, "QTE1", "Init2")]
	[InlineData(1, "QTE2", "Init3")]
	[InlineData(2, "QTE3", "EndGame")]
	public void RightAnswersLeadThroughEveryStatementToTheNextScene(int round, string scene, string next)
	{
		string played = Play(scene, Answer(round, Rounds[round, 2]));
		Assert.Equal(Rounds[round, 2].Length, played.Split($"[{scene}]").Length - 1);
		Assert.DoesNotContain("sound", played);
		Assert.Equal(next, Player.Scene);
	}

	[Fact]
	public void KeyOutsideTheSequenceIsIgnoredWithoutReset()
	{
		Assert.Contains("Les baleines", Play("QTE1", "LeftArrow", "UpArrow", "LeftArrow", "RightArrow", "DownArrow", "UpArrow", "RightArrow", ""));
	}

	[Theory]
	[InlineData(0, 1)]
	[InlineData(1, 2)]
	[InlineData(2, 0)]
	public void AnotherRoundsSequencesDoNotAnswer(int round, int other)
	{
		string scene = "QTE" + (round + 1);
		Assert.Equal(Play(scene), Play(scene, Answer(other, "TF")));
	}

	[Fact]
	public void TTLServiceHidesTheLivesForItsTTL()
	{
		Play("QTE1");
		TTLService service = new GameObject("TTL").AddComponent<TTLService>();
		service.TTL = 2;
		Player.Frame("");
		Assert.Contains("[QTE1] vieallumee1\n", output.ToString());
		service.TTL = 1;
		Player.Frame("");
		Assert.Contains("[QTE1]\n", output.ToString());
	}
}

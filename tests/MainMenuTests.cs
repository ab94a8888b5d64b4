using System;
using System.IO;
using UnityEngine;
using Xunit;

public class MainMenuTests
{
	public MainMenuTests ()
	{
		PlayerPrefs.DeleteAll ();
	}

	static string Run (string input)
	{
		StringWriter output = new StringWriter ();
		Console.SetIn (new StringReader (input));
		Console.SetOut (output);
		Program.Main ();
		return output.ToString ();
	}

	[Fact]
	public void FirstStartHasSoundOnAndNormalSpeed ()
	{
		Time.timeScale = 0;
		Assert.Equal ("soundOff hidden\nsoundOn shown\n", Run (""));
		Assert.Equal (1, Time.timeScale);
	}

	[Fact]
	public void SoundChoiceIsKept ()
	{
		Run ("soundOnM");
		Assert.Equal ("soundOff shown\nsoundOn hidden\nplays tick at 0\nsoundOff hidden\nsoundOn shown\n", Run ("soundOffM"));
		Assert.Equal ("soundOff hidden\nsoundOn shown\n", Run (""));
	}

	[Fact]
	public void BackKeyClosesLevelsThenOpensAndClosesQuitDialog ()
	{
		string output = Run ("Play\nEscape\nEscape\nEscape").Replace ("plays tick at 1\n", "");
		Assert.Equal ("soundOff hidden\nsoundOn shown\nLevelsPanel shown\nMainMenuBtn hidden\nLevelsPanel hidden\nMainMenuBtn shown\n"
			+ "QuitPanel shown\nMainMenuBtn hidden\nMainMenuBtn shown\nQuitPanel hidden\n", output);
	}

	[Fact]
	public void StoreButtonsOpenTheirPagesAndYesQuits ()
	{
		string[] lines = Run ("MoreBtnFun\nRateBtnFun\nExit\nYes\nPlay").Split ('\n');
		Assert.Contains ("developer?id=", lines[3]);
		Assert.Contains ("details?id=", lines[5]);
		Assert.Equal ("quits", lines[10]);
		Assert.Equal ("Play", Console.ReadLine ());
	}
}

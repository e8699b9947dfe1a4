using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The management screens, reached through the main bar's rooms and tabs after a new game.</summary>
public class ManagementTests
{
	/// <summary>Room button (TEAM 0 .. MANAGEMENT 4), then tab 0..5, then the screen's tutorial box is closed.</summary>
	public static string[] Open(int room, int tab)
	{
		return new[] { "click " + (255 + room * 160) + " 85", "frames 1", "click " + (225 + tab * 140) + " 112", "frames 2", "click 520 470", "frames 1" };
	}

	public static string[] Repeat(int n, params string[] commands)
	{
		return Enumerable.Repeat(commands, n).SelectMany(c => c).ToArray();
	}

	static int Money { get { return (int)GameRun.Interface.myTeam[GameRun.Interface.tGeld]; } }
	static dbScript Db { get { return GameRun.Script<dbScript>(); } }

	[Fact]
	public void LoansAddTheirRowAndMoneyUntilTheLimit()
	{
		GameRun.StartNewGame(GameRun.Join(GameRun.TwoDays, Open(4, 4), new[] { "screen" }, new[] { "click 710 502", "click 785 576", "frames 1" },
			Repeat(11, "click 829 482", "click 829 502", "click 785 576", "frames 1"), new[] { "frames 1", "screen" }));
		Assert.Empty(Host.errors);
		interfaceScript ifS = GameRun.Interface;
		UnityScript.Lang.Array rows = Db.GetDatabase("kredite", "ORDER BY Laufzeit ASC");
		Assert.Equal(11 * ifS.kSize, rows.length);
		Assert.Equal(6, (int)rows[ifS.kLaufzeit]);
		Assert.Equal(54, (int)rows[10 * ifS.kSize + ifS.kLaufzeit]);
		Assert.Equal(10 * 990000 + 10000, (int)ifS.myTeam[ifS.tEinnahmenBank]);
		Assert.Contains("Your credit limit has already been exceeded.", GameRun.LastScreen(GameRun.Last));
	}

	[Fact]
	public void InvestmentsTakeTheirMoneyAndRefuseMoreThanTheTeamHas()
	{
		GameRun.StartNewGame(GameRun.Join(GameRun.TwoDays, Open(4, 4), new[] { "click 287 189", "frames 2", "click 520 470", "frames 1" },
			new[] { "click 710 452", "click 785 526", "frames 1" }, Repeat(103, "click 829 432", "click 785 526", "frames 1"), new[] { "screen" }));
		Assert.Empty(Host.errors);
		interfaceScript ifS = GameRun.Interface;
		int rows = Db.GetDatabase("anlagen", "WHERE ID > 0").length / ifS.aSize;
		Assert.True(rows > 90);
		Assert.InRange(Money, 0, 999999);
		Assert.Equal(10000, (int)Db.GetDatabase("anlagen", "ORDER BY Hoehe ASC")[ifS.aHoehe]);
		Assert.Equal("MB_AnlageKeinGeld", ifS.messageBox);
	}
}

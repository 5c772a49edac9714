/*
 * Drives the game from a fresh boot through the title, main menu and new-game screens using
 * scripted presses, clicks and waits. It then checks the static state in GlobalSet and related
 * classes after a new game, the tutorial, the intro skip and a round change. NewGame chains the
 * menu clicks, inserts each test's own difficulty or tutorial clicks before Proverka_Single, and
 * polls until scene 2 is active. Every test ends by asserting that Engine.Errors is empty, so any
 * error logged along the way fails it.
 */
using Assets.SimpleLocalization;
using UnityEngine;
using Xunit;

public class J10_GameStartTests
{
    /// <summary>Title, main menu, new game; returns as the board has loaded, before its first frame.</summary>
    static void NewGame(params string[] clicks)
    {
        Fresh.Run("wait 8", "press Space", "wait 10", "click menuKn.StartGame", "click new_game_script.StartSinglePlay");
        // The caller's clicks run between the two fixed sequences, so a difficulty or tutorial
        // choice is made on the new-game screen before Proverka_Single confirms it. With no
        // arguments, params passes an empty array.
        Fresh.Run(clicks);
        // After confirming, the loop below polls in 0.05 s steps until scene index 2 is active. It
        // has no limit, so a new game that never reaches that scene hangs the test instead of
        // failing it.
        Fresh.Run("click new_game_script.Proverka_Single");
        while (Engine.ActiveScene != 2) Fresh.Run("wait 0.05");
    }

    [Fact]
    public void NewGameResetsLastGamesStatsAndShowsTheBoard()
    {
        Fresh.Boot();
        // Each value is set away from what a new game should write, so an assertion below passes
        // only if the new game reset it. For example, PROCHNOST 30 must come back as 100 and RAUND
        // 7 as 1.
        GlobalSet.HP_Cap = 1; GlobalSet.SILA_Pil = 0; GlobalSet.PROCHNOST = 30; GlobalSet.RAUND = 7; GlobalSet.FATE = 0;
        GlobalSet.Povresjdenie_OR = 4; GlobalSet.Remont_Orang = true; GlobalSet.Remont_Kauti = true;
        LocalizedText_dial_new.R7_Lock_UP = true;
        // The tutorial test uses difficulty 1 and still expects the same HP_Cap 6 and PROCHNOST
        // 100 as this difficulty gives.
        NewGame("click new_game_script.Сomplexity2");
        // Tuples compare element by element, so one assertion covers five values and a failure
        // reports the whole tuple.
        Assert.Equal((6f, 5f, 100f, 1f, 4f), (GlobalSet.HP_Cap, GlobalSet.SILA_Pil, GlobalSet.PROCHNOST, GlobalSet.RAUND, GlobalSet.FATE));
        Assert.Equal((4f, 7f, 3f, 1f), (GlobalSet.CAP_Plase, GlobalSet.ING_Plase, GlobalSet.MED_Plase, GlobalSet.PIL_Plase));
        // Povresjdenie_OR was set to 4 above and must read 0 again. UP and DV both start at 10,
        // the same damage the tutorial test expects.
        Assert.Equal((0f, 0f, 10f, 10f), (GlobalSet.Povresjdenie_OR, GlobalSet.Povresjdenie_KA, GlobalSet.Povresjdenie_UP, GlobalSet.Povresjdenie_DV));
        Assert.False(GlobalSet.Remont_Orang || GlobalSet.Remont_Kauti || LocalizedText_dial_new.R7_Lock_UP);
        // Fresh.The<MENU>() looks up the scene's MENU instance. For a normal game all four of its
        // objects must be active, while the tutorial test expects all four hidden.
        var menu = Fresh.The<MENU>();
        Assert.True(menu.Fishka1.activeSelf && menu.koloda_BED.activeSelf && menu.UP.activeSelf && menu.CUP_SET.activeSelf);
        // NOT_obuth and obuth are checked together, so a game that set both flags or neither would
        // fail.
        Assert.True(LocalizedText_dial_new.NOT_obuth && !LocalizedText_dial_new.obuth && !GETONY.Podt_obyth);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void TutorialHidesTheBoardWithTheSameDemoDamage()
    {
        Fresh.Boot();
        // The difficulty and EducationBut clicks are made on the new-game screen before NewGame's
        // confirming click.
        NewGame("click new_game_script.Сomplexity1", "click new_game_script.EducationBut");
        Assert.True(GlobalSet.education && !GlobalSet.NOT_education);
        var menu = Fresh.The<MENU>();
        Assert.False(menu.Fishka1.activeSelf || menu.koloda_BED.activeSelf || menu.UP.activeSelf || menu.CUP_SET.activeSelf);
        Assert.Equal((6f, 100f), (GlobalSet.HP_Cap, GlobalSet.PROCHNOST));
        Assert.Equal((0f, 10f, 10f), (GlobalSet.Povresjdenie_OR, GlobalSet.Povresjdenie_UP, GlobalSet.Povresjdenie_OB));
        // Four tutorial flags held in four different classes must all be raised.
        Assert.True(LocalizedText_dial_new.obuth && GETONY.Podt_obyth && Navig_dial.NAV_obyth && RAUDS.Educ);
        // The board's Animator is fetched before the dialog runs, so its DAM integer can be read
        // once the lines have been advanced.
        var board = Fresh.The<RAUDS>().BG_GAME.GetComponent<Animator>();
        Fresh.Run("press Space", "wait 1");
        // After the first Space gets a full second, each of these 29 presses advances one dialog
        // line, bringing dial to 29. At that point the tutorial has set the board's DAM integer to
        // 1.
        for (int line = 1; line <= 29; line++) Fresh.Run("press Space", "wait 0.3");
        Assert.Equal(29f, LocalizedText_dial_new.dial);
        Assert.Equal(1, board.GetInteger("DAM"));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void IntroPlaysMusicFullUntilSpaceSkipsItThenRestoresIt()
    {
        Fresh.Board();
        var intro = Fresh.The<INTRO>();
        // Music_save is read from FBPP with 0 as the default. It must be positive so that the
        // later restore check can tell a restored value apart from a missing one.
        float saved = FBPP.GetFloat("Music_save", 0);
        Assert.True(saved > 0);
        // While the intro plays, Music is forced to 1 whatever the saved value is.
        Assert.Equal(1f, GlobalSet.Music);
        Assert.False(intro.GAME.activeSelf || intro.RAUNDS.activeSelf);
        var dial = Fresh.The<LocalizedText_dial_new>();
        Assert.Equal("", dial.GetComponent<UnityEngine.UI.Text>().text);
        // One Space skips the intro. A second later INTRO_GO is off, GAME and RAUNDS are on, Music
        // is back to the saved value and the dialog shows its first line.
        Fresh.Run("press Space", "wait 1");
        Assert.False(intro.INTRO_GO.activeSelf);
        Assert.True(intro.GAME.activeSelf && intro.RAUNDS.activeSelf);
        Assert.Equal(saved, GlobalSet.Music);
        // Comparing through LocalizationManager.Localize keeps the check valid for whichever
        // language is active.
        Assert.Equal(LocalizationManager.Localize(dial.LocalizationKeys[0]), dial.GetComponent<UnityEngine.UI.Text>().text);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void NextRoundsBoardIsRestoredFifteenSecondsAfterTheTacticsEnd()
    {
        Fresh.Board();
        var olders = Fresh.The<Olders_Start>();
        var game = Fresh.The<INTRO>().GAME;
        Fresh.Run("press Space", "wait 16");
        Assert.True(olders.Olders.activeSelf);
        // The tutorial flags are cleared and BG_DOWN is raised directly. Within the next 12.5 s
        // this moves play to the next round, with RAUND up by one and both Olders and GAME hidden.
        RAUDS.Educ = GlobalSet.NOT_education = LocalizedText_dial_new.NOT_obuth = false;
        RAUDS.BG_DOWN = true;
        // The medic's place before the round change is kept so the end of the test can check that
        // the token moved to a new room.
        float medWas = GlobalSet.MED_Plase, round = GlobalSet.RAUND;
        Fresh.Run("wait 12.5");
        Assert.Equal(round + 1, GlobalSet.RAUND);
        Assert.False(olders.Olders.activeSelf || game.activeSelf);
        // After TACTIKA_END, GAME returns within 5.5 s with dial at 90. Olders stays hidden for
        // the next 14 s and appears in the following second, about fifteen seconds after the
        // tactics end.
        Fresh.Run("click TACTIKA.TACTIKA_END", "wait 5.5");
        Assert.True(game.activeSelf);
        Assert.Equal(90f, LocalizedText_dial_new.dial);
        Fresh.Run("wait 14");
        Assert.False(olders.Olders.activeSelf);
        Fresh.Run("wait 1");
        Assert.True(olders.Olders.activeSelf);
        // Once Olders is shown, the ROAD animator's put1 matches the round number and Fish_MED's
        // Dvij matches the medic's place. That place must differ from the other three heroes'
        // places and from the medic's previous one.
        Assert.Equal((int)GlobalSet.RAUND, olders.ROAD.GetComponent<Animator>().GetInteger("put1"));
        Assert.Equal((int)GlobalSet.MED_Plase, olders.Fish_MED.GetComponent<Animator>().GetInteger("Dvij"));
        Assert.DoesNotContain(GlobalSet.MED_Plase, new[] { GlobalSet.CAP_Plase, GlobalSet.ING_Plase, GlobalSet.PIL_Plase, medWas });
        Assert.Empty(Engine.Errors);
    }
}

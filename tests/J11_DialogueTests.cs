/*
 * Tests drive LocalizedText_dial_new with scripted presses, clicks and waits through Fresh.Run.
 * They compare its shown Text with the localized key at a script index. Next advances one typed
 * line per call. Round builds a board and writes static game fields to start a later round, and
 * some tests also assign the static dial index to jump into the script. Each test ends by
 * requiring Engine.Errors to be empty.
 */
using System;
using System.Text.RegularExpressions;
using Assets.SimpleLocalization;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class J11_DialogueTests
{
    static LocalizedText_dial_new Dial => Fresh.The<LocalizedText_dial_new>();
    static string Shown => Dial.GetComponent<Text>().text;
    /// <summary>
    /// Localized at the moment of the call, so after a language switch it returns the new
    /// language's text for the same key.
    /// </summary>
    static string Line(int i) => LocalizationManager.Localize(Dial.LocalizationKeys[i]);
    /// <summary>
    /// Each step is a Space press then one second, enough for the line to finish typing; Next(3)
    /// runs three such pairs.
    /// </summary>
    static void Next(int times = 1) { for (int i = 0; i < times; i++) Fresh.Run("press Space", "wait 1"); }

    /// <summary>A later round of a new game, its tutorial over and its disasters dealt with (minutes of play).</summary>
    static void Round(int n)
    {
        Fresh.Board();
        GlobalSet.RAUND = n;
        // Clears both tutorial flags at once, the dialogue's own and the global one.
        GlobalSet.NOT_education = LocalizedText_dial_new.NOT_obuth = false;
        Vibor_BED.Kolvo_BED = 0;
    }

    [Fact]
    public void TutorialLinesTypeFromTheirKeysWithTheirSpeaker()
    {
        // Complexity 1 plus the education button start the full tutorial script that the indices
        // below refer to.
        Fresh.Board("click new_game_script.StartSinglePlay", "click new_game_script.Сomplexity1", "click new_game_script.EducationBut");
        Fresh.Run("press Space");
        Assert.StartsWith(Shown, Line(0));
        Assert.True(Shown.Length < Line(0).Length);
        // A second press completes the typing line instead of advancing, so the index stays 0.
        Fresh.Run("press Space");
        Assert.Equal((Line(0), 0f), (Shown, LocalizedText_dial_new.dial));
        var crew = Fresh.The<Creat_hero>();
        Assert.True(GlobalSet.HERO == 1 && crew.Avatar_CAP.activeSelf);
        Next(2);
        // From index 2 the hero click shows index 3 and hands the speaker to hero 2, swapping the
        // avatars.
        Fresh.Run("click LocalizedText_dial_new.Click_HERO", "wait 1");
        Assert.Equal(Line(3), Shown);
        Assert.True(GlobalSet.HERO == 2 && crew.Avatar_ING.activeSelf && !crew.Avatar_CAP.activeSelf);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void ShortTutorialSkipsToLine22()
    {
        Fresh.Board();
        // Without the education click the short tutorial runs, and the opening press plus two
        // steps land on index 22.
        Fresh.Run("press Space", "wait 1");
        Next(2);
        Assert.Equal((Line(22), 22f), (Shown, LocalizedText_dial_new.dial));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void ALanguageChangeWhileALineTypesTypesItOnceAgain()
    {
        Fresh.Board();
        Fresh.Run("press Space");
        Assert.True(Shown.Length < Line(Dial.dial_text).Length);
        // Switching to Russian mid-line restarts its typing; Line then re-reads the key in Russian
        // for the comparison.
        Fresh.Run("click Example_GAME.SetLocalization Russian", "wait 2");
        Assert.Equal(Line(Dial.dial_text), Shown);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void RoundEightStrikeMovesTheCaptainAndSendsRoundElevenPastTheMedicsThanks()
    {
        Round(8);
        // With R3_Lock_MED set, the opening press and three steps stop at 157 behind the R8_VIBOR
        // choice, which a further Space press cannot pass.
        LocalizedText_dial_new.R3_Lock_MED = true;
        Fresh.Run("press Space", "wait 1");
        Next(3);
        Assert.Equal(157f, LocalizedText_dial_new.dial);
        Assert.True(Dial.R8_VIBOR.activeSelf);
        Next();
        Assert.Equal(157f, LocalizedText_dial_new.dial);
        // CAP_dial_Raund8_159 sets MED_Otpizdil, makes MED_Plase equal CAP_Plase, closes the
        // choice and shows index 158.
        Fresh.Run("click LocalizedText_dial_new.CAP_dial_Raund8_159", "wait 1");
        Assert.True(LocalizedText_dial_new.MED_Otpizdil);
        Assert.Equal(GlobalSet.MED_Plase, GlobalSet.CAP_Plase);
        Assert.False(Dial.R8_VIBOR.activeSelf);
        Assert.Equal(Line(158), Shown);
        // Round 11 is entered by writing round and index directly. From 247, two steps reach 253
        // with MED_Otpizdil set and 249 once it is cleared, four lines apart.
        GlobalSet.RAUND = 11;
        LocalizedText_dial_new.dial = 247;
        Next(2);
        Assert.Equal(253f, LocalizedText_dial_new.dial);
        LocalizedText_dial_new.MED_Otpizdil = false;
        LocalizedText_dial_new.dial = 247;
        Next(2);
        Assert.Equal(249f, LocalizedText_dial_new.dial);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void RoundElevenConsoleAdminChoiceAndMedicLinesReplaceEachOther()
    {
        Round(11);
        Fresh.Run("press Space", "wait 1", "click LocalizedText_dial_new.ING_dial_Raund11_233", "wait 1");
        Assert.Equal(0, GlobalSet.NAVIK_ING);
        Next();
        Assert.True(Dial.CMD.activeSelf);
        // The operating system user name plus '>'; the User label shows the name alone.
        var prompt = Environment.UserName + ">";
        Assert.Equal(Environment.UserName, Fresh.The<User>().GetComponent<Text>().text);
        Fresh.Run("wait 6");
        Assert.StartsWith(prompt + " ERROR", Fresh.The<CMD_text>().GetComponent<Text>().text);
        Fresh.Run("click Example_GAME.SetLocalization Russian", "wait 6.5");   // the console starts over: one error sequence types
        // The pattern is not anchored at the start, so the text must end in three whole " ERROR"
        // words and at most a partly typed fourth.
        Assert.Matches("( ERROR){3} ?E?R?R?O?R?$", Fresh.The<CMD_text>().GetComponent<Text>().text);
        Next(2);
        Assert.False(Dial.CMD.activeSelf);
        Assert.Equal("", Fresh.The<CMD_text>().GetComponent<Text>().text);
        Assert.Equal(234f, LocalizedText_dial_new.dial);
        Fresh.Run("click LocalizedText_dial_new.ING_dial_Raund11_236", "wait 1");
        Assert.True(LocalizedText_dial_new.R11_ING_Admin && GlobalSet.HOD_ING && !LocalizedText_dial_new.history);
        Fresh.Run("click LocalizedText_dial_new.MED_dial_Raund11_238", "wait 1");
        // Six steps after the MED option reach 243, one more reaches 244, and the next opens the
        // R11_VIBOR_MED choice.
        Next(6);
        Assert.Equal(Line(243), Shown);
        Next();
        Assert.Equal(Line(244), Shown);
        Next();
        Assert.True(Dial.R11_VIBOR_MED.activeSelf);
        // YES skips index 245 and closes the panel.
        Fresh.Run("click LocalizedText_dial_new.R11_MED_YES", "wait 1");
        Assert.Equal((Line(246), 246f), (Shown, LocalizedText_dial_new.dial));
        Assert.False(Dial.R11_VIBOR_MED.activeSelf);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void RemarksComeFromTheSpeakingHeroesLinesAndADeadHeroGetsTheSilentOne()
    {
        Round(2);
        GlobalSet.HP_Pil = 0;
        Fresh.Run("press Space", "wait 1");
        // The opening press picks one of the remarks 62 to 65; the test requires only that the
        // shown text match whichever was picked.
        Assert.False(LocalizedText_dial_new.history);
        Assert.InRange(Dial.dial_text, 62, 65);
        Assert.Equal(Line(Dial.dial_text), Shown);
        // For the hero whose HP_Pil is 0, the hero click shows index 265.
        Fresh.Run("click Creat_hero.Creat_PIL", "click LocalizedText_dial_new.Click_HERO", "wait 1");
        Assert.Equal(Line(265), Shown);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void RoundSevenTerminalRefusesAWrongCodeAndOpensOnTheRightOne()
    {
        Round(7);
        LocalizedText_dial_new.LOCK_place = 1;
        Fresh.Run("press Space", "wait 1", "click LocalizedText_dial_new.LOCK_void");
        Assert.True(LocalizedText_dial_new.R7_Lock_UP && Dial.R7_NAVIK.activeSelf);
        Assert.Equal(0, GlobalSet.NAVIK_CUP);
        var code = Dial.R7_InFi.GetComponent<Text>();
        // A wrong code shows R7_Nav_Den and leaves the script index unchanged.
        code.text = "12345678";
        float before = LocalizedText_dial_new.dial;
        Fresh.Run("click LocalizedText_dial_new.R7_NAVIK_enter");
        Assert.True(Dial.R7_Nav_Den.activeSelf);
        Assert.Equal(before, LocalizedText_dial_new.dial);
        // The accepted code shows R7_Nav_War and index 147, and twelve more seconds hide every
        // terminal panel.
        code.text = "21022022";
        Fresh.Run("click LocalizedText_dial_new.R7_NAVIK_enter", "wait 1");
        Assert.True(Dial.R7_Nav_War.activeSelf);
        Assert.Equal(Line(147), Shown);
        Fresh.Run("wait 12");
        Assert.False(Dial.R7_NAVIK.activeSelf || Dial.R7_Nav_War.activeSelf || Dial.R7_Nav_Den.activeSelf);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void BoardVideoOpeningLinesTypeAndSpaceHandsToTheNextSpeaker()
    {
        Fresh.Board();
        var first = Fresh.The<LocalizedTextOuStart>();
        Assert.False(first.gameObject.activeSelf);
        Fresh.Run("wait 6");
        Assert.Equal(LocalizationManager.Localize(first.LocalizationKey), first.GetComponent<Text>().text);
        var second = Fresh.The<LocalizedTextOut>();
        // Space hides the first speaker's text and name and shows the next name and avatar. One
        // second is enough for the second line to type in full.
        Fresh.Run("press Space", "wait 1");
        Assert.False(first.gameObject.activeSelf || first.NAME_act.activeSelf);
        Assert.True(first.NAME_next.activeSelf && first.Avatar_next.activeSelf);
        Assert.Equal(LocalizationManager.Localize(second.LocalizationKey), second.GetComponent<Text>().text);
        Assert.Empty(Engine.Errors);
    }
}

using System.Linq;
using UnityEngine;
using Xunit;

public class J26_CollectionTests
{
    static GameObject Field(object o, string name) => (GameObject)o.GetType().GetField(name).GetValue(o);

    /// <summary>A tactic played this game and a madness card seen before show in the pause menu's collections; the rest stay "?".</summary>
    [Fact]
    public void SeenCardsAreUnlockedInThePauseMenuCollections()
    {
        Fresh.Board();
        FBPP.SetInt("BEZ3k", 1); // a madness card met in an earlier game
        var tactika = Fresh.The<TACTIKA>();
        tactika.gameObject.SetActive(true); // the tactic screen, as RAUDS raises it at a new round
        Fresh.Run("click TACTIKA.TACTIKA_act", "wait 4", "click TACTIKA.Vibor1", "click TACTIKA.TACTIKA_vibor");
        int n = (int)tactika.VIBOR_TACTICK;
        Assert.Equal(1, FBPP.GetInt($"TAC{n}k"));
        Fresh.Run("press Escape");
        string entry = (n - 1) % 9 + 1 + "LMS"[(n - 1) / 9].ToString();
        Assert.True(Field(tactika, "Vop_but" + entry).activeSelf);
        Assert.False(Field(tactika, "Vopros" + entry).activeSelf);
        Assert.Single(tactika.GetType().GetFields(), f => f.Name.StartsWith("Vop_but") && ((GameObject)f.GetValue(tactika)).activeSelf);
        var bed = Fresh.The<Vibor_BED>();
        var pod = Fresh.The<Vibor_POD>();
        Assert.True(bed.Vop_but3.activeSelf);
        Assert.False(bed.Vopros3.activeSelf);
        Assert.False(pod.Vop_but3.activeSelf); // POD3k was never saved
        Assert.True(pod.Vopros3.activeSelf);
        Assert.Empty(Engine.Errors);
    }

    /// <summary>Collection and help pages: one page shown at a time, turned by click, by Right and by the help pad.</summary>
    [Fact]
    public void OnePageIsShownAtATime()
    {
        Fresh.Board();
        var menu = Fresh.The<MENU>();
        menu.POD1.SetActive(true); // the pause menu's collections entry
        var pages = menu.POD1.GetComponent<Kollection>();
        Fresh.Run("click Kollection.Vibor3");
        Assert.Equal(new[] { "POD3" }, Shown(pages));
        var steps = menu.POD1.GetComponent<Kollection_str>();
        Fresh.Run("press RightArrow", "press RightArrow");
        Assert.Equal(new[] { "POD3" }, Shown(steps));
        menu.POD5.SetActive(true); // the help entry
        Fresh.Run("press DownArrow", "press DownArrow", "press F");
        Assert.Equal(new[] { "POD3" }, Shown(menu.POD5.GetComponent<SPRAVKA>()));
        Fresh.Run("press Escape");
        Assert.False(menu.POD5.activeSelf);
        Assert.Empty(Engine.Errors);
    }

    static string[] Shown(Component c) => c.GetType().GetFields().Where(f => f.Name.StartsWith("POD") && ((GameObject)f.GetValue(c)).activeSelf).Select(f => f.Name).ToArray();

    /// <summary>The history panel: one slot a card drawn this round, each revealing the card drawn in that draw.</summary>
    [Fact]
    public void HistoryShowsTheCardsDrawnThisRound()
    {
        Fresh.Board();
        Fresh.Run("click LocalizedText_dial_new.ING_dial57"); // the tutorial's end shows the story button
        Vibor_BED.His_bez_kol = 2; Vibor_BED.His_bez1 = 4; Vibor_BED.His_bez2 = 7; // two disasters drawn
        Vibor_POD.His_pod_kol = 1; Vibor_POD.His_pod1 = 12;                        // one support card
        Fresh.Run("press T", "wait 2.5");
        var history = Fresh.The<Story_card>();
        Assert.True(history.gameObject.activeSelf);
        Assert.Equal(new[] { true, true, false }, new[] { history.crd1, history.crd2, history.crd3 }.Select(c => c.activeSelf));
        Assert.True(history.crd1.GetComponent<Story_card2>().card4.activeSelf);
        Assert.True(history.crd2.GetComponent<Story_card2>().card7.activeSelf);
        Assert.True(history.crd1p.GetComponent<Story_card3>().card12p.activeSelf);
        Assert.False(history.crd2p.activeSelf);
        Fresh.Run("press T");
        Assert.False(history.crd1.activeSelf);
        Assert.Empty(Engine.Errors);
    }
}

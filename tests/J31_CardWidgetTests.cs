/*
 * These tests drive the card widgets on a freshly loaded board and the dropdown sample on a booted
 * scene. They call the drag handlers directly and press keys or click buttons through `Fresh.Run`.
 * They then check the card positions, the info panel's text and sprite, a thrown card's scale,
 * velocity and animator flag, and the state a shuffle leaves behind. Each test ends by asserting
 * that the engine logged no errors.
 */
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

public class J31_CardWidgetTests
{
    /// <summary>Dragged cards follow the pointer; a card shows its sprite and name; A throws a card; Q shuffles five.</summary>
    [Fact]
    public void CardsFollowThePointerShowTheirInfoAreThrownAndShuffled()
    {
        int before = Card.CardManager.AllCards.Count; // a static list: it keeps what earlier loads added
        Fresh.Board();
        var drag = Fresh.The<CardScr>();
        drag.transform.position = new Vector3(10, 20, 5);
        drag.OnBeginDrag(new PointerEventData { position = new Vector2(3, 4) });
        drag.OnDrag(new PointerEventData { position = new Vector2(120, 80) });
        Assert.Equal(new Vector3(10 + 120 - 3, 20 + 80 - 4, 5), drag.transform.position); // the point held stays under the pointer
        var pinned = Fresh.The<CardScrr>();
        pinned.transform.position = new Vector3(0, 0, 7);
        pinned.OnDrag(new PointerEventData { position = new Vector2(5, 6) });
        // This card ignores its starting z and has no begin-drag offset, so pointer (5, 6) puts it
        // at (5, 6, 0) even though z was 7.
        Assert.Equal(new Vector3(5, 6, 0), pinned.transform.position);

        var deck = Card.CardManager.AllCards;
        // Loading the board adds twelve cards, so this load's cards start at index `before`.
        Assert.Equal(before + 12, deck.Count);
        var info = Fresh.The<CardInfoScr>();
        // Index `before + 3` is the fourth card this load added, and the label and the sprite must
        // both carry its name.
        info.ShowCardInfo(deck[before + 3]);
        Assert.Equal("100-4", info.Name.text);
        Assert.Equal("100-4", info.Logo.sprite.name);
        Assert.Equal(1, info.SelfCard.Razum);

        var thrower = Fresh.The<Card_Vibros>();
        Fresh.Run("press A");
        // After A the card is shrunk to a tenth of its size, is falling (negative vertical
        // velocity) and plays its "epic" animation.
        Assert.Equal(new Vector3(0.1f, 0.1f, 0.1f), thrower.karta.transform.localScale);
        Assert.True(thrower.karta.GetComponent<Rigidbody>().velocity.y < 0);
        Assert.True(thrower.karta.GetComponent<Animator>().GetBool("epic"));

        var shuffle = Fresh.The<Cards_poddergkka>();
        Fresh.Run("press W");
        // Heights are read in card order, one to five, and each must fall between 1 and 30.
        var heights = new[] { shuffle.Card1, shuffle.Card2, shuffle.Card3, shuffle.Card4, shuffle.Card5 }.Select(c => c.transform.position.y).ToArray();
        Assert.All(heights, h => Assert.InRange(h, 1f, 30f));
        Assert.Equal(heights.Max(), shuffle.MAX);
        // `CardsDirs` index 0 is skipped, and the following entries hold the five heights in the
        // same card order.
        Assert.Equal(heights, shuffle.CardsDirs.Skip(1));
        shuffle.play_card();
        // One of the `Cards` entries after index 0 is deactivated when a card is played, leaving
        // four active.
        Assert.Equal(4, shuffle.Cards.Skip(1).Count(c => c.activeSelf));
        Assert.Empty(Engine.Errors);
    }

    /// <summary>The dropdown sample shows both values, or an error while the placeholder is still chosen.</summary>
    [Fact]
    public void DropdownSampleShowsValuesOrAskForAChoice()
    {
        Fresh.Boot();
        Fresh.Run("wait 8");
        // Finds the first scene object with the given name and returns its dropdown component.
        TMP_Dropdown Dropdown(string name) => Engine.Objects.First(g => g.name == name).GetComponent<TMP_Dropdown>();
        var text = Engine.Objects.First(g => g.name == "text").GetComponent<TextMeshProUGUI>();
        Dropdown("dropdownWithoutPlaceholder").value = 2;
        Dropdown("dropdownWithPlaceholder").value = 1;
        Fresh.Run("click DropdownSample.OnButtonClick");
        // The dropdown without a placeholder is listed first, so values 2 and 1 show as "2 - 1".
        Assert.Equal("Selected values:\n2 - 1", text.text);
        // A value of -1 stands for the placeholder still being chosen.
        Dropdown("dropdownWithPlaceholder").value = -1;
        Fresh.Run("click DropdownSample.OnButtonClick");
        Assert.Equal("Error: Please make a selection", text.text);
        Assert.Empty(Engine.Errors);
    }
}

/*
 * Passes Ispytanie on to Dice.PlayDiceBez, which starts a die roll.
 */
using UnityEngine;
using UnityEngine.UI;

public class Bezumie : MonoBehaviour
{
    public Dice_bez Dice;
    public void Ispytanie()
    {
        Dice.PlayDiceBez();
    }
}

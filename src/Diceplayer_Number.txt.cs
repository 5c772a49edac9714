/*
 * Shows diceNumber1 in this object's Text every frame; the other four static numbers are not
 * displayed here.
 */
using UnityEngine;
using UnityEngine.UI;

public class DiceNumberTextScript : MonoBehaviour
{
    Text text;
	public static int diceNumber1;
	public static int diceNumber2;
	public static int diceNumber3;
	public static int diceNumber4;
	public static int diceNumber5;

	void Start()
	{
		text = GetComponent<Text>();
	}

    void Update()
    {
		text.text = diceNumber1.ToString();
	}
}

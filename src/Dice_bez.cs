/*
 * Rolls a physics die and rolls again until a result is recorded. PlayDiceBez raises four walls,
 * disables the ButDice button and clears DiceCheckZoneScript6.activDV6. It then places DICE6 at a
 * fixed local position with a random rotation and applies a fixed impulse plus a random torque.
 * Eight seconds later, test_bag rolls again if GlobalSet.BEZUMIE_Dice is still 0 and Bez_act is
 * active; otherwise it lowers the walls. Update copies the body's velocity into the static
 * diceVelocity6 every frame.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Dice_bez : MonoBehaviour
{
    public GameObject DICE6;
    public static Vector3 diceVelocity6;
    /// <summary>
    /// Static, so every instance shares the body assigned by the most recent Start.
    /// </summary>
    static Rigidbody rb6;
    public GameObject ButDice;
    public GameObject wall1;
    public GameObject wall2;
    public GameObject wall3;
    public GameObject wall4;
    public GameObject Bez_act;
    public DiceCheckZoneScript6 DiceCheckZoneScript6;
    public void Start()
    {
        rb6 = DICE6.GetComponent<Rigidbody>();
    }
    public void PlayDiceBez()
    {
        wall1.SetActive(true);
        wall2.SetActive(true);
        wall3.SetActive(true);
        wall4.SetActive(true);
        ButDice.GetComponent<Button>().enabled = false;
        DiceCheckZoneScript6.activDV6 = false;
        DICE6.SetActive(true);
        // The integer overload is used, so each value is 0 to 999 before conversion to float.
        float torque6x = Random.Range(0, 1000);
        float torque6y = Random.Range(0, 1000);
        float torque6z = Random.Range(0, 1000);
        float rotation6x = Random.Range(0, 1000);
        float rotation6y = Random.Range(0, 1000);
        float rotation6z = Random.Range(0, 1000);
        rb6.transform.rotation = new Quaternion(rotation6x, rotation6y, rotation6z, 0);
        rb6.transform.localPosition = new Vector3(-100f, -35, 900);
        rb6.AddForce(75, -50, 0, ForceMode.Impulse);
        rb6.AddTorque(torque6x, torque6y, torque6z, ForceMode.Impulse);
        StartCoroutine(test_bag());
    }
    private IEnumerator test_bag()
    {
        yield return new WaitForSeconds(8f);
        if (GlobalSet.BEZUMIE_Dice == 0 && Bez_act.activeSelf == true)
        {
            PlayDiceBez();
        }
        else
        {
            wall1.SetActive(false);
            wall2.SetActive(false);
            wall3.SetActive(false);
            wall4.SetActive(false);
        }
        StopCoroutine(test_bag());
    }
    public void Update()
    {
        diceVelocity6 = rb6.velocity;
    }
}

/*
 * Throws a card with physics when A is pressed: the card is shrunk, its Rigidbody freed and moved
 * to a fixed local position, then pushed, spun and its animation started.
 */
using UnityEngine;
using UnityEngine.UI;

public class Card_Vibros : MonoBehaviour
{
    public GameObject karta;
    /// <summary>
    /// Static, so every Card_Vibros instance shares it and it holds the Rigidbody fetched by
    /// whichever Start ran last.
    /// </summary>
    private static Rigidbody rb;
    // Карточка на которую будут влиять силы

    public void Start()
    {
        rb = karta.GetComponent<Rigidbody>();
        
    }
    public void VibrosCard()
    {
        // Int overload, so each spin axis gets a whole value from 0 to 999.
        float randomTorqueX = Random.Range(0, 1000);
        float randomTorqueY = Random.Range(0, 1000);
        float randomTorqueZ = Random.Range(0, 1000);
        karta.transform.localScale = new Vector3(0.1f, 0.1f, 0.1f);
        rb.constraints = RigidbodyConstraints.None;
        rb.transform.localPosition = new Vector3(-1566f, -1120f, -505f);

        rb.AddForce(30, -100, 50, ForceMode.Impulse); //воздушная ка    
        rb.AddTorque(randomTorqueX,
            randomTorqueY,
            randomTorqueZ,
            ForceMode.Impulse);//мешать карточке подлетать

        karta.GetComponent<Animator>().SetBool("epic", true);

    }
    public void Update()
    {
        if ((Input.GetKeyDown(KeyCode.A)))
        {
            VibrosCard();
        }
    }
}

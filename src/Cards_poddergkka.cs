/*
 * Shuffles five cards by moving each to a random height on the Y axis when Q or W is pressed,
 * storing the heights in CardsDirs and the highest in MAX; play_card separately hides one of the
 * five at random.
 */
using UnityEngine;
using UnityEngine.UI;

public class Cards_poddergkka : MonoBehaviour
{
    public GameObject Card1, Card2, Card3, Card4, Card5;
    public GameObject[] Cards;

    public GameObject Activ_card;
    /// <summary>
    /// Static, so these Rigidbody references and the recorded velocities are shared across all
    /// instances of the script.
    /// </summary>
    private static Rigidbody rb1, rb2, rb3,rb4,rb5;
    // Карточка на которую будут влиять силы

    public static Vector3 CardVelocity1, CardVelocity2, CardVelocity3, CardVelocity4, CardVelocity5;
    public float MAX;
    public float CardF1;

    public void Peremeshka()
    {

        //Карта 1
        rb1 = Card1.GetComponent<Rigidbody>();// берем 1 карту
        // The velocity is read before the card is moved, so it records the card's motion just
        // before the shuffle.
        CardVelocity1 = rb1.velocity;// первый кидок
        // Float Random.Range returns a value from 1 to 30, both ends included.
        float The_card_top1 = Random.Range(1f, 30f);// первый рандом
        rb1.transform.position = new Vector3(0, The_card_top1, 0);//передача прямой
        
        //карта 2
        rb2 = Card2.GetComponent<Rigidbody>();// берем 2 карту
        CardVelocity2 = rb2.velocity;// первый кидок
        float The_card_top2 = Random.Range(1f, 30f);// первый рандом
        rb2.transform.position = new Vector3(0, The_card_top2, 0);//передача прямой
        // Only the second card is renamed, to its height as text.
        Card2.name = The_card_top2.ToString();
        
        //карта 3
        rb3 = Card3.GetComponent<Rigidbody>();// берем 3 карту
        CardVelocity3 = rb3.velocity;// первый кидок
        float The_card_top3 = Random.Range(1f, 30f);// первый рандом
        rb3.transform.position = new Vector3(0, The_card_top3, 0);//передача прямой
        
        //карта 4
        rb4 = Card4.GetComponent<Rigidbody>();// берем 4 карту
        CardVelocity4 = rb4.velocity;// первый кидок
        float The_card_top4 = Random.Range(1f, 30f);// первый рандом
        rb4.transform.position = new Vector3(0, The_card_top4, 0);//передача прямой

        //карта 5
        rb5 = Card5.GetComponent<Rigidbody>();// берем 5 карту
        CardVelocity5 = rb5.velocity;// первый кидок
        float The_card_top5 = Random.Range(1f, 30f);// первый рандом
        rb5.transform.position = new Vector3(0, The_card_top5, 0);//передача прямой
        
        // MAX is the top height, e.g. heights 4, 22, 9, 15 and 3 give 22.
        MAX = Mathf.Max((The_card_top1), (The_card_top2), (The_card_top3), (The_card_top4), (The_card_top5));
        // Size 6 with index 0 unused, so card n sits at index n; the array is replaced on each
        // shuffle.
        CardsDirs = new float[6];
        CardsDirs[1] = The_card_top1;
        CardsDirs[2] = The_card_top2;
        CardsDirs[3] = The_card_top3;
        CardsDirs[4] = The_card_top4;
        CardsDirs[5] = The_card_top5;
    }

    // карта
    public float[] CardsDirs;

    public void play_card()
    {
        Cards = new GameObject[6];
        Cards[1] = Card1;
        Cards[2] = Card2;
        Cards[3] = Card3;
        Cards[4] = Card4;
        Cards[5] = Card5;

        // Int Random.Range excludes 6, so rc is 1 to 5 and never picks the empty slot 0.
        int rc = Random.Range(1, 6);
       
        // A card hidden earlier can be picked again, in which case no new card disappears.
        Cards[rc].SetActive(false);
    }
    
    void Update()
    {
        if ((Input.GetKeyDown(KeyCode.Q)))
        {
            Peremeshka();
            
        }

        if (Input.GetKeyDown(KeyCode.W))
        {
            Peremeshka();
        }
    }
}

/*
 * Shows how many cards of two kinds have been collected, by activating the first N of crd1 to
 * crd10 and the first M of crd1p to crd10p when enabled. N is read from Vibor_BED.His_bez_kol and
 * M from Vibor_POD.His_pod_kol. Disabling hides all twenty, so each enable starts from empty rows
 * and reflects the current counts.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Story_card : MonoBehaviour
{
    public GameObject crd1;
    public GameObject crd2;
    public GameObject crd3;
    public GameObject crd4;
    public GameObject crd5;
    public GameObject crd6;
    public GameObject crd7;
    public GameObject crd8;
    public GameObject crd9;
    public GameObject crd10;

    public GameObject crd1p;
    public GameObject crd2p;
    public GameObject crd3p;
    public GameObject crd4p;
    public GameObject crd5p;
    public GameObject crd6p;
    public GameObject crd7p;
    public GameObject crd8p;
    public GameObject crd9p;
    public GameObject crd10p;

    /// <summary>
    /// These hold the counts while they are used up. After OnEnable they contain what was left
    /// over, 0 for a whole-number count from 0 to 10, not the original count.
    /// </summary>
    public float bez_kol;
    public float pod_kol;
    private void OnEnable()
    {
        // Each test below activates the next card and spends one from the count, so a count of 3
        // shows crd1 to crd3. Counts above 10 show all ten, and zero or negative counts show none.
        // A fraction rounds up: 2.5 passes three tests (2.5, 1.5, 0.5) and shows three cards.
        bez_kol = Vibor_BED.His_bez_kol;
        if (bez_kol > 0)
        {
            crd1.SetActive(true);
            bez_kol--;
        }
        if (bez_kol > 0)
        {
            crd2.SetActive(true);
            bez_kol--;
        }
        if (bez_kol > 0)
        {
            crd3.SetActive(true);
            bez_kol--;
        }
        if (bez_kol > 0)
        {
            crd4.SetActive(true);
            bez_kol--;
        }
        if (bez_kol > 0)
        {
            crd5.SetActive(true);
            bez_kol--;
        }
        if (bez_kol > 0)
        {
            crd6.SetActive(true);
            bez_kol--;
        }
        if (bez_kol > 0)
        {
            crd7.SetActive(true);
            bez_kol--;
        }
        if (bez_kol > 0)
        {
            crd8.SetActive(true);
            bez_kol--;
        }
        if (bez_kol > 0)
        {
            crd9.SetActive(true);
            bez_kol--;
        }
        if (bez_kol > 0)
        {
            crd10.SetActive(true);
            bez_kol--;
        }



        // Same sequence for the second row, driven by Vibor_POD's count.
        pod_kol = Vibor_POD.His_pod_kol;
        if (pod_kol > 0)
        {
            crd1p.SetActive(true);
            pod_kol--;
        }
        if (pod_kol > 0)
        {
            crd2p.SetActive(true);
            pod_kol--;
        }
        if (pod_kol > 0)
        {
            crd3p.SetActive(true);
            pod_kol--;
        }
        if (pod_kol > 0)
        {
            crd4p.SetActive(true);
            pod_kol--;
        }
        if (pod_kol > 0)
        {
            crd5p.SetActive(true);
            pod_kol--;
        }
        if (pod_kol > 0)
        {
            crd6p.SetActive(true);
            pod_kol--;
        }
        if (pod_kol > 0)
        {
            crd7p.SetActive(true);
            pod_kol--;
        }
        if (pod_kol > 0)
        {
            crd8p.SetActive(true);
            pod_kol--;
        }
        if (pod_kol > 0)
        {
            crd9p.SetActive(true);
            pod_kol--;
        }
        if (pod_kol > 0)
        {
            crd10p.SetActive(true);
            pod_kol--;
        }
    }
    /// <summary>
    /// Turns every card off, including ones OnEnable never turned on, so a smaller count on the
    /// next enable leaves no earlier cards visible.
    /// </summary>
    private void OnDisable()
    {
        crd1.SetActive(false);
        crd2.SetActive(false);
        crd3.SetActive(false);
        crd4.SetActive(false);
        crd5.SetActive(false);
        crd6.SetActive(false);
        crd7.SetActive(false);
        crd8.SetActive(false);
        crd9.SetActive(false);
        crd10.SetActive(false);
        crd1p.SetActive(false);
        crd2p.SetActive(false);
        crd3p.SetActive(false);
        crd4p.SetActive(false);
        crd5p.SetActive(false);
        crd6p.SetActive(false);
        crd7p.SetActive(false);
        crd8p.SetActive(false);
        crd9p.SetActive(false);
        crd10p.SetActive(false);
    }
}

/*
 * Adds Eda_Card, 1 by default, to GlobalSet.EDA, keeping it within 0–3; Update runs this per Z
 * press. Example: EDA 3 stays 3; Eda_Card -2 on EDA 1 gives 0.
 */
using UnityEngine;

public class Zapasi : MonoBehaviour
{
    public int Eda_Card = 1;
    public int Eda_global;
    public void Zapasi_Act()
    {
            Eda_global = GlobalSet.EDA;
            Eda_global += Eda_Card;
            if (Eda_global > 3)
            {
                Eda_global = 3;
            }
            if (Eda_global < 0)
            {
                Eda_global = 0;
            }
            GlobalSet.EDA = Eda_global;
    }
    public void Update()
    {
        if (Input.GetKeyDown(KeyCode.Z))
        {
            Zapasi_Act();
        }
    }
}

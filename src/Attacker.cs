/*
 * Exposes the damage value set in the Inspector through the read-only Damage property.
 */
using UnityEngine;

public class Attacker : MonoBehaviour
{
    [SerializeField]
    private float _damage;

    public float Damage
    {
        get => _damage;
    }
}

/*
 * Tracks one health value, set to initHealth (20 by default) in Start, and rewrites the label each
 * time AddValue or RemoveValue steps it by one.
 */
using UnityEngine;
using UnityEngine.UI;

public class Modifier : MonoBehaviour
{
    /// <summary>
    /// Shown in the inspector, but Start replaces it with initHealth.
    /// </summary>
    [SerializeField]
    private int health;    
    public int Health
    {
        get { return health; }
        set { health = value; }
    }

    public int initHealth = 20;

    public Text currentHealth;

    private void Start()
    {
        health = initHealth;
        currentHealth.text = initHealth.ToString();
    }

    void Update()
    {
        
    }

    public void AddValue()
    {
        health += 1;
        currentHealth.text = Health.ToString();
    }

    public void RemoveValue()
    {
        health -= 1;
        currentHealth.text = Health.ToString();
    }
}

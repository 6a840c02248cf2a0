/*
 * Keeps three integer stats and mirrors each into its own UI Text label. Start copies the
 * inspector-set initial values into the private fields and writes them to the labels. Afterwards
 * each public Add or Remove method steps a stat by one and rewrites only the labels it changed. No
 * limits are applied, so stats can go below zero.
 */
using UnityEngine;
using UnityEngine.UI;

public class Creature : MonoBehaviour
{
    private int strenght;
    private int constitution;
    private int signals;

    public int Strenght
    {
        get { return strenght; }
        set { strenght = value; }
    }

    public int Constitution
    {
        get { return constitution; }
        set { constitution = value; }
    }

    public int Signals
    {
        get { return signals; }
        set { signals = value; }
    }

    public int initStrenght;
    public int initConstitution;
    public int initSignals;

    public Text currentStrenght;
    public Text currentConstitution;
    public Text currentSignals;

    private void Start()
    {
        strenght = initStrenght;
        constitution = initConstitution;
        signals = initSignals;

        currentStrenght.text = initStrenght.ToString();
        currentConstitution.text = initConstitution.ToString();
        currentSignals.text = initSignals.ToString();
    }

    void Update()
    {
        
    }

    public void AddStrenght()
    {
        strenght += 1;
        currentStrenght.text = Strenght.ToString();
    }

    public void RemoveStrenght()
    {
        strenght -= 1;
        currentStrenght.text = Strenght.ToString();
    }

    public void AddConstitution()
    {
        constitution += 1;
        currentConstitution.text = Constitution.ToString();
    }

    public void RemoveConstitution()
    {
        constitution -= 1;
        currentConstitution.text = Constitution.ToString();
    }

    /// <summary>
    /// Signals also moves the other two stats, so with strenght 3, constitution 5 and signals 4,
    /// one call gives 4, 6 and 5.
    /// </summary>
    public void AddSignals()
    {
        signals += 1;
        currentSignals.text = Signals.ToString();
        constitution += 1;
        currentConstitution.text = Constitution.ToString();
        strenght += 1;
        currentStrenght.text = Strenght.ToString();
    }

    /// <summary>
    /// Undoes AddSignals, lowering all three stats by one.
    /// </summary>
    public void RemoveSignals()
    {
        signals -= 1;
        currentSignals.text = Signals.ToString();
        constitution -= 1;
        currentConstitution.text = Constitution.ToString();
        strenght -= 1;
        currentStrenght.text = Strenght.ToString();
    }
}

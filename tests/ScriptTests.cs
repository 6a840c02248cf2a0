/*
 * Tests run each script's private Start through reflection, then call its button methods and check
 * both the stored values and the Text labels. Creatures start at strength 3, constitution 5 and
 * signals 5, and State puts numbers and labels in one string so each check compares both. Each
 * test builds its own objects.
 */
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class ScriptTests
{
    // Calls the script's private Start, as the engine does before the first frame.
    static T Started<T>(T script) where T : MonoBehaviour
    {
        // There is no ?. here, so a script without a non-public instance Start makes GetMethod
        // return null and the test throws.
        typeof(T).GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);
        return script;
    }

    static Creature NewCreature() => Started(new Creature
    {
        initStrenght = 3, initConstitution = 5, initSignals = 5,
        currentStrenght = new Text(), currentConstitution = new Text(), currentSignals = new Text()
    });

    // The stats, then what their labels show.
    static string State(Creature c) =>
        $"{c.Strenght}/{c.Constitution}/{c.Signals} shown {c.currentStrenght.text}/{c.currentConstitution.text}/{c.currentSignals.text}";

    [Fact]
    public void KeyboardIsHiddenAtStartAndKeybOnShowsIt()
    {
        var keyboard = new GameObject();
        var script = Started(new ActivateKeyboard { keyboard = keyboard });
        // A new GameObject starts active, so false here shows that Start hid it.
        Assert.False(keyboard.activeSelf);
        script.KeybOn();
        Assert.True(keyboard.activeSelf);
    }

    [Fact]
    public void DragMovesTheKeyboardToThePointer()
    {
        var handler = new KeyboardDragHandler();
        handler.OnDrag(new PointerEventData { position = new Vector2(120, 40) });
        // The Vector2 converts implicitly with z 0, so (120, 40) becomes (120, 40, 0).
        Assert.Equal(new Vector3(120, 40, 0), handler.transform.position);
    }

    [Fact]
    public void CreatureStartCopiesInAndShowsItsStartingValues()
    {
        Assert.Equal("3/5/5 shown 3/5/5", State(NewCreature()));
    }

    [Fact]
    public void StrenghtButtonsMoveStrenghtOnly()
    {
        var creature = NewCreature();
        creature.AddStrenght();
        Assert.Equal("4/5/5 shown 4/5/5", State(creature));
        creature.RemoveStrenght();
        Assert.Equal("3/5/5 shown 3/5/5", State(creature));
    }

    [Fact]
    public void ConstitutionButtonsMoveConstitutionOnly()
    {
        var creature = NewCreature();
        creature.AddConstitution();
        Assert.Equal("3/6/5 shown 3/6/5", State(creature));
        creature.RemoveConstitution();
        Assert.Equal("3/5/5 shown 3/5/5", State(creature));
    }

    [Fact]
    public void SignalButtonsMoveAllThreeStatsWithNoLowerBound()
    {
        var creature = NewCreature();
        creature.AddSignals();
        // One AddSignals raises all three stats: 3/5/5 becomes 4/6/6. Six RemoveSignals then give
        // 4-6 = -2 and 6-6 = 0.
        Assert.Equal("4/6/6 shown 4/6/6", State(creature));
        for (int i = 0; i < 6; i++)
            creature.RemoveSignals();
        Assert.Equal("-2/0/0 shown -2/0/0", State(creature));
    }

    [Fact]
    public void HealthStartsAtInitHealthAndButtonsMoveItBelowZero()
    {
        // Start shows 20 whatever Health was set to, so the 7 is overwritten. One add gives 21,
        // and 22 removals give -1.
        var modifier = Started(new Modifier { Health = 7, currentHealth = new Text() });
        Assert.Equal("20", modifier.currentHealth.text);
        modifier.AddValue();
        Assert.Equal("21", modifier.currentHealth.text);
        for (int i = 0; i < 22; i++)
            modifier.RemoveValue();
        Assert.Equal((-1, "-1"), (modifier.Health, modifier.currentHealth.text));
    }
}

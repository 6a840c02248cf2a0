// Does the engine's part: builds the scene, calls each script's Start once, then hands the button
// presses and drags read from standard input to the scripts.
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

var keyboard = new GameObject();
var activateKeyboard = new ActivateKeyboard { keyboard = keyboard };
var dragHandler = new KeyboardDragHandler();
var creature = new Creature
{
    initStrenght = 3, initConstitution = 5, initSignals = 5,
    currentStrenght = new Text(), currentConstitution = new Text(), currentSignals = new Text()
};
var modifier = new Modifier { currentHealth = new Text() };

// Start is private on the scripts, so reflection looks for a non-public instance method, and the
// ?. skips any script without one. Each Start runs once, in this array's order, before the first
// Show.
foreach (MonoBehaviour script in new MonoBehaviour[] { activateKeyboard, dragHandler, creature, modifier })
    script.GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(script, null);

// Keys are matched against the whole trimmed input line, so a button name takes precedence over
// the drag syntax.
var buttons = new Dictionary<string, Action>
{
    ["KeybOn"] = activateKeyboard.KeybOn,
    ["AddStrenght"] = creature.AddStrenght,
    ["RemoveStrenght"] = creature.RemoveStrenght,
    ["AddConstitution"] = creature.AddConstitution,
    ["RemoveConstitution"] = creature.RemoveConstitution,
    ["AddSignals"] = creature.AddSignals,
    ["RemoveSignals"] = creature.RemoveSignals,
    ["AddValue"] = modifier.AddValue,
    ["RemoveValue"] = modifier.RemoveValue,
};

void Show()
{
    var position = dragHandler.transform.position;
    Console.WriteLine($"keyboard {(keyboard.activeSelf ? "shown" : "hidden")} at {position.x}, {position.y}; " +
        $"strength {creature.currentStrenght.text}, constitution {creature.currentConstitution.text}, " +
        $"signals {creature.currentSignals.text}; health {modifier.currentHealth.text}");
}

// Prints the state left by the Start calls before any input is read.
Show();
// Runs until standard input ends, when ReadLine returns null; Show runs after every line,
// including unrecognised ones.
for (string line; (line = Console.ReadLine()) != null; Show())
{
    // RemoveEmptyEntries lets extra spaces separate the drag arguments, so "drag  120 40" still
    // gives three words and moves the handler to (120, 40).
    var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (buttons.TryGetValue(line.Trim(), out var press))
        press();
    else if (words.Length == 3 && words[0] == "drag" && float.TryParse(words[1], out var x) && float.TryParse(words[2], out var y))
        dragHandler.OnDrag(new PointerEventData { position = new Vector2(x, y) });
    else
        Console.WriteLine($"There is no button {line}.");
}

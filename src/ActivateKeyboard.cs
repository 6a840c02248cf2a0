using UnityEngine;

public class ActivateKeyboard : MonoBehaviour
{
    public GameObject keyboard;

    // Start is called before the first frame update
    void Start()
    {
        // The keyboard starts hidden; KeybOn is the only shown way to turn it back on.
        keyboard.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void KeybOn()
    {
        keyboard.SetActive(true);
    }
}

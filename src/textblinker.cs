/*
 * Shows the Text, then toggles it off and on every quarter second; the eighth toggle leaves it
 * hidden and stops the repeat.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>Blinks this object's Text for a short while, then hides it.</summary>
public class textblinker : MonoBehaviour
{
    const float BlinkTime = 0.25f;
    const int Blinks = 8;
    Text text;
    int blinksLeft;

    public void StartBlinking()
    {
        text = GetComponent<Text>();
        text.enabled = true;
        blinksLeft = Blinks;
        // Dropping any running repeat first means a second StartBlinking restarts the count
        // instead of running two repeats at once.
        CancelInvoke("Blink");
        InvokeRepeating("Blink", BlinkTime, BlinkTime);
    }

    void Blink()
    {
        blinksLeft--;
        text.enabled = blinksLeft > 0 && !text.enabled;
        if (blinksLeft == 0)
            CancelInvoke("Blink");
    }
}

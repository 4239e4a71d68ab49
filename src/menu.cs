/*
 * Draws two invisible buttons over the bottom-left and bottom-right thirds of the screen. The left
 * one resumes the saved level; the right one erases all saved data and starts at Arena2.
 */
using UnityEngine;

[System.Serializable]
public class menu : MonoBehaviour
{
    private Texture blankGfx;
    public virtual void OnGUI()
    {
        // Integer division: on a screen 1080 pixels high, the button starts at y 720 and is 360
        // high.
        if (GUI.Button(new Rect(0, (Screen.height / 3 * 2), (Screen.width / 3), (Screen.height / 3)), blankGfx, string.Empty))
        {
            // Only the saved levels 5, 6 and 3 lead to a scene; any other value, including 0 when
            // nothing is saved, does nothing.
            if (PlayerPrefs.GetFloat("savedLevel") == 5)
            {
                Application.LoadLevel("Arena2");
            }
            if (PlayerPrefs.GetFloat("savedLevel") == 6)
            {
                Application.LoadLevel("Arena3");
            }
            if (PlayerPrefs.GetFloat("savedLevel") == 3)
            {
                Application.LoadLevel("level3");
            }
        }
        if (GUI.Button(new Rect((Screen.width / 3 * 2), (Screen.height / 3 * 2), (Screen.width / 3), (Screen.height / 3)), blankGfx, string.Empty))
        {
            PlayerPrefs.DeleteAll();
            Application.LoadLevel("Arena2");
        }
    }
}

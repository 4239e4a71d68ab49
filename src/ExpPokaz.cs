/*
 * Shows the saved "exp" value on a GUIText, reading it again from PlayerPrefs every frame.
 */
using UnityEngine;

[System.Serializable]
public class ExpPokaz : MonoBehaviour
{
    public GUIText Text;
    public virtual void Start()
    {
    }
    public virtual void Update()
    {
        Text.text = ("Exp: " + PlayerPrefs.GetInt("exp"));
    }
}

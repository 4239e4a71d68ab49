/*
 * Counts whole seconds in the coroutine that Start runs, and writes the count to a GUIText every
 * frame.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class LicznikCzasu : MonoBehaviour
{
    public GUIText Text;
    public int Licznik;
    public virtual IEnumerator Start()
    {
        // Loops for as long as the coroutine lives, adding one after each second that passes.
        for (; ; )
        {
            yield return new WaitForSeconds(1);
            Licznik++;
        }
    }
    public virtual void Update()
    {
        Text.text = (string.Empty + Licznik);
    }
}

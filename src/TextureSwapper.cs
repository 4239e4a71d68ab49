/*
 * Swaps the renderer's main texture after a delay. Pointer entry and every frame start a coroutine
 * that sets texture1 after one second, and pointer exit starts one that sets texture3 after half a
 * second.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class TextureSwapper : MonoBehaviour
{
    public Texture texture1;
    public Texture texture2;
    public Texture texture3;
    public bool change = true;
    public virtual void OnMouseEnter()
    {
        StartCoroutine(changeTexture());
    }
    public virtual void OnMouseExit()
    {
        StartCoroutine(changeTextureExit());
    }
    public virtual void Update()
    {
        // A new coroutine starts every frame, so from one second after start texture1 is set again
        // each frame, and it replaces texture3 soon after an exit.
        StartCoroutine(changeTexture());
    }
    public virtual IEnumerator changeTexture()
    {
        yield return new WaitForSeconds(1);
        this.GetComponent<Renderer>().material.mainTexture = texture1;
        
    }
    public virtual IEnumerator changeTextureExit()
    {
        yield return new WaitForSeconds(0.5f);
        this.GetComponent<Renderer>().material.mainTexture = texture3;
    }
}

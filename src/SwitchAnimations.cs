/*
 * Reveals the start button and its image one second after this component starts, through a
 * coroutine launched in Start.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class SwitchAnimations : MonoBehaviour
{
    public Image StartButtonImage;
    public Button StartButton;
    public Animator animator;

    public void Start()
    {
        StartCoroutine(ShowStartButton());
    }

    public IEnumerator ShowStartButton()
    {
        // Both objects stay hidden until this one-second wait ends.
        yield return new WaitForSeconds(1);

        StartButtonImage.gameObject.SetActive(true);
        StartButton.gameObject.SetActive(true);
    }
}

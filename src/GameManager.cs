/*
 * Logs an app-start event and switches among three UI screens assigned in the Inspector. Each
 * switch flips the active state of two screens, so it expects exactly one of the pair to be
 * active. Calling a switch twice restores the earlier screens.
 */
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine;
using static AdinCube;


public class GameManager : MonoBehaviour
{
    public Button StartButton;

    public GameObject Screen1;
    public GameObject Screen2;
    public GameObject Screen3;



    void Start()
    {
        Analytics.instance.LogEvent("AppStarted");
    }





    public void SwitchFromStartToMain()
    {
        Screen1.SetActive(!Screen1.activeSelf);
        Screen2.SetActive(!Screen2.activeSelf);
    }

    public void ExitGame()
    {
        Application.Quit();
    }



    public void SwitchFromMainToLoading()
    {
        Screen2.SetActive(!Screen2.activeSelf);
        Screen3.SetActive(!Screen3.activeSelf);
    }

    /// <summary>
    /// Toggles the same pair as SwitchFromMainToLoading, so either method undoes the other.
    /// </summary>
    public void SwitchFromLoadingToMain()
    {
        Screen3.SetActive(!Screen3.activeSelf);
        Screen2.SetActive(!Screen2.activeSelf);
    }
}

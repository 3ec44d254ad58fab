/*
 * Menu button handlers that edit the GameInfo held by GameManager.instance and switch scenes by
 * build index or by name, so a GameManager must exist in the scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MenuController : MonoBehaviour
{
    public void ToggleB1Controller()
    {
        // Each call flips the flag, so two presses restore the original value.
        GameManager.instance.gameManagerData.b1Controller = !GameManager.instance.gameManagerData.b1Controller;
    }

    public void ToggleB2Controller()
    {
        GameManager.instance.gameManagerData.b2Controller = !GameManager.instance.gameManagerData.b2Controller;
    }

    public void PlayButton()
    {
        SceneManager.LoadScene(3);
    }

    public void FightStart()
    {
        SceneManager.LoadScene("DebugTest");
    }

    public void MainMenu()
    {
        SceneManager.LoadScene(0);
    }

    public void SelectHatB1(int hat)
    {
        // The index is stored without being checked against the hats array.
        GameManager.instance.gameManagerData.b1Hat = hat;
    }

    public void SelectHatB2(int hat)
    {
        GameManager.instance.gameManagerData.b2Hat = hat;
    }
}

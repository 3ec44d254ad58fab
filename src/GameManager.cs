/*
 * Records the match winner in the shared GameInfo and reloads scene 0 when a bean reports game
 * over.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GameManager : MonoBehaviour
{
    public static GameManager instance;

    public GameInfo gameManagerData;

    public BeanController b1, b2;

    void Awake()
    {
        instance = this;
    }

    public void GameOver()
    {
        // If both beans are at zero health, player 2 is recorded as the winner.
        gameManagerData.winner = b1.health > 0 ? 1 : 2;
        SceneManager.LoadScene(0);
    }
}

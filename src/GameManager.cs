using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GameManager : MonoBehaviour
{
    /// <summary>
    /// Static handle used by menus and beans; accessed without a null check.
    /// </summary>
    public static GameManager instance;
}

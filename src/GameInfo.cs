/*
 * Shared asset holding the winner, each player's hat index and controller flag, and the hat
 * sprites.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "Data", menuName = "ScriptableObjects/GameInfo", order = 1)]
public class GameInfo : ScriptableObject
{
    public int winner;

    public int b1Hat;
    public int b2Hat;
    public bool b1Controller;
    public bool b2Controller;

    public Sprite[] hats;
}

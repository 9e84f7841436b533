/*
 * Holds the current wave number, a public field that the scene and the tests set directly.
 */
using UnityEngine;

public class GameController : MonoBehaviour
{
    public int currentWave;
}

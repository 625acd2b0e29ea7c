using UnityEngine;

/// <summary>
/// Scene data that the host sets: which platform SDK the game uses.
/// </summary>
public class GameConfig : MonoBehaviour
{
    public static GameConfig instance;

    public string platformTag;

    void Awake()
    {
        instance = this;
    }
}

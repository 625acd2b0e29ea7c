using UnityEngine;

/// <summary>
/// The scene's layers; UI panels go under uiLayer2D.
/// </summary>
public class Scene : MonoBehaviour
{
    public static Scene instance;

    public Transform uiLayer2D;

    void Awake()
    {
        instance = this;
        uiLayer2D = new GameObject("UILayer2D").transform;
        uiLayer2D.SetParent(transform);
    }
}

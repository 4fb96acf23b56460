using UnityEngine;

public class audio : MonoBehaviour
{
    void Start()
    {
        // Keeps this object across scene loads so audio continues; a copy is created each time a
        // scene containing it loads.
        DontDestroyOnLoad(gameObject);
    }
}

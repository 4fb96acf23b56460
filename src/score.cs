using UnityEngine;
using TMPro;

public class score : MonoBehaviour
{
    public GameObject Player;
    Vector3 startPos;   
    Vector3 distance;
    public TextMeshProUGUI scoreText;

    public static string final;
    // Start is called before the first frame update
    void Start()
    {
        startPos = Player.transform.position;
    }

    // Update is called once per frame
    void Update()
    {
        distance = Player.transform.position - startPos;
        // Only forward z distance counts; a ball moved 12.6 along z shows "13 M".
        scoreText.text = distance.z.ToString("0") + " M";
        // Stored in a static so the game over scene can display it after this object is destroyed.
        final = scoreText.text;
        
    }
}

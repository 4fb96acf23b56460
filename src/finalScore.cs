using UnityEngine;
using TMPro;

public class finalScore : MonoBehaviour
{
    public TextMeshProUGUI finalscore;
    // Start is called before the first frame update
    void Start()
    {

        // Reads the last text written by score, already formatted with " M"; null if no level ran
        // first.
        finalscore.text = score.final;


    }

    // Update is called once per frame
    void Update()
    {

    }
}

using UnityEngine;

public class camera : MonoBehaviour
{

    public GameObject player;

    private Vector3 offset;
    // Start is called before the first frame update
    void Start()
    {
       // The offset is captured once from the scene layout, so the camera keeps its initial
       // relative position, including height.
       offset = transform.position - player.transform.position; 
    }

    // Update is called once per frame
    void Update()
    {
        transform.position = player.transform.position + offset;
    }
}

using UnityEngine;

public class StayAliveScript : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Keeps this object across scene loads; a second copy will exist if the scene containing
        // it is loaded again.
        DontDestroyOnLoad(gameObject);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}

using UnityEngine;

/// <summary>
/// Attached to jump pad objects; it does nothing per frame, so any jump behaviour must come from
/// elsewhere.
/// </summary>
public class JumpPadScript : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}

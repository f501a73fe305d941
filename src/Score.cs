using UnityEngine;
using UnityEngine.UI;

public class Score : MonoBehaviour
{
    public Transform player;

    public Text scoreText;

    // Update is called once per frame
    void Update()
    {
        // Distance is the raw z coordinate rounded to whole units, so it assumes the start is near
        // z = 0.
        scoreText.text = player.position.z.ToString("0");
    }

}

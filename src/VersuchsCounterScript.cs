/*
 * Keeps a running attempt total for this object, adding one per InsgesammteVersuche call and
 * writing it to gesammteversuche.
 */
using UnityEngine;
using UnityEngine.UI;

public class VersuchsCounterScript : MonoBehaviour
{
    int gesVersuche = 0;

    public Text gesammteversuche;


    public void InsgesammteVersuche()
    {
        gesVersuche++;
        Debug.Log("Gesammte Versuche wurden erhöht" + gesVersuche);
        gesammteversuche.text = gesVersuche.ToString();

    }


}

/*
 * Counts attempts for this object and shows them in versuchsText: each VersuchCounter call adds
 * one, so the third call displays "3".
 */
using UnityEngine;
using UnityEngine.UI;

public class MomentaneVersuche : MonoBehaviour
{

    int versuche = 0;
    public Text versuchsText;
    bool zielErreicht = false;

    //Mit Button reele Versuche zählen


    public void VersuchCounter()
    {
        versuche++;
        Debug.Log("Versuche wurde gezählt" + versuche);
        versuchsText.text = versuche.ToString();
    }

    void Awake()
    {
        if (zielErreicht == true)
        {
            zielErreicht = false;
        }
    }

    public void ZielErreicht()
    {
        zielErreicht = true;
    }

}

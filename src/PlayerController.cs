/*
 * Counts trigger contacts with objects tagged marine, shows the running count in a text label and
 * destroys each collected object.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerController : MonoBehaviour
{
    public Text contadorText;
    public GameObject panelVictoria;

    private int contador;

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("marine"))
        {

            // Checked before the increment, so the fifth pickup (count 4 becomes 5) wins and
            // pauses time.
            if (contador == 4) { 
            
                panelVictoria.SetActive(true);
                Time.timeScale = 0;
            
            }

            contador++;

            contadorText.text = contador.ToString();

            Destroy(other.gameObject);
        }
    }
}

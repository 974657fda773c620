using UnityEngine;
using UnityEngine.SceneManagement;

public class GameController : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Application.Quit has no effect in the editor, only in a built player.
    /// </summary>
    public void cerrarJuego(){


        Application.Quit();
    }
}

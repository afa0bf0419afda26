/*
 * Runs the in-game HUD: each frame it refreshes the score, fades an overlay image that Flash
 * brightens, and shows the menu with the high score once GameManager.killPlayer is set. StartGame
 * spawns the player, resets the score and flags, hides the menu and switches the music to action.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIManager : MonoBehaviour
{
    public Image img;

    public float decay;
    /// <summary>
    /// Working copy of img's color; only its alpha changes, and Update writes it back to img.
    /// </summary>
    private Color c;

    public GameObject menuParent;
    private Text scoreText;

    // Start is called before the first frame update
    void Start()
    {
        scoreText = GameObject.Find("Score").GetComponent<Text>();
        c = img.color;
        // Alpha starts at zero, so the overlay stays invisible until Flash; img itself gets the
        // value on the first Update.
        c.a = 0;
    }

    // Update is called once per frame
    void Update()
    {
        if (GameManager.killPlayer == true)
        {
            menuParent.SetActive(true);
            GameObject.Find("HighScore").GetComponent<Text>().text = "High Score: " + GameObject.Find("GameManager").GetComponent<GameManager>().highScore.ToString();
        }

        if (Input.GetKey(KeyCode.A))
        {
            // Holding A calls Flash every frame, which keeps the alpha near 0.5 minus one frame's
            // decay.
            Flash();
        }

        // With decay 2, a flash at 0.5 fades to 0 in 0.25 seconds; alpha keeps falling below zero
        // afterward.
        c.a -= Time.deltaTime * decay;
        img.color = c;

        scoreText.text = "Score: " + GameObject.Find("GameManager").GetComponent<GameManager>().score.ToString();
    }

    public void Flash()
    {
        c.a = 0.5f;
    }

    public void StartGame()
    {
        GameObject.Find("GameManager").GetComponent<GameManager>().CreatePlayer();
        GameManager.gameStarted = true;
        // If killPlayer stayed true, Update would show the menu again on the next frame.
        GameManager.killPlayer = false;
        menuParent.SetActive(false);
        GameObject.Find("MusicManager").GetComponent<MusicManager>().SwitchAudioState(MusicManager.AudioState.action);
        GameObject.Find("GameManager").GetComponent<GameManager>().score = 0;
        GameObject.Find("GameManager").GetComponent<GameManager>().gameOverTriggered = false;
    }

    public void QuitGame()
    {
        Application.Quit();
    }
}

using UnityEngine;
using UnityEngine.SceneManagement;

public class GameManager : MonoBehaviour
{
    // Static instance
    private static GameManager instance;

    // Variable for the pause panel
    [SerializeField] private GameObject pausePanel;

    // Variable for the pause check
    private bool isPaused;

    // Static (read-only)
    public static GameManager Instance { get { return instance; } }

    #region Unity Event Method
    void Awake()
    {
        // Store this script into the instance.
        instance = this;

        // Initialize
        Init();
    }
    #endregion

    #region User Define Method
    private void Init()
    {
    }

    public void Game_Reset()
    {
        // Reloading by build index requires the scene in build settings.
        // Time scale outlives scenes: a scene loaded while paused must run.
        Time.timeScale = 1;
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
    }

    public void Game_Over()
    {
        Time.timeScale = 1;
        SceneManager.LoadScene("gameover");
    }

    public void Game_Pause()
    {
        isPaused = true;
        // Zero halts deltaTime-scaled motion and physics; unscaled time keeps running.
        Time.timeScale = 0;
        pausePanel.SetActive(true);
    }

    public void Game_Unpause()
    {
        isPaused = false;
        Time.timeScale = 1;
        pausePanel.SetActive(false);
    }

    private void Update()
    {
        // Update still runs at timeScale 0, so Escape can always resume.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            if (isPaused)
                Game_Unpause();
            else
                Game_Pause();
        }
    }
    #endregion
}

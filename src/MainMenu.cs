using UnityEngine;
using UnityEngine.SceneManagement;

public class MainMenu : MonoBehaviour 
{
    /// <summary>
    /// Scene names come from the Inspector, and each must be added to build settings or LoadScene
    /// fails.
    /// </summary>
    public string Select;
    public string pvp;
    public string tvt;
    public string training;
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void LoadPVP ()
    {
        SceneManager.LoadScene(pvp); // load PVP Scene
    }

    public void LoadSelection()
    {
        SceneManager.LoadScene(Select); //Load Selection
    }

    /// <summary>
    /// Application.Quit has no effect in the editor, only in a built player.
    /// </summary>
    public void Quit()
    {
        Application.Quit(); // Quit application
    }

    public void LoadTVT()
    {
        SceneManager.LoadScene(tvt); //Load Team vs Team
    }

    public void LoadTraining()
    {
        SceneManager.LoadScene(training); //Load Training
    }
}

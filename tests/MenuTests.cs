/*
 * Checks that each MainMenu handler loads the scene named in its own field, and that Quit sets
 * Application.quitRequested.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class MenuTests
{
    [Fact]
    public void EachHandlerLoadsTheSceneInItsOwnFieldAndQuitAsksToQuit()
    {
        MainMenu menu = new GameObject().AddComponent<MainMenu>();
        // The names are distinct, so a handler that reads another field fails.
        Host.Set(menu, "pvp", "PVP");
        Host.Set(menu, "Select", "Selection");
        Host.Set(menu, "tvt", "TVT");
        Host.Set(menu, "training", "Training");

        menu.LoadPVP();
        Assert.Equal("PVP", SceneManager.loadedScene);
        menu.LoadSelection();
        Assert.Equal("Selection", SceneManager.loadedScene);
        menu.LoadTVT();
        Assert.Equal("TVT", SceneManager.loadedScene);
        menu.LoadTraining();
        Assert.Equal("Training", SceneManager.loadedScene);

        // quitRequested is static and set only by Quit, so this check needs no earlier Quit in the
        // process.
        Assert.False(Application.quitRequested);
        menu.Quit();
        Assert.True(Application.quitRequested);
    }
}

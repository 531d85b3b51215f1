// Stand-in for the Unity host: builds each scene's objects, runs a frame a line.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
// Runs GameManager one frame per input line: every scene load builds a fresh manager and panel,
// and each frame sets the key, may call a method, runs Update and prints the state.
var type = typeof(GameManager);
var hidden = BindingFlags.Instance | BindingFlags.NonPublic;
GameObject pausePanel = null;
SceneManager.sceneLoaded = () =>
{
    pausePanel = new GameObject();
    var manager = new GameManager();
    type.GetField("pausePanel", hidden).SetValue(manager, pausePanel);
    type.GetMethod("Awake", hidden).Invoke(manager, null);
};
SceneManager.LoadScene(0);
for (string line; (line = Console.ReadLine()) != null;)
{
    // A line naming no KeyCode sets keyDown to None.
    Enum.TryParse(line, out Input.keyDown);
    type.GetMethod(line)?.Invoke(GameManager.Instance, null);
    type.GetMethod("Update", hidden).Invoke(GameManager.Instance, null);
    Console.WriteLine($"{SceneManager.GetActiveScene().name} {Time.timeScale} {pausePanel.activeSelf}");
}

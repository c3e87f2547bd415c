/*
 * Checks the checkpoint count, marker highlighting, lap label and level loading against the Scene
 * laid out in code, reading what GUI.Label and Application.LoadLevel print through captured
 * console output.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class, so that the tests sharing statics run one at a time.
public class JobTests
{
  /// <summary>
  /// xUnit builds a new instance for each test, so this runs before every test and resets the
  /// static counters, which would otherwise carry over between tests.
  /// </summary>
  public JobTests()
  {
    CarCheckpoint1.currentCheckpoint = 0;
    CarCheckpoint1.currentLap = 0;
  }

  /// <summary>
  /// Sends the player into the given markers in turn, then returns the shared checkpoint and lap
  /// counters.
  /// </summary>
  private static (int, int) Passes(params int[] order)
  {
    foreach (int i in order)
      Scene.markers[i].OnTriggerEnter(Scene.player);
    return (CarCheckpoint1.currentCheckpoint, CarCheckpoint1.currentLap);
  }

  /// <summary>
  /// Redirects console output to a buffer while the action runs and returns the printed text with
  /// surrounding whitespace trimmed.
  /// </summary>
  private static string Output(Action action)
  {
    StringWriter output = new StringWriter();
    Console.SetOut(output);
    action();
    return output.ToString().Trim();
  }

  [Fact]
  public void CheckpointsCountOnlyInOrder()
  {
    // Named "Player" but untagged: the checkpoints match by tag.
    Scene.markers[0].OnTriggerEnter(new GameObject("Player").AddComponent<Collider>());
    Assert.Equal((0, 0), JobTests.Passes(1, 2));
    Assert.Equal((1, 1), JobTests.Passes(0, 0, 2));
    Assert.Equal((0, 1), JobTests.Passes(1, 2));
    Assert.Equal((1, 2), JobTests.Passes(0));
  }

  [Fact]
  public void NextMarkerIsHighlighted()
  {
    JobTests.Passes(0);
    Assert.Equal(new[] { 0.2f, 0.8f, 0.2f }, Array.ConvertAll(Scene.markers, marker => marker.renderer.material.color.a));
  }

  [Fact]
  public void LabelShowsCheckpointAndLap()
  {
    JobTests.Passes(0, 1);
    Assert.Equal("Checkpoint: 2 Lap: 1", JobTests.Output(Scene.markers[0].OnGUI));
  }

  [Fact]
  public void TriggersLoadLevelsForPlayerByName()
  {
    string Enter(Collider other) => JobTests.Output(() =>
    {
      new Level2Trigger().OnTriggerEnter(other);
      new kolizja_win().OnTriggerEnter(other);
      new kolizja_win1().OnTriggerEnter(other);
    });
    Assert.Equal("LoadLevel level2\nLoadLevel you_win\nLoadLevel you_win", Enter(Scene.player));
    // Tagged "Player" but named otherwise: the triggers match by name.
    Assert.Equal("", Enter(new GameObject("Car") { tag = "Player" }.AddComponent<Collider>()));
  }
}

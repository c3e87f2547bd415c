/*
 * Advances a shared checkpoint and lap count when the player touches the checkpoint it expects
 * next, then highlights the new target. The progress lives in static fields of CarCheckpoint1, and
 * the order comes from checkPointArray on the player's CarCheckpoint1 component. Start must run
 * before any trigger, because it sets playerTransform from the object named Player.
 */
using System;
using UnityEngine;

[Serializable]
public class checkpoints1 : MonoBehaviour
{
  [NonSerialized]
  public static Transform playerTransform;

  public void Start()
  {
    checkpoints1.playerTransform = GameObject.Find("Player").transform;
  }

  public void OnTriggerEnter(Collider other)
  {
    if (!other.CompareTag("Player"))
      return;
    // Only the currently expected checkpoint counts; touching any other one changes nothing.
    if (this.transform == checkpoints1.playerTransform.GetComponent<CarCheckpoint1>().checkPointArray[CarCheckpoint1.currentCheckpoint])
    {
      // With 3 checkpoints, passing index 2 wraps back to 0, and the lap rises on leaving index 0,
      // so the first crossing starts lap 1.
      if (CarCheckpoint1.currentCheckpoint + 1 < checkpoints1.playerTransform.GetComponent<CarCheckpoint1>().checkPointArray.Length)
      {
        if (CarCheckpoint1.currentCheckpoint == 0)
          ++CarCheckpoint1.currentLap;
        ++CarCheckpoint1.currentCheckpoint;
      }
      else
        CarCheckpoint1.currentCheckpoint = 0;
      this.visualAid();
    }
  }

  public void visualAid()
  {
    foreach (Transform checkpoint in checkpoints1.playerTransform.GetComponent<CarCheckpoint1>().checkPointArray)
    {
      Color color = checkpoint.renderer.material.color;
      // Every checkpoint is dimmed first, so afterwards only the current one shows at 0.8 alpha.
      color.a = 0.2f;
      checkpoint.renderer.material.color = color;
    }
    Color highlight = checkpoints1.playerTransform.GetComponent<CarCheckpoint1>().checkPointArray[CarCheckpoint1.currentCheckpoint].renderer.material.color;
    highlight.a = 0.8f;
    checkpoints1.playerTransform.GetComponent<CarCheckpoint1>().checkPointArray[CarCheckpoint1.currentCheckpoint].renderer.material.color = highlight;
  }

  public void OnGUI()
  {
    GUI.Label(new Rect(10f, 10f, 200f, 20f), "Checkpoint: " + CarCheckpoint1.currentCheckpoint + " Lap: " + CarCheckpoint1.currentLap);
  }
}

/*
 * Loads the "level2" scene when an object named exactly Player enters this trigger.
 */
using System;
using UnityEngine;

[Serializable]
public class Level2Trigger : MonoBehaviour
{
  public void OnTriggerEnter(Collider other)
  {
    if (!other.gameObject.name.Equals("Player"))
      return;
    Application.LoadLevel("level2");
  }
}

/*
 * Loads the "you_win" scene when an object named exactly Player enters this trigger.
 */
using System;
using UnityEngine;

[Serializable]
public class kolizja_win : MonoBehaviour
{
  public void OnTriggerEnter(Collider other)
  {
    if (!other.gameObject.name.Equals("Player"))
      return;
    Application.LoadLevel("you_win");
  }
}

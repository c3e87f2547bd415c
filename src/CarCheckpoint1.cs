using System;
using UnityEngine;

[Serializable]
public class CarCheckpoint1 : MonoBehaviour
{
  // The markers in the order they must be passed.
  public Transform[] checkPointArray;

  // Static, so every marker and the label share one count.
  public static int currentCheckpoint;
  public static int currentLap;
}

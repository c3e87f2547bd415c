using UnityEngine;

// The scene the engine would load, laid out on first use: the Player and three markers in order.
public static class Scene
{
  public static Collider player;
  public static checkpoints1[] markers = new checkpoints1[3];

  static Scene()
  {
    Scene.player = new GameObject("Player") { tag = "Player" }.AddComponent<Collider>();
    CarCheckpoint1 car = Scene.player.gameObject.AddComponent<CarCheckpoint1>();
    car.checkPointArray = new Transform[3];
    for (int i = 0; i < 3; i++)
    {
      GameObject marker = new GameObject("Checkpoint" + i);
      marker.AddComponent<Renderer>();
      Scene.markers[i] = marker.AddComponent<checkpoints1>();
      car.checkPointArray[i] = marker.transform;
    }
    foreach (checkpoints1 marker in Scene.markers)
      marker.Start();
  }
}

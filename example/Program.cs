// Plays the engine's part: drives the Player through the scene's triggers.
// Marker 2 is passed out of order once; the rest is two laps and a bit.
foreach (int i in new[] { 0, 2, 1, 2, 0, 1, 2, 0 })
{
  Scene.markers[i].OnTriggerEnter(Scene.player);
  Scene.markers[i].OnGUI();
}
new Level2Trigger().OnTriggerEnter(Scene.player);
new kolizja_win().OnTriggerEnter(Scene.player);

/*
 * Builds a fresh scene around a ParkingSpot and runs its Start; Main then sends one trigger per
 * argument name, runs a single Update and logs the result.
 */
using UnityEngine;
public static class Level
{
    public static ParkingSpot Load()
    {
        // The scene list is static, so without this objects from an earlier load would stay in it.
        GameObject.scene.Clear();
        var spot = new ParkingSpot();
        new GameObject("car", spot, new Rigidbody(), new AudioSource());
        new GameObject("counter", new UISprite());
        new GameObject("parking_spot2");
        new GameObject("Wheely");
        spot.saves = new Save_score();
        spot.SendMessage("Start");
        return spot;
    }
    static void Main(string[] args)
    {
        var spot = Load();
        foreach (var name in args) spot.SendMessage("OnTriggerStay", new Collider { name = name });
        spot.SendMessage("Update");
        Debug.Log($"parked {spot.car_parked}, failed {spot.saves.level_failed}, score {PlayerPrefs.GetInt("score")}");
    }
}

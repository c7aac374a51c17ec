/*
 * Tests ParkingSpot through Level.Load: the counter sprite after Start, parking once the speed
 * drops inside the "second" trigger, and failing after touching an object that is not tagged
 * "ter".
 */
using UnityEngine;
using Xunit;
public class ParkingSpotTests
{
    [Fact]
    public void Start_blanks_the_counter() => Assert.Equal("NONE", Level.Load().yourSprite.spriteName);

    [Fact]
    public void Stopping_in_second_parks_and_saves()
    {
        // PlayerPrefs is a static dictionary shared by all tests, so the score is read first and
        // only the rise by one is checked.
        var score = PlayerPrefs.GetInt("score");
        var spot = Level.Load();
        var body = spot.GetComponent<Rigidbody>();
        body.velocity.x = 1;
        spot.SendMessage("OnTriggerStay", new Collider { name = "second" });
        spot.SendMessage("Update");
        Assert.False(spot.car_parked);
        body.velocity.x = 0.5f;
        spot.SendMessage("Update");
        Assert.True(spot.car_parked);
        Assert.Equal(score + 1, PlayerPrefs.GetInt("score"));
    }

    [Fact]
    public void Touching_anything_but_ter_fails()
    {
        // timeScale is static and this test expects it to end at 0, so it is set back to 1 first.
        Time.timeScale = 1;
        var spot = Level.Load();
        spot.SendMessage("OnTriggerStay", new Collider { tag = "ter" });
        Assert.False(spot.saves.level_failed);
        spot.SendMessage("OnTriggerStay", new Collider { name = "second" });
        spot.SendMessage("OnTriggerStay", new Collider { name = "wall" });
        spot.SendMessage("Update");
        Assert.True(spot.saves.level_failed);
        Assert.Equal(0, Time.timeScale);
    }
}

/*
 * Checks the game scripts' rules by building objects with SceneTest's helpers, seeding
 * PlayerPrefs, advancing PlayerLoop frames by given seconds and sending trigger entries. Each test
 * then reads back PlayerPrefs and the loaded level name. Every test relies on the SceneTest
 * constructor clearing the scene and preferences, so the seeded values come only from the test
 * itself.
 */
using System;
using UnityEngine;
using Xunit;

/// <summary>
/// The rules and branches that the jobs rest on.
/// </summary>
public class RuleTests : SceneTest
{
    /// <summary>
    /// Each row gives a checkpoint script, how many Player entries it takes, the course suffix of
    /// its keys and the seconds elapsed before the entries. Both 60.7 and 50 are at or above the
    /// seeded record of 50, so the record is not beaten.
    /// </summary>
    [Theory]
    [InlineData(typeof(przenoszeniepola2), 11, "2", 60.7f)]
    [InlineData(typeof(przenoszeniepola2), 11, "2", 50f)]
    [InlineData(typeof(przenoszeniepola3), 13, "3", 60.7f)]
    [InlineData(typeof(przenoszeniepola6), 11, "6", 60.7f)]
    [InlineData(typeof(Level4Timer), 1, "4", 60.7f)]
    [InlineData(typeof(Level5Timer), 1, "5", 60.7f)]
    public void CourseRecordNotBeatenStaysWhileResultIsSaved(Type script, int touches, string course, float seconds)
    {
        PlayerPrefs.SetInt("rekord" + course, 50);
        PlayerPrefs.SetInt("exp", 10);
        MonoBehaviour checkpoint = Add(script);
        PlayerLoop.Frame(seconds);
        for (int touch = 0; touch < touches; touch++)
        {
            Enter(checkpoint);
        }
        // The cast truncates the elapsed seconds, so 60.7 is saved as 60.
        Assert.Equal((int)seconds, PlayerPrefs.GetInt("wynik" + course));
        Assert.Equal(50, PlayerPrefs.GetInt("rekord" + course));
        // Rows with more than one touch expect exp to rise from 10 to 15, while the single-touch
        // timer rows expect it to stay at 10.
        Assert.Equal(touches > 1 ? 15 : 10, PlayerPrefs.GetInt("exp"));
        Assert.Equal("pokazpunktow" + course, Level);
    }

    /// <summary>
    /// Each row pairs a TrybGry value with its countdown length in seconds and the key that should
    /// receive the count.
    /// </summary>
    [Theory]
    [InlineData(1, "TaxiRekord", 120)]
    [InlineData(3, "TaxiRekord3", 270)]
    [InlineData(4, "TaxiRekord4", 480)]
    public void TaxiModeSetsItsCountdownAndItsOwnRecordKey(int mode, string key, int seconds)
    {
        PlayerPrefs.SetInt("TrybGry", mode);
        przenoszeniepola taxi = Add<przenoszeniepola>();
        PlayerLoop.Frame(1);
        Enter(taxi);
        // At this point the total elapsed time equals the countdown length and no level has loaded
        // yet. Half a second more must load Scores.
        PlayerLoop.Frame(seconds - 1);
        Assert.Equal(string.Empty, Level);
        PlayerLoop.Frame(0.5f);
        Assert.Equal("Scores", Level);
        Assert.Equal(1, PlayerPrefs.GetInt(key));
        // A sum of 1 across all four keys shows that only the mode's own key was written.
        Assert.Equal(1, PlayerPrefs.GetInt("TaxiRekord") + PlayerPrefs.GetInt("TaxiRekord2")
            + PlayerPrefs.GetInt("TaxiRekord3") + PlayerPrefs.GetInt("TaxiRekord4"));
    }

    [Fact]
    public void TaxiRecordStaysWhenNotBeaten()
    {
        PlayerPrefs.SetInt("TrybGry", 1);
        PlayerPrefs.SetInt("TaxiRekord", 9);
        przenoszeniepola taxi = Add<przenoszeniepola>();
        PlayerLoop.Frame(1);
        Enter(taxi);
        PlayerLoop.Frame(120);
        // The single entry gives a count of 1, which is below the seeded 9, so TaxiRekord must
        // keep 9.
        Assert.Equal(1, PlayerPrefs.GetInt("LiczbaKlientow"));
        Assert.Equal(9, PlayerPrefs.GetInt("TaxiRekord"));
    }

    [Fact]
    public void RecordLabelsSayNoneForNoRecordAndKeepTheirTextAboveIt()
    {
        Type[] scripts = { typeof(pokazpunktow), typeof(Arena2pokazpunktow), typeof(Arena3pokazpunktow),
            typeof(Arena4pokazpunktowa), typeof(Arena5pokazpunktow), typeof(Arena6pokazpunktow) };
        MonoBehaviour[] labels = Array.ConvertAll(scripts, Add);
        // Both 99999 and the far larger value, seeded for every course suffix, must show as none
        // on all six labels.
        foreach (int record in new[] { 99999, 99999999 })
        {
            foreach (string course in new[] { "", "2", "3", "4", "5", "6" })
            {
                PlayerPrefs.SetInt("rekord" + course, record);
            }
            // The frame lets each label update its text from the seeded records.
            PlayerLoop.Frame(0.02f);
            Assert.All(labels, label => Assert.Equal("High Score: none", Text(label)));
        }
    }

    [Fact]
    public void LaterLaunchKeepsSavedValuesAndOpensHubAfterTwoSeconds()
    {
        PlayerPrefs.SetInt("Reset", 1);
        PlayerPrefs.SetInt("rekord2", 40);
        PlayerPrefs.SetInt("exp", 15);
        Add<ResetGameLoader>();
        // Nineteen frames of 0.1 s make 1.9 s, which is under two seconds, so no level loads. Two
        // more frames reach 2.1 s, and 01hub loads.
        Frames(19, 0.1f);
        Assert.Equal(string.Empty, Level);
        Frames(2, 0.1f);
        Assert.Equal("01hub", Level);
        Assert.Equal(40, PlayerPrefs.GetInt("rekord2"));
        Assert.Equal(15, PlayerPrefs.GetInt("exp"));
    }

    [Fact]
    public void MenuResumeWithAnUnknownSavedLevelDoesNothing()
    {
        // With savedLevel at 4, the click at (10, 590) must load no level and leave the saved
        // value unchanged.
        PlayerPrefs.SetFloat("savedLevel", 4);
        Add<menu>();
        PlayerLoop.Click(10, 590);
        PlayerLoop.Frame(0.02f);
        Assert.Equal(string.Empty, Level);
        Assert.Equal(4f, PlayerPrefs.GetFloat("savedLevel"));
    }

    [Theory]
    [InlineData(typeof(Kliknij))]
    [InlineData(typeof(Kliknij2))]
    public void HeldOrMovingTouchOpensNothing(Type script)
    {
        Add(script);
        // Only Stationary and Moved phases are present, so no level may open.
        PlayerLoop.AddTouch(TouchPhase.Stationary);
        PlayerLoop.AddTouch(TouchPhase.Moved);
        PlayerLoop.Frame(0.02f);
        Assert.Equal(string.Empty, Level);
    }

    [Fact]
    public void CameraStaysInsideTheDeadZoneAndNeverEndsAFrameBelowMinimumHeight()
    {
        GameObject cam = new GameObject("Main Camera");
        cam.transform.position = new Vector3(9, -5, 0);
        camerafollow player = Add<camerafollow>();
        player.deadZone = 2;
        player.minimumHeight = 1;
        player.transform.position = new Vector3(10, -20, 0);
        PlayerLoop.Frame(0.02f);
        // The player's x of 10 lies within the dead zone of 2 around the camera's x of 9, so x
        // stays at 9. The camera's y is lifted to the minimumHeight of 1.
        Assert.Equal(new Vector3(9, 1, 0), cam.transform.position);
        // With vertical following on, the player's y of -20 is still below the minimum, so the
        // camera must again end the frame at y 1.
        player.followVertical = true;
        PlayerLoop.Frame(0.02f);
        Assert.Equal(new Vector3(9, 1, 0), cam.transform.position);
    }
}

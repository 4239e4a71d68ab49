using System;
using UnityEngine;
using Xunit;

/// <summary>
/// One test a job of the game, in the order of shared/jobs.md.
/// </summary>
public class JobTests : SceneTest
{
    [Fact]
    public void BootCapsFrameRateAndOpensMenu()
    {
        Add<menuloader>();
        PlayerLoop.Frame(0.02f);
        Assert.Equal(60, Application.targetFrameRate);
        Assert.Equal("menu", Level);
        // The level load empties the scene at the end of that same frame, so no object is left.
        Assert.Empty(PlayerLoop.Objects());
    }

    [Theory]
    [InlineData(5, "Arena2")]
    [InlineData(6, "Arena3")]
    [InlineData(3, "level3")]
    public void MenuResumesTheLevelSavedByItsLevelManager(int levelNumber, string level)
    {
        Add<levelmanager>().levelNumber = levelNumber;
        PlayerLoop.Frame(0.02f);
        Add<menu>();
        // GUI coordinates start top left, so (10, 590) is near the bottom left of the 960 by 600
        // screen; the click reaches the next frame's OnGUI only.
        PlayerLoop.Click(10, 590);
        PlayerLoop.Frame(0.02f);
        Assert.Equal(level, Level);
    }

    [Fact]
    public void MenuNewGameDeletesEveryPreferenceAndOpensArena2()
    {
        PlayerPrefs.SetInt("rekord2", 40);
        PlayerPrefs.SetFloat("savedLevel", 6);
        Add<menu>();
        PlayerLoop.Click(950, 410);
        PlayerLoop.Frame(0.02f);
        Assert.Equal("Arena2", Level);
        Assert.Empty(PlayerPrefs.saved);
    }

    [Fact]
    public void FirstLaunchSeedsRecordsAndOpensHubAfterTwoSeconds()
    {
        Add<ResetGameLoader>();
        // Nineteen frames of 0.1 s sum to 1.9 s, short of two seconds, so no level is loaded yet.
        Frames(19, 0.1f);
        Assert.Equal(string.Empty, Level);
        // The empty suffix gives the first course's keys, "wynik" and "rekord" alone.
        foreach (string course in new[] { "", "2", "3", "4", "5", "6" })
        {
            Assert.Equal(99999, PlayerPrefs.GetInt("wynik" + course));
            Assert.Equal(99999, PlayerPrefs.GetInt("rekord" + course));
        }
        // Read through saved because GetInt also gives 0 for a missing key; this checks that exp
        // was written.
        Assert.Equal(0, PlayerPrefs.saved["exp"]);
        Assert.Equal(1, PlayerPrefs.GetInt("Reset"));
        // Two more frames bring the elapsed time to 2.1 s, past the two seconds.
        Frames(2, 0.1f);
        Assert.Equal("01hub", Level);
    }

    [Fact]
    public void RecordSeedRunsOnce()
    {
        Add<UstawienieRekordu>();
        PlayerLoop.Frame(0.02f);
        Assert.Equal(99999, PlayerPrefs.GetInt("rekord"));
        // A second seeder must leave an existing record alone.
        PlayerPrefs.SetInt("rekord", 70);
        Add<UstawienieRekordu>();
        PlayerLoop.Frame(0.02f);
        Assert.Equal(70, PlayerPrefs.GetInt("rekord"));
    }

    [Fact]
    public void LevelManagerOpensNextLevelForThePlayerOnly()
    {
        levelmanager manager = Add<levelmanager>();
        manager.nextLevel = "Arena3";
        PlayerLoop.Frame(0.02f);
        // Enter with "Untagged" loads nothing; the call without a tag does.
        Enter(manager, "Untagged");
        Assert.Equal(string.Empty, Level);
        Enter(manager);
        Assert.Equal("Arena3", Level);
    }

    [Fact]
    public void LevelExitTriggerOpensItsLevelForAnyCollider()
    {
        LevelExitTrigger exit = Add<LevelExitTrigger>();
        exit.ExitLevelName = "01hub";
        Enter(exit, "Untagged");
        Assert.Equal("01hub", Level);
    }

    [Theory]
    [InlineData(typeof(Kliknij), "01Pomoc")]
    [InlineData(typeof(Kliknij2), "01hub")]
    public void TouchOpensItsLevelWhenItBegins(Type script, string level)
    {
        Add(script);
        // Queued before the frame, so that same frame sees the touch.
        PlayerLoop.AddTouch(TouchPhase.Began);
        PlayerLoop.Frame(0.02f);
        Assert.Equal(level, Level);
    }

    [Theory]
    [InlineData(typeof(przenoszeniepola2), 11, "2")]
    [InlineData(typeof(przenoszeniepola3), 13, "3")]
    [InlineData(typeof(przenoszeniepola6), 11, "6")]
    public void CheckpointCourseMovesOnEachTouchAndSavesOnTheLast(Type script, int touches, string course)
    {
        // The record starts at 99999, so any finish beats it, and exp starts at 10 to show the
        // gain of 5 below.
        PlayerPrefs.SetInt("rekord" + course, 99999);
        PlayerPrefs.SetInt("exp", 10);
        MonoBehaviour checkpoint = Add(script);
        // Two frames of 30.35 s give 60.7 s; the asserts expect 60, the whole seconds.
        Frames(2, 30.35f);
        // Every touch but the last moves the checkpoint; the last one saves and loads the results.
        for (int touch = 1; touch < touches; touch++)
        {
            Vector3 before = checkpoint.transform.position;
            Enter(checkpoint);
            Assert.NotEqual(before, checkpoint.transform.position);
        }
        Assert.Equal(string.Empty, Level);
        Enter(checkpoint);
        Assert.Equal(60, PlayerPrefs.GetInt("wynik" + course));
        Assert.Equal(60, PlayerPrefs.GetInt("rekord" + course));
        Assert.Equal(15, PlayerPrefs.GetInt("exp"));
        Assert.Equal("pokazpunktow" + course, Level);
    }

    [Theory]
    [InlineData(typeof(Level4Timer), "4")]
    [InlineData(typeof(Level5Timer), "5")]
    public void TimedCourseSavesTimeAndRecordAtTheFinish(Type script, string course)
    {
        PlayerPrefs.SetInt("rekord" + course, 99999);
        MonoBehaviour finish = Add(script);
        // Three frames of 13.9 s give 41.7 s, saved as 41.
        Frames(3, 13.9f);
        Enter(finish);
        Assert.Equal(41, PlayerPrefs.GetInt("wynik" + course));
        Assert.Equal(41, PlayerPrefs.GetInt("rekord" + course));
        Assert.Equal("pokazpunktow" + course, Level);
    }

    [Theory]
    [InlineData(typeof(przenoszeniepola2), 11, "2")]
    [InlineData(typeof(przenoszeniepola3), 13, "3")]
    [InlineData(typeof(przenoszeniepola6), 11, "6")]
    [InlineData(typeof(Level4Timer), 1, "4")]
    [InlineData(typeof(Level5Timer), 1, "5")]
    public void FirstFinishWithNoStoredRecordSavesTheRecord(Type script, int touches, string course)
    {
        // With no record stored at all, the first finish must still save its 60 from one 60.7 s
        // frame.
        MonoBehaviour finish = Add(script);
        PlayerLoop.Frame(60.7f);
        for (int touch = 0; touch < touches; touch++)
        {
            Enter(finish);
        }
        Assert.Equal(60, PlayerPrefs.GetInt("rekord" + course));
    }

    [Fact]
    public void TaxiCountsPassengersUntilTimeRunsOut()
    {
        PlayerPrefs.SetInt("TrybGry", 2);
        przenoszeniepola taxi = Add<przenoszeniepola>();
        PlayerLoop.Frame(0.5f);
        Assert.Equal(0.09f, taxi.transform.position.y);
        Assert.Equal("Go to the passenger", taxi.Text.text);
        // Each Enter flips the task between passenger and target.
        Enter(taxi);
        PlayerLoop.Frame(0.5f);
        Assert.Equal("Go to target", taxi.Text.text);
        Enter(taxi);
        PlayerLoop.Frame(0.5f);
        Assert.Equal("Go to the passenger", taxi.Text.text);
        // Four Enters in all, so the count reads 4.
        Enter(taxi);
        Enter(taxi);
        // After 0.5 × 3 + 91.5 = 93 s of frames, and with mode 2 the 180 s mode, "87(4)" is 180 −
        // 93 seconds left with 4 passengers.
        PlayerLoop.Frame(91.5f);
        Assert.Equal("87(4)", taxi.Text1.text);
        Assert.Equal(string.Empty, Level);
        // 88 s more make 181 s, past 180, so the round ends: the count is saved as the last count
        // and as the mode's record, and Scores loads.
        PlayerLoop.Frame(88f);
        Assert.Equal(4, PlayerPrefs.GetInt("LiczbaKlientow"));
        Assert.Equal(4, PlayerPrefs.GetInt("TaxiRekord2"));
        Assert.Equal("Scores", Level);
    }

    [Fact]
    public void ResultScreensShowTheirOwnCoursesKeys()
    {
        // Course n gets score 10 + n and record 20 + n, so each expected text names its own
        // course's key: ScoreText4 shows 14, Arena4pokazpunktowa 24.
        for (int course = 2; course <= 6; course++)
        {
            PlayerPrefs.SetInt("wynik" + course, 10 + course);
            PlayerPrefs.SetInt("rekord" + course, 20 + course);
        }
        // The first course's keys have no suffix and get 31 and 41 to stand apart.
        PlayerPrefs.SetInt("wynik", 31);
        PlayerPrefs.SetInt("rekord", 41);
        PlayerPrefs.SetInt("exp", 35);
        var expected = new (Type script, string text)[]
        {
            (typeof(ScoreText2), "Score: 12"), (typeof(ScoreText3), "Score: 13"), (typeof(ScoreText4), "Score: 14"),
            (typeof(ScoreText5), "Score: 15"), (typeof(ScoreText6), "Score: 16"),
            (typeof(Arena2pokazpunktow), "High Score: 22"), (typeof(Arena3pokazpunktow), "High Score: 23"),
            (typeof(Arena4pokazpunktowa), "High Score: 24"), (typeof(Arena5pokazpunktow), "High Score: 25"),
            (typeof(Arena6pokazpunktow), "High Score: 26"), (typeof(pokazpunktow), "High Score: 41"),
            (typeof(pokazpunktow2), "Score: 31 | +5 exp"), (typeof(ExpPokaz), "Exp: 35"),
        };
        var screens = Array.ConvertAll(expected, screen => Add(screen.script));
        PlayerLoop.Frame(0.02f);
        for (int screen = 0; screen < expected.Length; screen++)
        {
            Assert.Equal(expected[screen].text, Text(screens[screen]));
        }
    }

    [Fact]
    public void TaxiScoreScreensShowTheModesRecordsAndTheLastCount()
    {
        // Mode 3 picks TaxiRekord3, 13, for the high score; mode 1's key has no suffix.
        PlayerPrefs.SetInt("TrybGry", 3);
        PlayerPrefs.SetInt("LiczbaKlientow", 7);
        for (int mode = 1; mode <= 4; mode++)
        {
            PlayerPrefs.SetInt(mode == 1 ? "TaxiRekord" : "TaxiRekord" + mode, 10 + mode);
        }
        ScoresTitle scores = Add<ScoresTitle>();
        HighScoresTitle highScores = Add<HighScoresTitle>();
        PlayerLoop.Frame(0.02f);
        Assert.Equal("High Score -> 13", scores.Text1.text);
        Assert.Equal("Score -> 7", scores.Text2.text);
        // The four modes pair with 120, 180, 270 and 480 seconds.
        Assert.Equal(new[] { "120s -> 11", "180s -> 12", "270s -> 13", "480s -> 14" },
            new[] { highScores.Text1.text, highScores.Text2.text, highScores.Text3.text, highScores.Text4.text });
    }

    [Fact]
    public void NotEnoughPointsScreensShowMessageAndRequirements()
    {
        PlayerPrefs.SetInt("wymagania", 40);
        ZaMaloPunktowSkrypt message = Add<ZaMaloPunktowSkrypt>();
        ZaMaloPuntktowSkrypt2 requirements = Add<ZaMaloPuntktowSkrypt2>();
        PlayerLoop.Frame(0.02f);
        Assert.Equal("You don't have enought points to play this course!: ", message.Text.text);
        Assert.Equal("Requirements:40", requirements.Text.text);
    }

    [Fact]
    public void TimeCounterAddsOneASecond()
    {
        LicznikCzasu counter = Add<LicznikCzasu>();
        // 35 frames of 0.1 s give 3.5 s; the counter shows whole seconds, 3.
        Frames(35, 0.1f);
        Assert.Equal("3", counter.Text.text);
    }

    [Fact]
    public void CameraFollowsWithinDeadZoneAndParallaxKeepsAThird()
    {
        GameObject cam = new GameObject("Main Camera");
        camerafollow player = Add<camerafollow>();
        player.deadZone = 2;
        player.followVertical = true;
        player.transform.position = new Vector3(10, 5, 0);
        parallax background = Add<parallax>();
        background.transform.position = new Vector3(0, 0, 7);
        Frames(2, 0.02f);
        // The player is at (10, 5) with dead zone 2, so the camera ends within 2 of it on x and y,
        // at (8, 3).
        Assert.Equal(new Vector3(8, 3, 0), cam.transform.position);
        // The background sits at a third of the camera's x and y, 8/3 and 1, and keeps its z of 7.
        Assert.Equal(new Vector3(8 / 3f, 1, 7), background.transform.position);
    }

    [Fact]
    public void AimTurnsToTargetWaveBobsAndBulletExpires()
    {
        ObrotdoCelu aim = Add<ObrotdoCelu>();
        aim.target = new GameObject("target").transform;
        aim.target.position = new Vector3(3, 0, 4);
        pickupwave pickup = Add<pickupwave>();
        pickup.transform.position = new Vector3(0, 2, 0);
        bullet shot = Add<bullet>();
        float lowest = 2, highest = 2;
        for (int frame = 0; frame < 4; frame++)
        {
            PlayerLoop.Frame(0.25f);
            lowest = Math.Min(lowest, pickup.transform.position.y);
            highest = Math.Max(highest, pickup.transform.position.y);
        }
        // The target lies 3 along x and 4 along z, 5 away, so LookAt gives forward (3/5, 0, 4/5).
        Assert.Equal(new Vector3(0.6f, 0, 0.8f), aim.transform.forward);
        // Over one second of 0.25 s frames the pickup bobs between about 1.9 and 2.1 around its
        // start height of 2.
        Assert.InRange(lowest, 1.9f, 1.92f);
        Assert.InRange(highest, 2.08f, 2.1f);
        Assert.True(Live(shot));
        // The fifth 0.25 s frame must end with the bullet gone.
        PlayerLoop.Frame(0.25f);
        Assert.False(Live(shot));
    }

    [Fact]
    public void TextFadesInThenOutAndGoes()
    {
        textfader fader = Add<textfader>();
        fader.fontFace = new Font();
        // After 0.5 s the text is still invisible; after 2.5 s alpha is 0.875, and after 4 s it is
        // back down to 0.125.
        Frames(2, 0.25f);
        Assert.Equal(0, fader.fontFace.material.color.a);
        Frames(8, 0.25f);
        Assert.Equal(0.875f, fader.fontFace.material.color.a, 0.001f);
        Frames(6, 0.25f);
        Assert.Equal(0.125f, fader.fontFace.material.color.a, 0.001f);
        Assert.True(Live(fader));
        PlayerLoop.Frame(0.25f);
        Assert.False(Live(fader));
    }

    [Fact]
    public void TextureSwapsToFirstAfterEnterAndThirdAfterExit()
    {
        TextureSwapper swapper = Add<TextureSwapper>();
        swapper.gameObject.AddComponent<Renderer>();
        swapper.texture1 = new Texture();
        swapper.texture3 = new Texture();
        Material material = swapper.GetComponent<Renderer>().material;
        swapper.gameObject.SendMessage("OnMouseEnter");
        // Three frames, 0.75 s after the enter, show no texture; the fourth, at 1 s, shows
        // texture1.
        Frames(3, 0.25f);
        Assert.Null(material.mainTexture);
        PlayerLoop.Frame(0.25f);
        Assert.Same(swapper.texture1, material.mainTexture);
        swapper.gameObject.SendMessage("OnMouseExit");
        // After the exit, texture1 stays for one 0.25 s frame and texture3 comes with the second.
        PlayerLoop.Frame(0.25f);
        Assert.Same(swapper.texture1, material.mainTexture);
        PlayerLoop.Frame(0.25f);
        Assert.Same(swapper.texture3, material.mainTexture);
    }
}

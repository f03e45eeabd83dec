/*
 * Drives a time trial from its start trigger to the finish and checks the result: the clock stops,
 * the screen paints and then clears, one medal shows, and the reward is paid once. A second part
 * checks that UI texts come from a semicolon table in the chosen language. The Scene base supplies
 * Make and Engine, which build objects and step frames. xUnit builds a new instance for each test,
 * so the constructor snapshot of Local.csv and Dispose put the shipped table back after the
 * localization test overwrites it.
 */
using System;
using System.IO;
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The time trial and its finish fade; the language and the localized texts.</summary>
public class TrialAndTextTests : Scene, IDisposable
{
    readonly string table = Path.Combine(Application.streamingAssetsPath, "Local.csv");
    readonly string shipped;

    public TrialAndTextTests() { shipped = File.ReadAllText(table); }
    public void Dispose() { File.WriteAllText(table, shipped); }

    [Fact]
    public void FinishStopsTheClockShowsTheMedalAndFadesTheScreen()
    {
        // The balance starts at 100 so the payout shows up as an addition: 100 plus valutared1's
        // 3000 gives the 3100 checked below.
        ObscuredPrefs.SetInt("valuta", 100);
        var timer = Make<TimerTurnir>();
        timer.f1 = 60; timer.f2 = 60; timer.f3 = 90;
        timer.valutared1 = 3000; timer.valutared2 = 2000; timer.valutared3 = 1000;
        var finish = Make<Finish>();
        finish.zalivkapanel.SetActive(true);
        var car = new GameObject("car");

        // Entering the timer's trigger starts the clock, and reaching the finish 30 seconds later
        // stops it, so t lands near 30.
        Engine.TriggerEnter(car, timer.gameObject);
        Engine.Run(30);
        Engine.TriggerEnter(car, finish.gameObject);
        float t = timer.t;
        Assert.InRange(t, 29.9f, 30.1f);
        // The panel was switched on above, so this proves the finish turned it off at once.
        Assert.False(finish.zalivkapanel.activeSelf);

        bool painted = false;
        // painted remembers whether the screen was ever coloured, and the check inside the loop
        // fails if the screen is clear before that, so the order must be paint, then clear.
        for (int i = 0; i < 150; i++)
        {
            Engine.Frame();
            painted |= ScreenFader.screenColor;
            Assert.False(ScreenFader.screenClear && !painted);
        }
        Assert.True(painted && ScreenFader.screenClear && !ScreenFader.screenColor);
        Assert.Equal(t, timer.t);
        Assert.True(timer.panelFinish.activeSelf && timer.m1.activeSelf && !timer.m2.activeSelf);
        Assert.StartsWith("00:30:", timer.counterText.text);

        timer.restarttur();
        Assert.Equal(3100, ObscuredPrefs.GetInt("valuta"));
        // A second call leaves the balance at 3100, so a finish pays only once.
        timer.restarttur();
        Assert.Equal(3100, ObscuredPrefs.GetInt("valuta"));

        // Between f1 and f2 the second medal shows and pays.
        timer.f1 = 20;
        // With f1 at 20, a 30 second lap pays valutared2: 3100 plus 2000 gives 5100.
        Engine.TriggerEnter(car, timer.gameObject);
        Engine.Run(30);
        Engine.TriggerEnter(car, finish.gameObject);
        Engine.Frame();
        Assert.True(timer.m2.activeSelf && !timer.m1.activeSelf);
        timer.restarttur();
        Assert.Equal(5100, ObscuredPrefs.GetInt("valuta"));
    }

    [Fact]
    public void SlowLapPaysTheLastTierAndTheTestKeyFadesToo()
    {
        var timer = Make<TimerTurnir>();
        timer.f1 = 10; timer.f2 = 10; timer.f3 = 20; timer.valutared3 = 500;
        var finish = Make<Finish>();
        var test = Make<ScreenFaderTest>();
        // timerstart is set directly instead of entering a trigger, and SendMessage calls the
        // finish handler without a collider.
        timer.timerstart = true;
        Engine.Run(25);
        finish.SendMessage("OnTriggerEnter");
        Engine.Frame();
        Assert.True(timer.m3.activeSelf && !timer.m1.activeSelf);
        timer.restarttur();
        Assert.Equal(500, ObscuredPrefs.GetInt("valuta"));

        Engine.Run(3);
        Engine.Log.Clear();
        // The log is cleared first so that both fader messages must come from this key press.
        Engine.PressKey(KeyCode.UpArrow);
        Engine.Run(3);
        Assert.Contains("ScreenFader: Экран закрашен", Engine.Log);
        Assert.Contains("ScreenFader: Экран очищен", Engine.Log);
    }

    [Fact]
    public void TextsComeInTheChosenLanguageAndMissingKeysAreRecorded()
    {
        // The header names the columns, so language index 1 reads the third column, en.
        File.WriteAllText(table, "key;ru;en\nmenu_play;Играть;Play\nmenu_exit;Выход;Exit\n");
        var global = Make<GlobalVar>("Global");
        Engine.Frame();
        var english = Make<InputLang>("English");
        english.Langint = 1;
        english.SendMessage("OnClick");
        Assert.Equal(1, global.Lang);

        var play = new GameObject("menu_play");
        play.AddComponent<Text>();
        var exit = new GameObject("menu_exit");
        var label = new GameObject("Label");
        label.AddComponent<Text>();
        label.transform.parent = exit.transform;
        var fresh = new GameObject("menu_new");
        fresh.AddComponent<Text>();
        var ui = Make<LocalizationUI>();
        ui.goArray = new[] { play, exit, fresh };
        Engine.Frame();
        Assert.Equal("Play", play.GetComponent<Text>().text);
        // menu_exit has no Text of its own, so the entry lands on its child Label.
        Assert.Equal("Exit", label.GetComponent<Text>().text);
        // A key missing from the table leaves the Text showing the object name.
        Assert.Equal("menu_new", fresh.GetComponent<Text>().text);
        Assert.Equal(1, PlayerPrefs.GetInt("Lang"));

        ui.generateKeys();
        // generateKeys appends the missing key with two empty cells after the existing rows.
        Assert.EndsWith("menu_exit;Выход;Exit\nmenu_new;;\n", File.ReadAllText(table));

        global.Lang = 0;
        var russian = Make<LocalizationUI>();
        russian.goArray = new[] { play };
        Engine.Frame();
        Assert.Equal("Играть", play.GetComponent<Text>().text);
    }
}

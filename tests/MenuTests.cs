/*
 * Exercises the persistent global store, the settings menu, the quality and control toggles, the
 * car, panel and map choices, the pause and the play button. Each test builds components in a
 * fresh scene, steps Engine frames, and reads back PlayerPrefs, QualitySettings, Time,
 * AudioListener and which marker objects are active. Most tests seed PlayerPrefs, Make the
 * component, run one Engine.Frame so stored values are applied, act through a method or an OnClick
 * message, then run another frame before asserting. Engine.NewScene and Engine.Restart separate
 * what survives a scene load from what survives a fresh start.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>The global store, the menus and the pause.</summary>
public class MenuTests : Scene, System.IDisposable
{
    /// <summary>
    /// xUnit calls Dispose after each test, so any error the engine logged fails that test even
    /// when every assert passed.
    /// </summary>
    public void Dispose() => Assert.Empty(Engine.Errors);

    /// <summary>
    /// Tests that need the store create it under the name Global, the name the NewScene check looks
    /// it up by.
    /// </summary>
    static GlobalVar Global() => Make<GlobalVar>("Global");

    /// <summary>The terrain the settings menu strips of its detail textures: ten materials, each with one.</summary>
    static Material[] Terrain(Settings s)
    {
        var r = s.map.AddComponent<MeshRenderer>();
        r.materials = Enumerable.Range(0, 10).Select(i => new Material()).ToArray();
        foreach (var m in r.materials) m.SetTexture("_Detail", new Texture());
        // The returned array is what tests index, so material positions matter: the settings test
        // checks indexes 0 to 6 and 9.
        return r.materials;
    }

    /// <summary>
    /// Reads activeSelf in argument order, so expected arrays line up marker by marker with the
    /// arguments.
    /// </summary>
    static bool[] Shown(params GameObject[] markers) => markers.Select(m => m.activeSelf).ToArray();

    // ---- global store ----

    [Fact]
    public void GlobalStoreKeepsItsValuesThroughANewSceneAndANewStart()
    {
        // Seeded before the store exists, so the first frame must load them.
        PlayerPrefs.SetInt("pc", 1200);
        PlayerPrefs.SetInt("Color1_3", 5);
        var g = Global();
        Engine.Frame();
        Assert.Equal(1200, g.pc);
        Assert.Equal(5, g.Color1_3);

        // Field changes reach PlayerPrefs after one frame, with no explicit save call.
        g.pc = 300;
        g.buycar4 = 1;
        Engine.Frame();
        Assert.Equal(300, PlayerPrefs.GetInt("pc"));
        Assert.Equal(1, PlayerPrefs.GetInt("buycar4"));

        // NewScene must not destroy the store: the Unity null check on g and the lookup by name
        // both show the same object survived.
        Engine.NewScene();
        Assert.True(g != null);
        Assert.Same(g.gameObject, GameObject.Find("Global"));

        // Restart drops the old object but keeps PlayerPrefs, so the new store must read back 300
        // and 1 from the earlier save and 5 from the seed.
        Engine.Restart();
        g = Global();
        Engine.Frame();
        Assert.Equal(300, g.pc);
        Assert.Equal(1, g.buycar4);
        Assert.Equal(5, g.Color1_3);
    }

    [Fact]
    public void EveryFieldIsLoadedAndSavedUnderItsOwnName()
    {
        // car, panel and brevna are kept for the session only, as the class says.
        var session = new[] { "car", "panel", "brevna" };
        // Reflection picks every public int instance field except the session ones, so each such
        // field on GlobalVar is covered without being listed.
        var fields = typeof(GlobalVar).GetFields(BindingFlags.Instance | BindingFlags.Public)
            .Where(f => f.FieldType == typeof(int) && !session.Contains(f.Name)).ToList();
        // Each field gets a distinct value, i + 1, so a field read from another field's key shows
        // up as a mismatch.
        for (int i = 0; i < fields.Count; i++) PlayerPrefs.SetInt(fields[i].Name, i + 1);
        var g = Global();
        Engine.Frame();
        // Selecting the mismatching names makes a failure report exactly which fields were not
        // loaded.
        Assert.Empty(fields.Where((f, i) => (int)f.GetValue(g) != i + 1).Select(f => f.Name));

        for (int i = 0; i < fields.Count; i++) fields[i].SetValue(g, 1000 + i);
        Engine.Frame();
        Assert.Empty(fields.Where((f, i) => PlayerPrefs.GetInt(f.Name) != 1000 + i).Select(f => f.Name));

        for (int i = 0; i < fields.Count; i++) fields[i].SetValue(g, 5000 + i);
        // No frame follows these values, so Quit itself must write them.
        Engine.Quit();
        Assert.Empty(fields.Where((f, i) => PlayerPrefs.GetInt(f.Name) != 5000 + i).Select(f => f.Name));

        // car is a session field: set to 3 and run for a frame, it still comes back as 0 after
        // Restart.
        g.car = 3;
        Engine.Frame();
        Engine.Restart();
        Assert.Equal(0, Global().car);
    }

    [Fact]
    public void MoneyIsCappedAndFlooredAndTheCapIsSavedNextFrame()
    {
        var g = Global();
        Engine.Frame();
        // The field is checked after the first frame and PlayerPrefs only after a second, since
        // the clamped 999999 is written one frame later.
        g.pc = 1000500;
        Engine.Frame();
        Assert.Equal(999999, g.pc);
        Engine.Frame();
        Assert.Equal(999999, PlayerPrefs.GetInt("pc"));
        // Negative money is floored to 0 within one frame.
        g.pc = -20;
        Engine.Frame();
        Assert.Equal(0, g.pc);
    }

    // ---- settings menu ----

    [Fact]
    public void SettingsMenuAppliesSavesAndReappliesTheChoices()
    {
        var s = Make<Settings>();
        var terrain = Terrain(s);
        Engine.Frame();
        // The expected saved codes at the end follow from these calls: settings 2, far 3, detail
        // 1, teni 1, control 1.
        s.High(); s.m800(); s.DetailOff(); s.TeniOn(); s.accseleration();
        s.MySlider.value = 0.3f;
        s.volumeF();
        Engine.Frame();
        Assert.Equal(QualityLevel.Fantastic, QualitySettings.currentLevel);
        Assert.Equal(800f, s.camera.far);
        // Only materials 0 to 6 and 9 are checked, so what happens to 7 and 8 is left open.
        Assert.All(terrain.Where((m, i) => i < 7 || i == 9), m => Assert.Null(m.GetTexture("_Detail")));
        Assert.Equal(60f, QualitySettings.shadowDistance);
        Assert.Equal(0.3f, AudioListener.volume);
        // The first list holds the markers of the five choices just made; the second holds one
        // marker per group that must go dark.
        Assert.Equal(new[] { true, true, true, true, true }, Shown(s.c2, s.c444, s.c10, s.c5, s.c22));
        Assert.Equal(new[] { false, false, false, false, false }, Shown(s.c3, s.c222, s.c9, s.c6, s.c11));
        // Keys hold codes, not values: Fantastic saves 2 and 800 m saves 3.
        Assert.Equal(new[] { 2, 3, 1, 1, 1 }, new[] { "settings", "far", "detail", "teni", "control" }.Select(PlayerPrefs.GetInt));

        // After Restart the same choices are applied from PlayerPrefs alone, with no button
        // pressed.
        Engine.Restart();
        s = Make<Settings>();
        terrain = Terrain(s);
        Engine.Frame();
        Assert.Equal(QualityLevel.Fantastic, QualitySettings.currentLevel);
        Assert.Equal(800f, s.camera.far);
        Assert.Null(terrain[9].GetTexture("_Detail"));
        // Shadows applied from the saved flag give 70, while the TeniOn button itself set 60.
        Assert.Equal(70f, QualitySettings.shadowDistance);
        Assert.Equal(new[] { true, true, true, true }, Shown(s.c2, s.c444, s.c10, s.c22));
    }

    [Fact]
    public void EachSettingsButtonSavesItsCodeAndShowsItsOwnMarker()
    {
        var s = Make<Settings>();
        var terrain = Terrain(s);
        Engine.Frame();
        // Presses one button, runs a frame, then checks the saved code, that its marker shows and
        // that every other marker of that group is hidden.
        void Check(System.Action button, string key, int code, GameObject marker, params GameObject[] others)
        {
            button();
            Engine.Frame();
            Assert.Equal(code, PlayerPrefs.GetInt(key));
            Assert.True(marker.activeSelf);
            Assert.All(others, o => Assert.False(o.activeSelf));
        }
        // Codes are not in menu order: Low saves 1 and Medium 0; for view distance 250 saves 1,
        // 400 saves 0 and 600 saves 2.
        Check(s.Low, "settings", 1, s.c4, s.c1, s.c2, s.c3);
        Assert.Equal(QualityLevel.Fast, QualitySettings.currentLevel);
        Check(s.Medium, "settings", 0, s.c3, s.c1, s.c2, s.c4);
        Assert.Equal(QualityLevel.Good, QualitySettings.currentLevel);
        Check(s.m250, "far", 1, s.c111, s.c222, s.c333, s.c444);
        Assert.Equal(250f, s.camera.far);
        Check(s.m600, "far", 2, s.c333, s.c111, s.c222, s.c444);
        Assert.Equal(600f, s.camera.far);
        Check(s.m400, "far", 0, s.c222, s.c111, s.c333, s.c444);
        Assert.Equal(400f, s.camera.far);
        // steeringwheel saves 2 and strelki 0.
        Check(s.steeringwheel, "control", 2, s.c33, s.c11, s.c22);
        Check(s.strelki, "control", 0, s.c11, s.c22, s.c33);
        Check(s.TeniOff, "teni", 0, s.c6, s.c5);
        Assert.Equal(0f, QualitySettings.shadowDistance);
        // DetailOn only saves the flag: the textures come back with the next scene.
        Check(s.DetailOff2, "detail", 1, s.c10, s.c9);
        // DetailOff2 saves the off code and moves the marker but leaves material 0's texture in
        // place.
        Assert.NotNull(terrain[0].GetTexture("_Detail"));
        Check(s.DetailOn, "detail", 0, s.c9, s.c10);
    }

    [Fact]
    public void FreshInstallStartsAtDefaultsAndAnUnknownClipCodeKeepsTheScenes()
    {
        // The engine starts at Fastest so that seeing Good afterward proves the menu applied its
        // default instead of keeping the engine's level.
        QualitySettings.currentLevel = QualityLevel.Fastest;
        var s = Make<Settings>();
        var terrain = Terrain(s);
        Engine.Frame();
        Assert.Equal(QualityLevel.Good, QualitySettings.currentLevel);
        // With nothing saved, view distance is 400, shadows are 0 and detail textures stay.
        Assert.Equal(400f, s.camera.far);
        Assert.Equal(0f, QualitySettings.shadowDistance);
        Assert.NotNull(terrain[0].GetTexture("_Detail"));
        Assert.Equal(new[] { true, true, true, true, true }, Shown(s.c3, s.c222, s.c9, s.c6, s.c11));

        Engine.Restart();
        // 7 matches no distance button, so the camera keeps the 900 set below and every distance
        // marker stays hidden.
        PlayerPrefs.SetInt("far", 7);
        s = Make<Settings>();
        Terrain(s);
        // Set before the first frame, so it is the value present when the stored far code is
        // applied.
        s.camera.far = 900;
        Engine.Frame();
        Assert.Equal(900f, s.camera.far);
        Assert.Equal(new[] { false, false, false, false }, Shown(s.c111, s.c222, s.c333, s.c444));
    }

    // ---- quality toggle ----

    [Fact]
    public void QualityToggleSetsTheGlobalLevelAndTheEngineFollows()
    {
        var g = Global();
        // One toggle is given quality 1; the other keeps its default, which the second click shows
        // acts as 0.
        var fastest = Make<QualityInt>("Fastest");
        fastest.quality = 1;
        var good = Make<QualityInt>("Good");
        Engine.Frame();
        // SendMessage calls OnClick by name, as a UI click would; the results are checked only
        // after a frame.
        fastest.gameObject.SendMessage("OnClick");
        Engine.Frame();
        Assert.Equal(1, g.qualitylevel);
        Assert.Equal(1, PlayerPrefs.GetInt("qualitylevel"));
        // Store code 1 gives the Fastest engine level and 0 gives Good.
        Assert.Equal(QualityLevel.Fastest, QualitySettings.currentLevel);

        good.gameObject.SendMessage("OnClick");
        Engine.Frame();
        Assert.Equal(0, g.qualitylevel);
        Assert.Equal(QualityLevel.Good, QualitySettings.currentLevel);
    }

    // ---- control panel choice ----

    [Fact]
    public void ControlPanelChoiceShowsItsPanel()
    {
        var g = Global();
        var button = Make<AccelerGlobal>();
        button.accelint = 1;
        var panels = Make<Global_off_on>();
        Engine.Frame();
        // With accel at its default, panel_1 shows first.
        Assert.True(panels.panel_1.activeSelf);
        button.gameObject.SendMessage("OnClick");
        Engine.Frame();
        Assert.Equal(1, g.accel);
        Assert.True(panels.panel_2.activeSelf);
        Assert.False(panels.panel_1.activeSelf);
    }

    [Fact]
    public void SavedControlChoiceComesBackAndAnUnknownOneHidesBothPanels()
    {
        // A saved accel of 1 must select panel_2 on the first frame.
        PlayerPrefs.SetInt("accel", 1);
        Global();
        var panels = Make<Global_off_on>();
        Engine.Frame();
        Assert.True(panels.panel_2.activeSelf);

        var button = Make<AccelerGlobal>();
        // 2 matches neither panel, so both end up hidden.
        button.accelint = 2;
        button.gameObject.SendMessage("OnClick");
        Engine.Frame();
        Assert.False(panels.panel_1.activeSelf || panels.panel_2.activeSelf);
    }

    // ---- car and dashboard choice ----

    static GameObject[] Field(CARsetGlobal set, string format) =>
        Enumerable.Range(1, 18).Select(i => (GameObject)typeof(CARsetGlobal).GetField(string.Format(format, i)).GetValue(set)).ToArray();

    /// <summary>The indexes (0-based) of the cars and of the panels still in the scene, and whether each of those shows.</summary>
    static (int[] cars, int[] panels, bool shown) Left(CARsetGlobal set)
    {
        // Fields car1 to car18 and car1panel to car18panel are read, so index i stands for field
        // number i + 1.
        var cars = Field(set, "car{0}"); var panels = Field(set, "car{0}panel");
        var left = cars.Concat(panels).Where(o => o != null).ToArray();
        // A destroyed object compares equal to null under Unity's overloaded equality, which is
        // how an index drops out of the lists.
        return (Enumerable.Range(0, 18).Where(i => cars[i] != null).ToArray(),
                Enumerable.Range(0, 18).Where(i => panels[i] != null).ToArray(), left.All(o => o.activeSelf));
    }

    /// <summary>
    /// Sets car and panel on the store directly, skipping the menu, then lets one frame pass so
    /// CARsetGlobal acts on them.
    /// </summary>
    static CARsetGlobal CarSceneFor(int car, int panel)
    {
        var g = Global();
        g.car = car; g.panel = panel;
        var set = Make<CARsetGlobal>();
        Engine.Frame();
        return set;
    }

    [Fact]
    public void ChosenCarAndPanelAloneRemainInTheDrivingScene()
    {
        Global();
        var choice = Make<SpawnCarInput>();
        // Choice 4 is index 4, the fields car5 and car5panel.
        choice.carspawn = 4;
        choice.panelspawn = 4;
        Engine.Frame();
        choice.gameObject.SendMessage("OnClick");
        // The store carries the choice into the new scene.
        Engine.NewScene();
        var set = Make<CARsetGlobal>();
        // Right after Make the chosen car and panel already show and the rest still exist; their
        // removal is seen only after the frame.
        Assert.True(set.car5.activeSelf && set.car5panel.activeSelf);
        Assert.True(set.car1 != null, "destroys wait for the frame end");
        Engine.Frame();
        var (cars, panels, shown) = Left(set);
        Assert.Equal(new[] { 4 }, cars);
        Assert.Equal(new[] { 4 }, panels);
        Assert.True(shown);
    }

    [Fact]
    public void FirstAndLastCarsKeepOnlyTheirOwnAndAnUnknownCarKeepsAllHidden()
    {
        // 0 and 17 are the ends of the index range, each checked after a Restart with a fresh
        // store.
        foreach (var car in new[] { 0, 17 })
        {
            Engine.Restart();
            var (cars, panels, shown) = Left(CarSceneFor(car, car));
            Assert.Equal(new[] { car }, cars);
            Assert.Equal(new[] { car }, panels);
            Assert.True(shown);
        }

        Engine.Restart();
        // 18 is one past the last index: nothing is removed and nothing shows.
        var set = CarSceneFor(18, 18);
        Assert.Equal(18, Left(set).cars.Length);
        Assert.Equal(18, Left(set).panels.Length);
        Assert.DoesNotContain(Field(set, "car{0}").Concat(Field(set, "car{0}panel")), o => o.activeSelf);

        Engine.Restart();
        // Car and panel are chosen independently: car 4 keeps car5 while panel 2 keeps and shows
        // car3panel.
        set = CarSceneFor(4, 2);
        Assert.Equal(new[] { 4 }, Left(set).cars);
        Assert.True(set.car3panel != null && set.car3panel.activeSelf, "the chosen panel shows");
    }

    // ---- map choice ----

    [Fact]
    public void PickedMapIsSavedTickedAndLoadedWithTimeAndSoundResumed()
    {
        // With LoadTexture set, LoadMap shows loadingImage; the next test leaves it off and the
        // image stays hidden.
        var load = Make<LoadLevelOnClick>();
        load.LoadTexture = true;
        var ticks = Make<MODS>();
        Engine.Frame();
        // With nothing saved, levelmap starts at 1 and galka1 is ticked.
        Assert.Equal(1, PlayerPrefs.GetInt("levelmap"));
        Assert.True(ticks.galka1.activeSelf);

        // Map numbers pair with ticks as 1 to galka1, 4 to galka2 and 5 to galka3.
        load.SaveScene4();
        Engine.Frame();
        Assert.Equal(4, PlayerPrefs.GetInt("levelmap"));
        Assert.Equal(new[] { false, true, false }, Shown(ticks.galka1, ticks.galka2, ticks.galka3));

        // The near-zero scale used by the pause; LoadMap must bring time back to 1 and unpause
        // sound.
        Time.timeScale = 0.00001f;
        AudioListener.pause = true;
        load.LoadMap();
        // LoadMap requests the saved map number as the level index.
        Assert.Equal(4, Engine.LevelRequested);
        Assert.True(load.loadingImage.activeSelf);
        Assert.Equal(1f, Time.timeScale);
        Assert.False(AudioListener.pause);

        load.ExitGame();
        Assert.True(Engine.QuitRequested);
    }

    [Fact]
    public void SavedMapIsKeptAtStartAndAnUnknownOneLeavesTheTicks()
    {
        PlayerPrefs.SetInt("levelmap", 5);
        var load = Make<LoadLevelOnClick>();
        var ticks = Make<MODS>();
        Engine.Frame();
        Assert.Equal(new[] { false, false, true }, Shown(ticks.galka1, ticks.galka2, ticks.galka3));
        Time.timeScale = 0;
        load.LoadMap();
        Assert.Equal(5, Engine.LevelRequested);
        Assert.False(load.loadingImage.activeSelf);

        load.SaveScene1();
        Engine.Frame();
        Assert.True(ticks.galka1.activeSelf && !ticks.galka3.activeSelf);
        // 3 matches no tick, so the earlier tick stays on instead of all clearing.
        PlayerPrefs.SetInt("levelmap", 3);
        Engine.Frame();
        Assert.True(ticks.galka1.activeSelf);
        load.SaveScene5();
        // SaveScene5 writes the pref at once, without a frame.
        Assert.Equal(5, PlayerPrefs.GetInt("levelmap"));
    }

    [Fact]
    public void OtherMapButtonsRequestTheirLevelOrQuit()
    {
        var load = Make<LoadLevelOnClick>();
        Time.timeScale = 0;
        // The message argument is the level index, and time is reset to 1.
        load.gameObject.SendMessage("LoadScene", 2);
        Assert.Equal(2, Engine.LevelRequested);
        Assert.Equal(1f, Time.timeScale);

        Make<map>();
        // The mountain button requests level 4 and back requests level 2, each after a frame.
        Engine.Click("mountain");
        Engine.Frame();
        Assert.Equal(4, Engine.LevelRequested);
        Engine.Click("back");
        Engine.Frame();
        Assert.Equal(2, Engine.LevelRequested);

        var menu = Make<MenuLoadLevel>();
        menu.Level = 3;
        // With neither LoadLevel nor Exit set, OnClick changes nothing, so the request stays 2
        // from back.
        menu.gameObject.SendMessage("OnClick");
        Assert.Equal(2, Engine.LevelRequested);
        menu.LoadLevel = true;
        menu.Exit = true;
        menu.gameObject.SendMessage("OnClick");
        Assert.Equal(3, Engine.LevelRequested);
        Assert.True(Engine.QuitRequested);

        // Load1 requests scene2 and Load2 scene1, by name rather than index.
        Make<Load1>().LoadScene();
        Assert.Equal("scene2", Engine.LevelRequested);
        Make<Load2>().LoadScene();
        Assert.Equal("scene1", Engine.LevelRequested);
    }

    // ---- pause ----

    [Fact]
    public void PauseStopsTimeAndSoundAndTheFinishShowsThePausePanel()
    {
        var pause = Make<Pause>();
        // pause_on uses 0.00001 rather than 0 for the time scale; pause_off restores 1 and sound.
        pause.pause_on();
        Assert.Equal(0.00001f, Time.timeScale);
        Assert.True(AudioListener.pause);
        pause.pause_off();
        Assert.Equal(1f, Time.timeScale);
        Assert.False(AudioListener.pause);

        var end = Make<finish>();
        // A bare object named car entering the finish trigger is enough to show pouse and stop
        // time at exactly 0.
        Engine.TriggerEnter(end.gameObject, new GameObject("car"));
        Assert.True(end.pouse.activeSelf);
        Assert.Equal(0f, Time.timeScale);
        Assert.True(AudioListener.pause);
    }

    // ---- play button ----

    static prefs MenuWithBuyButton()
    {
        // The menu is built inactive and turned on only after buy1 is shown, so prefs reacts to
        // the save flag at activation with buy1 already visible.
        var menu = new GameObject("menu");
        menu.SetActive(false);
        var p = menu.AddComponent<prefs>();
        p.buy1.SetActive(true);
        menu.SetActive(true);
        return p;
    }

    [Fact]
    public void PlayButtonShowsWhenASaveExists()
    {
        // savetrue 1 marks an existing save: Play1 shows and buy1 is hidden.
        PlayerPrefs.SetInt("savetrue", 1);
        var p = MenuWithBuyButton();
        Assert.True(p.Play1.activeSelf);
        Assert.False(p.buy1.activeSelf);
    }

    [Fact]
    public void WithoutASaveTheBuyButtonStays()
    {
        var p = MenuWithBuyButton();
        Assert.False(p.Play1.activeSelf);
        Assert.True(p.buy1.activeSelf);
    }
}

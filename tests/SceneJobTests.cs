/*
 * Drives small scenes through Engine frames and triggers and checks what the player would see: the
 * garage car choice and its saved index, saved vehicle poses, the minimap and cameras, weather and
 * wipers, keys, fuel, money, level of detail, trails, animated materials and small UI scripts.
 * Each test builds its objects with the Scene helpers on an engine the base constructor has reset.
 * It sets the fields a saved scene would carry, steps time with Engine.Frame or Engine.Run, and
 * asserts on objects, components and PlayerPrefs or ObscuredPrefs. Calling Engine.Restart and then
 * rebuilding the same objects checks what carries over into the next start.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Car select, saved poses, minimap, cameras, weather, keys, canister, money, helpers.</summary>
public class SceneJobTests : Scene
{
    /// <summary>Cars first, then the garage camera carrying the camera parts and RCCCarChange, as the scene holds them.</summary>
    static RCCCarChange Garage(RCCCarControllerV2[] cars)
    {
        // Array index i is the car index that activeObjectIdx, Next, Back and Select refer to, so
        // callers size the array for the number of cars they need.
        for (int i = 0; i < cars.Length; i++) cars[i] = Make<RCCCarControllerV2>("car" + i);
        var cam = new GameObject("Garage camera");
        cam.AddComponent<Camera>(); cam.AddComponent<RCCCamManager>(); cam.AddComponent<RCCCarCamera>(); cam.AddComponent<RCCCameraOrbit>();
        // RCCCarChange sits on the camera object, so the tests reach the camera parts through
        // change.GetComponent.
        return cam.AddComponent<RCCCarChange>();
    }

    /// <summary>
    /// Compares vectors within 0.01, for rotations and float sums where exact equality fails; Unity
    /// reports Euler angles in the range 0 to 360, so a turn of -90 reads as 270.
    /// </summary>
    static void Near(Vector3 expected, Vector3 actual) => Assert.True((expected - actual).magnitude < 0.01f, $"{expected} != {actual}");

    [Fact]
    public void CarSelectBrowsesSelectsDrivesAndGoesBack()
    {
        var cars = new RCCCarControllerV2[3];
        var change = Garage(cars);
        // Name20 labels car 0 and Name1 labels car 1, so the first frame on index 0 shows ZIL and
        // Next shows UAZ.
        change.Name1 = "UAZ"; change.Name20 = "ZIL";
        // Car 1 stands 50 m away, so the check after Next shows the camera has travelled to within
        // 5 m of it in 2 seconds.
        cars[1].transform.position = new Vector3(50, 0, 0);
        var label = Make<CarText>();
        Engine.Frame();
        Assert.Equal("ZIL", change.NameCars.text);
        Assert.True(label.textcar20.activeSelf && label.turniricon.activeSelf);

        change.Next();
        Engine.Run(2);
        Assert.Equal("UAZ", change.NameCars.text);
        Assert.True(label.textcar1.activeSelf && !label.textcar20.activeSelf && !label.turniricon.activeSelf);
        Assert.True(Vector3.Distance(change.transform.position, cars[1].transform.position) < 5);

        // Select gives control to the browsed car alone, points RCCCarCamera at it and saves its
        // index under activeObjectIdx.
        change.Select();
        Engine.Frame();
        Assert.True(cars[1].canControl && cars[1].engineRunning && !cars[0].canControl);
        Assert.Same(cars[1].transform, change.GetComponent<RCCCarCamera>().playerCar);
        Assert.True(change.GetComponent<RCCCamManager>().enabled && change.GetComponent<RCCCarCamera>().enabled);
        Assert.Equal(1, PlayerPrefs.GetInt("activeObjectIdx"));

        // SelectScreen goes back to browsing: the car loses control and its engine, and the
        // driving camera parts are switched off.
        change.SelectScreen();
        Engine.Frame();
        Assert.False(cars[1].canControl || cars[1].engineRunning);
        Assert.False(change.GetComponent<RCCCarCamera>().enabled || change.GetComponent<RCCCameraOrbit>().enabled);

        Assert.Empty(Engine.Errors);

        // After a restart, the rebuilt garage starts on the saved index 1 rather than 0, before
        // any frame runs.
        Engine.Restart();
        change = Garage(cars);
        Assert.Equal(1, change.activeObjectIdx);
    }

    [Fact]
    public void BrowsingWrapsAndTheCarLabelSwitchesTheDrivenCar()
    {
        var cars = new RCCCarControllerV2[3];
        var change = Garage(cars);
        // Back from index 0 wraps to the last car, 2, and Next from 2 wraps back to 0.
        change.Back();
        Engine.Frame();
        Assert.Equal(2, change.activeObjectIdx);
        change.Next();
        Engine.Frame();
        Assert.Equal(0, change.activeObjectIdx);
        change.Select();
        Engine.Frame();
        Assert.True(cars[0].canControl);

        // The zone's textcar shows while a car is inside its trigger and hides when the car
        // leaves; SelectCar is given that same object, and it is hidden again after the switch.
        var zone = Make<EnterSelectcar>();
        var pick = Make<SelectCar>();
        pick.car = 2;
        pick.textcar = zone.textcar;
        Engine.TriggerEnter(cars[0].gameObject, zone.gameObject);
        Assert.True(zone.textcar.activeSelf);
        Engine.TriggerExit(cars[0].gameObject, zone.gameObject);
        Assert.False(zone.textcar.activeSelf);
        Engine.TriggerEnter(cars[0].gameObject, zone.gameObject);
        // Mouse down stops the current car, car 0; mouse up starts car pick.car, 2, and points the
        // camera at it.
        pick.SendMessage("OnMouseDown");
        Engine.Frame();
        Assert.False(cars[0].canControl || cars[0].engineRunning);
        pick.SendMessage("OnMouseUp");
        Engine.Frame();
        Assert.True(cars[2].canControl && cars[2].engineRunning && !zone.textcar.activeSelf);
        Assert.Same(cars[2].transform, change.GetComponent<RCCCarCamera>().playerCar);
        Assert.True(change.GetComponent<RCCCamManager>().enabled && change.GetComponent<RCCCarCamera>().enabled);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void PosesAreSavedEveryFiveSecondsAndRestoredOnTheNextStart()
    {
        var save = Make<SavePosition>();
        // pos1 and pos29 are scene placements; with no save on record, the first frame copies them
        // into CurrentPlayerPosition1 and CurrentPricepPosition10.
        save.pos1.position = new Vector3(1, 2, 3);
        save.pos29.position = new Vector3(7, 0, 7);
        Engine.Frame();
        Assert.Equal(new Vector3(1, 2, 3), save.CurrentPlayerPosition1.position);
        Assert.Equal(new Vector3(7, 0, 7), save.CurrentPricepPosition10.position);

        save.CurrentPlayerPosition1.position = new Vector3(100, 5, -40);
        save.CurrentPlayerPosition1.rotation = Quaternion.Euler(10, 30, 20);
        save.CurrentPlayerPosition10.position = new Vector3(-3, 0, 0);
        save.CurrentPricepPosition10.position = new Vector3(60, 1, 60);
        // 10.2 seconds spans two five-second saves; the next test shows that a single save does
        // not lead to a restore.
        Engine.Run(10.2f);

        Engine.Restart();
        save = Make<SavePosition>();
        // The saved pose is applied as soon as the script is made, before any frame, and a later
        // frame keeps it.
        Assert.Equal(new Vector3(100, 5, -40), save.CurrentPlayerPosition1.position);
        // The restored rotation keeps pitch 10 and yaw 30 but comes back with no roll, even though
        // 20 was set.
        Near(new Vector3(10, 30, 0), save.CurrentPlayerPosition1.eulerAngles);
        Assert.Equal(new Vector3(-3, 0, 0), save.CurrentPlayerPosition10.position);
        Assert.Equal(new Vector3(60, 1, 60), save.CurrentPricepPosition10.position);
        Engine.Frame();
        Assert.Equal(new Vector3(100, 5, -40), save.CurrentPlayerPosition1.position);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void AStartAfterOnlyOneSaveKeepsTheScenePlacement()
    {
        var save = Make<SavePosition>();
        Engine.Frame();
        save.CurrentPlayerPosition1.position = new Vector3(100, 5, -40);
        Engine.Run(5.1f);
        // The first save has written PosX 100, yet after a restart the car stays at its scene
        // placement, zero here.
        Assert.Equal(100f, PlayerPrefs.GetFloat("PosX"));

        Engine.Restart();
        save = Make<SavePosition>();
        Engine.Frame();
        Assert.Equal(Vector3.zero, save.CurrentPlayerPosition1.position);
    }

    /// <summary>The garage rig driving car 1, a blip prefab (inactive, RectTransform and Image) and the minimap on a RectTransform.</summary>
    static Minimap MinimapOfCar1(RCCCarControllerV2[] cars)
    {
        // Saving index 1 before Garage makes car 1 the driven car, which the minimap then takes as
        // its player.
        PlayerPrefs.SetInt("activeObjectIdx", 1);
        Garage(cars);
        var sample = new GameObject("blip");
        sample.SetActive(false);
        sample.AddComponent<Image>();
        // The inactive blip serves as the blip prefab; Rotation is on so that the blip's turn can
        // be checked below.
        sample.AddComponent<MinimapBlip>().Rotation = true;
        var go = new GameObject("Minimap");
        go.AddComponent<RectTransform>();
        var map = go.AddComponent<Minimap>();
        // car1 and car20 pair each car with its marker: playerImage1 shows for car 1 and
        // playerImage20 for car 0.
        map.car1 = cars[1].transform;
        map.car20 = cars[0].transform;
        return map;
    }

    [Fact]
    public void MinimapFollowsAndTurnsWithTheDrivenCar()
    {
        var cars = new RCCCarControllerV2[2];
        var map = MinimapOfCar1(cars);
        var image = new GameObject("map image").AddComponent<RectTransform>().gameObject.AddComponent<MinimapImage>();
        var tanker = Make<MinimapComponent>("tanker");
        tanker.inBounds = true;
        tanker.transform.position = new Vector3(8, 0, 0);
        tanker.transform.rotation = Quaternion.Euler(0, 90, 0);
        cars[1].transform.position = new Vector3(5, 0, 0);
        cars[1].transform.rotation = Quaternion.Euler(0, 90, 0);
        Engine.Frame();
        Engine.Frame();

        Assert.Same(cars[1].transform, map.player);
        Assert.True(map.playerImage1.gameObject.activeSelf && !map.playerImage20.gameObject.activeSelf);
        // Worked numbers, at ten map units per metre: the tanker is 3 m ahead of the car and both
        // face yaw 90, so the blip sits 30 up with no turn; the map image shifts 50 against the
        // car's 5 m and turns 90 with its yaw.
        var blip = map.inBoundsRect.GetChild(0);
        Near(new Vector3(0, 30, 0), blip.localPosition);
        Near(Vector3.zero, blip.localEulerAngles);
        Near(new Vector3(0, -50, 0), image.transform.localPosition);
        Near(new Vector3(0, 0, 90), image.transform.localEulerAngles);

        // With the car at yaw 180, the tanker 3 m along +x is on the car's left, so the blip moves
        // to x -30 and turns 90, the difference between the two yaws.
        cars[1].transform.rotation = Quaternion.Euler(0, 180, 0);
        Engine.Frame();
        Near(new Vector3(-30, 0, 0), blip.localPosition);
        Near(new Vector3(0, 0, 90), blip.localEulerAngles);
        Near(new Vector3(0, 0, 180), image.transform.localEulerAngles);

        // MoveX moves CameraMM to x 500, and MoveZ then moves it to x -500.
        var full = Make<TransformMiniMap>();
        full.MoveX();
        Assert.Equal(new Vector3(500, 0, 0), full.CameraMM.position);
        full.MoveZ();
        Assert.Equal(new Vector3(-500, 0, 0), full.CameraMM.position);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void NorthUpMapTurnsTheMarkerAndBlipsClampOnlyInBounds()
    {
        var cars = new RCCCarControllerV2[2];
        var map = MinimapOfCar1(cars);
        // In RotatePlayerImage mode the map keeps north up and the player's marker turns instead.
        map.mode = Minimap.GameMode.RotatePlayerImage;
        map.layers = new[] { new GameObject("layer").AddComponent<RectTransform>() };
        // Both components stand 40 m north of the car at the origin; only near is inBounds, so its
        // blip is clamped to 50, while far's blip, in a layer, goes out to 400 at the same ten
        // units per metre.
        var near = Make<MinimapComponent>("near");
        near.inBounds = true;
        near.transform.position = new Vector3(0, 0, 40);
        var far = new GameObject("far").AddComponent<MinimapComponent>();
        far.transform.position = new Vector3(0, 0, 40);
        cars[1].transform.rotation = Quaternion.Euler(0, 90, 0);
        Engine.Frame();
        Engine.Frame();
        Near(new Vector3(0, 0, 270), map.playerImage1.localEulerAngles); // -yaw, turned as the blips are
        Near(new Vector3(0, 50, 0), map.inBoundsRect.GetChild(0).localPosition);
        var farBlip = map.layers[0].GetChild(0);
        Near(new Vector3(0, 400, 0), farBlip.localPosition);

        // Disabling the component hides its blip at once, with no frame needed; destroying its
        // object removes the blip from the layer by the next frame.
        far.enabled = false;
        Assert.False(farBlip.gameObject.activeSelf);
        far.enabled = true;
        Assert.True(farBlip.gameObject.activeSelf);
        Object.Destroy(far.gameObject);
        Engine.Frame();
        Assert.Equal(0, map.layers[0].childCount);
        Assert.Empty(Engine.Errors);
    }

    /// <summary>
    /// A touch at x that moved dx this frame; with the first finger held still, the second finger's
    /// dx is how much the pinch gap grew.
    /// </summary>
    static Touch Finger(float x, float dx) => new Touch { position = new Vector2(x, 0), deltaPosition = new Vector2(dx, 0) };

    [Fact]
    public void CamerasOrbitAndZoomByTouchAndFollowThePlayer()
    {
        var orbit = Make<MainCamera>();
        var target = Engine.Known("target").transform;
        target.position = new Vector3(10, 0, 10);
        Engine.Frame();
        // A one-finger drag orbits the camera: it rises to between 50 and 70 m, stays upright and
        // still looks at the target from 200 m.
        Engine.TouchScreen(new Touch { deltaPosition = new Vector2(30, -20) });
        Engine.Frame();
        Assert.InRange(orbit.transform.position.y, 50, 70);
        Assert.InRange(orbit.transform.right.y, -0.01f, 0.01f); // upright: no roll
        Near(target.position, orbit.transform.position + orbit.transform.forward * 200);
        // The gap grows from 100 to 200, which brings the camera in from 200 to 150.
        Engine.TouchScreen(Finger(0, 0), Finger(200, 100));
        Engine.Frame();
        Near(target.position, orbit.transform.position + orbit.transform.forward * 150);

        var player = new GameObject("truck") { tag = "Player" };
        player.transform.position = new Vector3(100, 0, 0);
        var follow = Make<FollowPlayer>();
        // The camera takes the Player-tagged object plus this offset at once on the first frame,
        // then eases after a 100 m jump: partway, between 150 and 199, after 1 s, and arrived
        // after 10 more seconds.
        follow.offset = new Vector3(0, 10, -20);
        Engine.Frame();
        Near(new Vector3(100, 10, -20), follow.transform.position);
        player.transform.position = new Vector3(200, 0, 0);
        Engine.Run(1);
        Assert.InRange(follow.transform.position.x, 150, 199);
        Engine.Run(10);
        Near(new Vector3(200, 10, -20), follow.transform.position);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void PinchZoomIsHeldBetween5And800()
    {
        var orbit = Make<MainCamera>();
        var target = Engine.Known("target").transform;
        Engine.Frame();
        // A gap growth of 4900 would zoom far past the minimum and is held at 5; shrinking the gap
        // from 5100 to 100 is held at 800.
        Engine.TouchScreen(Finger(0, 0), Finger(5000, 4900));
        Engine.Frame();
        Near(target.position, orbit.transform.position + orbit.transform.forward * 5);
        Engine.TouchScreen(Finger(0, 0), Finger(100, -5000));
        Engine.Frame();
        Near(target.position, orbit.transform.position + orbit.transform.forward * 800);
    }

    static Weather Rain(int state)
    {
        // In rain, state 2, a colours the asphalt; in dry weather, state 0, b does.
        var weather = Make<Weather>("Weather");
        weather.a = new Color(0.2f, 0.2f, 0.25f);
        weather.b = new Color(0.6f, 0.6f, 0.6f);
        weather.state = state;
        return weather;
    }

    [Fact]
    public void RainWetsTheRoadAndStartsTheWipersOfTheDrivenCar()
    {
        var weather = Rain(2);
        // WithRenderers gives Luaz's referenced objects renderers; the wipers, DvorOn, run only
        // when the car is driven and it rains.
        var luaz = WithRenderers(Make<Luaz>());
        luaz.carController.canControl = true;
        Engine.Frame();
        Assert.Equal(weather.a, weather.asp1.color);
        Assert.Equal(weather.a, weather.asp3.color);
        Assert.True(weather.rain.activeSelf);
        Assert.True(luaz.DvorOn.activeSelf && !luaz.DvorOff.activeSelf);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void AParkedCarOrDryWeatherKeepsTheWipersOff()
    {
        var weather = Rain(2);
        var luaz = WithRenderers(Make<Luaz>());
        Engine.Frame();
        Assert.True(weather.rain.activeSelf && luaz.DvorOff.activeSelf);
        Assert.False(luaz.DvorOn.activeSelf);

        weather.state = 0;
        luaz.carController.canControl = true;
        Engine.Frame();
        Assert.Equal(weather.b, weather.asp2.color);
        Assert.False(weather.rain.activeSelf || luaz.DvorOn.activeSelf);
        Assert.True(luaz.DvorOff.activeSelf);
    }

    [Fact]
    public void APickedKeyIsSavedHiddenAndCounted()
    {
        // ks7 is already saved, so keys7 starts hidden and counts toward the total.
        PlayerPrefs.SetInt("ks7", 1);
        var keys = Make<KeysGP>();
        var key = Make<KeysGPPlus>("key 3");
        key.ks = "ks3";
        keys.keys3 = key.gameObject;
        Engine.Frame();
        Assert.True(key.gameObject.activeSelf);
        Assert.False(keys.keys7.activeSelf);

        // Any car entering the key's trigger saves ks3 as 1 and opens the panel; the key object
        // hides on the next frame.
        Engine.TriggerEnter(Make<RCCCarControllerV2>().gameObject, key.gameObject);
        Assert.Equal(1, PlayerPrefs.GetInt("ks3"));
        Assert.True(key.panel.activeSelf);
        Engine.Frame();
        Assert.False(key.gameObject.activeSelf);
        // ksot counts the saved keys: ks3 and ks7 make 2 of 10.
        keys.ksot();
        Assert.Equal("2/10", keys.textks.text);
    }

    [Fact]
    public void AllTenKeysCountTenOnEveryPress()
    {
        for (int i = 1; i <= 10; i++) PlayerPrefs.SetInt("ks" + i, 1);
        var keys = Make<KeysGP>();
        Engine.Frame();
        keys.ksot();
        Assert.Equal("10/10", keys.textks.text);
        Engine.Frame();
        // A second press shows 10 again rather than adding to the previous count.
        keys.ksot();
        Assert.Equal("10/10", keys.textks.text);
    }

    [Fact]
    public void FuelDrainsACanisterFillsItAndAnEmptyTankPauses()
    {
        var benzin = Make<Benzin>("Benzin");
        // After 40 s the tank reads about 20; the canister, entered by any car, refills it to 100
        // and is destroyed.
        Engine.Run(40);
        Assert.InRange(benzin.benz, 19.9f, 20.1f);
        var can = Make<Kanistra>();
        Engine.TriggerEnter(Make<RCCCarControllerV2>().gameObject, can.gameObject);
        Engine.Frame();
        Assert.Equal(100f, benzin.benz);
        Assert.False(can);
        Assert.False(benzin.Pouse.activeSelf);
        // 51 more seconds empty the refilled tank, which stops time and shows Pouse.
        Engine.Run(51);
        Assert.Equal(0f, Time.timeScale);
        Assert.True(benzin.Pouse.activeSelf);
    }

    [Fact]
    public void MoneyShowsSevenDigits()
    {
        // valuta is read from ObscuredPrefs and shown zero-padded to seven digits with pc after:
        // 1234 becomes 0001234pc.
        ObscuredPrefs.SetInt("valuta", 1234);
        var money = Make<ValutaPlanh>();
        Engine.Frame();
        Assert.Equal("0001234pc", money.valutatext.text);
    }

    [Fact]
    public void LodShowsTheModelForTheCameraDistance()
    {
        // LOD measures from the camera tagged MainCamera; dist 20, 100 and 300 pick the model, so
        // 10 m shows near, 50 m shows middle and 500 m, past every limit, shows far.
        var cam = new GameObject("Main Camera") { tag = "MainCamera" };
        cam.AddComponent<Camera>();
        cam.transform.position = new Vector3(0, 0, 500);
        var lod = Make<LOD>();
        lod.Models = new[] { new GameObject("near"), new GameObject("middle"), new GameObject("far") };
        lod.dist = new[] { 20, 100, 300 };
        Engine.Frame();
        Assert.True(lod.Models[2].activeSelf);
        Assert.False(lod.Models[0].activeSelf || lod.Models[1].activeSelf);
        cam.transform.position = new Vector3(0, 0, 10);
        Engine.Frame();
        Assert.True(lod.Models[0].activeSelf);
        Assert.False(lod.Models[2].activeSelf);
        cam.transform.position = new Vector3(0, 0, 50);
        Engine.Frame();
        Assert.True(lod.Models[1].activeSelf);
        Assert.False(lod.Models[0].activeSelf);
    }

    [Fact]
    public void TrailBuildsAStripBehindAMovingObject()
    {
        var trail = Make<Trail>();
        Engine.Frame();
        // Four updates at z 2, 4, 6 and 8 give four point pairs: 8 vertices and 3 quads of two
        // triangles, 18 indices. Vertices 0 and 1 are the left and right of a pair; pair 3, the
        // midpoint of 6 and 7, is the point laid at z 2, 6 behind the object at z 8 and 0.01 up.
        for (int i = 1; i <= 4; i++)
        {
            trail.transform.position = new Vector3(0, 0, 2 * i);
            trail.UpdateTrail(0.02f, true);
        }
        var mesh = trail.transform.GetChild(0).GetComponent<MeshFilter>().mesh;
        Assert.Same(trail.material, trail.transform.GetChild(0).GetComponent<Renderer>().sharedMaterial);
        Assert.Equal(8, mesh.vertices.Length);
        Assert.Equal(18, mesh.triangles.Length);
        Assert.True(mesh.vertices[0].x < 0 && mesh.vertices[1].x > 0);
        Near(new Vector3(0, 0.01f, -6), (mesh.vertices[6] + mesh.vertices[7]) / 2);
        // After the trail is disabled and enabled for a frame, the next update still fills a
        // usable mesh.
        trail.enabled = false;
        Engine.Frame();
        trail.enabled = true;
        trail.transform.position = new Vector3(0, 0, 10);
        trail.UpdateTrail(0.02f, true);
        Assert.True(mesh && mesh.vertices.Length > 0);
    }

    static T Painted<T>() where T : Component
    {
        var go = new GameObject(typeof(T).Name);
        go.AddComponent<MeshRenderer>();
        return go.AddComponent<T>();
    }

    [Fact]
    public void MaterialsAnimateScrollBlendAndLoseTheirDetail()
    {
        // Each material script finds a renderer on its object, added before the script.
        var sheet = Painted<AnimatedTextureUV>();
        var scroll = Painted<ScrollingUVs>();
        var blend = Painted<Perehod_sh>();
        blend.blend1 = 0.7f;
        var detail = Make<MapDetal>();
        detail.map.AddComponent<MeshRenderer>().materials = new Material[10];
        // Ten material slots each start with a _Detail texture; MapDetal clears slots 0, 6 and 9
        // and leaves slot 7.
        for (int i = 0; i < 10; i++) (detail.map.GetComponent<Renderer>().materials[i] = new Material()).SetTexture("_Detail", new Texture());
        Engine.Frame();
        var sheetMaterial = sheet.GetComponent<Renderer>().material;
        // The sheet is cut into 4 by 4 frames, scale 0.25; the first frame has offset (0, 0.75),
        // and 0.48 s later the offset steps to x 0.25.
        Assert.Equal(new Vector2(0, 0.75f), sheetMaterial.GetTextureOffset("_MainTex"));
        Assert.Equal(new Vector2(0.25f, 0.25f), sheetMaterial.GetTextureScale("_MainTex"));
        Engine.Run(0.48f);
        Assert.Equal(new Vector2(0.25f, 0.75f), sheetMaterial.GetTextureOffset("_MainTex"));
        // The scrolling offset has moved about 0.5 in 0.5 s in all, the first frame plus 0.48.
        Assert.InRange(scroll.GetComponent<Renderer>().materials[0].GetTextureOffset("_MainTex").x, 0.49f, 0.51f);
        // blend1 is written to _Blend on the shared material.
        Assert.Equal(0.7f, blend.GetComponent<Renderer>().sharedMaterial.GetFloat("_Blend"));
        var slots = detail.map.GetComponent<Renderer>().materials;
        Assert.Null(slots[0].GetTexture("_Detail"));
        Assert.Null(slots[6].GetTexture("_Detail"));
        Assert.Null(slots[9].GetTexture("_Detail"));
        Assert.NotNull(slots[7].GetTexture("_Detail"));
    }

    [Fact]
    public void UiHelpersFillTheBarPlayLockCloseAndRotate()
    {
        var bar = Make<CircleBar>();
        Make<CircleBarTest>();
        var anim = Make<play_anim_on_ui_button>();
        Make<kursor>();
        var window = Make<OknoActive>();
        window.okno.SetActive(true);
        var rotator = Make<ActRotatorExample>();
        Engine.Frame();
        // The bar starts at half; six left presses fill it to 1 and no further, and a right press
        // takes it back to 0.9.
        Assert.Equal(0.5f, bar.circleBar.fillAmount);
        Assert.False(anim.ani.enabled);
        for (int i = 0; i < 6; i++) { Engine.PressMouse(0); Engine.Frame(); }
        Assert.Equal(1f, bar.circleBar.fillAmount);
        Engine.PressMouse(1);
        Engine.Frame();
        Assert.InRange(bar.circleBar.fillAmount, 0.89f, 0.91f);

        anim.Press();
        Assert.True(anim.ani.enabled);
        // Clicking the button named Kursor Off locks the cursor.
        Engine.Click("Kursor Off");
        Engine.Frame();
        Assert.True(Screen.lockCursor);
        // Nine frames of 0.02 s have run before this, so the window is still open at 2.88 s and
        // shut at 3.08 s, its timer then reading 3.
        Engine.Run(2.7f);
        Assert.True(window.okno.activeSelf);
        Engine.Run(0.2f);
        Assert.False(window.okno.activeSelf);
        Assert.Equal(3f, window.timer);
        // 154 frames of 0.02 s at 5 degrees a second.
        Assert.InRange(rotator.transform.eulerAngles.y, 15.3f, 15.5f);
    }
}

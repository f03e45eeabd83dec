/*
 * These tests build car scripts in a scene and check what each one shows and does. The cars
 * covered are Gaz69, Uaz469, Maz500, UazPat, MTZ82, T150 and Kamaz, plus the small parts they use.
 * Each test loads saved prefs, steps frames or fires triggers through Engine, and then reads back
 * object activity, material textures, controller fields and prefs. Car is the shared builder, and
 * it reaches every car through reflection on the field names the cars share. Tex and Rcc are
 * helpers for reading a renderer's texture and a car's controller.
 */
using UnityEngine;
using Xunit;

/// <summary>The car scripts (one scheme, tested through Gaz69) and the small vehicle parts.</summary>
public class VehicleTests : Scene
{
    /// <summary>
    /// Reads the texture currently assigned to a material slot of the object's renderer; the
    /// default slot is the main texture, and callers pass "_DecalTex" to read the dirt overlay.
    /// </summary>
    static Texture Tex(GameObject go, string slot = "_MainTex") => go.GetComponent<Renderer>().material.GetTexture(slot);
    /// <summary>
    /// The controller is read through a public field named carController, so the helper works for
    /// any car type used here.
    /// </summary>
    static RCCCarControllerV2 Rcc(Component car) => (RCCCarControllerV2)car.GetType().GetField("carController").GetValue(car);

    /// <summary>A car of the scene with meshes, a tank of 60 and a top speed of 90; driven with the engine on if asked.</summary>
    static T Car<T>(bool driven = true) where T : Component
    {
        // A Weather object named "Weather" is made before the car, and the wiper test later finds
        // it by that name to change its state.
        Make<Weather>("Weather");
        var car = WithRenderers(Make<T>());
        car.GetType().GetField("bak").SetValue(car, 60f);
        car.GetType().GetField("maxspeedCar").SetValue(car, 90);
        // Both flags follow driven, so driven: false gives a car that is neither controlled nor
        // running its engine.
        Rcc(car).canControl = Rcc(car).engineRunning = driven;
        return car;
    }

    // ---- the saved look ----

    [Fact]
    public void CarShowsItsSavedLookAtStart()
    {
        // The C5 suffix marks Gaz69's keys: wheel set 1 shows the wheel2 group, and colour 2 maps
        // to Tex3, since colour 0 gives Tex1 in the next test.
        PlayerPrefs.SetInt("WheelsC5", 1);
        PlayerPrefs.SetInt("ColorC5", 2);
        PlayerPrefs.SetInt("TuningC5", 1);
        PlayerPrefs.SetFloat("BenzinC5", 30);
        PlayerPrefs.SetFloat("damagecarC5", 700);
        var car = Car<Gaz69>(driven: false);
        // The tent and the water object are switched on here so the assertion below proves that
        // tuning 1 makes the car hide them.
        car.TentObject.SetActive(true);
        car.wateruron.SetActive(true);
        Engine.Frame();
        Assert.True(car.wheel2.activeSelf && car.wheel2_2.activeSelf && car.wheel2_3.activeSelf && car.wheel2_4.activeSelf);
        Assert.False(car.wheel1.activeSelf || car.wheel1_4.activeSelf || car.wheel3.activeSelf);
        Assert.Same(car.Tex3, Tex(car.Body));
        Assert.True(car.tuningObject.activeSelf);
        Assert.False(car.TentObject.activeSelf || car.wateruron.activeSelf);
        // The saved fuel and damage values are loaded into the script and the controller.
        Assert.Equal(30f, car.BenzinC5);
        Assert.Equal(700f, car.carController.damageint);
    }

    [Fact]
    public void FreshSaveShowsTheStockLookAndAnUnknownColourKeepsTheMaterial()
    {
        var fresh = Car<Gaz69>(driven: false);
        fresh.TentObject.SetActive(true);
        Engine.Frame();
        Assert.True(fresh.wheel1.activeSelf && fresh.wheel1_4.activeSelf);
        Assert.False(fresh.wheel2.activeSelf || fresh.wheel3.activeSelf || fresh.tuningObject.activeSelf);
        Assert.True(fresh.TentObject.activeSelf);
        Assert.Same(fresh.Tex1, Tex(fresh.Body));

        // Colour 7 has no matching texture, so the body keeps its material and the texture reads
        // null. Wheel set 2 shows the wheel3 group.
        PlayerPrefs.SetInt("ColorC5", 7);
        PlayerPrefs.SetInt("WheelsC5", 2);
        var other = Car<Gaz69>(driven: false);
        Engine.Frame();
        Assert.Null(Tex(other.Body));
        Assert.True(other.wheel3.activeSelf && other.wheel3_4.activeSelf);
        Assert.False(other.wheel1.activeSelf || other.wheel2.activeSelf);
    }

    [Fact]
    public void Uaz469ShowsTheSavedRoofInItsColour()
    {
        // Uaz469 uses the C8 suffix, and krisha 1 swaps the tent for the metal roof. Colour 5 puts
        // Tex6 on the body and Tex5D on the roof.
        PlayerPrefs.SetInt("krisha", 1);
        PlayerPrefs.SetInt("ColorC8", 5);
        var car = Car<Uaz469>(driven: false);
        car.TentObject.SetActive(true);
        Engine.Frame();
        Assert.False(car.TentObject.activeSelf);
        Assert.True(car.MetalkrishaObject.activeSelf);
        Assert.Same(car.Tex6, Tex(car.Body));
        Assert.Same(car.Tex5D, Tex(car.MetalkrishaObject));
    }

    [Fact]
    public void Maz500ShowsTheSavedRestPartAndBody()
    {
        // For Maz500 (suffix C11), rest 1 shows reshrest and switches from Light1 to Light2. Body
        // 2 shows Kuzov3, and colour 1 gives Tex2.
        PlayerPrefs.SetInt("rest", 1);
        PlayerPrefs.SetInt("KuzovC11", 2);
        PlayerPrefs.SetInt("ColorC11", 1);
        var car = Car<Maz500>(driven: false);
        car.Light1.SetActive(true);
        Engine.Frame();
        Assert.True(car.reshrest.activeSelf && car.Light2.activeSelf && car.Kuzov3.activeSelf);
        Assert.False(car.Light1.activeSelf || car.Kuzov1.activeSelf || car.Kuzov2.activeSelf);
        Assert.Same(car.Tex2, Tex(car.Body));
    }

    // ---- fuel ----

    [Fact]
    public void RunningEngineBurnsFuelShowsTheGaugeWarnsAndStopsWhenEmpty()
    {
        // Over 25 seconds of running the level drops by 1, from 10.3 to 9.3. The gauge prints the
        // whole part with two digits ("09"), the warning is on at that level, and the new value is
        // saved.
        PlayerPrefs.SetFloat("BenzinC5", 10.3f);
        var car = Car<Gaz69>();
        Engine.Run(25);
        Assert.Equal(9.3f, car.BenzinC5, 2);
        Assert.Equal("09", car.BenzText.text);
        Assert.True(car.BenzText.gameObject.activeSelf && car.WarningBenz.activeSelf);
        Assert.Equal(9.3f, PlayerPrefs.GetFloat("BenzinC5"), 2);

        // A level of 0.01 runs out within a second: the engine stops and the saved level is 0, not
        // a negative number.
        car.BenzinC5 = 0.01f;
        Engine.Run(1);
        Assert.False(car.carController.engineRunning);
        Assert.Equal(0f, PlayerPrefs.GetFloat("BenzinC5"));
    }

    [Fact]
    public void FuelBurnsOnlyWithTheEngineAndTheGaugeShowsOnlyWhileDriven()
    {
        PlayerPrefs.SetFloat("BenzinC5", 80);
        var car = Car<Gaz69>(driven: false);
        // With the engine off, nothing burns and the saved 80 is left as it is.
        Engine.Run(5);
        Assert.Equal(80f, PlayerPrefs.GetFloat("BenzinC5"));
        Assert.Equal("", car.BenzText.text);
        Assert.False(car.WarningBenz.activeSelf);

        car.carController.engineRunning = true;
        // The first running frame saves 60, the tank size Car sets, in place of the saved 80.
        Engine.Frame();
        Assert.Equal(60f, PlayerPrefs.GetFloat("BenzinC5"));
        Assert.False(car.WarningBenz.activeSelf);
        Engine.Run(25);
        Assert.Equal(59f, car.BenzinC5, 2);
        // The gauge text stays empty because canControl is still false. Fuel still burns, 1 unit
        // in 25 seconds.
        Assert.Equal("", car.BenzText.text);
    }

    [Fact]
    public void UazPatRunningLightFollowsTheEngine()
    {
        var car = Car<UazPat>();
        // The car is given fuel before the running light is checked against the engine state.
        car.BenzinC1 = 50;
        Engine.Frame();
        Assert.True(car.dho.activeSelf);
        car.carController.engineRunning = false;
        Engine.Frame();
        Assert.False(car.dho.activeSelf);
    }

    [Fact]
    public void Gaz69RunsBothWipersInTheRain()
    {
        var car = Car<Gaz69>();
        // Weather state 2 runs both wipers, and state 0 shows them stopped.
        GameObject.Find("Weather").GetComponent<Weather>().state = 2;
        Engine.Frame();
        Assert.True(car.DvorOn.activeSelf && car.DvorOn2.activeSelf);
        Assert.False(car.DvorOff.activeSelf);
        GameObject.Find("Weather").GetComponent<Weather>().state = 0;
        Engine.Frame();
        Assert.False(car.DvorOn.activeSelf || car.DvorOn2.activeSelf);
        Assert.True(car.DvorOff.activeSelf);

        // Left in the rain, both wipers stop.
        GameObject.Find("Weather").GetComponent<Weather>().state = 2;
        Engine.Frame();
        // Losing control while it is still raining also stops both wipers.
        car.carController.canControl = false;
        Engine.Frame();
        Assert.False(car.DvorOn.activeSelf || car.DvorOn2.activeSelf);
        Assert.True(car.DvorOff.activeSelf);
    }

    // ---- damage lamps and the free repair zone ----

    [Fact]
    public void DamageLightsTheLampsAndTheRepairZoneClearsIt()
    {
        // 2500 is above the highest lamp threshold, so all three lamps light on the first frame.
        PlayerPrefs.SetFloat("damagecarC5", 2500);
        var car = Car<Gaz69>();
        Engine.Frame();
        Assert.True(car.RemontTablo1.activeSelf && car.RemontTablo2.activeSelf && car.RemontTablo3.activeSelf);

        var zone = Make<RemontObject>("repair zone", tag: "Remont");
        // Torque is changed first so the repair can be seen putting it back to engineTorquestart.
        car.carController.engineTorque = 400;
        Engine.TriggerEnter(car.gameObject, zone.gameObject);
        Assert.True(zone.SoundRemont.activeSelf);
        // Staying in a zone tagged Remont zeroes the damage at once, while the lamps and the saved
        // value follow on the next frame.
        Engine.TriggerStay(car.gameObject, zone.gameObject);
        Assert.Equal(0f, car.carController.damageint);
        Assert.True(car.carController.repairNow);
        Assert.Equal(car.carController.engineTorquestart, car.carController.engineTorque);
        Engine.Frame();
        Assert.False(car.RemontTablo1.activeSelf || car.RemontTablo2.activeSelf || car.RemontTablo3.activeSelf);
        Assert.Equal(0f, PlayerPrefs.GetFloat("damagecarC5"));
        Engine.TriggerExit(car.gameObject, zone.gameObject);
        Assert.False(zone.SoundRemont.activeSelf);
    }

    [Fact]
    public void LampsStackByThresholdAndOnlyARemontZoneRepairs()
    {
        var car = Car<Gaz69>();
        Engine.Frame();
        // The lamps add up at 600, 1000 and 2000. For example, 999 lights one lamp and 1000 lights
        // the second.
        foreach (var (damage, lamps) in new[] { (599f, 0), (600f, 1), (999f, 1), (1000f, 2), (1999f, 2), (2000f, 3) })
        {
            car.carController.damageint = damage;
            Engine.Frame();
            Assert.Equal(lamps > 0, car.RemontTablo1.activeSelf);
            Assert.Equal(lamps > 1, car.RemontTablo2.activeSelf);
            Assert.Equal(lamps > 2, car.RemontTablo3.activeSelf);
        }
        // A stay in an untagged object leaves the damage at 2000 and starts no repair.
        Engine.TriggerStay(car.gameObject, new GameObject("puddle"));
        Assert.Equal(2000f, car.carController.damageint);
        Assert.False(car.carController.repairNow);
    }

    // ---- surface ----

    [Fact]
    public void SurfaceCapsSpeedAndDirtiesTheCar()
    {
        PlayerPrefs.SetInt("ColorC5", 1);
        var car = Car<Gaz69>();
        Engine.Frame();
        Assert.Equal(90f, car.carController.maxspeed);
        // The speed cap is 90 on clean ground, 60 on surface 1 and 30 on surface 2.
        car.carController.CoatingM = 1;
        Engine.Frame();
        Assert.Equal(60f, car.carController.maxspeed);
        // On dirt the body keeps its colour texture (Tex2 for colour 1) and the dirt goes into the
        // decal slot. The two wheel groups and the tuning part get their own dirt textures.
        Assert.Same(car.DirtT, Tex(car.Body, "_DecalTex"));
        Assert.Same(car.Tex2, Tex(car.Body));
        Assert.Same(car.WheelDirt, Tex(car.wheel1_3));
        Assert.Same(car.WheelDirt2, Tex(car.wheel3_4));
        Assert.Same(car.tundirt_dirt, Tex(car.tuningObject));
        car.carController.CoatingM = 2;
        Engine.Frame();
        Assert.Equal(30f, car.carController.maxspeed);
        Assert.Equal(2, car.Coating);
        // Back on clean ground the car shows its clean textures and no dirt decal.
        car.carController.CoatingM = 0;
        Engine.Frame();
        Assert.Equal(90f, car.carController.maxspeed);
        Assert.Null(Tex(car.Body, "_DecalTex"));
        Assert.Same(car.WheelClear, Tex(car.wheel1_3));
        Assert.Same(car.WheelClear2, Tex(car.wheel3_4));
        Assert.Same(car.tundirt_clear, Tex(car.tuningObject));
    }

    [Fact]
    public void OtherWheelsRunFasterOnDirt()
    {
        // With wheel set 2 the cap on surface 1 is 70 instead of the stock 60.
        PlayerPrefs.SetInt("WheelsC5", 2);
        var car = Car<Gaz69>();
        car.carController.CoatingM = 1;
        Engine.Frame();
        Assert.Equal(70f, car.carController.maxspeed);
    }

    [Fact]
    public void DirtTriggersDirtyTheWheelsAndWaterCleansThem()
    {
        var dirt = WithRenderers(Make<DirtWheels>());
        // With two_wheel on, a Dirt-tagged contact dirties wheel1 and wheel4.
        dirt.two_wheel = true;
        Engine.TriggerEnter(dirt.gameObject, new GameObject("mud") { tag = "Dirt" });
        Assert.Same(dirt.Dirt, Tex(dirt.wheel1));
        Assert.Same(dirt.Dirt, Tex(dirt.wheel4));
        dirt.two_wheel = false;
        // After a Water-tagged contact with two_wheel off, wheel2 shows Clear while wheel3 still
        // shows Dirt.
        Engine.TriggerEnter(dirt.gameObject, new GameObject("ford") { tag = "Water" });
        Assert.Same(dirt.Clear, Tex(dirt.wheel2));
        Assert.Same(dirt.Dirt, Tex(dirt.wheel3));

        var body = Make<DirtColor>();
        body.gameObject.AddComponent<MeshRenderer>();
        Engine.Frame();
        Assert.Null(body.GetComponent<Renderer>().material.mainTexture);
        // DirtInt 0 leaves no main texture, and 1 shows Color2.
        body.DirtInt = 1;
        Engine.Frame();
        Assert.Same(body.Color2, body.GetComponent<Renderer>().material.mainTexture);
    }

    [Fact]
    public void TractorsHaveTheirOwnCapsAndGears()
    {
        var mtz = Car<MTZ82>();
        mtz.carController.CoatingM = 1;
        Engine.Frame();
        // MTZ82 is capped at 40 on surface 1 and 30 on surface 2, and PonishOff leaves it 4 gears.
        Assert.Equal(40f, mtz.carController.maxspeed);
        Assert.Same(mtz.WheelDirt2, Tex(mtz.wheel1_4));
        mtz.carController.CoatingM = 2;
        Engine.Frame();
        Assert.Equal(30f, mtz.carController.maxspeed);
        mtz.PonishOff();
        Assert.Equal(4, mtz.carController.totalGears);

        var t150 = Car<T150>();
        t150.carController.CoatingM = 2;
        Engine.Frame();
        // T150 is capped at 20 on both surfaces. Its PonishOff sets 19000 maximum RPM and 5 gears.
        Assert.Equal(20f, t150.carController.maxspeed);
        t150.carController.CoatingM = 1;
        Engine.Frame();
        Assert.Equal(20f, t150.carController.maxspeed);
        Assert.Same(t150.WheelDirt, Tex(t150.wheel1_4));
        t150.PonishOff();
        Assert.Equal(19000f, t150.carController.maxEngineRPM);
        Assert.Equal(5, t150.carController.totalGears);
    }

    // ---- low range ----

    [Fact]
    public void LowRangeGearSetsTorqueRevsAndGears()
    {
        var car = Car<Kamaz>();
        // PonishOn uses the hight value (900) for both torque and maximum RPM, gives one gear and
        // resets the current gear from 3 to 0. PonishOff uses low (1500) for torque and sets 6000
        // RPM and 5 gears.
        car.hight = 900;
        car.low = 1500;
        car.carController.currentGear = 3;
        Engine.Frame();
        Assert.True(car.ponishB.activeSelf);
        car.PonishOn();
        Assert.Equal(900f, car.carController.engineTorque);
        Assert.Equal(900f, car.carController.maxEngineRPM);
        Assert.Equal(1, car.carController.totalGears);
        Assert.Equal(0, car.carController.currentGear);
        car.PonishOff();
        Assert.Equal(1500f, car.carController.engineTorque);
        Assert.Equal(6000f, car.carController.maxEngineRPM);
        Assert.Equal(5, car.carController.totalGears);
    }

    // ---- Maz500 loader, T-150 steering ----

    [Fact]
    public void Maz500LoaderSwapsItsPartsAfterThreeSeconds()
    {
        var car = Car<Maz500>();
        car.p1.SetActive(true);
        Engine.Frame();
        car.Onp();
        // Onp waits 3 seconds: at 2.9 nothing has changed, and by 3.1 p1 and p2 have swapped and
        // sostustmaz is 1.
        Engine.Run(2.9f);
        Assert.True(car.p1.activeSelf);
        Assert.Equal(0, car.sostustmaz);
        Engine.Run(0.2f);
        Assert.False(car.p1.activeSelf);
        Assert.True(car.p2.activeSelf);
        Assert.Equal(1, car.sostustmaz);

        // Offp swaps the parts back at once but leaves sostustmaz at 1, and only ustmaz0 sets it
        // back to 0.
        car.Offp();
        Assert.True(car.p1.activeSelf);
        Assert.False(car.p2.activeSelf);
        Assert.Equal(1, car.sostustmaz);
        car.ustmaz0();
        Assert.Equal(0, car.sostustmaz);
    }

    [Fact]
    public void T150SteersItsFrameAndWheels()
    {
        var t150 = Car<T150>();
        var wheel = Make<WheelT150K>();
        // The wheel and the pivot follow the second controller, CharCon, while the frame follows
        // the main carController.
        wheel.carController = t150.CharCon;
        wheel.wCollider.rpm = 1;
        var pivot = Make<povorot_pivott150>();
        pivot.carController = t150.CharCon;
        var frame = Make<SteerInputT150>();
        frame.carController = t150.carController;
        Engine.Frame();
        Assert.True(t150.CharCon.enabled);

        // A steerInput of 0.5 on CharCon gives a steer angle of -15 and moves the pivot box centre
        // to 0.5.
        t150.CharCon.steerInput = 0.5f;
        // Full right input turns the rear frame to 358 degrees. An input of 0.1 leaves it there,
        // and full left for 3 seconds brings it to 1 degree.
        t150.carController.steerInput = 1;
        Engine.Run(2);
        Assert.Equal(-15f, wheel.wCollider.steerAngle);
        Assert.Equal(12.12f, wheel.transform.localRotation.eulerAngles.x, 1);
        Assert.Equal(0.5f, pivot.box.center.x);
        Assert.Equal(358f, frame.zad.rotation.eulerAngles.y, 1);

        t150.carController.steerInput = 0.1f;
        Engine.Run(1);
        Assert.Equal(358f, frame.zad.rotation.eulerAngles.y, 1);
        t150.carController.steerInput = -1;
        Engine.Run(3);
        Assert.Equal(1f, frame.zad.rotation.eulerAngles.y, 1);
        // Stopping the engine switches the second controller off.
        t150.carController.engineRunning = false;
        Engine.Frame();
        Assert.False(t150.CharCon.enabled);
    }

    // ---- the service truck owns its station ----

    [Fact]
    public void DrivenServiceTruckOwnsItsStationAndLeavingClearsIt()
    {
        var kamaz = Car<Kamaz>();
        kamaz.benzskript = kamaz.fill3.gameObject;
        // The Zil131 carries a tanker of its own.
        kamaz.fill3.car18.fill1 = new GameObject("Zil131 tanker").AddComponent<Fill3>();
        kamaz.fill3.max_t = 4000;
        kamaz.fill3.textmesh = Make<TextMesh>("tanker stock");
        Engine.Frame();
        Assert.True(kamaz.fill3.gameObject.activeSelf);
        // Because the Kamaz is driven, its station is switched on and marked as belonging to this
        // car.
        Assert.True(kamaz.fill3.thiscar);

        var gaz69 = kamaz.fill3.car3;
        gaz69.gameObject.tag = "Car3";
        gaz69.bak = 60;
        // A Gaz69 tagged Car3 entering the station shows Button3.
        Engine.TriggerEnter(gaz69.gameObject, kamaz.fill3.gameObject);
        Assert.True(kamaz.fill3.Button3.activeSelf);

        // Once the truck is no longer driven, the station hides, drops its ownership and buttons,
        // and resets zalit to 0.
        kamaz.carController.canControl = false;
        Engine.Frame();
        Assert.False(kamaz.fill3.gameObject.activeSelf || kamaz.fill3.thiscar);
        Assert.False(kamaz.fill3.Button3.activeSelf || kamaz.fill3.textz.activeSelf);
        Assert.Equal(0f, kamaz.fill3.zalit);
    }

    // ---- water, barrier, small parts ----

    [Fact]
    public void WaterDamagesTheCarUnlessItHasTheSnorkel()
    {
        var car = Car<Gaz69>();
        var intake = car.wateruron.AddComponent<WaterUron>();
        intake.carController = car.carController;
        car.wateruron.SetActive(true);
        var river = new GameObject("river") { tag = "Water" };
        Engine.Frame();
        // A Water-tagged contact at the intake adds 2000 damage, which lights the third lamp and
        // is saved.
        Engine.TriggerEnter(car.wateruron, river);
        Assert.Equal(2000f, car.carController.damageint);
        Engine.Frame();
        Assert.True(car.RemontTablo3.activeSelf);
        Assert.Equal(2000f, PlayerPrefs.GetFloat("damagecarC5"));

        // Tuning 1 is saved and the scene restarted, so the new car starts with it. The same water
        // contact then leaves the damage at 0.
        PlayerPrefs.SetInt("TuningC5", 1);
        PlayerPrefs.SetFloat("damagecarC5", 0);
        Engine.Restart();
        var tuned = Car<Gaz69>();
        var tunedIntake = tuned.wateruron.AddComponent<WaterUron>();
        tunedIntake.carController = tuned.carController;
        tuned.wateruron.SetActive(true);
        Engine.Frame();
        Engine.TriggerEnter(tuned.wateruron, new GameObject("river") { tag = "Water" });
        Assert.Equal(0f, tuned.carController.damageint);
    }

    [Fact]
    public void BarrierFallsWhenHitAndGoesFiveSecondsLater()
    {
        var barrier = Make<DorZ>("barrier");
        barrier.Object.isKinematic = true;
        barrier.dis = barrier.gameObject;
        Engine.Run(6);
        // UnityEngine.Object converts to false once destroyed, so these checks show whether the
        // barrier still exists: it stays through 6 idle seconds and is gone about 5 seconds after
        // the hit.
        Assert.True(barrier.gameObject);
        Engine.TriggerEnter(new GameObject("truck"), barrier.gameObject);
        Assert.False(barrier.Object.isKinematic);
        Engine.Run(4.9f);
        Assert.True(barrier.gameObject);
        Engine.Run(0.2f);
        Assert.False(barrier.gameObject);
    }

    [Fact]
    public void SmallPartsSpinSoundOpenAndBrake()
    {
        var wheel = Make<WheelRotation>();
        wheel.wCollider.rpm = 60;
        Engine.Frame();
        // 60 rpm is 360 degrees a second, and 7.2 degrees matches a 0.02 second frame.
        Assert.Equal(7.2f, wheel.transform.localRotation.eulerAngles.x, 2);

        var brake = Make<Air_brake>();
        // Disabling the brake component starts its sound.
        brake.enabled = false;
        Assert.True(brake.AirbrakeSound.isPlaying);

        var engine = new GameObject("engine sound");
        // The body moves at speed 5 (3 and 4 on two axes), which gives a pitch of 2.6.
        engine.AddComponent<Rigidbody>().velocity = new Vector3(3, 0, 4);
        engine.AddComponent<HingeJoint>();
        engine.AddComponent<AudioSource>();
        engine.AddComponent<audiocar>();
        Engine.Frame();
        Assert.Equal(2.6f, engine.GetComponent<AudioSource>().pitch, 3);

        var doorway = Make<DoorScript>();
        doorway.gameObject.AddComponent<AudioSource>();
        var animator = doorway.door.AddComponent<Animator>();
        Engine.Frame();
        // Closing a door that was never opened sets no Close flag and plays nothing. After
        // OpenDoor, the next close sets Close.
        doorway.CloseDoor();
        Assert.False(animator.GetBool("Close") || doorway.GetComponent<AudioSource>().isPlaying);
        doorway.OpenDoor();
        Assert.True(animator.GetBool("Open"));
        Assert.Same(doorway.OC, doorway.GetComponent<AudioSource>().clip);
        doorway.CloseDoor();
        Assert.True(animator.GetBool("Close"));

        var handbrake = Make<Handbrake>();
        handbrake.B_On();
        Assert.Equal(1f, handbrake.input);
        handbrake.B_Off();
        Assert.Equal(0f, handbrake.input);
    }
}

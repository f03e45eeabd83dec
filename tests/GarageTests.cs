/*
 * Drives the garage, shop, spawn and trailer components through the Scene harness and checks the
 * prefs and object states they leave behind. Preview and car scripts are driven by SendMessage
 * with button method names. Their results are read back through PlayerPrefs keys and the textures
 * on their materials. Engine.Restart and Engine.NewScene start again, so a saved choice is read by
 * a script built afterwards. Purchases go through the obscured "valuta" balance and the
 * UnityPurchasing.TestPays switch, and Photon spawning is checked by finding RCCCarControllerV2
 * instances. TrailerTests hitches trailers with Hitch and reads the status codes that the delivery
 * jobs check.
 */
using System.Linq;
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

/// <summary>Garage preview, garage entry, tuning purchases, the store, Photon spawn.</summary>
public class GarageTests : Scene
{
    /// <summary>
    /// Reads the main texture of the object's Renderer material. The preview tests compare it by
    /// reference with the Tex fields to see which colour was applied.
    /// </summary>
    static Texture MainTex(GameObject go) => go.GetComponent<Renderer>().material.mainTexture;
    static GameObject Car(string tag) => new GameObject(tag) { tag = tag };

    // ---- garage preview ----

    [Fact]
    public void GaragePreviewShowsTheChoiceAndTheCarKeepsIt()
    {
        // Col3, Wheel2, Tuning1 and Krisha1 are method names called through SendMessage. After a
        // frame, Wheel2 shows wheels3 and Col3 puts Tex4 on the body. The four are saved as 3, 2,
        // 1, 1 under ColorC8, WheelsC8, TuningC8 and krisha.
        var preview = WithRenderers(Make<CarT1>());
        Engine.Frame();
        foreach (var button in new[] { "Col3", "Wheel2", "Tuning1", "Krisha1" }) preview.SendMessage(button);
        Engine.Frame();
        Assert.True(preview.wheels3.activeSelf && preview.tuningObject.activeSelf && preview.MetalkrishaObject.activeSelf);
        Assert.False(preview.wheels1.activeSelf || preview.TentObject.activeSelf);
        Assert.Same(preview.Tex4, MainTex(preview.Body));
        Assert.Equal(new[] { 3, 2, 1, 1 }, new[] { "ColorC8", "WheelsC8", "TuningC8", "krisha" }.Select(PlayerPrefs.GetInt));

        // After Restart, a Uaz469 tagged Car1 reads those keys. It shows wheel3 and wheel3_4,
        // turns off the tent even though it was switched on before the frame, uses Tex4 on the
        // body and Tex4D on the roof, and logs no errors.
        Engine.Restart();
        var car = WithRenderers(Make<Uaz469>("Uaz469", "Car1"));
        car.TentObject.SetActive(true);
        Engine.Frame();
        Assert.True(car.wheel3.activeSelf && car.wheel3_4.activeSelf && car.tuningObject.activeSelf && car.MetalkrishaObject.activeSelf);
        Assert.False(car.wheel1.activeSelf || car.wheel2.activeSelf || car.TentObject.activeSelf);
        Assert.Same(car.Tex4, MainTex(car.Body));
        Assert.Same(car.Tex4D, MainTex(car.MetalkrishaObject));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void PreviewOpensOnTheSavedChoiceAndTakesItBack()
    {
        // Saved colour 7 opens on body Tex8 with roof Tex7D, and saved wheels 1 opens on wheels2.
        PlayerPrefs.SetInt("ColorC8", 7); PlayerPrefs.SetInt("krisha", 1); PlayerPrefs.SetInt("TuningC8", 1); PlayerPrefs.SetInt("WheelsC8", 1);
        var preview = WithRenderers(Make<CarT1>());
        Engine.Frame();
        Assert.True(preview.MetalkrishaObject.activeSelf && preview.tuningObject.activeSelf && preview.wheels2.activeSelf);
        Assert.Same(preview.Tex8, MainTex(preview.Body));
        Assert.Same(preview.Tex7D, MainTex(preview.MetalkrishaObject));

        // The 0 buttons return to the tent, wheels1 and Tex1, and save 0 under all four keys.
        foreach (var button in new[] { "Col0", "Wheel0", "Tuning0", "Krisha0" }) preview.SendMessage(button);
        Engine.Frame();
        Assert.True(preview.TentObject.activeSelf && preview.wheels1.activeSelf);
        Assert.False(preview.MetalkrishaObject.activeSelf || preview.tuningObject.activeSelf || preview.wheels2.activeSelf);
        Assert.Same(preview.Tex1, MainTex(preview.Body));
        Assert.Equal(new[] { 0, 0, 0, 0 }, new[] { "ColorC8", "WheelsC8", "TuningC8", "krisha" }.Select(PlayerPrefs.GetInt));
    }

    [Fact]
    public void BodyAndRestChoicesSwapThePreviewBodies()
    {
        // CarT15 and CarT8 both start on Kuzov1. KuzovB3 switches the first to Kuzov3 and saves 2
        // in KuzovC11. KuzovB2 switches the second to Kuzov2 and saves 1 in KuzovC7. Rest1 shows
        // reshrest and saves rest as 1. Col1 gives Tex2, and Col6 gives Tex7 with Kuzov1 on Tex77.
        var maz = WithRenderers(Make<CarT15>());
        var uaz = WithRenderers(Make<CarT8>());
        Engine.Frame();
        Assert.True(maz.Kuzov1.activeSelf && uaz.Kuzov1.activeSelf);
        foreach (var button in new[] { "KuzovB3", "Rest1", "Col1" }) maz.SendMessage(button);
        foreach (var button in new[] { "KuzovB2", "Col6" }) uaz.SendMessage(button);
        Engine.Frame();
        Assert.True(maz.Kuzov3.activeSelf && maz.reshrest.activeSelf && uaz.Kuzov2.activeSelf);
        Assert.False(maz.Kuzov1.activeSelf || maz.Kuzov2.activeSelf || uaz.Kuzov1.activeSelf);
        Assert.Same(maz.Tex2, MainTex(maz.Body));
        Assert.Same(uaz.Tex7, MainTex(uaz.Body));
        Assert.Same(uaz.Tex77, MainTex(uaz.Kuzov1));
        Assert.Equal(new[] { 2, 1, 1, 1, 6 }, new[] { "KuzovC11", "rest", "ColorC11", "KuzovC7", "ColorC7" }.Select(PlayerPrefs.GetInt));
    }

    // ---- garage entry ----

    [Fact]
    public void DrivingIntoTheGarageOpensItAndTheGarageShowsThatCar()
    {
        // Car3 entering Garage1 saves 3 under cargarage, the number after Car in its tag, and
        // opens the garage window. In a new scene, SpawnCarPanel reads that key and shows car3 and
        // panelcar3 but not car1 or car20.
        var garage = Make<Garage1>();
        Engine.Frame();
        Engine.TriggerEnter(garage.gameObject, Car("Car3"));
        Assert.Equal(3, PlayerPrefs.GetInt("cargarage"));
        Assert.True(garage.OknoGarage1.activeSelf);

        Engine.NewScene();
        var spawn = Make<SpawnCarPanel>();
        Engine.Frame();
        Assert.True(spawn.car3.activeSelf && spawn.panelcar3.activeSelf);
        Assert.False(spawn.car1.activeSelf || spawn.panelcar1.activeSelf || spawn.car20.activeSelf);
    }

    [Fact]
    public void EachGarageTakesOnlyItsOwnCars()
    {
        // Garage1 ignores Car14 and leaves cargarage unset. Garage2 ignores Car20 but takes Car14
        // and saves 14. SpawnCarPanel2 maps 14 to car6, while SpawnCarPanel shows none of those
        // slots.
        var garage1 = Make<Garage1>();
        var garage2 = Make<Garage2>();
        Engine.Frame();
        Engine.TriggerEnter(garage1.gameObject, Car("Car14"));
        Assert.False(garage1.OknoGarage1.activeSelf);
        Assert.False(PlayerPrefs.HasKey("cargarage"));
        Engine.TriggerEnter(garage2.gameObject, Car("Car20"));
        Assert.False(garage2.OknoGarage2.activeSelf);

        Engine.TriggerEnter(garage2.gameObject, Car("Car14"));
        Assert.True(garage2.OknoGarage2.activeSelf);
        Assert.Equal(14, PlayerPrefs.GetInt("cargarage"));
        Engine.NewScene();
        var spawn2 = Make<SpawnCarPanel2>();
        var spawn1 = Make<SpawnCarPanel>();
        Engine.Frame();
        Assert.True(spawn2.car6.activeSelf && spawn2.panelcar6.activeSelf);
        Assert.False(spawn2.car5.activeSelf || spawn2.car7.activeSelf);
        Assert.False(spawn1.car6.activeSelf || spawn1.car7.activeSelf || spawn1.panelcar6.activeSelf);
    }

    // ---- tuning purchases ----

    [Fact]
    public void BuyingTuningTakesTheMoneyAndHidesTheBuyButton()
    {
        // With 20000, BuyTuning opens the confirmation panel1. tun1 charges 15000, leaving 5000,
        // and saves baycar1_1 as 1. It also swaps buytun1 for ust1 and prints the balance padded
        // to seven digits.
        ObscuredPrefs.SetInt("valuta", 20000);
        var bank = Make<GlobalRS>();
        var check = Make<proverkapc>();
        bank.buytun1.SetActive(true);
        Engine.Frame();
        check.SendMessage("BuyTuning");
        Assert.True(check.panel1.activeSelf);
        Assert.False(check.panelError.activeSelf);
        bank.SendMessage("tun1");
        Engine.Frame();
        Assert.Equal(5000, ObscuredPrefs.GetInt("valuta"));
        Assert.Equal(1, ObscuredPrefs.GetInt("baycar1_1"));
        Assert.False(bank.buytun1.activeSelf);
        Assert.True(bank.ust1.activeSelf);
        Assert.Equal("0005000", bank.valutatext.text);
    }

    [Fact]
    public void EachCheckOpensConfirmOrErrorByItsPriceAndBalance()
    {
        var bank = Make<GlobalRS>();
        var bank2 = Make<GlobalRSGarage2>();
        var check = Make<proverkapc>();
        Engine.Frame();
        // Resets both panels, sets the balance field of each bank directly, sends the button and
        // reports which panel came up.
        string Press(string button, int balance, int balance2)
        {
            check.panel1.SetActive(false); check.panelError.SetActive(false);
            bank.valuta = balance; bank2.valuta = balance2;
            check.SendMessage(button);
            return (check.panel1.activeSelf ? "ok" : "") + (check.panelError.activeSelf ? "error" : "");
        }
        // Each pair checks an exact price against one below it. The other bank is set to 99999 or
        // 0, to show which balance a button reads. On needs 5000, On2 10000, and BuyWheel and
        // BuyTuning 15000 from GlobalRS. UstKuzov and PokraskaGruz need 5000 from GlobalRSGarage2.
        Assert.Equal("ok", Press("On", 5000, 0));
        Assert.Equal("error", Press("On", 4999, 99999));
        Assert.Equal("ok", Press("On2", 10000, 0));
        Assert.Equal("error", Press("On2", 9999, 99999));
        Assert.Equal("ok", Press("BuyWheel", 15000, 0));
        Assert.Equal("error", Press("BuyTuning", 14999, 99999));
        Assert.Equal("ok", Press("UstKuzov", 0, 5000));
        Assert.Equal("error", Press("UstKuzov", 99999, 4999));
        Assert.Equal("ok", Press("PokraskaGruz", 0, 5000));
        Assert.Equal("error", Press("PokraskaGruz", 99999, 4999));
    }

    [Fact]
    public void PaymentsAndBonusAreSavedAndBoughtFlagsComeBackAtStart()
    {
        ObscuredPrefs.SetInt("valuta", 30000);
        var bank = Make<GlobalRS>();
        var bank2 = Make<GlobalRSGarage2>();
        bank.Bwheel20_1.SetActive(true); bank.Bwheel20_2.SetActive(true);
        Engine.Frame();
        // Returns the saved balance after each button, so the asserts read as running totals.
        // pribavitvalutu adds 5000, pokraska1 costs 5000, pokraska2 10000, SmenaKuzov 10000, and
        // wheel20_2 15000, down to -5000.
        int Pay(MonoBehaviour on, string button) { on.SendMessage(button); return ObscuredPrefs.GetInt("valuta"); }
        Assert.Equal(35000, Pay(bank, "pribavitvalutu"));
        Assert.Equal(30000, Pay(bank, "pokraska1"));
        Assert.Equal(20000, Pay(bank, "pokraska2"));
        Assert.Equal(10000, Pay(bank, "SmenaKuzov"));
        Assert.Equal(-5000, Pay(bank, "wheel20_2"));
        // GlobalRSGarage2 keeps the 30000 it read at the first frame, so its pribavitvalutu gives
        // 35000 regardless of the -5000 the first bank saved. SmenaKuzov and pokraska1 then cost
        // 5000 each there, ending at 25000.
        Assert.Equal(35000, Pay(bank2, "pribavitvalutu"));
        Assert.Equal(30000, Pay(bank2, "SmenaKuzov"));
        Assert.Equal(25000, Pay(bank2, "pokraska1"));
        Engine.Frame();
        Assert.Equal("0025000", bank2.valutatext.text);
        // Only the bought wheel button is hidden; Bwheel20_1 stays on.
        Assert.False(bank.Bwheel20_2.activeSelf);
        Assert.True(bank.Bwheel20_1.activeSelf);

        // After Restart, a new GlobalRS hides Bwheel20_2 again from the saved state and leaves
        // unbought items on. It shows the 25000 that the second bank saved last.
        Engine.Restart();
        bank = Make<GlobalRS>();
        bank.Bwheel20_1.SetActive(true); bank.Bwheel20_2.SetActive(true); bank.buytun20.SetActive(true);
        Engine.Frame();
        Assert.False(bank.Bwheel20_2.activeSelf);
        Assert.True(bank.Bwheel20_1.activeSelf && bank.buytun20.activeSelf);
        Assert.Equal("0025000", bank.valutatext.text);
    }

    // ---- the store ----

    [Fact]
    public void StoreGrantsACarOnlyWhenPaid()
    {
        // Without TestPays, BuyCar3 logs OnPurchaseFailed and car3 stays 0. With TestPays, car3
        // becomes 1 and car4 is untouched.
        var store = Make<Purchaser>();
        Engine.Frame();
        store.SendMessage("BuyCar3");
        Assert.Equal(0, ObscuredPrefs.GetInt("car3"));
        Assert.Contains(Engine.Log, l => l.StartsWith("OnPurchaseFailed"));

        UnityPurchasing.TestPays = true;
        store.SendMessage("BuyCar3");
        Assert.Equal(1, ObscuredPrefs.GetInt("car3"));
        Assert.Equal(0, ObscuredPrefs.GetInt("car4"));
    }

    [Fact]
    public void OtherProductsRestoreAndAnUnreadyStoreGrantNoCar()
    {
        // BuyCar1 before the first frame logs the not-initialized failure, so the store needs a
        // frame to set itself up. The three product buttons each log a passed ProcessPurchase.
        // RestorePurchases logs that restoring is not supported, and none of car1 to car11 is
        // granted.
        UnityPurchasing.TestPays = true;
        var store = Make<Purchaser>();
        store.SendMessage("BuyCar1");
        Assert.Contains("BuyProductID FAIL. Not initialized.", Engine.Log);
        Engine.Frame();
        foreach (var button in new[] { "BuyConsumable", "BuyNonConsumable", "BuySubscription", "RestorePurchases" }) store.SendMessage(button);
        Assert.Equal(3, Engine.Log.Count(l => l.StartsWith("ProcessPurchase: PASS")));
        Assert.Contains(Engine.Log, l => l.StartsWith("RestorePurchases FAIL. Not supported"));
        Assert.All(Enumerable.Range(1, 11), n => Assert.Equal(0, ObscuredPrefs.GetInt("car" + n)));
    }

    // ---- Photon spawn ----

    static RCCCarControllerV2 Vehicle(string name, Vector3 at, bool driven)
    {
        // canControl marks the driven vehicle. The spawn tests find it as the single controller
        // with canControl set.
        var car = new GameObject(name).AddComponent<RCCCarControllerV2>();
        car.transform.position = at;
        car.canControl = driven;
        return car;
    }

    [Fact]
    public void SpawnPutsTheChosenVehicleWhereTheDrivenCarStood()
    {
        // SelectVehicle(1) and Spawn replace the driven car. Assert.False checks that it was
        // destroyed, through Unity's bool conversion for destroyed objects. A Kamaz clone stands
        // where it was, one unit higher: (10,0,5) → (10,1,5).
        var demo = Make<RCC_PhotonDemo>();
        demo.selectableVehicles = new[] { Vehicle("Uaz", new Vector3(0, -50, 0), false), Vehicle("Kamaz", new Vector3(0, -60, 0), false) };
        var driven = Vehicle("Driven", new Vector3(10, 0, 5), true);
        Engine.Frame();
        demo.SelectVehicle(1);
        demo.Spawn();
        Engine.Frame();
        Assert.False(driven);
        var spawned = Object.FindObjectsOfType<RCCCarControllerV2>().Single(c => c.canControl);
        Assert.Equal("Kamaz(Clone)", spawned.name);
        Assert.Equal(new Vector3(10, 1, 5), spawned.transform.position);

        // A second spawn replaces that clone in turn, leaving three controllers: the two templates
        // and the Uaz clone.
        demo.SelectVehicle(0);
        demo.Spawn();
        Engine.Frame();
        Assert.False(spawned);
        Assert.Equal("Uaz(Clone)", Object.FindObjectsOfType<RCCCarControllerV2>().Single(c => c.canControl).name);
        Assert.Equal(3, Object.FindObjectsOfType<RCCCarControllerV2>().Length);
    }

    [Fact]
    public void WithoutADrivenCarSpawnUsesTheCameraAndMenuButtonsWork()
    {
        // With no driven car, spawning uses the camera position plus one on y, (3,4,5) → (3,5,5).
        // SelectBehavior stores the index, RestartScene requests level 0, and Quit sets the quit
        // request.
        var demo = Make<RCC_PhotonDemo>();
        demo.selectableVehicles = new[] { Vehicle("Uaz", new Vector3(0, -50, 0), false) };
        var camera = new GameObject("Camera").AddComponent<RCCCarCamera>();
        camera.transform.position = new Vector3(3, 4, 5);
        demo.Spawn();
        Assert.Equal(new Vector3(3, 5, 5), Object.FindObjectsOfType<RCCCarControllerV2>().Single(c => c.canControl).transform.position);
        demo.SelectBehavior(2);
        Assert.Equal(2, demo.selectedBehaviorIndex);
        demo.RestartScene();
        Assert.Equal(0, Engine.LevelRequested);
        demo.Quit();
        Assert.True(Engine.QuitRequested);
    }

    [Fact]
    public void MasterClientMakesTheSixBoxes()
    {
        // The box placed below the scene is cloned. OnJoinedRoom makes six clones, two of them at
        // (-4.5, 5.5, 0) and (4.5, 3.5, 0).
        var box = new GameObject("Physics Box").AddComponent<Rigidbody>();
        box.transform.position = new Vector3(0, -100, 0);
        var room = Make<Demo2DJumpAndRun>();
        room.SendMessage("OnJoinedRoom");
        var boxes = Object.FindObjectsOfType<Rigidbody>().Where(b => b.name == "Physics Box(Clone)").Select(b => b.transform.position).ToList();
        Assert.Equal(6, boxes.Count);
        Assert.Contains(new Vector3(-4.5f, 5.5f, 0), boxes);
        Assert.Contains(new Vector3(4.5f, 3.5f, 0), boxes);
    }
}

/// <summary>Hitching trailers, stakes, joint breaks, slot helpers.</summary>
public class TrailerTests : Scene
{
    [Fact]
    public void DrivenTruckHitchesTheTrailerAndNoFreesIt()
    {
        // carController starts null, and the first frame must still log no errors. While
        // unhitched, the trailer body and rear are kinematic, physics is off and the wheel mesh
        // sits at (0,-0.1,0).
        var trailer = Trailer<TrailerZIL>();
        trailer.carController = null;  // empty in the scene until a truck hitches
        var rear = trailer.zadpricep.GetComponent<Rigidbody>();
        var body = trailer.GetComponent<Rigidbody>();
        var wheel = new GameObject("Wheel").AddComponent<WheelCollider>();
        trailer.wheelColliders = new[] { wheel };
        trailer.wheelTransforms = new[] { new GameObject("WheelMesh").transform };
        Engine.Frame();
        Assert.Empty(Engine.Errors);
        Assert.Equal(new Vector3(0, -0.1f, 0), trailer.wheelTransforms[0].position);
        Assert.True(body.isKinematic && rear.isKinematic && !trailer.physics.activeSelf);

        // The matching truck's canControl must be set before Hitch. Truck3 then writes status 3
        // and joins characterJoint to Truckmodel3 with zMotion locked. The truck's gasInput 0.7 is
        // passed on as the wheel's motorTorque.
        trailer.TruckmodelCC3.canControl = true;
        trailer.TruckmodelCC3.gasInput = 0.7f;
        Hitch(trailer, "Truck3");
        Engine.Frame();
        Assert.Empty(Engine.Errors);
        Assert.Equal(0.7f, wheel.motorTorque);
        Assert.Equal(new Vector3(0, -0.1f, 0), trailer.wheelTransforms[0].position);
        Assert.Equal(3, trailer.trailerzilstatus);
        Assert.Same(trailer.Truckmodel3, trailer.characterJoint.connectedBody);
        Assert.Equal(ConfigurableJointMotion.Locked, trailer.characterJoint.zMotion);
        Assert.True(trailer.physics.activeSelf && trailer.buttTruck.activeSelf);
        Assert.False(body.isKinematic || rear.isKinematic || trailer.icon.activeSelf);

        // When the truck is no longer driven, the trailer goes kinematic and shows its icon but
        // keeps status 3. Driving again turns physics back on.
        trailer.TruckmodelCC3.canControl = false;
        Engine.Frame();
        Assert.True(body.isKinematic && rear.isKinematic && trailer.icon.activeSelf);
        Assert.Equal(3, trailer.trailerzilstatus);
        trailer.TruckmodelCC3.canControl = true;
        Engine.Frame();
        Assert.True(trailer.physics.activeSelf);

        // No unhooks the trailer: the joint loses its connected body, the status goes to 0, and
        // the unhitched state returns.
        trailer.SendMessage("No");
        Engine.Frame();
        Assert.Null(trailer.characterJoint.connectedBody);
        Assert.Equal(0, trailer.trailerzilstatus);
        Assert.True(body.isKinematic && rear.isKinematic && trailer.icon.activeSelf);
        Assert.False(trailer.physics.activeSelf || trailer.buttTruck.activeSelf);
    }

    [Fact]
    public void OnlyADrivenTruckWithTheRightTagHitches()
    {
        var trailer = Trailer<TrailerZIL>();
        Engine.Frame();
        // Truck1, Truck2 and Truck5 are all refused while only TruckmodelCC8 is driven. Truck8
        // then hitches at once, without a frame, and writes 8.
        Hitch(trailer, "Truck1");
        trailer.TruckmodelCC8.canControl = true;
        Hitch(trailer, "Truck2");
        Hitch(trailer, "Truck5");
        Engine.Frame();
        Assert.Equal(0, trailer.trailerzilstatus);
        Assert.Null(trailer.characterJoint.connectedBody);
        Assert.False(trailer.physics.activeSelf);
        Hitch(trailer, "Truck8");
        Assert.Same(trailer.Truckmodel8, trailer.characterJoint.connectedBody);
        Assert.Equal(8, trailer.trailerzilstatus);
    }

    [Fact]
    public void EachTrailerSetsTheCodeTheDeliveryJobsRead()
    {
        // Rebuilds a fresh trailer of type T after Reset and clears carController by reflection.
        // It checks that the first frame logs no errors, runs drive, hitches with the tag, asserts
        // physics came on after a frame and returns the status code.
        int Code<T>(string tag, System.Action<T> drive, System.Func<T, int> code) where T : MonoBehaviour
        {
            Engine.Reset();
            var trailer = Trailer<T>();
            typeof(T).GetField("carController").SetValue(trailer, null);
            Engine.Frame();
            Assert.Empty(Engine.Errors);
            drive(trailer);
            Hitch(trailer, tag);
            Engine.Frame();
            Assert.True(((GameObject)typeof(T).GetField("physics").GetValue(trailer)).activeSelf);
            return code(trailer);
        }
        // These are the codes the delivery jobs test for. TrailerKamaz gives 2 with Truck5 and 4
        // with Truck7, and TrailerCisterna gives 2 and 5. TrailerPolupricep gives 1 with
        // TruckZil130, where opora must also be hidden or -1 comes back, and 2 with Maz500.
        // RCCTractorTrailer gives 8 for Tractor1, and 9, 5 or 10 for Tractor2 with trailerint 1, 2
        // or 3.
        Assert.Equal(2, Code<TrailerKamaz>("Truck5", t => t.TruckmodelCC2.canControl = true, t => t.trailerkamazstatus));
        Assert.Equal(4, Code<TrailerKamaz>("Truck7", t => t.TruckmodelCC4.canControl = true, t => t.trailerkamazstatus));
        Assert.Equal(2, Code<TrailerCisterna>("Truck2", t => t.TruckmodelCC1.canControl = true, t => t.trailerzilstatus));
        Assert.Equal(5, Code<TrailerCisterna>("Truck5", t => t.TruckmodelCC2.canControl = true, t => t.trailerzilstatus));
        Assert.Equal(1, Code<TrailerPolupricep>("TruckZil130", t => { t.opora.SetActive(true); t.TruckmodelCC1.canControl = true; }, t => t.opora.activeSelf ? -1 : t.trailerzilstatus));
        Assert.Equal(2, Code<TrailerPolupricep>("Maz500", t => t.TruckmodelCC2.canControl = true, t => t.trailerzilstatus));
        Assert.Equal(8, Code<RCCTractorTrailer>("Tractor1", t => { t.tractor1 = true; t.trailerint = 1; t.TruckmodelCC1.canControl = true; }, t => t.trailerzilstatus));
        Assert.Equal(9, Code<RCCTractorTrailer>("Tractor2", t => { t.trailerint = 1; t.TruckmodelCC2.canControl = true; }, t => t.trailerzilstatus));
        Assert.Equal(5, Code<RCCTractorTrailer>("Tractor2", t => { t.trailerint = 2; t.TruckmodelCC2.canControl = true; }, t => t.trailerzilstatus));
        Assert.Equal(10, Code<RCCTractorTrailer>("Tractor2", t => { t.trailerint = 3; t.TruckmodelCC2.canControl = true; }, t => t.trailerzilstatus));
    }

    [Fact]
    public void TractorOneHitchesOnlyTrailersMadeForIt()
    {
        // Tractor1 is refused until tractor1 is set, even with trailerint 1 and a driven
        // TruckmodelCC1. Once hitched, the rear body is not kinematic. No frees it at once,
        // without a frame, hiding buttTractor1 and zeroing the status.
        var trailer = Trailer<RCCTractorTrailer>();
        trailer.trailerint = 1;
        trailer.TruckmodelCC1.canControl = true;
        Engine.Frame();
        Hitch(trailer, "Tractor1");
        Engine.Frame();
        Assert.Null(trailer.characterJoint.connectedBody);
        Assert.Equal(0, trailer.trailerzilstatus);
        trailer.tractor1 = true;
        Hitch(trailer, "Tractor1");
        Engine.Frame();
        Assert.False(trailer.zadpricep.GetComponent<Rigidbody>().isKinematic);
        trailer.SendMessage("No");
        Assert.True(trailer.zadpricep.GetComponent<Rigidbody>().isKinematic);
        Assert.False(trailer.buttTractor1.activeSelf);
        Assert.Equal(0, trailer.trailerzilstatus);
    }

    // ---- stakes, joint breaks, slot helpers ----

    [Fact]
    public void StakesSwingFreeWhileLogsAreLoaded()
    {
        // The stake joints keep useLimits while bravna is off. While bravna is on, they swing free
        // with interpolation on the stake body, and turning it off again restores the limits.
        var stakes = Make<stoyka>();
        Engine.Frame();
        Assert.True(stakes.stoykaob.useLimits && stakes.stoykaob2.useLimits);
        stakes.bravna.SetActive(true);
        Engine.Frame();
        Assert.False(stakes.stoykaob.useLimits || stakes.stoykaob2.useLimits);
        Assert.Equal(RigidbodyInterpolation.Interpolate, stakes.stoykaob.GetComponent<Rigidbody>().interpolation);
        stakes.bravna.SetActive(false);
        Engine.Frame();
        Assert.True(stakes.stoykaob.useLimits && stakes.stoykaob2.useLimits);
    }

    [Fact]
    public void BrokenJointIsLogged()
    {
        // OnJointBreak is sent with the force as a float and is logged with that value.
        var breaker = Make<JointBreaker>();
        breaker.SendMessage("OnJointBreak", 1500f);
        Assert.Contains("A joint has just been broken!, force: 1500", Engine.Log);
    }

    [Fact]
    public void SlotHelpersTrackWhatIsInsideAndSwapTheButtons()
    {
        // Both CentrPricepSost instances count a Centr2-tagged marker as 1 and drop back to 0 on
        // exit, and a Car15 tag is ignored. The instance with maz500 set and MestoPricep swap
        // brospusk for berror while the marker is inside, and back again on exit. The plain
        // instance shows no berror.
        var centre = Make<CentrPricepSost>();
        var plain = Make<CentrPricepSost>("Plain");
        var place = Make<MestoPricep>();
        centre.maz500 = true;
        centre.brospusk.SetActive(true);
        var marker = new GameObject("Centr2") { tag = "Centr2" };
        Engine.TriggerEnter(centre.gameObject, new GameObject("Car15") { tag = "Car15" });
        Assert.Equal(0, centre.centrpricepsost);
        Engine.TriggerEnter(centre.gameObject, marker);
        Engine.TriggerEnter(plain.gameObject, marker);
        Engine.TriggerEnter(place.gameObject, marker);
        Assert.Equal(1, centre.centrpricepsost);
        Assert.Equal(1, plain.centrpricepsost);
        Assert.Equal(1, place.errormesto);
        Assert.True(centre.berror.activeSelf && place.berror.activeSelf);
        Assert.False(centre.brospusk.activeSelf || place.brospusk.activeSelf || plain.berror.activeSelf);

        Engine.TriggerExit(centre.gameObject, marker);
        Engine.TriggerExit(place.gameObject, marker);
        Assert.Equal(0, centre.centrpricepsost);
        Assert.Equal(0, place.errormesto);
        Assert.True(centre.brospusk.activeSelf && place.brospusk.activeSelf);
        Assert.False(centre.berror.activeSelf || place.berror.activeSelf);
    }
}

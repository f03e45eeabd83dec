/*
 * Checks single behaviours of in-game components against PlayerPrefs and ObscuredPrefs values:
 * which repair button a tagged car opens, repair buttons hiding when a truck loses control, a
 * garage body choice reaching the Zil157, shadows reloading after Restart, the LOD choosing its
 * model at close range, and a fuel purchase charged against current money. Each test seeds stored
 * values, Makes the component, runs frames and triggers, then asserts on active objects and stored
 * amounts.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;
using Xunit;

/// <summary>Faults once seen in the jobs, one test each.</summary>
public class RegressionTests : Scene
{
    [Fact]
    public void RepairTruckOpensTheKrazAndTheMtz82RepairByTheirOwnTags()
    {
        // Damage saved under these keys must appear as zalit when the matching car enters: 700 for
        // car5, 300 for car8.
        PlayerPrefs.SetFloat("damagecarC17", 700);
        PlayerPrefs.SetFloat("damagecarC18", 300);
        var rems = Make<RemontCars>();
        // car5 carries tag Car12 and car8 Car18; each must open only its own button.
        rems.car5.gameObject.tag = "Car12";
        rems.car8.gameObject.tag = "Car18";
        Engine.Frame();

        Engine.TriggerEnter(rems.car5.gameObject, rems.gameObject);
        Assert.True(rems.Button5.activeSelf);
        Assert.False(rems.Button8.activeSelf);
        Assert.Equal(700f, rems.zalit);
        // Exiting first keeps only one car inside the trigger at a time.
        Engine.TriggerExit(rems.car5.gameObject, rems.gameObject);

        Engine.TriggerEnter(rems.car8.gameObject, rems.gameObject);
        Assert.True(rems.Button8.activeSelf);
        Assert.False(rems.Button5.activeSelf);
        Assert.Equal(300f, rems.zalit);
    }

    [Fact]
    public void LeavingGaz66Uaz3303OrUral4320HidesTheRepairButtons()
    {
        Make<Weather>("Weather");
        var gaz = Make<Gaz66>();
        var uaz = gaz.rems.car13;
        var ural = gaz.rems.car15;
        // Each truck carries its own repair station.
        uaz.rems = Make<RemontCars>("Uaz3303 station");
        ural.rems = Make<RemontCars>("Ural4320 station");
        var gaz69 = gaz.rems.car3;
        gaz69.gameObject.tag = "Car3";
        // The same steps run for the Gaz66 and the two trucks reached through its station: enable
        // control, enter with the Car3-tagged car, then disable control and expect Button3 and
        // textz hidden.
        foreach (var (car, rems) in new[] { (gaz.carController, gaz.rems), (uaz.carController, uaz.rems), (ural.carController, ural.rems) })
        {
            car.canControl = true;
            Engine.Frame();
            Engine.TriggerEnter(gaz69.gameObject, rems.gameObject);
            Assert.True(rems.thiscar && rems.Button3.activeSelf);

            car.canControl = false;
            Engine.Frame();
            Assert.False(rems.Button3.activeSelf);
            Assert.False(rems.textz.activeSelf);
        }
    }

    [Fact]
    public void Zil157ShowsTheBodyChosenInItsGarage()
    {
        var garage = Make<CarT9>();
        Engine.Frame();
        // KuzovB2 is pressed before Restart, so only stored values can carry the choice to Zil157.
        garage.KuzovB2();
        Engine.Restart();

        var zil = Make<Zil157>();
        Engine.Frame();
        Assert.True(zil.Kuzov2.activeSelf);
        Assert.False(zil.Kuzov1.activeSelf);
    }

    [Fact]
    public void ShadowsSavedOnShowTheShadowsOnMarkerAfterARestart()
    {
        var settings = Make<Settings>();
        Engine.Frame();
        settings.TeniOn();
        Engine.Restart();

        settings = Make<Settings>();
        Engine.Frame();
        Assert.Equal(70f, QualitySettings.shadowDistance);
        Assert.True(settings.c5.activeSelf);
        Assert.False(settings.c6.activeSelf);
    }

    [Fact]
    public void LodShowsTheNearestModelWhenTheCameraStartsClose()
    {
        var cam = new GameObject("Main Camera") { tag = "MainCamera" };
        cam.AddComponent<Camera>();
        var near = new GameObject("near");
        var far = new GameObject("far");
        var lod = Make<LOD>();
        lod.Models = new[] { near, far };
        lod.dist = new[] { 50, 100 };
        // The camera stands 10 away along z, inside the first distance of 50, so only the first
        // model must show after the first frame.
        cam.transform.position = new Vector3(0, 0, 10);
        Engine.Frame();
        Assert.True(near.activeSelf);
        Assert.False(far.activeSelf);
    }

    [Fact]
    public void StationPurchaseKeepsMoneyEarnedAfterItsStart()
    {
        ObscuredPrefs.SetInt("valuta", 1000);
        var station = Make<BenzovozCars>();
        station.valutared = 200;
        station.max_t = 2000;
        Engine.Frame();
        // A delivery pays while the station stands in the scene.
        ObscuredPrefs.SetInt("valuta", 4000);
        Engine.Frame();
        // AZSno1 must leave 4000 untouched; AZS1 then charges valutared against the current 4000,
        // not the 1000 present at start: 4000 - 200 = 3800, and toplivoz1 fills to max_t.
        station.AZSno1();
        Assert.Equal(4000, ObscuredPrefs.GetInt("valuta"));

        station.AZS1();
        Assert.Equal(3800, ObscuredPrefs.GetInt("valuta"));
        Assert.Equal(2000f, (float)station.toplivoz1);
    }
}

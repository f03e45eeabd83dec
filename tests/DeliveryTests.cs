/*
 * Exercises the delivery jobs through the Scene harness. Each test seeds ObscuredPrefs and
 * PlayerPrefs keys, builds components with Make, advances time with Engine.Frame or Engine.Run,
 * and fires trigger contacts with Enter and Engine.TriggerExit. Money is read back from the
 * obscured "valuta" key after each step, so each pay-out is checked as the difference from the
 * seeded balance. The setup helpers Tanker, AtFuelStation, RepairTruck, SandPit and ConcretePlant
 * store what they build in fields, and the following test drives those fields. A test that runs
 * several scenarios calls Engine.Reset before building the next one.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;
using Xunit;

/// <summary>Stations, repairs and towing; the delivery jobs paid into "valuta".</summary>
public class DeliveryTests : Scene
{
    /// <summary>
    /// Reads the saved balance on every access rather than caching it, so each assert sees the
    /// balance as it is at that moment.
    /// </summary>
    static int Money => ObscuredPrefs.GetInt("valuta");

    /// <summary>
    /// Builds a bare GameObject whose name and tag are the same string. The job tests hand these to
    /// triggers, where the tag decides which vehicle is meant, as with Car("Car16") for the zil130
    /// variable.
    /// </summary>
    static GameObject Car(string tag) => new GameObject(tag) { tag = tag };

    /// <summary>
    /// Accepts either a component or a GameObject as the entering car and passes on its GameObject,
    /// so a Gaz69 and a result of Car can be used alike. Any other kind of Object makes the cast
    /// throw.
    /// </summary>
    static void Enter(Object car, Component trigger) =>
        Engine.TriggerEnter(car is Component c ? c.gameObject : (GameObject)car, trigger.gameObject);

    // ---- buy tanker stock ----

    Fill3 Tanker(int money)
    {
        // Seeds the balance and a tanker stock of 100 in "toplivoz3" before the Fill3 is made. One
        // frame runs before the Fill3 is returned, so the tests act on a component that has
        // already been through a frame.
        ObscuredPrefs.SetInt("valuta", money);
        ObscuredPrefs.SetFloat("toplivoz3", 100);
        var fill = Make<Fill3>();
        fill.textmesh = Make<TextMesh>("tanker stock");
        fill.max_t = 4000;
        fill.valutared = 3000;
        Engine.Frame();
        return fill;
    }

    [Fact]
    public void TankerStockIsBoughtFullForItsPrice()
    {
        // With 5000 and a price of 3000, AZS1 leaves 5000 − 3000 = 2000. The stock jumps from 100
        // straight to max_t 4000, not by a partial amount.
        var fill = Tanker(money: 5000);
        fill.AZS1();
        Assert.Equal(2000, Money);
        Assert.Equal(4000f, ObscuredPrefs.GetFloat("toplivoz3"));
        // The label is read after a further frame, in the form stock/max.
        Engine.Frame();
        Assert.Equal("4000/4000", fill.textmesh.text);
    }

    [Fact]
    public void TankerStockIsNotSoldBelowItsPrice()
    {
        // 2999 is one below valutared 3000, so AZS1 must leave both the balance and the stock of
        // 100 untouched.
        var fill = Tanker(money: 2999);
        fill.AZS1();
        Assert.Equal(2999, Money);
        Assert.Equal(100f, ObscuredPrefs.GetFloat("toplivoz3"));
    }

    // ---- fuel station ----

    BenzovozCars station;
    Gaz69 gaz69;

    /// <summary>
    /// The station stock toplivoz1 is 1000 of max_t 2000, and the car's saved fuel BenzinC5 takes
    /// the given value. The car is the station's own car3 reference, with bak 60; the next test
    /// shows filling stops at 60. canControl decides whether the car counts as driven. The car
    /// enters the station trigger only after one frame has run.
    /// </summary>
    void AtFuelStation(float fuel, bool driven = true)
    {
        Make<Weather>("Weather");
        ObscuredPrefs.SetFloat("toplivoz1", 1000);
        PlayerPrefs.SetFloat("BenzinC5", fuel);
        station = Make<BenzovozCars>();
        station.cistcar = 1;
        station.textmesh = Make<TextMesh>("station stock");
        station.max_t = 2000;
        // WithRenderers is applied to the station's car3 reference, and the Car3 tag is set before
        // the trigger is entered.
        gaz69 = WithRenderers(station.car3);
        gaz69.gameObject.tag = "Car3";
        gaz69.bak = 60;
        gaz69.carController.canControl = driven;
        Engine.Frame();
        Enter(gaz69, station);
    }

    [Fact]
    public void DrivenCarFillsAtTheStationUntilItLeaves()
    {
        AtFuelStation(fuel: 20);
        // Two seconds of Run take the fuel from 20 to 30, which is 5 per second; the next test
        // confirms 20 → 25 in one second. The station label still reads 1000/2000.
        Engine.Run(2);
        Assert.Equal(30f, gaz69.BenzinC5, 2);
        Assert.True(gaz69.AZSsound.activeSelf);
        Assert.Equal("1000/2000", station.textmesh.text);

        // Leaving the trigger switches the sound off at once. A further second adds nothing, and
        // the saved PlayerPrefs value matches the car's 30.
        Engine.TriggerExit(gaz69.gameObject, station.gameObject);
        Assert.False(gaz69.AZSsound.activeSelf);
        Engine.Run(1);
        Assert.Equal(30f, gaz69.BenzinC5, 2);
        Assert.Equal(30f, PlayerPrefs.GetFloat("BenzinC5"), 2);
    }

    [Fact]
    public void FillingStopsAtAFullTankOrAnEmptiedStationAndNeedsADriver()
    {
        // From 59, one second would add 5, but filling stops at the tank's 60. The range lets the
        // final step overshoot by up to 0.11. Both zapravka and the sound end up off.
        AtFuelStation(fuel: 59);
        Engine.Run(1);
        Assert.InRange(gaz69.BenzinC5, 60f, 60.11f);
        Assert.False(gaz69.zapravka || gaz69.AZSsound.activeSelf);

        // Reset clears the scene so the next scenario rebuilds the fields from scratch.
        Engine.Reset();
        AtFuelStation(fuel: 20);
        Engine.Run(1);
        // AZSno1 after one second (20 → 25) empties the station, so the second Run adds nothing
        // and the sound stops.
        station.AZSno1();
        Engine.Run(1);
        Assert.Equal(25f, gaz69.BenzinC5, 1);
        Assert.False(gaz69.AZSsound.activeSelf);

        Engine.Reset();
        // With canControl false the car sits inside the trigger but gets neither fuel nor sound.
        AtFuelStation(fuel: 20, driven: false);
        Engine.Run(1);
        Assert.Equal(20f, gaz69.BenzinC5);
        Assert.False(gaz69.AZSsound.activeSelf);
    }

    [Fact]
    public void StationTankIsBoughtFullOrEmptied()
    {
        // AZS1 buys toplivoz1 up to max_t 2000 for 1000, leaving 500. AZS3 then leaves toplivoz3
        // at 300 and the balance at 500, since 500 is below the 1000 price. AZSno2 sets toplivoz2
        // to 0 and charges nothing.
        ObscuredPrefs.SetInt("valuta", 1500);
        ObscuredPrefs.SetFloat("toplivoz2", 300);
        ObscuredPrefs.SetFloat("toplivoz3", 300);
        station = Make<BenzovozCars>();
        station.max_t = 2000;
        station.valutared = 1000;
        Engine.Frame();
        station.AZS1();
        Engine.Frame();
        Assert.Equal(2000f, ObscuredPrefs.GetFloat("toplivoz1"));
        Assert.Equal(500, Money);

        station.AZS3();
        station.AZSno2();
        Engine.Frame();
        Assert.Equal(300f, ObscuredPrefs.GetFloat("toplivoz3"));
        Assert.Equal(0f, ObscuredPrefs.GetFloat("toplivoz2"));
        Assert.Equal(500, Money);
    }

    // ---- repair truck ----

    Gaz66 truck;
    RemontCars rems;

    /// <summary>
    /// The parts stock lives under "remontchasti1", the key named by kungName, and the car's damage
    /// under damagecarC5. max_t 2250 is the stock cap and valutared 4000 its price. The truck is
    /// tagged Car17 and is driven, which OnlyTheDrivenTruckRepairs shows to be required.
    /// </summary>
    void RepairTruck(float stock, float damage, int money = 0)
    {
        Make<Weather>("Weather");
        ObscuredPrefs.SetInt("valuta", money);
        ObscuredPrefs.SetFloat("remontchasti1", stock);
        PlayerPrefs.SetFloat("damagecarC5", damage);
        truck = Make<Gaz66>("Gaz66", "Car17");
        rems = truck.rems;
        // Points the truck at its own repair component.
        truck.remontskript = rems.gameObject;
        // The Uaz3303 and the Ural4320 carry kungs of their own.
        rems.car13.rems = new GameObject("Uaz3303 kung").AddComponent<RemontCars>();
        rems.car15.rems = new GameObject("Ural4320 kung").AddComponent<RemontCars>();
        rems.textmesh = Make<TextMesh>("parts stock");
        rems.kungName = "remontchasti1";
        rems.max_t = 2250;
        rems.valutared = 4000;
        gaz69 = WithRenderers(rems.car3);
        gaz69.gameObject.tag = "Car3";
        truck.carController.canControl = true;
        Engine.Frame();
    }

    [Fact]
    public void RepairTruckPaysTheDamageFromItsPartsStock()
    {
        // Entering shows Button3 for car3. Rem3 with 800 damage and 2000 parts clears the damage
        // both on the controller and in damagecarC5, and takes 800 from the stock, leaving 1200.
        RepairTruck(stock: 2000, damage: 800);
        Enter(gaz69, rems);
        Assert.True(rems.Button3.activeSelf);
        rems.Rem3();
        Assert.Equal(0f, gaz69.carController.damageint);
        Assert.Equal(0f, PlayerPrefs.GetFloat("damagecarC5"));
        Assert.Equal(1200f, ObscuredPrefs.GetFloat("remontchasti1"));
        Assert.True(rems.successfully.activeSelf);
        // A second press while the car stays charges nothing more.
        rems.Rem3();
        Assert.Equal(1200f, ObscuredPrefs.GetFloat("remontchasti1"));
        Engine.Frame();
        Assert.Equal("1200/2250", rems.textmesh.text);
        // Exit hides the repair button. Leaving the trigger afterwards disables the Gaz69
        // component but not the truck's.
        rems.Exit();
        Assert.False(rems.Button3.activeSelf);
        // The repaired car drives off; the truck that carries the kung keeps running.
        Engine.TriggerExit(gaz69.gameObject, rems.gameObject);
        Assert.True(truck.enabled);
        Assert.False(gaz69.enabled);
    }

    [Fact]
    public void ShortPartsStockRepairsPartlyAndNoneGivesAnError()
    {
        // With only 300 parts, Rem3 repairs 300 of the 800 damage and leaves 500. The stock
        // reaches 0 without an error. Only a press on an empty stock shows the error, and that
        // press changes nothing.
        RepairTruck(stock: 300, damage: 800);
        Enter(gaz69, rems);
        rems.Rem3();
        Assert.Equal(500f, gaz69.carController.damageint);
        Assert.Equal(500f, PlayerPrefs.GetFloat("damagecarC5"));
        Assert.Equal(0f, ObscuredPrefs.GetFloat("remontchasti1"));
        Assert.False(rems.error.activeSelf);
        rems.Rem3();
        Assert.True(rems.error.activeSelf);
        Assert.Equal(500f, gaz69.carController.damageint);
    }

    [Fact]
    public void OnlyTheDrivenTruckRepairs()
    {
        // Driving is read after a frame. With canControl false, Rem3 changes neither damage nor
        // stock and shows neither message.
        RepairTruck(stock: 2000, damage: 800);
        truck.carController.canControl = false;
        Engine.Frame();
        Enter(gaz69, rems);
        rems.Rem3();
        Assert.Equal(800f, gaz69.carController.damageint);
        Assert.Equal(2000f, ObscuredPrefs.GetFloat("remontchasti1"));
        Assert.False(rems.error.activeSelf || rems.successfully.activeSelf);
    }

    [Fact]
    public void RepairGarageShowsTheTruckPanelAndSellsAFullStock()
    {
        // The garage panel opens for the truck but not for the car. fAZS1 buys parts from 100 up
        // to 2250 for 4000, taking the balance from 5000 to 1000. A second purchase after a frame
        // leaves the 1000 as it is.
        RepairTruck(stock: 100, damage: 0, money: 5000);
        var garage = Make<RemontGarage>();
        Enter(gaz69, garage);
        Assert.False(garage.panel.activeSelf);
        Enter(truck, garage);
        Assert.True(garage.panel.activeSelf && garage.buttons1.activeSelf);
        Assert.False(garage.buttons2.activeSelf);
        rems.fAZS1();
        Assert.Equal(2250f, ObscuredPrefs.GetFloat("remontchasti1"));
        Assert.Equal(1000, Money);

        Engine.Frame();
        rems.fAZS1();
        Assert.Equal(1000, Money);
    }

    // ---- tow ----

    [Fact]
    public void TowMovesTheSelectedCarForTheFee()
    {
        // Three cars get controllers, and a camera gets the RCC components. CarsSpawn's Car1 and
        // Car2 are the second and third cars, and its fee is 1000 of a 1500 balance. Next runs
        // before the first frame and Select after it, then Spawn1 moves cars[1] to Centr at
        // (10,0,5) and leaves 500.
        ObscuredPrefs.SetInt("valuta", 1500);
        var cars = new[] { new GameObject("Gaz2752"), new GameObject("UazPat"), new GameObject("CH_Niva") };
        foreach (var car in cars) car.AddComponent<RCCCarControllerV2>();
        var cam = new GameObject("Main Camera");
        cam.AddComponent<Camera>(); cam.AddComponent<RCCCarCamera>(); cam.AddComponent<RCCCamManager>();
        cam.AddComponent<RCCCarChange>();
        var spawn = Make<CarsSpawn>();
        spawn.Car1 = cars[1].transform;
        spawn.Car2 = cars[2].transform;
        spawn.valutared = 1000;
        spawn.Centr.position = new Vector3(10, 0, 5);
        spawn.Centr2.position = new Vector3(-7, 0, 3);
        spawn.carchan.Next();
        Engine.Frame();
        spawn.carchan.Select();
        Engine.Frame();
        spawn.Spawn1();
        Assert.Equal(new Vector3(10, 0, 5), cars[1].transform.position);
        Assert.Equal(500, Money);
        Assert.True(spawn.remont1.activeSelf);

        Engine.Frame();
        // Spawn2 with 500 left, below the 1000 fee, leaves the balance and cars[1] where they are
        // and shows remont2.
        spawn.Spawn2();
        Assert.Equal(new Vector3(10, 0, 5), cars[1].transform.position);
        Assert.Equal(500, Money);
        Assert.True(spawn.remont2.activeSelf);
    }

    // ---- sand ----

    Career career;
    CareerFinish sandFinish;

    void SandPit()
    {
        // Starting at 100 makes each pay-out read as 100 plus the fee: 9000 for a truck load and
        // 15000 for a trailer load.
        ObscuredPrefs.SetInt("valuta", 100);
        career = Make<Career>();
        sandFinish = Make<CareerFinish>();
        sandFinish.valutared = 9000;
        sandFinish.valutared_pricep = 15000;
        Engine.Frame();
    }

    [Fact]
    public void SandJobPaysOnArrival()
    {
        SandPit();
        // Car16 gets the job panel and Cel1Car1 starts the job. Arriving at sandFinish pays 9000
        // (100 → 9100) and resets career.card to 0.
        var zil130 = Car("Car16");
        Enter(zil130, career);
        Assert.True(career.panel.activeSelf && career.buttuns1.activeSelf);
        career.Cel1Car1();
        Assert.True(career.pesok1.activeSelf && career.cel1_1.activeSelf);
        Enter(zil130, sandFinish);
        Assert.Equal(9100, Money);
        Assert.Equal(0, career.card);

        // Car15 gets only buttuns0, which goes away again when it leaves.
        var ural = Car("Car15");
        Enter(ural, career);
        Assert.True(career.buttuns0.activeSelf);
        Engine.TriggerExit(ural, career.gameObject);
        Assert.False(career.buttuns0.activeSelf);
    }

    [Fact]
    public void SandTrailerJobNeedsTheHitchedTrailerAndTheRightCar()
    {
        SandPit();
        // Car18 without a hitched trailer gets panelerror instead of the panel. Status 8, which a
        // Tractor1 or Truck8 hitch writes in TrailerTests, opens the trailer button.
        var mtz = Car("Car18");
        Enter(mtz, career);
        Assert.True(career.panelerror.activeSelf);
        Assert.False(career.panel.activeSelf);

        career.statust1.trailerzilstatus = 8;
        Enter(mtz, career);
        Assert.True(career.panel.activeSelf && career.buttunspricep5.activeSelf);
        Assert.False(career.scepka.activeSelf);
        career.Cel2Car_pricep5();
        // No pay goes to another car (Car11), nor to the right car once the status drops to 0.
        // After a frame with status 8 again, arrival pays 15000 (100 → 15100), shows scepka and
        // clears card.
        Enter(Car("Car11"), sandFinish);
        Assert.Equal(100, Money);
        career.statust1.trailerzilstatus = 0;
        Enter(mtz, sandFinish);
        Assert.Equal(100, Money);

        career.statust1.trailerzilstatus = 8;
        Engine.Frame();
        Enter(mtz, sandFinish);
        Assert.Equal(15100, Money);
        Assert.True(sandFinish.scepka.activeSelf);
        Assert.Equal(0, career.card);
    }

    // ---- concrete ----

    BetonZavod zavod;
    BetonZavodFinish site;

    void ConcretePlant()
    {
        // Starting at 100, the site pays valutared 12000 for a run with the trailer and valuta1
        // 6000 for one without.
        ObscuredPrefs.SetInt("valuta", 100);
        zavod = Make<BetonZavod>();
        site = Make<BetonZavodFinish>();
        // The plant's second semitrailer is an object of its own.
        zavod.statust4 = new GameObject("semitrailer 2").AddComponent<TrailerPolupricep>();
        site.valutared = 12000;
        site.valuta1 = 6000;
        Engine.Frame();
    }

    [Fact]
    public void ConcreteJobPaysOnArrival()
    {
        ConcretePlant();
        // Status 2 is what TrailerKamaz writes on a Truck5 hitch in TrailerTests. With it, Car13
        // gets buttuns4, and Car4 pays 12000 on arrival.
        zavod.status1.trailerkamazstatus = 2;
        var kamaz = Car("Car13");
        Enter(kamaz, zavod);
        Assert.True(zavod.panel.activeSelf && zavod.buttuns4.activeSelf);
        zavod.Car4();
        Enter(kamaz, site);
        Assert.Equal(12100, Money);
        Assert.Equal(0, zavod.card);
    }

    [Fact]
    public void ConcretePaysLessWithoutTheTrailerAndNothingToTheWrongCar()
    {
        ConcretePlant();
        // Without the trailer status, Car13 gets only buttuns44. Car44 then pays 6000 to Car13 on
        // arrival but nothing to Car14.
        var kamaz = Car("Car13");
        Enter(kamaz, zavod);
        Assert.True(zavod.panel.activeSelf && zavod.buttuns44.activeSelf);
        Assert.False(zavod.buttuns4.activeSelf);
        zavod.Car44();
        Enter(Car("Car14"), site);
        Assert.Equal(100, Money);
        Enter(kamaz, site);
        Assert.Equal(6100, Money);

        // Car16 gets panelerror until statust3 reads 1, the code TrailerPolupricep writes for
        // TruckZil130. After that, Cel1 pays 12000 on arrival, 6100 → 18100.
        var zil130 = Car("Car16");
        Enter(zil130, zavod);
        Assert.True(zavod.panelerror.activeSelf);
        zavod.statust3.trailerzilstatus = 1;
        Enter(zil130, zavod);
        Assert.True(zavod.buttuns1.activeSelf);
        Assert.False(zavod.buttuns1_2.activeSelf);
        zavod.Cel1();
        Engine.Frame();
        Enter(zil130, site);
        Assert.Equal(18100, Money);
    }

    // ---- mail ----

    [Fact]
    public void MailJobPaysEachTargetAndFinishesWhenAllAreDone()
    {
        // Car2 opens panel1, and Activecel starts five targets. One PochtaFinish is built per
        // target, each after the previous arrival, and each gets a frame. finishJob stays off
        // until all five are reached. Together they pay 10000, 100 → 10100, and finishJob shows
        // after a further frame.
        ObscuredPrefs.SetInt("valuta", 100);
        var pochta = Make<Pochta>();
        var uaz452 = Car("Car2");
        Enter(uaz452, pochta);
        Assert.True(pochta.panel1.activeSelf);
        pochta.Activecel();
        foreach (var cel in new[] { pochta.cel1, pochta.cel2, pochta.cel3, pochta.cel4, pochta.cel5 })
        {
            var post = Make<PochtaFinish>();
            post.cel = cel;
            Engine.Frame();
            Assert.False(pochta.finishJob.activeSelf);
            Enter(uaz452, post);
        }
        Assert.Equal(10100, Money);
        Engine.Frame();
        Assert.True(pochta.finishJob.activeSelf);
    }

    [Fact]
    public void MailPaysOnlyTheCarOfTheRunningJob()
    {
        // Car8 starts its job through panel2 and Activecel2. While that job runs, a Car2 gets no
        // panel1 at the office and is not paid at cel8. Car8 is paid 4000 there, and cel8 is
        // hidden.
        ObscuredPrefs.SetInt("valuta", 100);
        var pochta = Make<Pochta>();
        var post = Make<PochtaFinish>();
        post.cel = pochta.cel8;
        var uaz3303 = Car("Car8");
        Enter(uaz3303, pochta);
        Assert.True(pochta.panel2.activeSelf);
        pochta.Activecel2();
        Enter(Car("Car2"), pochta);
        Assert.False(pochta.panel1.activeSelf);
        Engine.Frame();
        Enter(Car("Car2"), post);
        Assert.Equal(100, Money);
        Enter(uaz3303, post);
        Assert.Equal(4100, Money);
        Assert.False(pochta.cel8.activeSelf);

        // DeaActivecel after that keeps finishJob off.
        pochta.DeaActivecel();
        Engine.Frame();
        Assert.False(pochta.finishJob.activeSelf);
    }

    // ---- shift bus ----

    [Fact]
    public void BusShiftPaysAtTheSecondStop()
    {
        // Car13 starts the shift. stop1 reacts only to Car13, by showing cel2. stop2 pays 28000
        // only to Car13 (100 → 28100) and shows its panel.
        ObscuredPrefs.SetInt("valuta", 100);
        var job = Make<BUSJob>();
        var stop1 = Make<BusFinish>();
        var stop2 = Make<BusFinish2>();
        var kamaz = Car("Car13");
        Enter(kamaz, job);
        Assert.True(job.panel1.activeSelf && job.buttuns1.activeSelf);
        job.Activecel_1();
        Enter(Car("Car14"), stop1);
        Assert.False(stop1.cel2.activeSelf);
        Enter(kamaz, stop1);
        Assert.True(stop1.cel2.activeSelf);
        Engine.Frame();
        Enter(Car("Car14"), stop2);
        Assert.Equal(100, Money);
        Enter(kamaz, stop2);
        Assert.Equal(28100, Money);
        Assert.True(stop2.panel.activeSelf);
    }

    // ---- farm and hay ----

    [Fact]
    public void FarmJobPaysForTheHaulAndFinishes()
    {
        // Status 10 is what RCCTractorTrailer writes for trailerint 3 on Tractor2 in TrailerTests.
        // With it, Car19 gets panel1. Reaching cel6 pays 27000, and finishJob and scepka show on
        // the next frame.
        ObscuredPrefs.SetInt("valuta", 100);
        var farm = Make<MGTJob>();
        var finish = Make<MGTFinish>();
        finish.cel = farm.cel6;
        farm.statust.trailerzilstatus = 10;
        var t150 = Car("Car19");
        Enter(t150, farm);
        Assert.True(farm.panel1.activeSelf);
        farm.Activecel();
        Engine.Frame();
        Enter(t150, finish);
        Assert.Equal(27100, Money);
        Engine.Frame();
        Assert.True(farm.finishJob.activeSelf && farm.scepka.activeSelf);
    }

    [Fact]
    public void HayJobNeedsItsTrailerToStartAndToBePaid()
    {
        // Car18 gets panelerror until the trailer status is 8. Activecel shows seno. At the finish
        // Car19 earns nothing and Car18 earns 14000, after which seno and cel are hidden.
        ObscuredPrefs.SetInt("valuta", 100);
        var hay = Make<MTZJob>();
        var finish = Make<MGTFinish>();
        finish.cel = hay.cel;
        finish.seno = hay.seno;
        var mtz = Car("Car18");
        Enter(mtz, hay);
        Assert.True(hay.panelerror.activeSelf);
        Assert.False(hay.panel1.activeSelf);

        hay.statust.trailerzilstatus = 8;
        Enter(mtz, hay);
        Assert.True(hay.panel1.activeSelf);
        hay.Activecel();
        Assert.True(hay.seno.activeSelf);
        Engine.Frame();
        Enter(Car("Car19"), finish);
        Assert.Equal(100, Money);
        Enter(mtz, finish);
        Assert.Equal(14100, Money);
        Assert.False(hay.seno.activeSelf || hay.cel.activeSelf);
    }
}

/*
 * Checks the paid jobs that need a trailer hitched to a driven truck: timber from Lesopilka to
 * LesopilkaFinish, the TT-4 load from TT4 to TT4Finish, and fuel from Benzovoz to BenzovozFinish.
 * A tagged hitch entering the trailer's trigger sets the trailer's status code. The depots read
 * that code to offer their job buttons, and the finish points pay into ObscuredPrefs valuta and
 * clear the card. KrazDriven builds in a fixed order: weather, the trailer, the Kraz and the job
 * points, then it starts driving the Kraz and sets a balance of 1000.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;
using Xunit;

/// <summary>Timber, heavy haul TT-4 and fuel-tanker delivery: the jobs that rest on the timber
/// trailer's and the cistern's codes and on the tanker job's card.</summary>
public class TimberAndTankerTests : Scene
{
    RCCLesTrailer timberTrailer;
    Kraz kraz;

    /// <summary>The scene's timber trailer and Kraz, then its job points; then the player drives the Kraz.</summary>
    void KrazDriven(params System.Action[] jobPoints)
    {
        Make<Weather>("Weather");
        timberTrailer = Trailer<RCCLesTrailer>("Timber trailer");
        kraz = Make<Kraz>("Kraz", "Car12");
        // The trailer hitches only to a truck whose controller it holds, and only while that truck
        // is driven, as the second test checks.
        timberTrailer.TruckmodelCC2 = kraz.carController;
        // Each action makes one job point and hands it back to the test through a captured local.
        foreach (var make in jobPoints) make();
        kraz.carController.canControl = true;
        ObscuredPrefs.SetInt("valuta", 1000);
        Engine.Frame();
    }

    [Fact]
    public void TimberOnTheKrazWithItsTrailerPaysAtTheUnloadPoint()
    {
        Lesopilka depot = null;
        LesopilkaFinish unload = null;
        KrazDriven(() => depot = Make<Lesopilka>(), () => unload = Make<LesopilkaFinish>());
        unload.valutared2 = 9000;
        // Hitching to the Kraz gives trailergkbstatus 2, joins the trailer to Truckmodel2 and
        // makes it a non-kinematic body.
        Hitch(timberTrailer, "TruckKraz");
        Engine.Frame();
        Assert.Equal(2, timberTrailer.trailergkbstatus);
        Assert.Equal(timberTrailer.Truckmodel2, timberTrailer.characterJoint.connectedBody);
        Assert.False(timberTrailer.GetComponent<Rigidbody>().isKinematic);
        Assert.True(timberTrailer.physics.activeSelf);

        Engine.TriggerEnter(kraz.gameObject, depot.gameObject);
        Assert.True(depot.panel.activeSelf && depot.buttunspricep4.activeSelf);
        // Car_pricep4 takes the timber job for the Kraz and shows the load and the goal cel4.
        depot.Car_pricep4();
        Assert.True(depot.les_pricepKraz.activeSelf && depot.cel4.activeSelf);

        Engine.TriggerEnter(kraz.gameObject, unload.gameObject);
        // 1000 + 9000 = 10000 is paid and the card is cleared, so entering again after a frame
        // pays nothing.
        Assert.Equal(10000, ObscuredPrefs.GetInt("valuta"));
        Assert.Equal(0, depot.card);
        Engine.Frame();
        Engine.TriggerEnter(kraz.gameObject, unload.gameObject);
        Assert.Equal(10000, ObscuredPrefs.GetInt("valuta"));
    }

    [Fact]
    public void TimberTrailerHitchesOnlyToADrivenTruckByItsTagAndFreesOnNo()
    {
        Lesopilka depot = null;
        Ural4320 ural = null;
        KrazDriven(() => depot = Make<Lesopilka>(), () => ural = Make<Ural4320>("Ural4320", "Car11"));
        timberTrailer.TruckmodelCC1 = ural.carController;

        Hitch(timberTrailer, "TruckUral4320");
        // The Ural is not driven yet, so its hitch is ignored; the depot, with no trailer on the
        // Kraz, shows panelerror.
        Assert.Equal(0, timberTrailer.trailergkbstatus);
        Engine.TriggerEnter(kraz.gameObject, depot.gameObject);
        Assert.True(depot.panelerror.activeSelf);
        Assert.False(depot.buttunspricep4.activeSelf);

        ural.carController.canControl = true;
        Hitch(timberTrailer, "TruckUral4320");
        // Once driven, the Ural hitches with code 1 and the depot offers buttunspricep3.
        Assert.Equal(1, timberTrailer.trailergkbstatus);
        Engine.TriggerEnter(ural.gameObject, depot.gameObject);
        Assert.True(depot.buttunspricep3.activeSelf);

        ural.carController.canControl = false;
        // When the Ural stops being driven, the trailer drops to status 0, turns kinematic and
        // shows its icon; No then unhitches it fully.
        Engine.Frame();
        Assert.Equal(0, timberTrailer.status);
        Assert.True(timberTrailer.GetComponent<Rigidbody>().isKinematic && timberTrailer.icon.activeSelf);

        timberTrailer.No();
        Assert.Equal(0, timberTrailer.trailergkbstatus);
        Assert.Null(timberTrailer.characterJoint.connectedBody);
        Assert.False(timberTrailer.buttTruck.activeSelf);
    }

    [Fact]
    public void HeavyHaulNeedsTheKrazTimberTrailerAndPaysAtTheFinish()
    {
        TT4 start = null;
        TT4Finish end = null;
        KrazDriven(() => start = Make<TT4>(), () => end = Make<TT4Finish>());
        end.valutared = 15000;

        // With no trailer hitched, the start shows its error and the finish pays nothing.
        Engine.TriggerEnter(kraz.gameObject, start.gameObject);
        Assert.True(start.panelerror.activeSelf && !start.panel.activeSelf);
        Engine.TriggerEnter(kraz.gameObject, end.gameObject);
        Assert.Equal(1000, ObscuredPrefs.GetInt("valuta"));

        Hitch(timberTrailer, "TruckKraz");
        Engine.TriggerEnter(kraz.gameObject, start.gameObject);
        Assert.True(start.panel.activeSelf && start.buttuns0.activeSelf);
        start.Cel1Car0();
        Assert.True(start.ttmodel.activeSelf && start.cel1.activeSelf);
        Engine.TriggerEnter(kraz.gameObject, end.gameObject);
        // 1000 + 15000 = 16000 is paid, and the finish hides the load and the goal.
        Assert.Equal(16000, ObscuredPrefs.GetInt("valuta"));
        Assert.False(end.ttmodel.activeSelf || end.cel.activeSelf);
    }

    [Fact]
    public void TankerDeliveryPaysFullWithTheCisternAndLessWithout()
    {
        Make<Weather>("Weather");
        var cistern = Trailer<TrailerCisterna>("Cistern");
        var zil = Make<Zil131>("Zil131", "Car10");
        cistern.TruckmodelCC1 = zil.carController;
        zil.carController.canControl = true;
        var depot = Make<Benzovoz>();
        var finish = Make<BenzovozFinish>();
        finish.valutared = 20000;
        finish.valutared2 = 5000;
        // Benzovoz has taken the scene's cistern as its status by the time it is made, before any
        // frame.
        Assert.Same(cistern, depot.status);
        ObscuredPrefs.SetInt("valuta", 1000);
        Engine.Frame();

        Engine.TriggerEnter(zil.gameObject, depot.gameObject);
        Assert.True(depot.panel.activeSelf && depot.buttunsLS1.activeSelf && !depot.buttunsLS2.activeSelf);
        depot.Car10();
        Hitch(cistern, "Truck2");
        // Hitched to the Zil131, the cistern reports 2, and the delivery pays valutared: 1000 +
        // 20000 = 21000.
        Assert.Equal(2, cistern.trailerzilstatus);
        Engine.TriggerEnter(zil.gameObject, finish.gameObject);
        Assert.Equal(21000, ObscuredPrefs.GetInt("valuta"));
        Assert.Equal(0, depot.card);
        Assert.True(finish.scepka.activeSelf);

        Engine.Frame();
        Engine.TriggerEnter(zil.gameObject, finish.gameObject);
        Assert.Equal(21000, ObscuredPrefs.GetInt("valuta"));

        // Without the cistern, the same card pays valutared2: 21000 + 5000 = 26000.
        cistern.No();
        depot.Car10();
        Engine.TriggerEnter(zil.gameObject, finish.gameObject);
        Assert.Equal(26000, ObscuredPrefs.GetInt("valuta"));
    }

    [Fact]
    public void KamazCardPaysOnlyTheKamaz()
    {
        // No starting balance is set here, so the payment is counted from 0.
        var depot = Make<Benzovoz>();
        var finish = Make<BenzovozFinish>();
        finish.valutared = 20000;
        finish.valutared2 = 5000;
        var kamaz = new GameObject("Kamaz") { tag = "Car13" };
        Engine.TriggerEnter(kamaz, depot.gameObject);
        Assert.True(depot.buttunsLS2.activeSelf && !depot.buttunsLS1.activeSelf);
        depot.Car13();
        // Car13 sets card 2; a Zil131 reaching the finish with that card is not paid.
        Assert.Equal(2, depot.card);
        Engine.Frame();
        Engine.TriggerEnter(new GameObject("Zil131") { tag = "Car10" }, finish.gameObject);
        Assert.Equal(0, ObscuredPrefs.GetInt("valuta"));
        // With trailerzilstatus set to 5, the Kamaz is paid the full valutared of 20000.
        depot.status.trailerzilstatus = 5;
        Engine.TriggerEnter(kamaz, finish.gameObject);
        Assert.Equal(20000, ObscuredPrefs.GetInt("valuta"));
    }
}

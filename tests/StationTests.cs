/*
 * Places a parked car inside the trigger of a tanker's Fill3 and checks how the fill buttons move
 * fuel from the shared toplivoz3 stock into the car's saved tank. The helper builds a driven Kamaz
 * whose fill3 serves a Gaz69, with the Zil131's own tanker left inactive. The third test drives
 * the Zil131 instead and serves both the Gaz69 and the Kamaz. The stock, the tank levels and the
 * stock label are checked after each press and on exit.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;
using Xunit;

/// <summary>Refuelling a parked car from the tanker that the Kamaz or the Zil131 carries.</summary>
public class StationTests : Scene
{
    Kamaz kamaz;
    Fill3 fill;
    Gaz69 gaz69;

    void ParkedGaz69AtTheKamazTanker(float stock, float fuel)
    {
        Make<Weather>("Weather");
        ObscuredPrefs.SetFloat("toplivoz3", stock);
        PlayerPrefs.SetFloat("BenzinC5", fuel);
        kamaz = Make<Kamaz>("Kamaz");
        fill = kamaz.fill3;
        kamaz.benzskript = fill.gameObject;
        // The Zil131 carries a tanker of its own, shown only while it is driven.
        var other = new GameObject("Zil131 tanker");
        other.SetActive(false);
        fill.car18.fill1 = other.AddComponent<Fill3>();
        fill.car18.benzskript = other;
        // max_t is the stock capacity, shown after the slash in the label.
        fill.max_t = 4000;
        fill.textmesh = Make<TextMesh>("tanker stock");
        gaz69 = fill.car3;
        gaz69.gameObject.tag = "Car3";
        // bak is the tank size; with 20 saved in BenzinC5, zalit is the missing 40.
        gaz69.bak = 60;
        kamaz.carController.canControl = true;
        Engine.Frame();
        Engine.TriggerEnter(gaz69.gameObject, fill.gameObject);
    }

    [Fact]
    public void FullFillMovesTheMissingFuelFromTheStock()
    {
        ParkedGaz69AtTheKamazTanker(stock: 1000, fuel: 20);
        Assert.True(fill.thiscar);
        Assert.True(fill.Button3.activeSelf);
        Assert.Equal(40f, fill.zalit);

        // A full fill moves zalit into the car: 20 + 40 = 60. The stock falls from 1000 to 960,
        // shown as 0960/4000.
        fill.Fill33();
        Assert.Equal(60f, gaz69.BenzinC5);
        Assert.Equal(960f, ObscuredPrefs.GetFloat("toplivoz3"));
        Assert.True(fill.successfully.activeSelf);
        Engine.Frame();
        Assert.Equal("0960/4000", fill.textmesh.text);
        // A second press while the car stays adds nothing more.
        fill.Fill33();
        Assert.Equal(60f, gaz69.BenzinC5);
        Assert.Equal(960f, ObscuredPrefs.GetFloat("toplivoz3"));

        fill.Exit();
        Assert.False(fill.Button3.activeSelf);
        Assert.Equal(0f, fill.zalit);
    }

    [Fact]
    public void ShortStockGivesAllThatIsLeftAndAnEmptyOneAnError()
    {
        ParkedGaz69AtTheKamazTanker(stock: 15, fuel: 20);
        // With only 15 in stock the car gets all of it, 20 + 15 = 35, and no error shows; the next
        // press finds the stock empty and shows the error.
        fill.Fill33();
        Assert.Equal(35f, gaz69.BenzinC5);
        Assert.Equal(0f, ObscuredPrefs.GetFloat("toplivoz3"));
        Assert.False(fill.error.activeSelf);

        fill.Fill33();
        Assert.Equal(35f, gaz69.BenzinC5);
        Assert.True(fill.error.activeSelf);
    }

    [Fact]
    public void Zil131TankerServesCarsAndTheKamazAndStaysWithItsTruck()
    {
        Make<Weather>("Weather");
        ObscuredPrefs.SetFloat("toplivoz3", 1000);
        PlayerPrefs.SetFloat("BenzinC5", 20);
        PlayerPrefs.SetFloat("BenzinC10", 10);
        var zil = Make<Zil131>("Zil131", "Car10");
        fill = zil.fill1;
        zil.benzskript = fill.gameObject;
        fill.max_t = 4000;
        fill.textmesh = Make<TextMesh>("tanker stock");
        // The Kamaz carries a tanker of its own.
        fill.car4.fill3 = new GameObject("Kamaz tanker").AddComponent<Fill3>();
        zil.carController.canControl = true;
        Engine.Frame();

        gaz69 = fill.car3;
        gaz69.gameObject.tag = "Car3";
        gaz69.bak = 60;
        Engine.TriggerEnter(gaz69.gameObject, fill.gameObject);
        fill.Fill33();
        Assert.Equal(60f, gaz69.BenzinC5);
        // Leaving the trigger keeps the Zil131 script enabled and thiscar still set.
        Engine.TriggerExit(gaz69.gameObject, fill.gameObject);
        Engine.Frame();
        Assert.True(zil.enabled && fill.thiscar);

        kamaz = fill.car4;
        kamaz.gameObject.tag = "Car13";
        kamaz.bak = 60;
        Engine.TriggerEnter(kamaz.gameObject, fill.gameObject);
        Assert.True(fill.Button4.activeSelf);
        // The Kamaz holds 10 of its 60, so zalit is 50, and the stock goes from 960 to 910.
        Assert.Equal(50f, fill.zalit);
        fill.Fill4();
        Assert.Equal(60f, kamaz.BenzinC10);
        Assert.Equal(910f, ObscuredPrefs.GetFloat("toplivoz3"));

        // Once the Zil131 is no longer driven, its tanker is hidden, thiscar is cleared and the
        // button is gone.
        zil.carController.canControl = false;
        Engine.Frame();
        Assert.False(fill.gameObject.activeSelf || fill.thiscar || fill.Button4.activeSelf);
    }
}

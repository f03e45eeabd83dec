using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>M11-M15 and X1-X4: car select, saved poses, minimap, cameras, weather, keys, canister, money, helpers.</summary>
public class SceneJobTests : Scene
{
    /// <summary>Cars first, then the garage camera carrying the camera parts and RCCCarChange, as the scene holds them.</summary>
    static RCCCarChange Garage(RCCCarControllerV2[] cars)
    {
        for (int i = 0; i < cars.Length; i++) cars[i] = Make<RCCCarControllerV2>("car" + i);
        var cam = new GameObject("Garage camera");
        cam.AddComponent<Camera>(); cam.AddComponent<RCCCamManager>(); cam.AddComponent<RCCCarCamera>(); cam.AddComponent<RCCCameraOrbit>();
        return cam.AddComponent<RCCCarChange>();
    }

    [Fact]
    public void CarSelectBrowsesSelectsDrivesAndGoesBack()
    {
        var cars = new RCCCarControllerV2[3];
        var change = Garage(cars);
        change.Name1 = "UAZ"; change.Name2 = "GAZ"; change.Name20 = "ZIL";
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

        change.Select();
        Engine.Frame();
        Assert.True(cars[1].canControl && cars[1].engineRunning && !cars[0].canControl);
        Assert.Same(cars[1].transform, change.GetComponent<RCCCarCamera>().playerCar);
        Assert.True(change.GetComponent<RCCCamManager>().enabled && change.GetComponent<RCCCarCamera>().enabled);
        Assert.Equal(1, PlayerPrefs.GetInt("activeObjectIdx"));

        change.SelectScreen();
        Engine.Frame();
        Assert.False(cars[1].canControl || cars[1].engineRunning);
        Assert.False(change.GetComponent<RCCCarCamera>().enabled || change.GetComponent<RCCCameraOrbit>().enabled);

        Engine.Restart();
        change = Garage(cars);
        Assert.Equal(1, change.activeObjectIdx);
    }

    [Fact]
    public void BrowsingWrapsAndTheCarLabelSwitchesTheDrivenCar()
    {
        var cars = new RCCCarControllerV2[3];
        var change = Garage(cars);
        change.Back();
        Engine.Frame();
        Assert.Equal(2, change.activeObjectIdx);
        change.Next();
        Engine.Frame();
        Assert.Equal(0, change.activeObjectIdx);
        change.Select();
        Engine.Frame();
        Assert.True(cars[0].canControl);

        var zone = Make<EnterSelectcar>();
        var pick = Make<SelectCar>();
        pick.car = 2;
        pick.textcar = zone.textcar;
        Engine.TriggerEnter(cars[0].gameObject, zone.gameObject);
        Assert.True(zone.textcar.activeSelf);
        Engine.TriggerExit(cars[0].gameObject, zone.gameObject);
        Assert.False(zone.textcar.activeSelf);
        Engine.TriggerEnter(cars[0].gameObject, zone.gameObject);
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
}

/*
 * Checks the intro that CatScene plays on a first launch and that it is skipped once newgame is
 * saved. The first test steps through the four intro cameras and captions by elapsed time and
 * checks the seeded fuel, damage, repair and money values. The second test saves newgame as 1
 * first and expects the driving view at once, with no money seeded.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;
using Xunit;

/// <summary>The first launch plays the intro and seeds the save.</summary>
public class StartTests : Scene
{
    [Fact]
    public void FirstLaunchPlaysTheIntroAndSeedsTheSave()
    {
        var cat = Make<CatScene>();
        // valutared is the money seeded into the ObscuredPrefs key valuta, 25000 here.
        cat.valutared = 25000;
        Engine.Frame();
        Assert.True(cat.camera1.activeSelf);
        Assert.True(cat.text1.activeSelf);
        Assert.False(cat.Minimap.activeSelf);
        Assert.Equal(35f, PlayerPrefs.GetFloat("BenzinC2"));
        Assert.Equal(2000f, PlayerPrefs.GetFloat("damagecarC5"));
        Assert.Equal(2250f, ObscuredPrefs.GetFloat("remontchasti1"));
        Assert.Equal(4000f, ObscuredPrefs.GetFloat("toplivoz3"));
        Assert.Equal(25000, ObscuredPrefs.GetInt("valuta"));

        // Counting the first frame, the shots change at about 7.1, 17.1 and 27.1 seconds, and
        // newgame is saved as 1 only when the last shot ends, by 35.1.
        Engine.Run(7.1f);
        Assert.True(cat.camera2.activeSelf && cat.text2.activeSelf);
        Assert.False(cat.camera1.activeSelf || cat.text1.activeSelf);
        Engine.Run(10);
        Assert.True(cat.camera3.activeSelf && cat.text3.activeSelf && !cat.camera2.activeSelf);
        Engine.Run(10);
        Assert.True(cat.camera4.activeSelf && cat.text4.activeSelf && !cat.camera3.activeSelf);
        Assert.Equal(0, PlayerPrefs.GetInt("newgame"));
        Engine.Run(8);
        Assert.Equal(1, PlayerPrefs.GetInt("newgame"));
        Assert.False(cat.camera4.activeSelf);
        Assert.True(cat.mainCamera.activeSelf && cat.block2.activeSelf && cat.Minimap.activeSelf && cat.podskazka.activeSelf);
    }

    [Fact]
    public void LaterLaunchShowsTheDrivingViewAtOnce()
    {
        PlayerPrefs.SetInt("newgame", 1);
        var cat = Make<CatScene>();
        Engine.Run(1);
        Assert.True(cat.mainCamera.activeSelf && cat.block2.activeSelf && cat.Minimap.activeSelf);
        Assert.False(cat.camera1.activeSelf);
        Assert.Equal(0, ObscuredPrefs.GetInt("valuta"));
    }
}

/*
 * Checks the save, shop and look buttons through player commands. The save, load and delete
 * buttons write, restore and remove the Coin key. A one-tap purchase (BuyCI1) and a double-tap
 * purchase (BuyCS1) each cost 50 coins, happen only when the balance is enough, and stay unlocked
 * after a reload. The colour and skin buttons recolour the spinner and the interface.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ShopTests
{
    [Fact]
    public void SaveLoadAndDeleteSaveButtons()
    {
        Game.Start();
        // The Coin label holds the balance as text, and SaveButton stores it under the string key
        // Coin.
        Game.Text("Coin").text = "77";
        Game.Play("tap SaveButton");
        Assert.Equal("77", PlayerPrefs.GetString("Coin"));
        Game.Text("Coin").text = "5";
        Game.Play("tap LoadButton");
        Assert.Equal("77", Game.Text("Coin").text);
        Game.Play("tap DeleteSave");
        Assert.False(PlayerPrefs.HasKey("Coin"));
        Assert.False(PlayerPrefs.HasKey("UseLanguage"));
    }

    [Fact]
    public void BuyWithOneTap_PaysSavesAndUnlocksOnlyWithEnoughCoins()
    {
        Game.Start();
        Game.Text("Coin").text = "120";
        Game.Play("tap BuyCI1");
        Assert.Equal("70", Game.Text("Coin").text);
        Assert.False(Game.Object("LockedCI1").activeSelf);
        Scene.Load();
        Assert.Equal("70", Game.Text("Coin").text);
        Assert.False(Game.Object("LockedCI1").activeSelf);

        // A fresh start clears the keys, so the lock comes back; with 10 coins, under the price of
        // 50, nothing changes.
        Game.Start();
        Game.Text("Coin").text = "10";
        Game.Play("tap BuyCI1");
        Assert.Equal("10", Game.Text("Coin").text);
        Assert.True(Game.Object("LockedCI1").activeSelf);
    }

    [Fact]
    public void BuyWithDoubleTap_PaysSavesAndStaysUnlocked()
    {
        Game.Start();
        Game.Text("Coin").text = "120";
        // A single tap on BuyCS1 buys nothing, even with 120 coins.
        Game.Play("tap BuyCS1", "wait 1");
        Assert.Equal("120", Game.Text("Coin").text);
        Assert.True(Game.Object("LockedCS1").activeSelf);

        Game.Play("doubletap BuyCS1", "wait 1");
        Assert.Equal("70", Game.Text("Coin").text);
        Assert.False(Game.Object("LockedCS1").activeSelf);
        Assert.Equal("70", PlayerPrefs.GetString("Coin"));

        Scene.Load();
        Assert.Equal("70", Game.Text("Coin").text);
        Assert.False(Game.Object("LockedCS1").activeSelf);

        // The flags a double-tap purchase writes for items 6 are loaded too.
        NewLockedScript.SetBoolFlag("LockedCS6");
        NewLockedScript.SetBoolFlag("LockedCI6");
        Scene.Load();
        Assert.False(Game.Object("LockedCS6").activeSelf);
        Assert.False(Game.Object("LockedCI6").activeSelf);
    }

    [Fact]
    public void SpinnerColourInterfaceColourAndSkin()
    {
        Game.Start();
        Game.Play("tap RedSpinner", "tap BlueInterface", "tap Skin2");
        var spinner = Game.Object("Spinner").GetComponent<SpriteRenderer>();
        Assert.Equal(new Color(1, 0, 0, 1), spinner.color);
        Assert.Equal("Skin2", spinner.sprite.name);

        var blue = new Color(0, 0, 1, 1);
        // One tap on BlueInterface turns the Coin text, the LockedCI1 image, the Light and the
        // ScrollbarValue scrollbar blue, and sets the light's intensity to 2.
        Assert.Equal(blue, Game.Text("Coin").color);
        Assert.Equal(blue, Game.Object("LockedCI1").GetComponent<Image>().color);
        var light = Game.Object("Light").GetComponent<Light>();
        Assert.Equal(blue, light.color);
        Assert.Equal(2f, light.intensity);
        Assert.Equal(blue, Game.Object("ScrollbarValue").GetComponent<Scrollbar>().colors.normalColor);
    }
}

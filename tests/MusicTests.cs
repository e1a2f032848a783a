/*
 * Taps the Music button twice and checks that the main camera's AudioSource is muted after the
 * first tap and unmuted after the second.
 */
using UnityEngine;
using Xunit;

public class MusicTests
{
    [Fact]
    public void MusicButton_MutesThenUnmutes()
    {
        Game.Start();
        var music = Game.Object("Main Camera").GetComponent<AudioSource>();

        Game.Play("tap Music");
        Assert.True(music.mute);
        Game.Play("tap Music");
        Assert.False(music.mute);
    }
}

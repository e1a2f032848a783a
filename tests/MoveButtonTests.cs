/*
 * Gives the Interface panel speed 5 and checkPos 50 and runs 30 frames; at 5 a frame that would
 * reach 150, so both vertical offsets must stop at 50 while the horizontal ones stay at ±20.
 */
using UnityEngine;
using Xunit;

public class MoveButtonTests
{
    [Fact]
    public void MoveButton_MovesOnlyUpToCheckPos()
    {
        Game.Start();
        var move = Game.Object("Interface").GetComponent<MoveButton>();
        var rect = move.GetComponent<RectTransform>();
        rect.offsetMin = new Vector2(20, 0);
        rect.offsetMax = new Vector2(-20, 0);
        move.speed = 5;
        move.checkPos = 50;

        for (int frames = 0; frames < 30; frames++)
            PlayerLoop.Frame();

        Assert.Equal(new Vector2(20, 50), rect.offsetMin);
        Assert.Equal(new Vector2(-20, 50), rect.offsetMax);
    }
}

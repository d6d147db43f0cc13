/*
 * Checks that ScoreRed and ScoreBlue blank their label in Start, count only ball-tagged entries,
 * and show the count after Update.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ScoreTests
{
    [Theory]
    [InlineData(typeof(ScoreRed), "2")]
    [InlineData(typeof(ScoreBlue), " 2")]
    public void LabelIsBlankAtStartThenCountsOnlyBallEntries(Type script, string shown)
    {
        GameObject zone = new GameObject();
        Text label = new GameObject().AddComponent<Text>();
        // The text is non-empty, so the next assertion proves that Start cleared it.
        label.text = "New Text";
        Host.Set(Host.Add(zone, script), "MyText", label);

        zone.SendMessage("Start");
        Assert.Equal("", label.text);

        zone.SendMessage("OnTriggerEnter", Host.Tagged("ball"));
        zone.SendMessage("OnTriggerEnter", Host.Tagged("Player"));
        zone.SendMessage("OnTriggerEnter", Host.Tagged("ball"));
        zone.SendMessage("Update");
        // Two ball entries give 2, and ScoreBlue's label has a leading space.
        Assert.Equal(shown, label.text);
    }
}

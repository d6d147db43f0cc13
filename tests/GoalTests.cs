/*
 * Checks that a Goal moves its player transform onto the respawn point when a ball-tagged collider
 * enters, but not when a Player-tagged one does.
 */
using UnityEngine;
using Xunit;

public class GoalTests
{
    [Fact]
    public void BallEntryMovesThePlayerOntoTheRespawnPointAndOtherTagsAreIgnored()
    {
        GameObject zone = new GameObject();
        Goal goal = zone.AddComponent<Goal>();
        Transform player = new GameObject().transform;
        Transform centre = new GameObject().transform;
        player.position = new Vector3(5, 0, 3);
        centre.position = new Vector3(0, 1, 0);
        Host.Set(goal, "player", player);
        Host.Set(goal, "respawnPoint", centre);

        // Player is sent first, so the unchanged position shows that it was ignored.
        zone.SendMessage("OnTriggerEnter", Host.Tagged("Player"));
        Assert.Equal(new Vector3(5, 0, 3), player.position);

        zone.SendMessage("OnTriggerEnter", Host.Tagged("ball"));
        Assert.Equal(new Vector3(0, 1, 0), player.position);
    }
}

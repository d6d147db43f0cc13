/*
 * Checks that BallSpawn and three other scripts, each through its own handler, move their player
 * transform onto the respawn point and change nothing else.
 */
using System;
using UnityEngine;
using Xunit;

public class RespawnTests
{
    [Theory]
    [InlineData(typeof(BallSpawn), "BallRespawn")]
    [InlineData(typeof(D1), "SPAWN")]
    [InlineData(typeof(D2), "SPAWN")]
    [InlineData(typeof(D3), "SPAWN")]
    public void MovesOnlyThePlayersPositionOntoTheRespawnPoint(Type script, string handler)
    {
        GameObject spawner = new GameObject();
        Component spawn = Host.Add(spawner, script);
        Rigidbody player = new GameObject().AddComponent<Rigidbody>();
        Transform centre = new GameObject().transform;
        player.transform.position = new Vector3(5, 0, 3);
        // The velocity is non-zero, so the last assertion shows that the handler leaves the
        // Rigidbody's velocity alone.
        player.velocity = new Vector3(2, 0, 0);
        centre.position = new Vector3(0, 1, 0);
        Host.Set(spawn, "player", player.transform);
        Host.Set(spawn, "respawnPoint", centre);

        // SendMessage reaches the handler even if it is private.
        spawner.SendMessage(handler);
        Assert.Equal(new Vector3(0, 1, 0), player.transform.position);
        Assert.Equal(new Vector3(0, 1, 0), centre.position);
        Assert.Equal(new Vector3(2, 0, 0), player.velocity);
    }
}

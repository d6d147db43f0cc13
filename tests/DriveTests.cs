/*
 * Checks that four drive scripts turn button handler calls into pushes on the Rigidbody, with one
 * call and one Update from rest at a time. Handler state persists between frames, so on each axis
 * the expected push runs ±1, then 0, then the opposite sign, then 0.
 */
using System;
using UnityEngine;
using Xunit;

public class DriveTests
{
    [Theory]
    [InlineData(typeof(buttons))]
    [InlineData(typeof(buttons2))]
    [InlineData(typeof(buttons3))]
    [InlineData(typeof(buttons4))]
    public void PressPushesItsWayReleaseStopsAndOppositesCancel(Type script)
    {
        GameObject robot = new GameObject();
        Rigidbody body = robot.AddComponent<Rigidbody>();
        // dynamic lets the same calls bind to whichever script type is attached.
        dynamic drive = Host.Add(robot, script);
        Host.Set(drive, "RB", body);

        drive.UP();
        Assert.Equal(new Vector3(-1, 0, 0), Frame(robot, body));
        drive.DW();
        Assert.Equal(new Vector3(0, 0, 0), Frame(robot, body));
        drive.UPF();
        Assert.Equal(new Vector3(1, 0, 0), Frame(robot, body));
        drive.DWF();
        Assert.Equal(new Vector3(0, 0, 0), Frame(robot, body));

        drive.RG();
        Assert.Equal(new Vector3(0, 0, 1), Frame(robot, body));
        drive.LE();
        Assert.Equal(new Vector3(0, 0, 0), Frame(robot, body));
        drive.RGF();
        Assert.Equal(new Vector3(0, 0, -1), Frame(robot, body));
        drive.LEF();
        Assert.Equal(new Vector3(0, 0, 0), Frame(robot, body));
    }

    /// <summary>
    /// One Update from rest; the push it gave, in units of one force of 18.
    /// </summary>
    static Vector3 Frame(GameObject robot, Rigidbody body)
    {
        // Resetting first means the returned value is only this frame's push.
        body.velocity = new Vector3();
        robot.SendMessage("Update");
        // One AddForce of 18 adds 18 × 0.02 = 0.36, so a velocity x of -0.36 reads as -1.
        float unit = 18f * 0.02f;
        return new Vector3(MathF.Round(body.velocity.x / unit), MathF.Round(body.velocity.y / unit),
            MathF.Round(body.velocity.z / unit));
    }
}

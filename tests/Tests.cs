/*
 * Drives each script the way Program does, sending Start once and then Update through
 * Program.Send, with Time.deltaTime set first because it is shared static state. Results are
 * checked with the stub's exact ==.
 */
using UnityEngine;
using Xunit;

public class Tests
{
    [Fact]
    public void BackAndForthGoesThreeBackAndTurnsHome()
    {
        var start = new Vector3(0.1f, 0.2f, 0.3f);
        var script = new BackAndForth { transform = { position = start } };
        Program.Send(script, "Start");
        Time.deltaTime = 0.75f;
        // With z starting at 0.3, the expected z after this step is 0.3 - 3 = -2.7, and x and y
        // stay the same.
        Program.Send(script, "Update");
        Assert.True(script.transform.position == start - Vector3.forward * 3);
        Program.Send(script, "Update");
        Assert.True(script.transform.position == start);
    }

    [Fact]
    public void LeftAndRightDropsTimePastThePass()
    {
        var start = new Vector3(1, 2, 3);
        var script = new LeftAndRight { transform = { position = start } };
        Program.Send(script, "Start");
        Time.deltaTime = 2;
        // After a 2-second step, the expected x is 1 - 3 = -2.
        Program.Send(script, "Update");
        Assert.True(script.transform.position == start - Vector3.right * 3);
        Time.deltaTime = 0.75f;
        Program.Send(script, "Update");
        Assert.True(script.transform.position == start);
    }

    [Fact]
    public void ImpulseRightPushesOnceByMass()
    {
        var script = new ImpulseRight { rigidbody = new Rigidbody { mass = 4 } };
        Program.Send(script, "Start");
        Program.Send(script, "Update");
        // The stub's AddForce divides by mass, so 2.5 at mass 4 matches a force of 10 along x.
        Assert.True(script.rigidbody.velocity == Vector3.right * 2.5f);
    }
}

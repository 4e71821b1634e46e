/*
 * Captures the example's console output and compares it with hand-derived numbers. It then checks
 * that a follower with no target runs a frame without throwing, and that an untagged collider
 * makes the spring's enumerator end at once.
 */
using UnityEngine;
using Xunit;

public class JobTests
{
    [Fact]
    public void ExampleFollowsTargetAndLaunchesBox()
    {
        var output = new System.IO.StringWriter();
        System.Console.SetOut(output);
        Example.Main();
        // Yaw 90(1 - 0.94^30), height 5(1 - 0.96^30), 10 behind the target.
        Assert.Equal("(-9.70, 3.53, -2.43)\n(0.00, 10.00, 0.00) SpringOpen Boink\n", output.ToString());
    }

    [Fact]
    public void NoTargetOrNoBoxDoesNothing()
    {
        new GameObject().AddComponent<SmoothFollow>().LateUpdate();
        Assert.False(new GameObject().AddComponent<SpringBehaviour>().OnTriggerEnter(new GameObject().AddComponent<Collider>()).MoveNext());
    }
}

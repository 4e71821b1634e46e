// Plays the engine's part: a scene, its frames, and what the scripts did.
using UnityEngine;

public static class Example
{
    public static void Main()
    {
        var follow = new GameObject().AddComponent<SmoothFollow>();
        follow.target = new GameObject().transform;
        follow.target.eulerAngles = new(0, 90, 0);
        // Thirty direct LateUpdate calls stand in for engine frames, and the test's expected
        // position depends on that count.
        for (var frame = 0; frame < 30; frame++) follow.LateUpdate();

        var pad = new GameObject();
        pad.AddComponent<AudioSource>();
        pad.AddComponent<SoundManager>().sounds = new[] { new AudioClip { name = "Boink" } };
        var spring = pad.AddComponent<SpringBehaviour>();
        (spring.Launcher = new()).AddComponent<Animation>();
        spring.upwardForce = 10;
        var box = new GameObject { tag = "Box" };
        box.AddComponent<Rigidbody>().velocity = new(3, -4, 5);
        // The trigger handler returns an enumerator, and the next line drains it by hand because
        // no scheduler runs here.
        var run = spring.OnTriggerEnter(box.AddComponent<Collider>());
        while (run.MoveNext()) ;
        // Prints the follower's own position, the box's velocity, and the names of the animation
        // and the sound that were played.
        System.Console.WriteLine($"{follow.transform.position}\n{box.rigidbody.velocity} {spring.Launcher.animation.played} {spring.audio.played.name}");
    }
}

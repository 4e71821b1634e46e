/*
 * When a collider tagged "Box" enters the trigger, waits DelayTimeSeconds, plays AnimName on
 * Launcher, calls PlaySound("Boink") on the "SoundManager" component, moves the box here, clears
 * its velocity and launches it along this object's up axis.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class SpringBehaviour : MonoBehaviour
{
    public GameObject Launcher;

    public float upwardForce;

    public string AnimName = "SpringOpen";

    public bool XConstraint;

    public float DelayTimeSeconds;

    /// <summary>
    /// Returning IEnumerator lets Unity run this as a coroutine, so the delay works.
    /// </summary>
    public virtual IEnumerator OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Box")
        {
            yield return new WaitForSeconds(DelayTimeSeconds);
            Launcher.animation.Play(AnimName);
            Component soundManager = GetComponent("SoundManager");
            UnityRuntimeServices.Invoke(soundManager, "PlaySound", new object[] { "Boink"}, typeof(MonoBehaviour));
            if (XConstraint) other.gameObject.rigidbody.constraints = RigidbodyConstraints.FreezePositionX;
            other.gameObject.transform.position = this.transform.position;
            // These three steps zero each axis in turn, leaving the box at rest before the launch.
            Vector3 velocityX = other.gameObject.rigidbody.velocity;
            velocityX.x = 0;
            other.gameObject.rigidbody.velocity = velocityX;
            Vector3 velocityY = other.gameObject.rigidbody.velocity;
            velocityY.y = 0;
            other.gameObject.rigidbody.velocity = velocityY;
            Vector3 velocityZ = other.gameObject.rigidbody.velocity;
            velocityZ.z = 0;
            other.gameObject.rigidbody.velocity = velocityZ;
            // VelocityChange ignores mass, so an upwardForce of 8 gives a speed of 8 along up.
            other.gameObject.rigidbody.AddForce(transform.up * upwardForce, ForceMode.VelocityChange);
            yield break;
        }
    }
}

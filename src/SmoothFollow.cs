/*
 * In LateUpdate, places this object behind the target at a fixed horizontal distance, eases its
 * yaw and height toward the target's, and aims it at the target; it does nothing while no target
 * is set.
 */
using System;
using UnityEngine;

[AddComponentMenu("Camera-Control/Smooth Follow")]
[Serializable]
public class SmoothFollow : MonoBehaviour
{
    public Transform target;

    public float distance = 10.0f;

    public float height = 5.0f;

    public float heightDamping = 2.0f;

    public float rotationDamping = 3.0f;

    public virtual void LateUpdate()
    {
        if (!target) return;
        var wantedRotationAngle = target.eulerAngles.y;
        var wantedHeight = target.position.y + height;
        var currentRotationAngle = transform.eulerAngles.y;
        var currentHeight = transform.position.y;
        // The fraction of the gap closed each frame is damping times frame time: rotationDamping 3
        // at 60 fps closes 0.05 of the remaining angle.
        currentRotationAngle = Mathf.LerpAngle(currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);
        currentHeight = Mathf.Lerp(currentHeight, wantedHeight, heightDamping * Time.deltaTime);
        Quaternion currentRotation = Quaternion.Euler(0, currentRotationAngle, 0);
        transform.position = target.position;
        // Only the eased yaw sets this offset, and the height is overwritten below.
        transform.position = transform.position - currentRotation * Vector3.forward * distance;
        Vector3 newPosition = transform.position;
        newPosition.y = currentHeight;
        transform.position = newPosition;
        transform.LookAt(target);
    }
}

/*
 * ragdoll switches every Rigidbody in bones from kinematic to physics-driven.
 */
using UnityEngine;

public class bodyhelp : MonoBehaviour {
    public Rigidbody[] bones;

    public void ragdoll() {
        foreach (Rigidbody bone in bones) {
            bone.isKinematic = false;
        }
    }
}

using UnityEngine;

public class ImpulseRight : MonoBehaviour {

	// Use this for initialization
    void Start()
    {
        // Applied once; the sideways speed gained is 10 divided by the body's mass.
        rigidbody.AddForce(Vector3.right * 10, ForceMode.Impulse);
    }
}

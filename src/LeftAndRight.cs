using UnityEngine;

public partial class LeftAndRight : MonoBehaviour {

    private Vector3 _position1, _position2;
    private bool _goingForward;
    private float _timeThisPass, _timePerPass;

    private Vector3 FromPoint
    {
        get { return _goingForward ? _position1 : _position2; }
    }
    private Vector3 ToPoint
    {
        get { return _goingForward ? _position2 : _position1; }
    }

    // Use this for initialization
    void Start()
    {
        //Set the 2 segments that determine the distance the object needs to travel
        _position1 = transform.position + Vector3.right * 3;
        // The start point becomes the midpoint, 3 units either side. The first frame lerps from
        // the right point, so the object jumps there before moving.
        _position2 = transform.position - Vector3.right * 3;
        //set the moving direction
        _goingForward = true;
        _timeThisPass = 0;
        // Distance 6 divided by 4 gives 1.5 seconds per pass, a steady 4 units per second.
        _timePerPass = Vector3.Distance(_position1, _position2) / 4;
    }

    // Update is called once per frame
    void Update()
    {
        _timeThisPass += Time.deltaTime;
        transform.position = Vector3.Lerp(FromPoint, ToPoint, _timeThisPass / _timePerPass);
        if (transform.position == ToPoint)
        {
            _goingForward = !_goingForward;
            // Time past the end of the pass is dropped, not carried into the next pass.
            _timeThisPass = 0;
        }
    }
}

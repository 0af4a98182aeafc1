/*
 * Slides the object between its start point and a point 3 units toward world -Z, reversing at each
 * end.
 */
using UnityEngine;

public partial class BackAndForth : MonoBehaviour {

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
	void Start ()
	{
	    _position1 = transform.position;
	    _position2 = transform.position - Vector3.forward*3;
        _goingForward = true;
	    _timeThisPass = 0;
        // Distance 3 divided by 4 gives 0.75 seconds per pass.
        _timePerPass = Vector3.Distance(_position1, _position2) / 4;
    }
	
	// Update is called once per frame
	void Update () {
	    _timeThisPass += Time.deltaTime;
        transform.position = Vector3.Lerp(FromPoint, ToPoint, _timeThisPass / _timePerPass);
        // Lerp clamps the fraction at 1, so the position lands exactly on ToPoint once the pass
        // time elapses.
        if (transform.position == ToPoint)
        {
            _goingForward = !_goingForward;
            _timeThisPass = 0;
        }
	}
}

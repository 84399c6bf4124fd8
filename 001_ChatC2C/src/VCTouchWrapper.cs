using UnityEngine;

/// additional Touch Property
public class VCTouchWrapper
{
    public int fingerId; // Touch's FingerId
    public TouchPhase phase; // Touch's Phase
    public Vector2 position; // Touch's position
    public Vector2 deltaPosition; // Touch's DeltaPosition (+- variation of position per frame)
    public bool visited; // is this Object used

    public bool debugTouch = false;

    /// <summary>
    /// Empty slot: fingerId is -1 and the phase is Canceled, so Active is false until Set is
    /// called.
    /// </summary>
    public VCTouchWrapper()
    {
        visited = false;

        this.position = new Vector2();
        this.deltaPosition = new Vector2();
        this.phase = TouchPhase.Canceled;
        this.fingerId = -1;
    }

    /// Mouse's Position Set to this
    public VCTouchWrapper(Vector2 position)
    {
        visited = true;

        this.position = position;
        this.deltaPosition = new Vector2();
        this.fingerId = 0;
        this.phase = TouchPhase.Began;
    }

    /// Touch Copy Constructor
    public VCTouchWrapper(Touch touch)
    {
        Set(touch);
    }
    
    // reset method
    public void Reset()
    {
        visited = false;

        position = Vector2.zero;
        deltaPosition = Vector2.zero;
        phase = TouchPhase.Ended;
        fingerId = -1;

        debugTouch = false;
    }

    public bool Active
    {
        get
        {
            return phase == TouchPhase.Began || phase == TouchPhase.Moved || phase == TouchPhase.Stationary;
        }
    }

    public void Set(Touch touch)
    {
        // Copies every Touch field and marks the wrapper as used.
        this.visited = true;
        this.position = touch.position;
        this.deltaPosition = touch.deltaPosition;
        this.phase = touch.phase;
        this.fingerId = touch.fingerId;
    }
}

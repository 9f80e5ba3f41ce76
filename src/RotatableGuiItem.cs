using UnityEngine;

[ExecuteInEditMode]
public class RotatableGuiItem : MonoBehaviour
{
    public Texture2D texture;		// The texture to use as the image
    public Vector2 size = new Vector2 (128, 128);
    private Vector2 pos = new Vector2(0, 0);
    public float jangle;
    private float angle;			// Current angle of the item
    private Rect rect;				// The image's rect

    private Vector2 pivot;			// Image's pivot point
    private bool rotating = false;	// Whether or not the user is rotating the item
    private float initialMouseAngle;// Angle from the cursors current position to pivot when the user clicked
    private int rotatingFinger;		// The finger that grabbed the wheel

    private float native_width = 1280;
    private float native_height = 800;
    private bool limit = false;
    public float rotateAngle;
    public float SrotateAngle;
    public float steertouch;
    public float throttouch;
    public GUITexture wheel;

    void Start()
    {
        UpdateSettings();
    }

    void UpdateSettings()
    {
        // Wheel width is a quarter of the screen plus 70 pixels, kept square. At 1280 wide that
        // gives 390 by 390.
        size.x = Screen.width/4 + 70;
        size.y = size.x;
        // Centre sits 20 pixels in from the bottom-left corner. GUI y runs down, so the bottom
        // edge is Screen.height minus half the size.
        pos = new Vector2(size.x / 2 + 20, Screen.height - size.y / 2 - 20);
        rect = new Rect(
            pos.x - size.x * 0.5f,
            pos.y - size.y * 0.5f,
            size.x,
            size.y);
        // Calculate the pivot point
        pivot = new Vector2(
            rect.xMin + rect.width * 0.5f,
            rect.yMin + rect.height * 0.5f);
    }

    void OnGUI()
    {
        // Update the settings if we're in the editor
        if (Application.isEditor)
            UpdateSettings();

        // Every touch is handled, not just the first. steertouch therefore ends up holding the
        // current touch count.
        foreach (var touch in Input.touches)
        {
            steertouch = Input.touchCount;
            // Make a copy of the touch's position that we can change
            Vector2 touchPosition = new Vector2(touch.position.x, touch.position.y);
            // Flip the y, because touch coords are from the top
            touchPosition.y = Screen.height - touchPosition.y;

            //No touch has taken place yet, check to see if the user is 
            // starting a drag within the rect
            if (touch.phase == TouchPhase.Began && rect.Contains(touchPosition))
            {
                    // HitTest takes the unflipped touch.position, because GUITexture works in
                    // screen space.
                    if (wheel.HitTest(touch.position))
                    {
                        Vector2 vector = touchPosition - pivot;
                        // The current angle is subtracted here so that a new grab continues from
                        // the wheel's present rotation instead of snapping to the finger.
                        initialMouseAngle = Mathf.Atan2(vector.y, vector.x) - angle * Mathf.Deg2Rad;
                        rotating = true;
                        rotatingFinger = touch.fingerId;
                    }
            }
            //The user has already touched the screen, see fi they're sliding a touch
            // we started touching in the Rect
            else if (touch.phase == TouchPhase.Moved && rotating)
            {
                if (wheel.HitTest(touch.position))
                {
                    //Calculate what to rotate the image by.  This rotation value is added to the initial rotation
                    Vector2 mouseVector = touchPosition - pivot;
                    // Atan2 wraps at ±180°, so the turn is taken the short way round, within ±180°.
                    angle = Mathf.DeltaAngle(0, (Mathf.Atan2(mouseVector.y, mouseVector.x) - initialMouseAngle) * Mathf.Rad2Deg);
                    SrotateAngle = angle / 70;
                    // The drawn angle and the steering output only follow the finger while within
                    // ±70°. For example, angle 63 gives 0.9 and is applied, while angle 77 gives
                    // 1.1 and is ignored.
                    if (SrotateAngle < 1.0f && SrotateAngle > -1.0f)
                    {
                        jangle = angle;
                        rotateAngle = jangle / 70;
                    }
                }   
            }
            //The user has let go, end the rotation 
            else if (touch.phase == TouchPhase.Ended)
            {
                // Rotation resets when a finger is lifted over the wheel texture, or when the finger
                // that grabbed the wheel is lifted anywhere.
                if (wheel.HitTest(touch.position) || touch.fingerId == rotatingFinger)
                {
                    rotating = false;
                    angle = 0;
                    jangle = 0;
                    rotateAngle = 0;
                }
            }
        }
        //Keep the angle within one full turn either way
        angle = Mathf.Clamp(angle, -360, 360);

        //Make a backup of the current matrix, since we need to manipulate it to rotate the image
        Matrix4x4 matrixBackup = GUI.matrix;
        //Set the pivot to rotate around
        GUIUtility.RotateAroundPivot(jangle, pivot);
        //Draw the image
        GUI.DrawTexture(rect, texture);
        //Undo the rotations by loading the matrix backup
        GUI.matrix = matrixBackup;
    }

    private void Update()
    {
        // While the wheel is released, SrotateAngle halves every frame until it is within ±0.2,
        // then snaps to 0. For example, 0.9 goes to 0.45, then 0.225, then 0.1125, then 0.
        if (!rotating)
        {
            if (SrotateAngle < -0.2)
            {
                SrotateAngle -= SrotateAngle / 2;
            }
            else if (SrotateAngle > 0.2)
            {
                SrotateAngle -= SrotateAngle / 2;
            }
            else
            {
                SrotateAngle = 0;
            }
        }
    }
    
}

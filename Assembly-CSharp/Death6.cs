/// <summary>
/// Resets the ball to a fixed point when an object tagged Player enters this trigger. The ball's
/// spin and motion are stopped, its rotation has x, y and z cleared, and it is moved to the static
/// xaxis, yaxis and zaxis point. The main camera is then placed at the launch point, lifted by
/// SmoothFollow1.height, while SmoothFollow1.blnSkipUpdateOfCamera is true, and the static hasdie
/// flag is set.
/// </summary>
[System.Serializable]
public class death6 : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// OnTriggerEnter uses this Transform's Rigidbody, so one must be attached.
    /// </summary>
    public UnityEngine.Transform Ball;

    /// <summary>
    /// One flag shared by all death6 instances; it is set true here and never reset.
    /// </summary>
    [System.NonSerialized]
    public static bool hasdie;

    public int hea = 3;

    [System.NonSerialized]
    public static float xaxis = -2.256192f;

    [System.NonSerialized]
    public static float yaxis = 0.8307159f;

    /// <summary>
    /// An int, unlike the other coordinates, so it only holds whole numbers; it is 0 here.
    /// </summary>
    [System.NonSerialized]
    public static int zaxis;

    [System.NonSerialized]
    public static float xlaunch = -8.777711f;

    [System.NonSerialized]
    public static float ylaunch = 4.820574f;

    [System.NonSerialized]
    public static float zlaunch = -0.009101391f;

    /// <summary>
    /// Public static values survive past a scene and may be changed by other code, so Awake puts
    /// back the starting points.
    /// </summary>
    public virtual void Awake()
    {
        xaxis = -2.256192f;
        yaxis = 0.8307159f;
        zaxis = 0;
        xlaunch = -8.777711f;
        ylaunch = 4.820574f;
        zlaunch = -0.009101391f;
    }

    public virtual void OnTriggerEnter(UnityEngine.Collider b)
    {
        // Triggers from objects with any other tag do nothing.
        if (b.gameObject.tag == "Player")
        {
            // Each read returns a struct copy, so the changed copy has to be assigned back or the
            // ball keeps spinning.
            UnityEngine.Vector3 spinX = this.Ball.rigidbody.angularVelocity;
            spinX.x = 0;
            this.Ball.rigidbody.angularVelocity = spinX;
            UnityEngine.Vector3 spinY = this.Ball.rigidbody.angularVelocity;
            spinY.y = 0;
            this.Ball.rigidbody.angularVelocity = spinY;
            UnityEngine.Vector3 spinZ = this.Ball.rigidbody.angularVelocity;
            spinZ.z = 0;
            this.Ball.rigidbody.angularVelocity = spinZ;
            UnityEngine.Vector3 moveX = this.Ball.rigidbody.velocity;
            moveX.x = 0;
            this.Ball.rigidbody.velocity = moveX;
            UnityEngine.Vector3 moveY = this.Ball.rigidbody.velocity;
            moveY.y = 0;
            this.Ball.rigidbody.velocity = moveY;
            UnityEngine.Vector3 moveZ = this.Ball.rigidbody.velocity;
            moveZ.z = 0;
            this.Ball.rigidbody.velocity = moveZ;
            // Only x, y and z are set to 0, and w is kept as it was.
            UnityEngine.Quaternion turnX = this.Ball.rotation;
            turnX.x = 0;
            this.Ball.rotation = turnX;
            UnityEngine.Quaternion turnY = this.Ball.rotation;
            turnY.y = 0;
            this.Ball.rotation = turnY;
            UnityEngine.Quaternion turnZ = this.Ball.rotation;
            turnZ.z = 0;
            this.Ball.rotation = turnZ;
            UnityEngine.Vector3 fall = this.Ball.rigidbody.velocity;
            fall.y = 0;
            this.Ball.rigidbody.velocity = fall;
            // After Awake, the ball ends at (-2.256192, 0.8307159, 0).
            UnityEngine.Vector3 ballX = this.Ball.transform.position;
            ballX.x = xaxis;
            this.Ball.transform.position = ballX;
            UnityEngine.Vector3 ballY = this.Ball.transform.position;
            ballY.y = yaxis;
            this.Ball.transform.position = ballY;
            UnityEngine.Vector3 ballZ = this.Ball.transform.position;
            ballZ.z = zaxis;
            this.Ball.transform.position = ballZ;
            SmoothFollow1.blnSkipUpdateOfCamera = true;
            // A missing MainCamera tag makes this lookup return null and throw, but only after the
            // ball has already been moved.
            UnityEngine.Vector3 cameraX = UnityEngine.GameObject.FindGameObjectWithTag("MainCamera").transform.position;
            cameraX.x = xlaunch;
            UnityEngine.GameObject.FindGameObjectWithTag("MainCamera").transform.position = cameraX;
            UnityEngine.Vector3 cameraY = UnityEngine.GameObject.FindGameObjectWithTag("MainCamera").transform.position;
            // For example, with SmoothFollow1.height at 3 the camera y is 7.820574.
            cameraY.y = ylaunch + SmoothFollow1.height;
            UnityEngine.GameObject.FindGameObjectWithTag("MainCamera").transform.position = cameraY;
            UnityEngine.Vector3 cameraZ = UnityEngine.GameObject.FindGameObjectWithTag("MainCamera").transform.position;
            cameraZ.z = zlaunch;
            UnityEngine.GameObject.FindGameObjectWithTag("MainCamera").transform.position = cameraZ;
            SmoothFollow1.blnSkipUpdateOfCamera = false;
            hasdie = true;
        }
    }

    public virtual void Main()
    {
    }
}

/// <summary>
/// Puts the player's ball back at a fixed spot when it enters this trigger. It stops the ball's
/// spin and motion, clears the x, y and z parts of its rotation, and moves it to the stored xaxis,
/// yaxis and zaxis point. It then moves the main camera to the launch point while
/// SmoothFollow1.blnSkipUpdateOfCamera is held true, and finally raises the static hasdie flag.
/// </summary>
[System.Serializable]
public class death4 : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Must have a Rigidbody, because OnTriggerEnter reads and writes its velocity and angular
    /// velocity.
    /// </summary>
    public UnityEngine.Transform Ball;

    /// <summary>
    /// Shared by every death4 instance; set true on each reset and never cleared in this class.
    /// </summary>
    [System.NonSerialized]
    public static bool hasdie;

    public int hea = 3;

    /// <summary>
    /// Declared int, so it can only hold whole numbers; it is 0 here.
    /// </summary>
    [System.NonSerialized]
    public static int xaxis;

    [System.NonSerialized]
    public static float yaxis = 0.7096406f;

    [System.NonSerialized]
    public static float zaxis = 0.2680373f;

    [System.NonSerialized]
    public static float xlaunch = -6.642952f;

    [System.NonSerialized]
    public static float ylaunch = 4.820574f;

    [System.NonSerialized]
    public static float zlaunch = 0.2072434f;

    /// <summary>
    /// Public static fields outlive a scene and any code may write them, so each Awake restores the
    /// initializer values.
    /// </summary>
    public virtual void Awake()
    {
        xaxis = 0;
        yaxis = 0.7096406f;
        zaxis = 0.2680373f;
        xlaunch = -6.642952f;
        ylaunch = 4.820574f;
        zlaunch = 0.2072434f;
    }

    public virtual void OnTriggerEnter(UnityEngine.Collider b)
    {
        // Colliders whose GameObject has any other tag are ignored.
        if (b.gameObject.tag == "Player")
        {
            // angularVelocity, velocity and position return a copy of a Vector3 struct, so each
            // edited copy must be assigned back to take effect.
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
            // Only x, y and z are cleared; the w part keeps the value read from the ball.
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
            // Each step reads the position again, so the ball ends at exactly (xaxis, yaxis,
            // zaxis), which is (0, 0.7096406, 0.2680373) after Awake.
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
            // If no object has the MainCamera tag, this returns null and the call throws after the
            // ball has already moved.
            UnityEngine.Vector3 cameraX = UnityEngine.GameObject.FindGameObjectWithTag("MainCamera").transform.position;
            cameraX.x = xlaunch;
            UnityEngine.GameObject.FindGameObjectWithTag("MainCamera").transform.position = cameraX;
            UnityEngine.Vector3 cameraY = UnityEngine.GameObject.FindGameObjectWithTag("MainCamera").transform.position;
            // For example, with SmoothFollow1.height at 5 the camera y is 4.820574 + 5 = 9.820574.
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

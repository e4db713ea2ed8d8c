/// <summary>
/// Sends the ball back to a fixed point when a Player-tagged collider enters this trigger. It
/// zeroes the ball's angular and linear velocity, clears the x, y and z parts of its rotation, and
/// places it at the static xaxis, yaxis and zaxis point. The main camera is set to the launch
/// coordinates, raised by SmoothFollow1.height, while SmoothFollow1.blnSkipUpdateOfCamera is true,
/// and then hasdie is set.
/// </summary>
[System.Serializable]
public class death5 : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Needs a Rigidbody, since its velocities are reset on each trigger.
    /// </summary>
    public UnityEngine.Transform Ball;

    /// <summary>
    /// Static, so one value is shared by all death5 instances; this class only ever sets it to
    /// true.
    /// </summary>
    [System.NonSerialized]
    public static bool hasdie;

    public int hea = 3;

    /// <summary>
    /// All six points are public statics shared by every death5 instance; Awake writes back these
    /// same values.
    /// </summary>
    [System.NonSerialized]
    public static float xaxis = -1.910969f;

    [System.NonSerialized]
    public static float yaxis = 0.8307159f;

    [System.NonSerialized]
    public static float zaxis = -0.3107014f;

    [System.NonSerialized]
    public static float xlaunch = -8.443541f;

    [System.NonSerialized]
    public static float ylaunch = 4.820574f;

    [System.NonSerialized]
    public static float zlaunch = -0.1950879f;

    /// <summary>
    /// Restores the initial points, because static values persist beyond one scene and can be
    /// changed from outside.
    /// </summary>
    public virtual void Awake()
    {
        xaxis = -1.910969f;
        yaxis = 0.8307159f;
        zaxis = -0.3107014f;
        xlaunch = -8.443541f;
        ylaunch = 4.820574f;
        zlaunch = -0.1950879f;
    }

    public virtual void OnTriggerEnter(UnityEngine.Collider b)
    {
        if (b.gameObject.tag == "Player")
        {
            // Vector3 is a struct, so the property returns a copy; each component is zeroed on
            // that copy and then written back.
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
            // The w component is left as read; only x, y and z become 0.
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
            // The result is (-1.910969, 0.8307159, -0.3107014) with the values Awake sets.
            UnityEngine.Vector3 ballX = this.Ball.transform.position;
            ballX.x = xaxis;
            this.Ball.transform.position = ballX;
            UnityEngine.Vector3 ballY = this.Ball.transform.position;
            ballY.y = yaxis;
            this.Ball.transform.position = ballY;
            UnityEngine.Vector3 ballZ = this.Ball.transform.position;
            ballZ.z = zaxis;
            this.Ball.transform.position = ballZ;
            // Stays true only while the three camera writes below run, then goes back to false in
            // the same call.
            SmoothFollow1.blnSkipUpdateOfCamera = true;
            UnityEngine.Vector3 cameraX = UnityEngine.GameObject.FindGameObjectWithTag("MainCamera").transform.position;
            cameraX.x = xlaunch;
            UnityEngine.GameObject.FindGameObjectWithTag("MainCamera").transform.position = cameraX;
            UnityEngine.Vector3 cameraY = UnityEngine.GameObject.FindGameObjectWithTag("MainCamera").transform.position;
            // For example, a SmoothFollow1.height of 2 gives a camera y of 6.820574.
            cameraY.y = ylaunch + SmoothFollow1.height;
            UnityEngine.GameObject.FindGameObjectWithTag("MainCamera").transform.position = cameraY;
            UnityEngine.Vector3 cameraZ = UnityEngine.GameObject.FindGameObjectWithTag("MainCamera").transform.position;
            cameraZ.z = zlaunch;
            UnityEngine.GameObject.FindGameObjectWithTag("MainCamera").transform.position = cameraZ;
            SmoothFollow1.blnSkipUpdateOfCamera = false;
            // Set last, once both the ball and the camera are placed.
            hasdie = true;
        }
    }

    public virtual void Main()
    {
    }
}

using UnityEngine;

/// <summary>
/// Respawn zone of level 7. Its start point stands in no file, so it keeps Death's: deriving from
/// Death, it shares Death's statics, which Checkpoint_1_7 ... Checkpoint_4_7 write, and Death's own
/// Awake and OnTriggerEnter restore and read them.
/// </summary>
[System.Serializable]
public class death7 : Death {
}

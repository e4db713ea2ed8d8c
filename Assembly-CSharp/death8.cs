using UnityEngine;

/// <summary>
/// Respawn zone of level 8. Its start point stands in no file, so it keeps Death's: deriving from
/// Death, it shares Death's statics, which Checkpoint_1_8 ... Checkpoint_4_8 write, and Death's own
/// Awake and OnTriggerEnter restore and read them.
/// </summary>
[System.Serializable]
public class death8 : Death {
}

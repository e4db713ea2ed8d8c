using UnityEngine;

[System.Serializable]
public class WebsiteLauncher : MonoBehaviour {
    public WebsiteLauncher() { }

    /// <summary>
    /// Unity calls this when the object's collider is clicked, opening the browser.
    /// </summary>
    public virtual void OnMouseDown() { Application.OpenURL("http://www.studio.example"); }
}

using UnityEngine;

public class rampDownParticle : MonoBehaviour {

	public float delayTime;
	public float delayPlusTime;
	public float rampDownTime = 1;
	public float origMinEmission;
	public float origMaxEmission;

	// Use this for initialization
	public void Start () {
		// The original emission range is kept before emission is switched off; emission stays off
		// only until the first Update.
		origMinEmission = particleEmitter.minEmission;
		origMaxEmission = particleEmitter.maxEmission;
		particleEmitter.emit = false;
	}
	
	// Update is called once per frame
	public void Update () {
			particleEmitter.emit = true;
	}
}

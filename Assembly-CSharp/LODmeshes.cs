/*
 * Swaps the object's mesh among three detail levels by its distance to the main camera, checked on
 * a repeating timer rather than every frame.
 */
using UnityEngine;

public class LODmeshes : MonoBehaviour {

	public Mesh lodMesh0;
	public Mesh lodMesh1;
	public Mesh lodMesh2;
	public float distanceLOD1;
	public float distanceLOD2;
	private LOD_LEVEL currentLOD =LOD_LEVEL.LOD2;
	public float updateInterval =1.0f;
	private MeshFilter meshFilter;
	private Transform thisTransform;
	
	
	
	

	
	
	public void Awake(){
		meshFilter = GetComponent(typeof(MeshFilter)) as MeshFilter;
		thisTransform = transform;
		// A random start offset within one interval spreads the checks of many objects across
		// different frames.
		float delay = Random.Range(0.0f,updateInterval);
		InvokeRepeating("CheckLOD",delay,updateInterval);
	}
	public void CheckLOD(){
		float dist = Vector3.Distance(thisTransform.position, Camera.main.transform.position);
		// Each branch assigns a mesh only when the band changes; e.g. with thresholds 10 and 30,
		// distance 20 selects lodMesh1.
		if((dist<distanceLOD1)&&currentLOD != LOD_LEVEL.LOD0){
			currentLOD=LOD_LEVEL.LOD0;
			meshFilter.mesh=lodMesh0;
		}
		if((dist>=distanceLOD1 && dist <distanceLOD2 && currentLOD != LOD_LEVEL.LOD1)){
			currentLOD=LOD_LEVEL.LOD1;
			meshFilter.mesh=lodMesh1;
		}
		if(dist>=distanceLOD2  && currentLOD != LOD_LEVEL.LOD2){
			currentLOD=LOD_LEVEL.LOD2;
			meshFilter.mesh=lodMesh2;
		}
	}
	
}

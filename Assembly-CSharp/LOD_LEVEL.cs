/// <summary>
/// The mesh band that LODmeshes has switched to.
/// </summary>
public enum LOD_LEVEL
{
	LOD0,
	LOD1,
	LOD2
}

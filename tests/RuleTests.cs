/*
 * Tests that build small scenes in code on the SceneTest base, run them with Host.Frame and Click,
 * and then check saved PlayerPrefs strings, drawn content, Host.levelToLoad or positions. Saved
 * keys and script fields are set before the first frame, so that frame's labels and drawings
 * reflect them. LevelButtons keeps a run's apples and seconds in static fields, which
 * SaveIfHighScore compares with the stored best.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The rules and branches that the jobs rest on.
/// </summary>
public class RuleTests : SceneTest
{
	/// <summary>
	/// The best of level 1 is 5 apples in 40 s: a run saves with more apples, or as many in fewer
	/// seconds.
	/// </summary>
	[Theory]
	[InlineData(6, 50, true)]
	[InlineData(5, 35, true)]
	[InlineData(5, 40, false)]
	[InlineData(4, 10, false)]
	public void BestScoreSavesOnlyABetterRun (int intApples, int intSeconds, bool blnSaved)
	{
		PlayerPrefs.SetString("L01HSApples", "5");
		PlayerPrefs.SetString("L01HSSeconds", "40");
		Add<LevelButtons>("HUD").intLevID = 1;
		Host.Frame();
		// Each label pairs the current run with the stored best: 0 apples vs 5, then 0 seconds vs
		// 40.
		Assert.Equal(new[] { "0 vs 5", "0 vs 40" }, Labels());
		LevelButtons.intApplesCovered = intApples;
		LevelButtons.intApplesCoveredInSeconds = intSeconds;
		LevelButtons.SaveIfHighScore();
		// For the row (5, 35), a tie on apples with fewer seconds writes "5" and "35". For (5,
		// 40), an exact tie keeps the old strings.
		Assert.Equal(blnSaved ? intApples + "" : "5", PlayerPrefs.GetString("L01HSApples"));
		Assert.Equal(blnSaved ? intSeconds + "" : "40", PlayerPrefs.GetString("L01HSSeconds"));
	}

	[Fact]
	public void FirstPlayOfALevelDoesNotInheritTheBestOfTheLevelBefore ()
	{
		PlayerPrefs.SetString("L01HSApples", "5");
		PlayerPrefs.SetString("L01HSSeconds", "40");
		Add<LevelButtons>("HUD").intLevID = 1;
		Host.Frame();
		// Host.Clear empties the scene before the level 2 HUD is built.
		Host.Clear();
		Add<LevelButtons>("HUD").intLevID = 2;
		Host.Frame();
		// With no L02 keys, level 2 shows a best of 0 and not level 1's 5.
		Assert.Equal("0 vs 0", Labels()[0]);
		LevelButtons.intApplesCovered = 3;
		LevelButtons.SaveIfHighScore();
		// Three apples beat an empty best, so they are saved under the L02 keys.
		Assert.Equal("3", PlayerPrefs.GetString("L02HSApples"));
	}

	[Fact]
	public void SplashDrawsBlackAndWhiteWithoutAWhiteBackground ()
	{
		Add<DalbeRaPresents1>("Splash").intShowSplashForSeconds = 3;
		Host.Frame();
		// Nine numbered tiles are drawn in order, then the center tile, and nothing else.
		Assert.Equal(Enumerable.Range(1, 9).Select(intTile => "texBTLogoBWTile" + intTile).Append("texBTLogoBWTileCenter"), Host.drawn.Select(drawing => drawing.content));
	}

	[Fact]
	public void LockedLevelDoesNotLoad ()
	{
		Add<DalbeRaMenuSub>("Menu").intLevelID002 = 4;
		Host.Frame();
		Click(720, 190);
		// A null levelToLoad, with texLevel001 still the first drawing, shows that the menu stayed
		// as it was.
		Assert.Null(Host.levelToLoad);
		Assert.Equal("texLevel001", Host.drawn[0].content);
	}

	/// <summary>
	/// Level 3 of the 3D menu opens once SavedLevel2 is 2; the click aims at its collider.
	/// </summary>
	[Theory]
	[InlineData(0, null)]
	[InlineData(2, "Level 3")]
	public void LevelMenuLoadsLevelThreeOnlyWhenUnlocked (int intSavedLevel2, string strLoaded)
	{
		JobTests.LevelMenu();
		PlayerPrefs.SetInt("SavedLevel2", intSavedLevel2);
		Host.Frame();
		Click(1241, 540);
		Assert.Equal(strLoaded, Host.levelToLoad);
	}

	[Fact]
	public void OtherTagsChangeNothingAtCheckpointsZonesAndUnlockers ()
	{
		Collider other = Ball("Untagged");
		Death.xaxis = 7;
		Add<Checkpoint_2>("Checkpoint").OnTriggerEnter(other);
		Assert.Equal(7, Death.xaxis);
		Death zone = Add<Death>("Death");
		zone.Ball = other.transform;
		zone.OnTriggerEnter(other);
		// The ball was created at the origin, so this asserts the death zone did not move it.
		Near(new Vector3(), other.transform.position);
		Add<Level2_Unlocker>("Finish").OnTriggerEnter(other);
		Assert.Null(Host.levelToLoad);
		Assert.False(PlayerPrefs.HasKey("SavedLevel2"));
	}

	[Fact]
	public void LodKeepsAFarObjectsOwnMesh ()
	{
		Add<Camera>("Main Camera", "MainCamera").transform.position = new Vector3(0, 0, 50);
		MeshFilter filter = Add<MeshFilter>("Tree");
		Mesh own = new Mesh();
		filter.mesh = own;
		LODmeshes lod = filter.gameObject.AddComponent<LODmeshes>();
		lod.lodMesh2 = new Mesh();
		lod.distanceLOD1 = 10;
		lod.distanceLOD2 = 20;
		// The camera sits 50 units away, past distanceLOD2 of 20. Sixty frames give the LOD script
		// many chances to swap the mesh.
		for (int intFrame = 0; intFrame < 60; intFrame++)
			Host.Frame();
		Assert.Same(own, filter.mesh);
	}
}

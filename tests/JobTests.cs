/*
 * Drives the game's scripts through Host frames and checks what they leave behind: the rectangles
 * and text in Host.drawn, the scene in Host.levelToLoad, Host.urls, PlayerPrefs keys and the
 * scripts' static fields. Each test builds its objects and sets their fields before its first
 * Host.Frame, because Awake, Main and Start are sent inside that frame; it then feeds clicks or
 * triggers and reads the results. Host.Clear empties the scene, drawings, URLs and level request,
 * but not PlayerPrefs, the Host's clock or any script's statics, so those carry over between tests
 * in the same process.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

/// <summary>
/// One test a job of ../shared/jobs.md, through the scripts as the stand-in runs them. The screen is
/// the stand-in's 1920x1080, so the menus' borders are 180 px and the HUD's icons 108 px.
/// </summary>
public class JobTests : SceneTest
{
	[Fact]
	public void SplashDrawsTheColourFrameThenLoadsTheNextLevel ()
	{
		DalbeRaPresents1 splash = Add<DalbeRaPresents1>("Splash");
		splash.blnBTLogoHasWhiteBackground = true;
		splash.intNextLevelID = 1;
		splash.intShowSplashForSeconds = 3;
		Host.Frame(1);
		// Ten drawings: element 0 is the top-left 180 px tile, and element 9 is the centre picture
		// at (420, 180, 1080, 720), which is 1920 − 2·420 = 1080 wide and 1080 − 2·180 = 720 tall,
		// inside the 180 px border.
		Assert.Equal(10, Host.drawn.Count);
		Assert.Equal("(0, 0, 180, 180) texBTLogoColorTile1", Drawn()[0]);
		Assert.Equal("(420, 180, 1080, 720) texBTLogoColorCenter", Drawn()[9]);
		// Each frame adds one second. After three frames nothing has been asked for yet; the
		// fourth asks for intNextLevelID.
		Host.Frame(1);
		Host.Frame(1);
		Assert.Null(Host.levelToLoad);
		Host.Frame(1);
		Assert.Equal(1, Host.levelToLoad);
	}

	/// <summary>
	/// Each of the nine tiles, clicked in a new scene, loads the next level and plays the sound.
	/// </summary>
	[Fact]
	public void MainMenuTileClickLoadsTheNextLevelAndPlaysTheSound ()
	{
		// 90, 960 and 1830 across are the middles of the columns 0–180, 180–1740 and 1740–1920,
		// and 90, 540 and 990 down are the middles of the rows 0–180, 180–900 and 900–1080, so
		// each of the nine tiles gets one click.
		foreach (int intY in new[] { 90, 540, 990 })
			foreach (int intX in new[] { 90, 960, 1830 })
			{
				// Without this, Host.objects would still hold the earlier menus and levelToLoad
				// their request, so each tile is checked in a scene of its own.
				Host.Clear();
				BalanceBall3DMenuMain1 menu = Add<BalanceBall3DMenuMain1>("Menu");
				menu.intNextLevelID = 2;
				AudioSource sound = menu.gameObject.AddComponent<AudioSource>();
				Host.Frame();
				Assert.Equal("(180, 180, 1560, 720) texBTLogoColorTile5", Drawn()[4]);
				Assert.Equal("(420, 180, 1080, 720) texBTLogoColorCenter", Drawn()[9]);
				Click(intX, intY);
				Assert.Equal(2, Host.levelToLoad);
				Assert.True(sound.isPlaying, "tile at " + intX + ", " + intY);
			}
	}

	[Fact]
	public void LevelPickerCellLoadsItsLevelThenShowsLoading ()
	{
		BalanceBall3DMenuSub1 picker = Add<BalanceBall3DMenuSub1>("Menu");
		picker.gameObject.AddComponent<AudioSource>();
		picker.intLevelID007 = 9;
		Host.Frame();
		Assert.Equal(25, Host.drawn.Count);
		Assert.Equal("(994.56, 371.52, 216, 144) texLevel007", Drawn()[15]);
		// 1000, 380 lies inside the seventh cell (994.56 ≤ 1000 < 1210.56 and 371.52 ≤ 380 <
		// 515.52), so the level asked for is intLevelID007.
		Click(1000, 380);
		Assert.Equal(9, Host.levelToLoad);
		// The next frame draws ten items instead of 25, ending with texLoading centred: 910 =
		// (1920 − 100) / 2 and 515 = (1080 − 50) / 2.
		Host.Frame();
		Assert.Equal(10, Host.drawn.Count);
		Assert.Equal("(910, 515, 100, 50) texLoading", Drawn()[9]);
	}

	[Fact]
	public void LockedLevelMenuSeedsLevelOneOpenAndLoadsIt ()
	{
		DalbeRaMenuSub menu = Add<DalbeRaMenuSub>("Menu");
		menu.gameObject.AddComponent<AudioSource>();
		menu.intLevelID001 = 3;
		GameObject objLoading = new GameObject("Loading");
		GameObject objPleaseTap = new GameObject("PleaseTap");
		objPleaseTap.transform.position = new Vector3(500, 0, 0);
		Host.Frame();
		// Level04 is present but not "Open", and the first four drawings show tile 1 plain and
		// tiles 2 to 4 with their Locked textures.
		Assert.Equal("Open", PlayerPrefs.GetString("Level01"));
		Assert.True(PlayerPrefs.HasKey("Level04"));
		Assert.Equal("", PlayerPrefs.GetString("Level04"));
		Assert.Equal(new[] { "texLevel001", "texLevel002Locked", "texLevel003Locked", "texLevel004Locked" }, Host.drawn.Take(4).Select(drawing => drawing.content));
		// Clicks are GUI pixels counted from the top left. 430, 380 hits a link and records one
		// URL; 430, 190 hits the first level tile, which asks for intLevelID001 and plays the
		// sound.
		Click(430, 380);
		Assert.Equal("https://play.google.com/store/apps/details?id=com.dalbera.snakesandladders3dfree", Host.urls.Single());
		Click(430, 190);
		Assert.Equal(3, Host.levelToLoad);
		Assert.True(menu.audio.isPlaying);
		Assert.Equal(135, objLoading.transform.position.x);
		Assert.Equal(0, objPleaseTap.transform.position.x);
	}

	[Fact]
	public void HudSeedsTheBestShowsItAndHandlesItsButtons ()
	{
		LevelButtons hud = Add<LevelButtons>("HUD");
		hud.intLevID = 4;
		hud.intLevelIDAsPerBuildSettings = 6;
		hud.intSubMenuLevelID = 2;
		// An empty frame and then a one-second frame. The level 04 bests are seeded as "0", and
		// the two labels drawn read "0 vs 0" and then "1 vs 0".
		Host.Frame();
		Host.Frame(1);
		Assert.Equal("0", PlayerPrefs.GetString("L04HSApples"));
		Assert.Equal("0", PlayerPrefs.GetString("L04HSSeconds"));
		Assert.Equal(new[] { "0 vs 0", "1 vs 0" }, Labels());
		// All the icon clicks are at y 980, inside the bottom row's 972–1080. 240 asks for
		// intLevelIDAsPerBuildSettings and 350 for intSubMenuLevelID. The four clicks from 1480 to
		// 1810, 110 px apart, each record one URL, in order.
		Click(240, 980);
		Assert.Equal(6, Host.levelToLoad);
		Click(350, 980);
		Assert.Equal(2, Host.levelToLoad);
		foreach (int intX in new[] { 1480, 1590, 1700, 1810 })
			Click(intX, 980);
		Assert.Equal(new[] { "https://www.facebook.com/ExampleGame", "https://twitter.com/ExampleGame", "http://www.youtube.com/user/examplegame", "http://www.game.example/" }, Host.urls);
	}

	[Fact]
	public void FinishOpensTheNextLevelAndSavesABetterScore ()
	{
		Add<LevelButtons>("HUD").intLevID = 2;
		Host.Frame();
		// The apple and seconds statics are set only after the frame in which the HUD's Awake and
		// Start ran; the finish trigger then reads them.
		LevelButtons.intApplesCovered = 3;
		LevelButtons.intApplesCoveredInSeconds = 17;
		UnlockLevel finish = Add<UnlockLevel>("Finish");
		finish.intLevelToOpen = 3;
		// Entering the finish opens Level03, from intLevelToOpen, and stores 3 and 17 under the
		// L02 keys of the HUD's level.
		finish.OnTriggerEnter(Ball());
		Assert.Equal("Open", PlayerPrefs.GetString("Level03"));
		Assert.Equal("3", PlayerPrefs.GetString("L02HSApples"));
		Assert.Equal("17", PlayerPrefs.GetString("L02HSSeconds"));
	}

	[Fact]
	public void ResetObjectsEraseAllSavedData ()
	{
		// Each reset script is checked against a key written just before it, through its own
		// setter type.
		PlayerPrefs.SetString("Level02", "Open");
		Add<DeleteAllSavedData>("Reset");
		Host.Frame();
		Assert.False(PlayerPrefs.HasKey("Level02"));
		PlayerPrefs.SetInt("SavedLevel1", 1);
		Add<DeleteAllPrefs>("Reset");
		Host.Frame();
		Assert.False(PlayerPrefs.HasKey("SavedLevel1"));
	}

	[Fact]
	public void WebsiteLauncherOpensTheStudioOnClick ()
	{
		// OnMouseDown is called directly, because Host.Frame sends no mouse messages.
		Add<WebsiteLauncher>("Website").OnMouseDown();
		Assert.Equal("http://www.studio.example", Host.urls.Single());
	}

	/// <summary>
	/// Every checkpoint, Checkpoint_n_L (or Checkpoint_n of level 1), writes its point into its
	/// level's zone, deathL (or Death).
	/// </summary>
	[Fact]
	public void EveryCheckpointSetsItsLevelsRespawnAndLaunchPoint ()
	{
		// The Checkpoint_ classes are found by reflection, 64 of them. Group 2 of the pattern is
		// the level after the second underscore; when there is none, the zone is Death.
		Type[] arrCheckpoints = typeof(Death).Assembly.GetTypes().Where(type => type.Name.StartsWith("Checkpoint_")).ToArray();
		Assert.Equal(64, arrCheckpoints.Length);
		foreach (Type checkpoint in arrCheckpoints)
		{
			Match match = Regex.Match(checkpoint.Name, @"^Checkpoint_\d+(_(\d+))?$");
			Type zone = typeof(Death).Assembly.GetType(match.Groups[2].Success ? "death" + match.Groups[2].Value : "Death");
			foreach (string strField in new[] { "xaxis", "yaxis", "zaxis", "xlaunch", "ylaunch", "zlaunch" })
				Static(zone, strField).SetValue(null, Convert.ChangeType(-1, Static(zone, strField).FieldType));
			Enter(Add(checkpoint, checkpoint.Name), Ball());
			foreach ((string strZone, string strCheckpoint) in new[] { ("xaxis", "x"), ("yaxis", "y"), ("zaxis", "z"), ("xlaunch", "xl"), ("ylaunch", "yl"), ("zlaunch", "zl") })
			{
				float fltPoint = (float)checkpoint.GetField(strCheckpoint).GetValue(null);
				// Checkpoint points are static floats; an int zone field gets the truncated value,
				// so 3.7f would be expected as 3.
				object expected = Static(zone, strZone).FieldType == typeof(int) ? (object)(int)fltPoint : fltPoint;
				Assert.True(expected.Equals(Static(zone, strZone).GetValue(null)), checkpoint.Name + " " + zone.Name + "." + strZone);
			}
		}
		// The respawn point lies by its launch point, not at its height copied into z.
		Enter(Add<Checkpoint_2_14>("Checkpoint_2_14"), Ball());
		Assert.InRange(death14.zaxis, death14.zlaunch - 8, death14.zlaunch + 8);
	}

	/// <summary>
	/// Every respawn zone, Death and death2 ... death17, restores its start point on Awake, and stops
	/// the ball there with the camera above its launch point.
	/// </summary>
	[Fact]
	public void EveryRespawnZoneRestoresItsStartAndPutsTheBallThere ()
	{
		// A respawned camera is expected ylaunch + 4 above, so this shared static is pinned to 4
		// before any zone runs.
		SmoothFollow1.height = 4;
		// Death, plus death2 to death17: Range(2, 16) yields the numbers 2 through 17.
		foreach (Type zone in new[] { typeof(Death) }.Concat(Enumerable.Range(2, 16).Select(intLevel => typeof(Death).Assembly.GetType("death" + intLevel))))
		{
			Host.Clear();
			Collider ball = Ball();
			ball.rigidbody.velocity = new Vector3(1, -9, 2);
			ball.rigidbody.angularVelocity = new Vector3(3, 4, 5);
			ball.transform.rotation = Quaternion.Euler(30, 40, 50);
			GameObject objCamera = new GameObject("Main Camera");
			objCamera.tag = "MainCamera";
			MonoBehaviour script = Add(zone, zone.Name);
			zone.GetField("Ball").SetValue(script, ball.transform);
			foreach (string strField in new[] { "xaxis", "yaxis", "xlaunch" })
				Static(zone, strField).SetValue(null, Convert.ChangeType(-99, Static(zone, strField).FieldType));
			Host.Frame();
			Func<string, float> Point = strField => Convert.ToSingle(Static(zone, strField).GetValue(null));
			Assert.True(Point("xaxis") != -99 && Point("yaxis") != -99 && Point("xlaunch") != -99, zone.Name + " restores its start");
			Enter(script, ball);
			Near(new Vector3(Point("xaxis"), Point("yaxis"), Point("zaxis")), ball.transform.position);
			Near(new Vector3(Point("xlaunch"), Point("ylaunch") + 4, Point("zlaunch")), objCamera.transform.position);
			Near(new Vector3(), ball.rigidbody.velocity);
			Near(new Vector3(), ball.rigidbody.angularVelocity);
			// x, y and z of zero leave only the identity turn, so the ball ends upright.
			Quaternion rotation = ball.transform.rotation;
			Assert.Equal(new[] { 0f, 0f, 0f }, new[] { rotation.x, rotation.y, rotation.z });
		}
	}

	[Fact]
	public void ZoomCameraStartsNearFollowsAndTogglesFarAndNear ()
	{
		Collider ball = Ball();
		SmoothFollow1 follow = Add<SmoothFollow1>("Main Camera");
		follow.transform.position = new Vector3(0, 4, -8);
		follow.target = ball.transform;
		follow.targetRB = ball.rigidbody;
		Host.Frame();
		Assert.Equal(4, SmoothFollow1.height);
		Near(new Vector3(0, 4, -7.155f), follow.transform.position);
		ball.transform.position = new Vector3(10, 0, 0);
		Host.Frame();
		Near(new Vector3(3.815f, 4, -4.425f), follow.transform.position);
		Near((ball.transform.position - follow.transform.position).normalized, follow.transform.rotation * Vector3.forward);
		// The zoom icon is at (5, 972, 108, 108), and 20, 1000 falls inside it. Each click swaps
		// height between 4 and 7.5, and the next frame swaps the icon between texZoomOutButton and
		// texZoomInButton.
		Assert.Equal("(5, 972, 108, 108) texZoomOutButton", Drawn()[0]);
		Click(20, 1000);
		Assert.Equal(7.5f, SmoothFollow1.height);
		Host.Frame();
		Assert.Equal("(5, 972, 108, 108) texZoomInButton", Drawn()[0]);
		Click(20, 1000);
		Assert.Equal(4, SmoothFollow1.height);
		// With no target the camera stays put, smooth or not.
		follow.target = null;
		follow.smooth = false;
		Vector3 position = follow.transform.position;
		Host.Frame();
		Near(position, follow.transform.position);
	}

	[Fact]
	public void FollowCameraSettlesBehindTheTargetsTravelAtItsHeight ()
	{
		// The Host does no physics, so the ball stays at the origin whatever its velocity; only
		// the camera moves.
		Collider ball = Ball();
		ball.rigidbody.velocity = new Vector3(3, -2, 0);
		SmoothFollow follow = Add<SmoothFollow>("Main Camera");
		follow.transform.position = new Vector3(0, 0, -10);
		follow.target = ball.transform;
		follow.targetRB = ball.rigidbody;
		Host.Frame();
		Assert.InRange(follow.transform.position.y, 0.1f, 0.3f);
		for (int intFrame = 0; intFrame < 300; intFrame++)
			Host.Frame();
		// After 300 frames the camera sits 10 units back against the horizontal travel (−x for
		// velocity 3, −2, 0) and 5 up. It faces the origin: (0, 0, 0) − (−10, 5, 0) = (10, −5, 0).
		Near(new Vector3(-10, 5, 0), follow.transform.position);
		Near(new Vector3(10, -5, 0).normalized, follow.transform.rotation * Vector3.forward);
		// A target with no horizontal travel leaves the camera where it is.
		ball.rigidbody.velocity = new Vector3(0, -2, 0);
		for (int intFrame = 0; intFrame < 300; intFrame++)
			Host.Frame();
		Near(new Vector3(-10, 5, 0), follow.transform.position);
	}

	[Fact]
	public void LevelUnlockerSavesProgressAndLoadsTheNextScene ()
	{
		Level1_Unlocker unlocker = Add<Level1_Unlocker>("Finish");
		unlocker.OnTriggerEnter(Ball());
		// Entering the finish stores 1 under SavedLevel1 and asks for scene 5 by index.
		Assert.Equal(1, PlayerPrefs.GetInt("SavedLevel1"));
		Assert.Equal(5, Host.levelToLoad);
	}

	[Fact]
	public void LevelMenuShowsSavedProgressAndLoadsAClickedLevel ()
	{
		MenuLevelLock menu = LevelMenu();
		// Written after LevelMenu builds the scene but before the first Frame, which sends the
		// menu its Awake and Start.
		PlayerPrefs.SetInt("SavedLevel1", 1);
		Host.Frame();
		Assert.Equal(new[] { true, false, true, false, false, true }, new[] { menu.level1Unlocked, menu.level1Locked, menu.level2Unlocked, menu.level2Locked, menu.level3Unlocked, menu.level3Locked }.Select(texture => texture.enabled));
		Assert.Equal(new[] { true, true, false }, new[] { menu.level1Collider, menu.level2Collider, menu.level3Collider }.Select(obj => obj.active));
		// 960, 540 is the screen's centre. mousePosition flips y to 1080 − 540 = 540, so
		// ScreenPointToRay aims (0, 0, 1) from (0, 0, −10). Level 2's unit box at x 0 is the only
		// one on that line, so "Level 2" is asked for by name.
		Click(960, 540);
		Assert.Equal("Level 2", Host.levelToLoad);
	}

	// A zone's static point; death7 ... death9 hold Death's.
	static FieldInfo Static (Type zone, string strField)
	{
		// Without FlattenHierarchy, GetField on a subclass type finds none of the public statics
		// it inherits.
		return zone.GetField(strField, BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy);
	}

	// The 3D menu: a camera looking along z at the colliders of levels 1, 2 and 3, 10 units away.
	internal static MenuLevelLock LevelMenu ()
	{
		// The MainCamera tag lets Camera.main find this camera for the menu's rays.
		Camera camera = Add<Camera>("Main Camera", "MainCamera");
		camera.transform.position = new Vector3(0, 0, -10);
		MenuLevelLock menu = Add<MenuLevelLock>("Menu");
		foreach (int intLevel in new[] { 1, 2, 3 })
		{
			typeof(MenuLevelLock).GetField("level" + intLevel + "Unlocked").SetValue(menu, Add<GUITexture>("Unlocked"));
			typeof(MenuLevelLock).GetField("level" + intLevel + "Locked").SetValue(menu, Add<GUITexture>("Locked"));
			Collider collider = Add<Collider>("Level" + intLevel + "Collider");
			// The colliders sit at x −3, 0 and 3, each one unit wide, so they never overlap along
			// x.
			collider.transform.position = new Vector3(3 * (intLevel - 2), 0, 0);
			typeof(MenuLevelLock).GetField("level" + intLevel + "Collider").SetValue(menu, collider.gameObject);
		}
		return menu;
	}

	[Fact]
	public void LodPicksTheMeshByTheDistanceToTheMainCamera ()
	{
		Camera camera = Add<Camera>("Main Camera", "MainCamera");
		MeshFilter filter = Add<MeshFilter>("Tree");
		LODmeshes lod = filter.gameObject.AddComponent<LODmeshes>();
		lod.lodMesh0 = new Mesh { name = "near" };
		lod.lodMesh1 = new Mesh { name = "middle" };
		lod.lodMesh2 = new Mesh { name = "far" };
		lod.distanceLOD1 = 10;
		lod.distanceLOD2 = 20;
		// The tree stays at the origin, so the camera's z is its distance: 5 is under
		// distanceLOD1, 15 lies between the two thresholds, and 25 is beyond distanceLOD2.
		foreach ((float fltDistance, Mesh expected) in new[] { (5f, lod.lodMesh0), (15f, lod.lodMesh1), (25f, lod.lodMesh2) })
		{
			camera.transform.position = new Vector3(0, 0, fltDistance);
			for (int intFrame = 0; intFrame < 60; intFrame++)
				Host.Frame();
			Assert.Same(expected, filter.mesh);
		}
	}

	[Fact]
	public void BlinkerTogglesItsObjectEvery300FixedSteps ()
	{
		GameObject objLight = new GameObject("Light");
		Add<OnOffScript>("Blinker").go = objLight;
		// Host.Frame sends FixedUpdate once per frame, so frames count fixed steps: the object is
		// still on after 299, off at 300, and on again 300 frames later.
		for (int intFrame = 0; intFrame < 299; intFrame++)
			Host.Frame();
		Assert.True(objLight.active);
		Host.Frame();
		Assert.False(objLight.active);
		for (int intFrame = 0; intFrame < 300; intFrame++)
			Host.Frame();
		Assert.True(objLight.active);
	}

	[Fact]
	public void SpinnersTurnTheirObjects ()
	{
		Transform spinner = Add<rotation>("Spinner").transform;
		Transform spinnerZ = Add<rotation1>("SpinnerZ").transform;
		Transform spinnerX = Add<rotation2>("SpinnerX").transform;
		// Two frames of 0.1 s each, so the turns are checked after 0.2 s in total.
		Host.Frame(0.1f);
		Host.Frame(0.1f);
		Near(new Vector3(0, 10, 0), spinner.eulerAngles);
		Near(new Vector3(0, 0, 16), spinnerZ.eulerAngles);
		Near(new Vector3(16, 0, 0), spinnerX.eulerAngles);
	}

	[Fact]
	public void PinnedObjectStaysAtItsStaticPoint ()
	{
		// The pin point is set on the class's statics before the frame, so the object's own 7, 7,
		// 7 is replaced.
		camera.camx = 1;
		camera.camy = 2;
		camera.camz = 3;
		camera pinned = Add<camera>("Pinned");
		pinned.transform.position = new Vector3(7, 7, 7);
		Host.Frame();
		Near(new Vector3(1, 2, 3), pinned.transform.position);
	}

	[Fact]
	public void StopBallZeroesBothVelocitiesOnStart ()
	{
		Collider ball = Ball();
		ball.rigidbody.velocity = new Vector3(1, 2, 3);
		// A second object with its own Rigidbody, handed over as stop.pObject; both velocities
		// must be zero after the first frame's Start.
		Rigidbody other = Add<Rigidbody>("Object");
		other.velocity = new Vector3(4, 5, 6);
		StopidBall stop = Add<StopidBall>("Stop");
		stop.player = ball.transform;
		stop.pObject = other.gameObject;
		Host.Frame();
		Near(new Vector3(), ball.rigidbody.velocity);
		Near(new Vector3(), other.velocity);
	}

	[Fact]
	public void ParticleRampKeepsTheRangeAndEmitsFromTheFirstFrame ()
	{
		ParticleEmitter emitter = Add<ParticleEmitter>("Sparks");
		emitter.minEmission = 2;
		emitter.maxEmission = 5;
		rampDownParticle ramp = emitter.gameObject.AddComponent<rampDownParticle>();
		// Calling Start directly leaves blnStarted unset, so the following Frame sends Awake, Main
		// and Start again before Update. emit is false between the two calls and true after the
		// frame, and the original range of 2 and 5 is kept.
		ramp.Start();
		Assert.False(emitter.emit);
		Host.Frame();
		Assert.True(emitter.emit);
		Assert.Equal(new[] { 2f, 5f }, new[] { ramp.origMinEmission, ramp.origMaxEmission });
	}
}

using UnityEngine;
using Xunit;

/// <summary>
/// One test a job of ../shared/jobs.md, through the scripts as the stand-in runs them.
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
		Assert.Equal(10, Host.drawn.Count);
		Assert.Equal("(0, 0, 180, 180) texBTLogoColorTile1", Drawn()[0]);
		Assert.Equal("(420, 180, 1080, 720) texBTLogoColorCenter", Drawn()[9]);
		Host.Frame(1);
		Host.Frame(1);
		Assert.Null(Host.levelToLoad);
		Host.Frame(1);
		Assert.Equal(1, Host.levelToLoad);
	}
}

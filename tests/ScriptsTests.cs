/*
 * Unit tests for the scene scripts: each test builds its own objects, sets fields directly or
 * through reflection, sends Start or Update as the engine would, then checks the result. They
 * check which groups are active, mesh UVs, the texture copied onto a material, and the player's
 * state and texture after a load.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class ScriptsTests
{
	/// <summary>
	/// One UV with U fixed at 0.5, so a test can see U kept while V changes.
	/// </summary>
	static GameObject Sphere(float v)
	{
		var sphere = new GameObject();
		sphere.AddComponent<MeshFilter>().mesh.uv = new[] { new Vector2(0.5f, v) };
		return sphere;
	}

	[Fact]
	public void ShowRoutineWrapsAtBothEndsAndShowsOneGroup()
	{
		var routine = new GameObject().AddComponent<ShowRoutine>();
		routine.groups = new List<GameObject> { new GameObject(), new GameObject(), new GameObject() };
		// Start is not sent, so Back from the initial state must wrap to the last group and Next
		// back to the first, with one group active each time.
		routine.Back();
		Assert.Equal(new[] { false, false, true }, routine.groups.Select(g => g.activeSelf));
		routine.Next();
		Assert.Equal(new[] { true, false, false }, routine.groups.Select(g => g.activeSelf));
	}

	[Fact]
	public void MirrorSpheresFlipsVAndKeepsU()
	{
		new GameObject().AddComponent<SphereMirror>();
		var sphere = Sphere(0.25f);
		SphereMirror.MirrorSpheres(sphere.transform);
		Assert.Equal(new Vector2(0.5f, 0.75f), sphere.GetComponent<MeshFilter>().mesh.uv[0]);
	}

	/// <summary>
	/// With mirrorAtStart set, the listed sphere's V of 0.25 becomes 0.75; unset, it stays 0.25.
	/// </summary>
	[Theory]
	[InlineData(true, 0.75f)]
	[InlineData(false, 0.25f)]
	public void StartMirrorsTheListedSpheresOnlyWhenMirrorAtStartIsSet(bool mirrorAtStart, float v)
	{
		var mirror = new GameObject().AddComponent<SphereMirror>();
		var sphere = Sphere(0.25f);
		var flags = BindingFlags.Instance | BindingFlags.NonPublic;
		typeof(SphereMirror).GetField("mirrorAtStart", flags).SetValue(mirror, mirrorAtStart);
		typeof(SphereMirror).GetField("uvAtStartFix", flags).SetValue(mirror, new[] { sphere.transform });
		mirror.gameObject.SendMessage("Start");
		Assert.Equal(new Vector2(0.5f, v), sphere.GetComponent<MeshFilter>().mesh.uv[0]);
	}

	[Fact]
	public void VideoCopyTextureCopiesOnlyAReadyPlayersTexture()
	{
		var player = new GameObject().AddComponent<MediaPlayerCtrl>();
		var screen = new GameObject();
		var material = screen.AddComponent<MeshRenderer>().material;
		var copy = screen.AddComponent<VideoCopyTexture>();
		// Update runs first with no source player, then with a NOT_READY one; neither may give the
		// material a texture.
		screen.SendMessage("Update");
		copy.m_srcVideo = player;
		screen.SendMessage("Update");
		Assert.Null(material.mainTexture);
		player.Load("http://localhost/clip.mp4");
		screen.SendMessage("Update");
		// Assert.Same checks that the material holds the player's own texture object, not an equal
		// one.
		Assert.Same(player.GetVideoTexture(), material.mainTexture);
	}

	[Fact]
	public void LoadYoutubeInTexturePlaysThe720StreamOfTheId()
	{
		var player = new GameObject();
		var media = player.AddComponent<MediaPlayerCtrl>();
		var youtube = player.AddComponent<YoutubeEasyMovieTexture>();
		// The &t=5 is dropped because the id capture stops at &, giving abc123; RequestVideo at
		// quality 720 makes the address, which Load uses as the texture's name.
		youtube.youtubeVideoIdOrUrl = "https://www.youtube.com/watch?v=abc123&t=5";
		youtube.LoadYoutubeInTexture();
		Assert.Equal(MediaPlayerCtrl.MEDIAPLAYER_STATE.PLAYING, media.GetCurrentState());
		Assert.Equal("http://localhost/abc123/720.mp4", media.GetVideoTexture().name);
	}
}

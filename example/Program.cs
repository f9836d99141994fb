// Does the engine's part for a small scene: makes the objects, adds the components (which wakes them),
// starts them, runs frames and calls the public methods as a button would.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

// Awake has already run inside AddComponent, and Start is sent only after groups is filled, so
// Start sees the three groups, as in the engine's order.
var routine = new GameObject().AddComponent<ShowRoutine>();
routine.groups = new List<GameObject> { new GameObject(), new GameObject(), new GameObject() };
routine.gameObject.SendMessage("Start");
// Three Nexts then one Back; after each press the index of the first active group prints, or -1 if
// FindIndex finds none active.
foreach (var (name, press) in new (string, Action)[] { ("Next", routine.Next), ("Next", routine.Next), ("Next", routine.Next), ("Back", routine.Back) })
{
	press();
	Console.WriteLine($"ShowRoutine {name}: group {routine.groups.FindIndex(g => g.activeSelf)} shown");
}

// mirrorAtStart and uvAtStartFix are private instance fields, so they are set through reflection
// before Start is sent.
var flags = BindingFlags.Instance | BindingFlags.NonPublic;
var mirror = new GameObject().AddComponent<SphereMirror>();
var listed = new GameObject();
// The listed sphere has one UV, (0, 0.1), so the line printed after Start shows whether Start
// changed it.
listed.AddComponent<MeshFilter>().mesh.uv = new[] { new Vector2(0f, 0.1f) };
typeof(SphereMirror).GetField("mirrorAtStart", flags).SetValue(mirror, true);
typeof(SphereMirror).GetField("uvAtStartFix", flags).SetValue(mirror, new[] { listed.transform });
mirror.gameObject.SendMessage("Start");
Console.WriteLine("SphereMirror Start, listed sphere's UVs (were (0, 0.1)): " + Uvs(listed));
var sphere = new GameObject();
sphere.AddComponent<MeshFilter>().mesh.uv = new[] { new Vector2(0f, 0.25f), new Vector2(1f, 0.5f) };
Console.WriteLine("SphereMirror UVs before: " + Uvs(sphere));
// MirrorSpheres is static and takes a transform; the tests expect a V of 0.25 to become 0.75 with
// U kept.
SphereMirror.MirrorSpheres(sphere.transform);
Console.WriteLine("SphereMirror UVs after MirrorSpheres: " + Uvs(sphere));

var player = new GameObject();
var media = player.AddComponent<MediaPlayerCtrl>();
var youtube = player.AddComponent<YoutubeEasyMovieTexture>();
var screen = new GameObject();
var material = screen.AddComponent<MeshRenderer>().material;
screen.AddComponent<VideoCopyTexture>().m_srcVideo = media;
player.SendMessage("Start");
screen.SendMessage("Start");
// This Update comes while the player is NOT_READY with no texture, so the material stays empty and
// the fallback text prints.
screen.SendMessage("Update");
Console.WriteLine("VideoCopyTexture before loading: " + (material.mainTexture?.name ?? "no texture yet"));
// One argument is required, a bare id or a watch?v= or youtu.be/ URL; without it args[0] throws
// IndexOutOfRangeException.
youtube.youtubeVideoIdOrUrl = args[0];
youtube.LoadYoutubeInTexture();
// Load left the player PLAYING with a texture named after the stream address, so this Update hands
// that texture to the material.
screen.SendMessage("Update");
Console.WriteLine($"Player state: {media.GetCurrentState()}; copy's texture: {material.mainTexture.name}");

static string Uvs(GameObject sphere) => string.Join(" ", sphere.GetComponent<MeshFilter>().mesh.uv.Select(uv => $"({uv.x}, {uv.y})"));

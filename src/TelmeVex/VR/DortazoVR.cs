using Newtonsoft.Json;


using UnityEngine;
using UnityEngine.SceneManagement;

using Debug = UnityEngine.Debug;
using System;

namespace TelmeVex.VR
{
	/// <summary>
	/// None is zero and is the default for ModeProperty and VRMode.
	/// </summary>
	public enum ModeProperty
	{
		None, 
		SingleAndVR,
		SingleOnly,
		VROnly
	}
	
	public enum VRMode 
	{
		None,
		VR,
		Single
	}
	// Determines how the 2 given textures should be handled 
	//(if they are the one and only in scene, or a left/right movietexture)
	public enum SceneType
	{
		/// <summary>
		/// Panoramic is zero, so an unset SceneType reads as Panoramic.
		/// </summary>
		Panoramic,
		PanoramicStereoDualMono,
		PanoramicStereoTopDown,
		PanoramicStereoSideBySide,
		VideoMono,
		VideoStereoTopDown,
		VideoStereoSideBySide,
		ThreeD
	}
	
}

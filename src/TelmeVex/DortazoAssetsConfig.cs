/*
 * Enums for where an asset is located and the state of its file.
 */
using UnityEngine;

using Newtonsoft.Json;


using TelmeVex.VR;

using Debug = UnityEngine.Debug;

namespace TelmeVex
{	
	public enum AssetLocationType
	{
		Unknown,
		StreamingAsset,
		Downloadable,
		Youtube
	}
	public enum FileState
	{
		Unknown, 
		NotReady, 
		Online, 
		Downloading, 
		Ready, 
		Failed
	}
}

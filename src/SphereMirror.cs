/*
 * Flips the vertical UV coordinate of sphere meshes, either at start or through a static call on
 * the last instance woken.
 */
using UnityEngine;

public class SphereMirror : MonoBehaviour {

	static SphereMirror instance;
	[SerializeField]
	bool mirrorAtStart;
	[SerializeField]
	Transform[] uvAtStartFix;
	// Use this for initialization
	void Awake () {
		instance = this;
	}

	void Start () {
		if (mirrorAtStart)
			foreach (var uvTransform in uvAtStartFix)
				MirrorUV (uvTransform);
	}

	public static void MirrorSpheres(Transform uvTransform)
	{
		// Needs Awake to have run first.
		instance.MirrorUV (uvTransform);
	}

	void MirrorUV(Transform uvTransform)
	{
	
		Vector2[] uvs  = uvTransform.GetComponent<MeshFilter> ().mesh.uv;
		for (var i = 0; i < uvs.Length; i++)
			uvs[i] = new Vector2(uvs[i].x, 1.0f - uvs[i].y);
		
		// Writes the array back, as mesh.uv returns a copy.
		uvTransform.GetComponent<MeshFilter> ().mesh.uv = uvs;
	}
}

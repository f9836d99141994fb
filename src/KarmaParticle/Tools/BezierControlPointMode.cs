/*
 * Three modes for Bezier control points: free, aligned and mirrored.
 */
namespace KarmaParticle.Tools
{
	public enum BezierControlPointMode {
		Free,
		Aligned,
		Mirrored
	}
}

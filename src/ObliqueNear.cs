/*
 * Before each cull, replaces the camera's projection with an oblique one whose near plane runs
 * through the plane transform's position with a world-down normal, so geometry on the other side
 * is clipped.
 */
using System;
using UnityEngine;

[Serializable]
public class ObliqueNear : MonoBehaviour
{
	public Transform plane;

	public Matrix4x4 CalculateObliqueMatrix(Matrix4x4 projection, Vector4 clipPlane)
	{
		// The sign-picked corner is taken back through the inverse projection; scaling clipPlane
		// by 2 over its dot with q makes the result fit as the new third row, held at indices 2,
		// 6, 10 and 14 of the column-major matrix.
		Vector4 q = projection.inverse * new Vector4(Mathf.Sign(clipPlane.x), Mathf.Sign(clipPlane.y), 1f, 1f);
		Vector4 v1 = clipPlane * (2f / Vector4.Dot(clipPlane, q));

		projection[2] = v1.x - projection[3];
		projection[6] = v1.y - projection[7];
		projection[10] = v1.z - projection[11];
		projection[14] = v1.w - projection[15];

		return projection;
	}

	public void OnPreCull()
	{
		Matrix4x4 projection = camera.projectionMatrix;
		Matrix4x4 viewMatrix = camera.worldToCameraMatrix;
		Vector3 planePosition = viewMatrix.MultiplyPoint(plane.position);
		Vector3 planeNormal = viewMatrix.MultiplyVector(-Vector3.up);
		planeNormal.Normalize();

		Vector4 clipPlane = planeNormal;
		// Setting w to minus dot(n, p) makes n·x + w zero at the plane position.
		clipPlane.w = -Vector3.Dot(planeNormal, planePosition);

		camera.projectionMatrix = CalculateObliqueMatrix(projection, clipPlane);
	}
}

/*
 * Swaps the object's mesh and material while its rigidbody spins faster than
 * rotationSpeedThreshold, and restores the ones captured in Start once the spin falls back to or
 * below it.
 */
using UnityEngine;

public class Basic_RotationSpeedSwap : MonoBehaviour {
	public Mesh swapMesh;
	public Material swapMaterial;
	public float rotationSpeedThreshold;

	private Mesh normalMesh;
	private Material normalMaterial;

	private Rigidbody curRigidbody;

	/// <summary>
	/// Limits each swap or restore to one assignment per threshold crossing, not one every physics
	/// step.
	/// </summary>
	private bool isSwapped = false;

	void Start () {
		curRigidbody = gameObject.GetComponent<Rigidbody> ();
		normalMesh = gameObject.GetComponent<MeshFilter> ().mesh;
		normalMaterial = gameObject.GetComponent<MeshRenderer> ().material;
	}

	void FixedUpdate () {	
		if (curRigidbody.angularVelocity.magnitude > rotationSpeedThreshold && !isSwapped) {
			// A null swap slot leaves that component unchanged in both directions.
			if(swapMesh != null)
				gameObject.GetComponent<MeshFilter>().mesh = swapMesh;
			if(swapMaterial != null)
				gameObject.GetComponent<MeshRenderer>().material = swapMaterial;
			isSwapped = true;
		} else if (curRigidbody.angularVelocity.magnitude <= rotationSpeedThreshold && isSwapped) {
			if(swapMesh != null)
				gameObject.GetComponent<MeshFilter>().mesh = normalMesh;
			if(swapMaterial != null)
				gameObject.GetComponent<MeshRenderer>().material = normalMaterial;
			isSwapped = false;
		}
	}
}

// Does the engine's part.
using System;
using UnityEngine;

var gameObject = new GameObject ();
var body = gameObject.AddComponent<Rigidbody> ();
var meshFilter = gameObject.AddComponent<MeshFilter> ();
meshFilter.mesh = new Mesh { name = "mesh" };
var meshRenderer = gameObject.AddComponent<MeshRenderer> ();
meshRenderer.material = new Material { name = "material" };
var swap = gameObject.AddComponent<Basic_RotationSpeedSwap> ();
swap.swapMesh = new Mesh { name = "swapMesh" };
swap.swapMaterial = new Material { name = "swapMaterial" };
swap.rotationSpeedThreshold = 2;
// Start goes out once, after every field is set, so it sees the configured meshes, materials and
// threshold.
gameObject.SendMessage ("Start");
foreach (var arg in args) {
	// float.Parse uses the current culture and throws on text that is not a number.
	body.angularVelocity = new Vector3 { y = float.Parse (arg) };
	gameObject.SendMessage ("FixedUpdate");
	// Reads the names back, showing what the last FixedUpdate left assigned.
	Console.WriteLine ($"{arg} {meshFilter.mesh.name} {meshRenderer.material.name}");
}

/*
 * Runs the example program with captured console output and checks an enum's numeric value.
 */
using System;
using System.IO;
using Xunit;

public class Tests {
	[Fact]
	public void SwapsAboveThresholdOnly () {
		var output = new StringWriter ();
		Console.SetOut (output);
		typeof (Program).Assembly.EntryPoint.Invoke (null, new object[] { new[] { "3", "2" } });
		// At 3 the swap applies; at 2, equal to the threshold, the originals return.
		Assert.Equal ("3 swapMesh swapMaterial\n2 mesh material\n", output.ToString ());
	}

	[Fact]
	public void SavedNumberKeepsItsMode () {
		Assert.Equal (LightShaftsShadowmapMode.Static, (LightShaftsShadowmapMode)1);
	}
}

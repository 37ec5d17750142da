// Each test starts the app from the start in example/ (the same scene, player loop, sample database and
// placeholders), from a known state: Camera_Script's statics carry over between tests in one process.
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class AppTest : IDisposable
{
	protected Host host;
	protected StringWriter output = new StringWriter();
	readonly TextWriter console = Console.Out;
	protected Camera_Script app => host.app;

	protected AppTest()
	{
		// Each test gets its own prefs file, so saved choices never leak between tests; Dispose
		// deletes it.
		PlayerPrefs.path = Path.Combine(Path.GetTempPath(), "anatomy-prefs-" + Guid.NewGuid() + ".txt");
		// Console output is captured so tests can assert the OpenURL lines.
		Console.SetOut(output);
	}

	protected void Start(bool android = false)
	{
		// The statics survive between tests, so they are reset before Host.Start reads them.
		Camera_Script.cameraPosZ = -20;
		Camera_Script.allFramed = true;
		Camera_Script.interactivity3d = true;
		Camera_Script.regionsIndex = false;
		Camera_Script.orthoViewAni = false;
		Camera_Script.orthoViewTime = 0;
		Camera_Script.antView = Camera_Script.posView = Camera_Script.latView = false;
		Camera_Script.medView = Camera_Script.supView = Camera_Script.infView = false;
		ObjRotation_Script.isRotating = false;
		ObjRotation_Script.xRotation = ObjRotation_Script.yRotation = 0;
		host = Host.Start(android);
		host.output = output;
	}

	protected void Run(params string[] lines)
	{
		foreach (string line in lines) host.Run(line);
	}

	// opens the 3D scene of that row of the systems menu (0: Upper Limb Bones and Muscles, 1: Nerves and Vessels)
	protected void OpenScene(int row = 0) => Run("press Scene Panel " + row + "/sceneButton(Clone)", "frames 5");

	protected static GameObject Find(string path) => Host.Find(path);
	protected static string TextOf(string path) => Find(path).GetComponent<Text>().text;
	protected static string SpriteOf(string path) => Find(path).GetComponent<Image>().sprite.name;
	protected static bool Interactable(string path) => Find(path).GetComponent<Selectable>().interactable;
	protected static Color ColorOf(string path) => Find(path).GetComponent<Renderer>().material.color;

	public void Dispose()
	{
		Console.SetOut(console);
		File.Delete(PlayerPrefs.path);
		// Any engine error logged during a test fails it here.
		Assert.Empty(Engine.errors);
	}
}

/*
 * Starts the app once and checks the startup menu: upper limb scene rows with their icons, and the
 * upper limb region highlighted.
 */
using UnityEngine;
using Xunit;

public class StartTests : AppTest
{
	[Fact]
	public void StartListsTheUpperLimbScenesAndRestoresPreferences()
	{
		Start();
		Assert.Equal("Upper Limb Bones and Muscles", TextOf("Scene Panel 0/sceneButtonText"));
		Assert.Equal("UI/Scene Icons/Scene_Icon_2", SpriteOf("Scene Panel 1/sceneButton(Clone)"));
		Assert.Equal("UI/UI Textures/REGION_Upper_ON", SpriteOf("regionUpperLimbButton"));
	}
}

/*
 * Builds a scene by hand: a tagged bonus template, a spawner, a car with lights and a bonus HUD, a
 * map camera following the car, and a marker. It then runs one frame per console line, with that
 * line's words as the keys pressed, and prints each object's name, active state, position and
 * angles.
 */
using System;
using UnityEngine;
using UnityStandardAssets.Vehicles.Car;

public static class Program {

	public static void Main(){
		// The scene list is static, so it is cleared first so that repeated runs in one process
		// start empty.
		Engine.scene.Clear();
		GameObject bonus = new GameObject("Bonus") { tag = "Bonus" };
		bonus.AddComponent<Collider>();
		bonus.AddComponent<RotateExtended>().DirectionType = DirectionTypes.up;

		GameObject spawner = new GameObject("Spawner");
		spawner.transform.position = new Vector3(3, 1, 10);
		spawner.AddComponent<BonusSpawner>().BonusObject = bonus;

		GameObject car = new GameObject("Car");
		car.transform.position = spawner.transform.position;
		car.AddComponent<FlashLight>().Lights = new GameObject("Lights");
		BonusHud hud = car.AddComponent<BonusHud>();
		hud.BonusSFX = car.AddComponent<AudioSource>();
		hud.BonusParts = new GameObject("Sparks");

		GameObject mapCamera = new GameObject("MapCamera");
		Camera camera = mapCamera.AddComponent<Camera>();
		camera.pixelWidth = 200;
		camera.pixelHeight = 150;
		FollowCamera follow = mapCamera.AddComponent<FollowCamera>();
		follow.ObjectToFollow = car;
		follow.yposOffcet = 100;
		follow.playerMarker = new Texture { name = "marker" };

		new GameObject("Marker").AddComponent<PositionToAnother>().ObjectForPosition = car;

		for (string line; (line = Console.ReadLine()) != null;) {
			// Adds 1 to the car's y Euler angle before each frame, so after 30 lines it reads 30.
			car.transform.Rotate(Vector3.up);
			Engine.Frame(1 / 60f, line.Split());
			// As the physics would for a pickup that appears where the car stands.
			GameObject pickup = BonusSpawner.getChildGameObject(spawner, "Bonus(Clone)");
			if (pickup != null) car.SendMessage("OnTriggerEnter", pickup.GetComponent<Collider>());
		}
		foreach (GameObject o in Engine.scene) {
			Console.WriteLine(o.name + (o.activeSelf ? " on" : " off") + " at " + o.transform.position + " turned " + o.transform.eulerAngles);
		}
	}
}

// Does the engine's part: builds the scene, then runs a frame per line of input.
using System;
using UnityEngine;

// Builds a small scene from stub components, then runs one frame per line of standard input, with
// every word treated as a held key or button name. Words starting with @ or > first move the mouse
// or the player, and after each frame one status line starting with t= reports the fields the
// tests watch.
var smg = new Sprite { name = "SMG" };
var pistol = new Sprite { name = "Pistol" };
AudioClip Clip(string name) => new() { name = name };

// Each GameObject adds itself to the scene when constructed, so this order is the order in which
// objects receive Start, Update, LateUpdate and OnGUI and are listed under objects=.
var player = new GameObject("Player");
var gun = player.AddComponent<SpriteRenderer>();
player.AddComponent<AudioSource>();
var collider = player.AddComponent<Collider>();
var changeGun = player.AddComponent<ChangeGun>();
(changeGun.Weapon1, changeGun.Weapon2) = (smg, pistol);
player.AddComponent<PlaySounds>().audio01 = Clip("Shot");
player.AddComponent<BurpScript>().audio01 = Clip("Burp");
player.AddComponent<SingleShotFire>().AudioFile = Clip("Walk");
player.AddComponent<SwitchGunPistolSound>().audio01 = Clip("PistolSwitch");
player.AddComponent<SwitchGunSMGSound>().audio01 = Clip("SMGSwitch");
player.AddComponent<FlashlightSound>().audio01 = Clip("Click");

var flashlight = new GameObject("Flashlight");
var light = flashlight.AddComponent<Light>();
flashlight.AddComponent<Flashlight>();

var laser = new GameObject("Laser");
var laserRenderer = laser.AddComponent<Renderer>();
laser.AddComponent<LaserToggle>();

var hud = new GameObject("HUD");
var icon = hud.AddComponent<SpriteRenderer>();
var changeGunGUI = hud.AddComponent<ChangeGunGUI>();
(changeGunGUI.Weapon1, changeGunGUI.Weapon2) = (smg, pistol);

var camera = new GameObject("Camera");
camera.AddComponent<CameraFollow>().target = player.transform;
camera.AddComponent<CrosshairScript>().Crosshair = new() { name = "Crosshair" };

var pause = new GameObject("Pause");
pause.AddComponent<ToggleGUI>().PauseTexture = new() { name = "PauseScreen" };

new GameObject("Shell").AddComponent<DestroyGameObject>();

for (string line; (line = Console.ReadLine()) != null;) {
	var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
	foreach (var word in words) {
		// For @ or >, the text after the sign is split on commas, so "@100,50" gives [100, 50]; xy
		// stays null for other words and is read only in those two branches.
		var xy = word[0] is '@' or '>' ? Array.ConvertAll(word[1..].Split(','), float.Parse) : null;
		if (word[0] == '@')
			Event.current.mousePosition = new(xy[0], xy[1]);
		if (word[0] == '>')
			player.transform.position = new(xy[0], xy[1], 0);
		if (word == "enter") // before the frame, so before Update
			pause.SendMessage("OnTriggerEnter", collider);
	}
	Engine.Frame(words);
	// Frame has already advanced Time.time, so the first line shows t=0.5; a renderer with no
	// sprite prints an empty name.
	Console.WriteLine($"t={Time.time} light={light.enabled} laser={laserRenderer.enabled} gun={gun.sprite?.name} hud={icon.sprite?.name}"
		+ $" camera={camera.transform.position} cursor={Screen.showCursor} objects={string.Join(",", GameObject.scene.ConvertAll(g => g.name))}");
}

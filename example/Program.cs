/*
 * Runs one scene headlessly from the command line. args[0] names the links store, args[1] the
 * platform, and up to three more arguments give the saved coin, key and score. It builds every
 * object inactive, activates them together and steps one frame. Then it calls Muvingship and
 * HidemapItro on mapitro.instance and steps 700 more frames, printing the ship's state each second
 * and then the links and shown values.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

Application.platform = Enum.Parse<RuntimePlatform>(args[1]);
// args[2] is saved as coin, args[3] as key and args[4] as score, so at most three values may
// follow the platform.
for (int i = 2; i < args.Length; i++) PlayerPrefs.SetInt(new[] { "coin", "key", "score" }[i - 2], int.Parse(args[i]));

// The scene's objects, each inactive while its fields are set.
var scene = new List<GameObject>();
GameObject load(string name)
{
	var o = new GameObject(name);
	o.SetActive(false);
	scene.Add(o);
	return o;
}
load("manager").AddComponent<managerdata>();
load("links").AddComponent<links>().plate_form = Enum.Parse<links.game_for>(args[0]);
var hud = load("hud");
var texts = new Text[3];
for (int i = 0; i < 3; i++)
{
	var v = hud.AddComponent<show_values>();
	v.type = (show_values.value_type)i;
	v.text = texts[i] = new Text();
}
var ship = load("ship");
var muving = ship.AddComponent<ShipMuvinginItro>();
muving.enabled = false;
muving.pos_1 = new GameObject("target").transform;
muving.pos_1.position = new Vector3(30, 0, 0);
var map = load("map").AddComponent<mapitro>();
map.muvingship = ship;
map.mapitroativer = new GameObject("map intro");
scene.ForEach(o => o.SetActive(true));

Engine.Frame(0.02f);
mapitro.instance.Muvingship();
mapitro.instance.HidemapItro();
Console.WriteLine("map intro shown: " + map.mapitroativer.activeSelf);
// 700 frames of 0.02 s make 14 s, and every 50th frame marks one second.
for (int i = 1; i <= 700; i++)
{
	Engine.Frame(0.02f);
	if (i % 50 == 0) Console.WriteLine($"{i / 50} s: ship at {ship.transform.position}, moving: {muving.enabled}");
}
Console.WriteLine($"rate us: {links.rate_us_link}\nmore games: {links.more_games_link}\nmore games 1: {links.more_games_link1}");
Console.WriteLine($"coins: {texts[0].text}\nkeys: {texts[1].text}\nscore: {texts[2].text}");

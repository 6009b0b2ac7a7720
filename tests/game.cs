/*
 * Xunit tests that drive the scripts through the stub's Engine.Frame. Each test builds objects
 * inactive with load, sets their fields, activates them and steps frames. They check the links for
 * each store and platform, that the map intro hides itself and moves the ship, move_towards'
 * ten-second wait and stop, and show_values refreshing from PlayerPrefs.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// One class, so that no two tests share the engine's state at once.
public class game
{
	// As a scene loads it: fields are set while the object is inactive.
	static T load<T>() where T : MonoBehaviour, new()
	{
		var o = new GameObject("o");
		o.SetActive(false);
		// Because the object is inactive, AddComponent does not wake the component, so Awake and
		// OnEnable wait for SetActive(true), after the caller has set the fields.
		return o.AddComponent<T>();
	}

	static Transform target()
	{
		var t = new GameObject("target").transform;
		t.position = new Vector3(30, 0, 0);
		return t;
	}

	static string[] links_for(links.game_for store, RuntimePlatform platform)
	{
		Application.platform = platform;
		var l = load<links>();
		l.plate_form = store;
		l.gameObject.SetActive(true);
		Engine.Frame(0.02f);
		return new[] { links.rate_us_link, links.more_games_link, links.more_games_link1 };
	}

	[Fact]
	public void links_follow_the_store_and_an_iphone_build()
	{
		Assert.All(links_for(links.game_for.android, RuntimePlatform.LinuxPlayer), l => Assert.StartsWith("https://play.google.com/", l));
		Assert.All(links_for(links.game_for.amazon, RuntimePlatform.LinuxPlayer), l => Assert.StartsWith("amzn://", l));
		// An IPhonePlayer build must give itms-apps links even when the store is amazon.
		Assert.All(links_for(links.game_for.amazon, RuntimePlatform.IPhonePlayer), l => Assert.StartsWith("itms-apps://", l));
	}

	[Fact]
	public void map_intro_starts_the_ship_and_hides_itself()
	{
		var ship = load<ShipMuvinginItro>();
		ship.enabled = false;
		ship.pos_1 = target();
		var m = load<mapitro>();
		m.muvingship = ship.gameObject;
		m.mapitroativer = new GameObject("intro");
		ship.gameObject.SetActive(true);
		m.gameObject.SetActive(true);
		Engine.Frame(0.02f);
		mapitro.instance.Muvingship();
		mapitro.instance.HidemapItro();
		Assert.False(m.mapitroativer.activeSelf);
		// 22 half-second frames add 11 s, which is past the ten-second wait.
		for (int i = 0; i < 22; i++) Engine.Frame(0.5f);
		Assert.True(ship.transform.position.x > 0);
	}

	[Fact]
	public void move_towards_waits_ten_seconds_then_stops_at_its_target()
	{
		var move = load<move_towards>();
		move.pos_1 = target();
		move.gameObject.SetActive(true);
		// 99 frames of 0.1 s make 9.9 s, just under ten, so the object must still be at x = 0.
		for (int i = 0; i < 99; i++) Engine.Frame(0.1f);
		Assert.Equal(0f, move.transform.position.x);
		// Four more seconds must bring it within 0.2 of x = 30 and disable it.
		for (int i = 0; i < 40; i++) Engine.Frame(0.1f);
		Assert.True(Vector3.Distance(move.transform.position, move.pos_1.position) <= 0.2f);
		Assert.False(move.enabled);
	}

	[Fact]
	public void show_values_shows_the_saved_values_again_when_shown()
	{
		PlayerPrefs.DeleteAll();
		PlayerPrefs.SetInt("coin", 12);
		PlayerPrefs.SetInt("score", 450);
		load<managerdata>().gameObject.SetActive(true);
		var shown = new show_values[3];
		for (int i = 0; i < 3; i++)
		{
			shown[i] = load<show_values>();
			shown[i].type = (show_values.value_type)i;
			shown[i].text = new Text();
			shown[i].gameObject.SetActive(true);
		}
		Engine.Frame(0.02f);
		// key was never saved after DeleteAll, so GetInt gives 0 and the middle text reads "0".
		Assert.Equal(new[] { "12", "0", "450" }, shown.Select(v => v.text.text));
		shown[1].gameObject.SetActive(false);
		PlayerPrefs.SetInt("key", 3);
		// Reactivating calls OnEnable again, and that must pick up the new key of 3 without
		// another frame.
		shown[1].gameObject.SetActive(true);
		Assert.Equal("3", shown[1].text.text);
		shown[0].show_all_values();
		Assert.Equal("3\n12\n450", shown[0].text.text);
	}
}

// The game's levels, built in code as Unity would load its scenes (see shared/levels.md): the rows are made top to
// bottom, and every public field is set as the Inspector would set it.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public static class Levels {
	static readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();

	public static void Register() {
		Level("awal", () => {
			Row("Main Camera", typeof(kameraawal));
			Row("mainlogo", typeof(coba1), typeof(backawal)).Set("level", "dido").Set("tombol", "Music/beep");
		});
		Level("dido", () => {
			Row("Main Camera", typeof(keluar));
			Row("coba", typeof(coba)).Set("tombol", "Music/beep");
			Row("soundkus", typeof(soundmute), typeof(ditekan)).Set("me", "Music/beep");
			Row("kredit", typeof(kekredit), typeof(ditekan)).Set("me", "Music/beep");
			Row("solois", typeof(keplaycom), typeof(ditekan)).Set("solo", "solois").Set("duel", "duelis").Set("quit", "tombolquit")
				.Set("credit", "kredit").Set("sound", "soundkus").Set("me", "Music/beep");
			Row("duelis", typeof(keplay), typeof(ditekan)).Set("me", "Music/beep");
			Row("tombolquit", typeof(keluartombol));
			Row("didi", typeof(pilihkarakterdidi), typeof(dtekan1)).Set("ini", "Music/beep");
			Row("dodo", typeof(pilihkarakterdodo), typeof(dtekan1)).Set("ini", "Music/beep");
			Row("musik", typeof(suarabackground)).Set("backit", "Music/bgm_nature");
		});
		Level("game_play", () => {
			Row("Main Camera", typeof(pasmain), typeof(kembali), typeof(hitamkan), typeof(getar));
			Row("kiri", typeof(serangkiri), typeof(kiri)).Set("tap", "tapkiri").Set("pedang", "pedangkiri")
				.Set("tampil", "kirimenang").Set("sera", "Music/pedangku");
			Row("kanan", typeof(serang), typeof(kanan)).Set("pedang", "pedangkanan").Set("tap", "tapkanan")
				.Set("tampil", "kananmenang").Set("sera", "Music/pedangku");
			Row("Didi", typeof(putihkan));
			Row("Dodo", typeof(pembalikan));
			Row("DidiTkt3", typeof(pembalikan1));
			Row("tanaman1", typeof(kurangitajam));
			Row("pedangkanan", typeof(saatpedang), typeof(tajam)).Set("saat", "Music/pedangku");
			Row("menu", typeof(kembalikemenu));
			Row("musik", typeof(backmain));
		});
		Winner("kananmenang", typeof(cameranya1));
		Winner("kirimenang", typeof(cameranya));
		Level("kredit", () => {
			Row("Main Camera", typeof(keluar1), typeof(cameraku));
			Row("balik", typeof(kembalikredit));
			Row("web", typeof(keurl));
		});
	}

	static void Winner(string name, Type camera) {
		Level(name, () => {
			Row("Main Camera", camera);
			Row("lagi", typeof(tekan)).Set("me", "Music/beep");
			Row("menu", typeof(kembalikemenu), typeof(ditekan)).Set("me", "Music/beep");
			Row("musik", typeof(backsound)).Set("audioku", "Music/bgm_nature");
		});
	}

	// A Transform field that no row names is set to the object of its own name: a plain prop where no row makes one.
	static void Level(string name, Action rows) {
		Host.Register(name, () => {
			scripts.Clear();
			rows();
			foreach (var script in scripts)
				foreach (var field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
					if (field.FieldType == typeof(Transform) && field.GetValue(script) == null) field.SetValue(script, Find(field.Name).transform);
		});
	}

	static GameObject Find(string name) {
		return GameObject.Find(name) ?? new GameObject(name);
	}

	static Objek Row(string name, params Type[] types) {
		var row = new Objek { target = Find(name) };
		if (name == "Main Camera") row.target.AddComponent<Camera>();
		foreach (var type in types) row.scripts.Add((MonoBehaviour)row.target.AddComponent(type));
		scripts.AddRange(row.scripts);
		return row;
	}

	class Objek {
		public GameObject target;
		public readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();

		// Sets the field on each script of the row that has it: an object's Transform, a clip from Resources, or a string.
		public Objek Set(string name, string value) {
			foreach (var script in scripts) {
				var field = script.GetType().GetField(name);
				if (field == null) continue;
				if (field.FieldType == typeof(Transform)) field.SetValue(script, Find(value).transform);
				else if (field.FieldType == typeof(AudioClip)) field.SetValue(script, Resources.Load(value));
				else field.SetValue(script, value);
			}
			return this;
		}
	}
}

// Plays Unity's part: builds the scene and runs a frame a line of typed keys.
using System;
using UnityEngine;

public class Juego {
	public Manipulacion_Personaje personaje = new();
	public Juego() {
		personaje.components.Add(new Animator());
		personaje.ComprobadorSuelo = personaje.transform;
		// Nonzero so ground can be found: the stub's OverlapCircle is false whenever the mask
		// value is 0.
		personaje.MascaraSuelo.value = 1;
		personaje.Awake();
		personaje.Start();
	}
	public void Frame(string keys) {
		Input.keys = keys;
		// FixedUpdate, then the motion step, then Update, the same order Unity uses within a
		// frame.
		personaje.FixedUpdate();
		Rigidbody2D cuerpo = personaje.rigidbody2D;
		Transform t = personaje.transform;
		// At 0.02 s per frame, a velocity x of -3 moves the body by -0.06.
		t.Translate(cuerpo.velocity * Time.deltaTime);
		cuerpo.velocity.y -= 9.81f * Time.deltaTime;
		// Gravity takes 0.1962 off vertical speed each frame, and at or below y = 0 the body stops
		// on the ground.
		if (t.position.y <= 0)
			t.position.y = cuerpo.velocity.y = 0;
		personaje.Update();
	}
	public static void Main() {
		Juego juego = new();
		Manipulacion_Personaje p = juego.personaje;
		for (string linea; (linea = Console.ReadLine()) != null;) {
			juego.Frame(linea);
			Console.WriteLine($"{p.transform.position.x:0.00} {p.transform.position.y:0.00} {p.enSuelo} {p.dobleSalto}");
		}
	}
}

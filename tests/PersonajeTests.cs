/*
 * Each fact gets a fresh Juego, because xUnit makes a new test-class instance per test, so frames
 * from one test never carry into another.
 */
using Xunit;

public class PersonajeTests : Juego {
	[Fact]
	public void RunsAndTurnsLeftWithA() {
		Frame("a");
		Assert.Equal(-3f, personaje.animator.parameters["VelX"]);
		Assert.Equal(180, personaje.transform.eulerAngles.y);
		Assert.Equal(-0.06f, personaje.transform.position.x);
	}

	[Fact]
	public void AirJumpIsSpentAndComesBackOnLanding() {
		foreach (string keys in new[] { " ", "", "", " ", " " })
			Frame(keys);
		Assert.True(personaje.dobleSalto);
		Assert.NotEqual(personaje.FuerzaSalto, personaje.rigidbody2D.velocity.y);
		// 300 frames are six simulated seconds at 0.02 s per frame.
		for (int i = 0; i < 300; i++)
			Frame("");
		Assert.Equal(true, personaje.animator.parameters["EstaPiso"]);
		Assert.False(personaje.dobleSalto);
	}
}

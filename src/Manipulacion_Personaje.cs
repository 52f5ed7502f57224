/*
 * Moves a 2D character from input, flips its facing, checks for ground each physics step, and
 * allows one extra jump in the air until landing resets it.
 */
using UnityEngine;

[System.Serializable]
public class Manipulacion_Personaje : MonoBehaviour {
	public float FuerzaSalto = 13;
	public bool enSuelo = true;
	public Transform ComprobadorSuelo;
	public float comprovadorRadio = 0.07f;
	public LayerMask MascaraSuelo;
	public bool dobleSalto;
	public Animator animator;
	public float velocidad = 3;
	public float mover = 3;
	public void Awake(){
		animator=(Animator) GetComponent(typeof(Animator));
	}
	// Use this for initialization
	public void Start () {
	}
	public void FixedUpdate(){
		mover=Input.GetAxis ("Horizontal");
		// Keeps the vertical velocity so gravity and jumps carry on; e.g. velocidad 3 and axis 0.5
		// give an x speed of 1.5.
		rigidbody2D.velocity=new Vector2 (velocidad*mover,rigidbody2D.velocity.y);
		animator.SetFloat ("VelX", rigidbody2D.velocity.x);
		// True when a collider on MascaraSuelo lies within comprovadorRadio of ComprobadorSuelo.
		enSuelo = Physics2D.OverlapCircle (ComprobadorSuelo.position, comprovadorRadio, MascaraSuelo);
		animator.SetBool ("EstaPiso", enSuelo);
		if (enSuelo)
			dobleSalto = false;
	}
	
	public void movimiento(){
		if (Input.GetKey ("d")){
			rigidbody2D.velocity=new Vector2 (velocidad,rigidbody2D.velocity.y);
			transform.eulerAngles = new Vector2 (0, 0);
			animator.SetFloat ("VelX", rigidbody2D.velocity.x);
		}
		if (Input.GetKey ("a")){
			rigidbody2D.velocity=new Vector2 (-velocidad,rigidbody2D.velocity.y);
			// A 180 degree turn about Y mirrors the character to face left.
			transform.eulerAngles = new Vector2 (0, 180);
		}
	}
	// Update is called once per frame
	public void Update () {
		movimiento ();
		if (Input.GetKeyDown (KeyCode.Space)) {
			// A jump is allowed on the ground, or once in the air while dobleSalto is still false.
			if(enSuelo || !dobleSalto ){
				rigidbody2D.velocity=new Vector2(rigidbody2D.velocity.x,FuerzaSalto);
				
				// Only an airborne jump uses up the double jump, so a ground jump leaves it
				// available.
				if(!enSuelo && !dobleSalto)
					dobleSalto = true;
			}
		}
	}
}

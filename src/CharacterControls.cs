/*
 * Moves the player through a Rigidbody using the GestorInputs axes. Input is snapped to one of
 * eight headings, and velocity is set directly while grounded. Gravity is added as a force on
 * every physics step. Each grounded step also tells BertAnim to walk, stay or die. CambiarVel
 * changes the speed for a set time and turns on a trail or a green tint, and Update restores the
 * original speed when that time runs out.
 */
using UnityEngine;

[RequireComponent(typeof(Rigidbody))]
public class CharacterControls : MonoBehaviour {
    public float speed = 6.0F;
    public float gravity = 10.0F;
	public static float GRAVITYVALUE = 10.0F;
    public float maxVelocityChange = 10.0F;
    public bool canJump = true;
    public float jumpHeight = 2.0F;
	
    private int rotacionBert = 0;
    private int velRotacion=7;
	//MI LISTA AXIS
	
	private float inputHorizontal;
	private float inputVertical;
	private bool donothing;
	
	//ANIMACION
	
	private BertAnim _bAnim;
	public bool _active=true;
	
	private float contVel = 0;
	
	public float speedOrigen = 0;
	
	//EFECTO MOQUEADO
	private Renderer _rendPlayer;
	public bool _muerto = false;
	
	void Awake () {
		// Gravity is added by hand in FixedUpdate, and rotation changes only through code.
		rigidbody.freezeRotation = true;
		rigidbody.useGravity = false;
		speedOrigen = speed;
		_bAnim = GetComponent<BertAnim>();
		_rendPlayer = transform.FindChild("BertModelo").transform.FindChild("Bert").transform.FindChild("Bip001").transform.FindChild("Bip001 Pelvis").GetComponent<SkinnedMeshRenderer>();
		this.EfectoMoqueado(false);
	}
	
	private bool moving;
	private bool grounded;
    void FixedUpdate () {
		moving = false;
		
        // OnCollisionStay sets grounded, and the end of each step clears it, so input is read only
        // when contact was reported for the previous physics step; in the air the previous
        // velocity is kept.
        if (grounded)
		{
			inputHorizontal = GameManagerSingleton.Instance.gameObject.GetComponent<GestorInputs>().GetAxis("Horizontal");
            inputVertical = GameManagerSingleton.Instance.gameObject.GetComponent<GestorInputs>().GetAxis("Vertical");
			
			donothing = false;
			
			float deadzone = 0.3f;
			
			// Each axis counts only past 0.3, and diagonals are checked first: horizontal 0.5 with
			// vertical -0.6 gives 135, while horizontal 0.5 with vertical 0.2 gives 90. Headings
			// are degrees around Y, 0 along +Z and 90 along +X; with no input rotacionBert keeps
			// its last value.
			if (inputHorizontal > deadzone && inputVertical > deadzone) {
				moving = true;
				rotacionBert = 45;
			} else if (inputHorizontal > deadzone && inputVertical < -deadzone) {
				moving = true;
				rotacionBert = 135;
			} else if (inputHorizontal < -deadzone && inputVertical < -deadzone) {
				moving = true;
				rotacionBert = 225;
			} else if (inputHorizontal < -deadzone && inputVertical > deadzone) {
				moving = true;
				rotacionBert = 315;
			} else if (inputHorizontal > deadzone) {
				moving = true;
				rotacionBert = 90;
			} else if (inputHorizontal < -deadzone) {
				moving = true;
				rotacionBert = 270;
			} else if (inputVertical > deadzone) {
				moving = true;
				rotacionBert = 0;
			} else if (inputVertical < -deadzone) {
				moving = true;
				rotacionBert = 180;
			}  else {
			
			}
			
			if (_active){
				if (!_muerto){
					// walk and stay return early when BertAnim is already in that state, so
					// calling them on every step is cheap.
					if (moving) {
						_bAnim.walk();
					} else {
						_bAnim.stay();
					}
				} else {
					_bAnim.die();
				}
			}
			
			if (!_muerto && _active) {
				// Rotación.
				if (!donothing) {
				// Within velRotacion (7) degrees of the heading, the rotation snaps to it;
				// otherwise it turns 7 degrees per physics step.
				if (transform.rotation.eulerAngles.y <= rotacionBert + velRotacion && transform.rotation.eulerAngles.y >= rotacionBert - velRotacion)
					transform.rotation = Quaternion.Euler (0,rotacionBert,0);
				else
					transform.rotation = Quaternion.Euler (0,Mathf.MoveTowardsAngle(transform.rotation.eulerAngles.y,rotacionBert,velRotacion),0);
				}
				// Calculate how fast we should be moving
				Vector3 targetVelocity = new Vector3(inputHorizontal, 0, inputVertical);
				
				// Normalized, so partial input past the deadzone and diagonal input both give full
				// speed; input inside it stops the character. This also zeroes vertical speed on
				// every grounded step.
				rigidbody.velocity = moving ? targetVelocity.normalized*speed : Vector3.zero;
			} else {
				// A dead or inactive character stands still while grounded.
				rigidbody.velocity = new Vector3(0,0,0);
			}
			
        }

        // We apply gravity manually for more tuning control
        rigidbody.AddForce(new Vector3 (0, -gravity * rigidbody.mass, 0));
		
		grounded = false;
    }
	
	/// <summary>
	/// speedOrigen is the speed captured in Awake. A faster vel turns on the trail and removes the
	/// tint; a slower or equal vel adds the green tint and stops the trail. dur is counted down in
	/// Update.
	/// </summary>
	public void CambiarVel(float vel, float dur){
		
		speed = vel;
		contVel = dur;
		
		if (vel>speedOrigen){
			this.EfectoMoqueado(false);
			transform.FindChild("DestelloRastro").GetComponent<ParticleEmitter>().emit = true;
		}
		if (vel<=speedOrigen){
			this.EfectoMoqueado(true);
			transform.FindChild("DestelloRastro").GetComponent<ParticleEmitter>().emit = false;
		}
		
	}
	
	public void RestaurarVel(){
		// Which effect is undone depends on whether the current speed is above or below the
		// original.
		if (speed > speedOrigen) transform.FindChild("DestelloRastro").GetComponent<ParticleEmitter>().emit = false;
		if (speed < speedOrigen) this.EfectoMoqueado(false);
		speed = speedOrigen;
	}
	
	private void EfectoMoqueado(bool b){
		
			if (b){
				// Lerp with 1 gives pure green, and Lerp with 0 gives pure white.
				_rendPlayer.material.color = Color.Lerp(Color.white,Color.green,1);
			} else {
				_rendPlayer.material.color = Color.Lerp(Color.white,Color.green,0);
			}
		
		
	}

    void OnCollisionStay () {
        grounded = true;    
    }
	
	// Update is called once per frame
	void Update ()
	{
		if (contVel>0) {
			contVel -= Time.deltaTime;
			// RestaurarVel runs once, on the frame the countdown crosses zero.
			if (contVel<=0) {
				this.RestaurarVel();
			}
		}
	}
	
	public void Morir(){
		_muerto = true;
	}
	
	public void Vivir (){
		_muerto = false;	
	}
}

/*
 * Each frame, holding W, S, A or D builds a speed value that drives the Animator's "speed"
 * parameter, and moves the CharacterController along its facing while the horizontal axis turns
 * it.
 */
using UnityEngine;

public class walk : MonoBehaviour {
	
	
	
	float speed = 8f;
	float rotateSpeed = 3f;
	float speedF;
	float curSpeed;


	Animator anim;

  void Start () {
    anim = GetComponent<Animator> ();
    }

	void Update(){
    if (Input.GetKey (KeyCode.W)) {
		speedF += 0.5f;
		anim.SetFloat ("speed",speedF);}
		
	if (Input.GetKey (KeyCode.S)) {
		speedF += 0.5f;
		anim.SetFloat ("speed",speedF);}
		
	if (Input.GetKey (KeyCode.D)) {
		speedF += 0.1f;
		anim.SetFloat ("speed",speedF);}
		
	if (Input.GetKey (KeyCode.A)) {
		speedF += 0.5f;
		anim.SetFloat ("speed",speedF);}
			
            if (Input.GetKeyUp(KeyCode.W)) {
				speedF = 0f;
				curSpeed = 0.0f;
				anim.SetFloat ("speed",speedF);
			}
			
				else if (speedF > 0f) {
					// Above the cap of 8 the value snaps to 8; otherwise it decays by 0.4 per
					// frame, so 8.5 becomes 8.
					speedF = speedF > speed ? speed : speedF - 0.4f;
					anim.SetFloat ("speed",speedF);
				}
				
				
			CharacterController controller = GetComponent<CharacterController>();  
            
            transform.Rotate(0, Input.GetAxis("Horizontal") * rotateSpeed, 0);
            Vector3 forward = transform.TransformDirection(Vector3.forward);
            // A negative vertical axis, as with S, moves the character backward.
            curSpeed = speedF * Input.GetAxis("Vertical");
            
            controller.SimpleMove(forward * curSpeed);
		
	}
}

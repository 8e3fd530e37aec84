using UnityEngine;

public class projectileScript : MonoBehaviour {

	public Vector3 muzzleVelocity;
	public float TTL;

	public bool isBallistic;

	public float Drag;

	void Start () {
		// A TTL of 0 means the default lifetime of 5 seconds.
		if(TTL==0){
			TTL=5f;
			
		}
	
		print (TTL);
		Invoke( "projectileTimeout", TTL );
	}
	// Update is called once per frame
	void Update () {
		if(Drag!=0)
			muzzleVelocity += muzzleVelocity * -Drag * Time.deltaTime;

		if(isBallistic){
			muzzleVelocity += Physics.gravity*Time.deltaTime;
		}
		// With no velocity there is no direction to face, so the move and LookAt are skipped.
		if(muzzleVelocity==Vector3.zero)
			return;



		transform.position += muzzleVelocity * Time.deltaTime;
		//get the direction the projectile is moving in depending on its muzzle velcoity
		transform.LookAt (transform.position + muzzleVelocity.normalized);


		Debug.DrawLine ( transform.position ,  transform.position+ muzzleVelocity.normalized,Color.red);
	}
	void projectileTimeout(){
		DestroyObject (gameObject);
	}
}

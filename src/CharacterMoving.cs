/*
 * Each frame, moves this character toward passengerTarget and casts a ray forward; when the ray
 * hits one of two named car colliders, the character is hidden, the driver shown and the vehicle's
 * Rigidbody handed to physics. Start keeps the vehicle kinematic until then.
 */
using UnityEngine;

public class CharacterMoving : MonoBehaviour {
    RaycastHit hit;
    public GameObject passengerTarget,driver, Vehicle;

    // Start is called before the first frame update
    void Start(){
        driver.SetActive(false);
        Vehicle.GetComponent<Rigidbody>().isKinematic = true;
    }

    // Update is called once per frame
    void Update() {
        Vector3 tempForwardVect = transform.TransformDirection(Vector3.forward);
        gameObject.transform.position = Vector3.MoveTowards(gameObject.transform.position, passengerTarget.transform.position, 2.0f*Time.deltaTime);
        Debug.DrawRay(transform.position + transform.up * 1.0f , tempForwardVect, Color.red);
        // The ray starts one unit up and only counts hits within 2 units.
        if (Physics.Raycast(transform.position + transform.up, tempForwardVect, out hit, 2.0f)) {
            Debug.Log(hit.collider.name);
            if (hit.collider.name == "Car_Body_LOD0" || hit.collider.name == "polySurface29") {
                gameObject.SetActive(false);
                driver.SetActive(true);
                Vehicle.GetComponent<Rigidbody>().isKinematic = false;
            }
        }
    }
}

using UnityEngine;

public class ArrowFalse : MonoBehaviour
{

    public GameObject getarrow;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    private void OnTriggerEnter(Collider other)
    {
        // Any collider entering hides the arrow; nothing here shows it again.
        getarrow.SetActive(false);
    }
}

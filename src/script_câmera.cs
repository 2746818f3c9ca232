using UnityEngine;

public class script_câmera : MonoBehaviour
{
    public float distanciaZ = 10f;
    public Transform alvo;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Keeps the camera 3 units right of and above the target; z is fixed by distanciaZ rather
        // than copied from the target.
        transform.position = new Vector3 (alvo.position.x + 3f, alvo.position.y+3f, distanciaZ);
    }
}

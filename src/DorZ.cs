using UnityEngine;
public class DorZ : MonoBehaviour
{
    public Rigidbody Object;

    private float time;

    public GameObject dis;
    // Start is called before the first frame update
    void Start()
    {
        time = 5f;

    }
    /// <summary>
    /// Any trigger contact turns physics on, which also starts the five-second countdown in Update.
    /// </summary>
    void OnTriggerEnter(){
        Object.isKinematic = false;
    }

    // Update is called once per frame
    void Update()
    {
        if (Object.isKinematic == false)
        {
            time -= Time.deltaTime;
            if (time <= 0)
            {
                Destroy(dis);
            }
        }
    }
}

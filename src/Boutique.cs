using UnityEngine;

public class Boutique : MonoBehaviour
{
    /// <summary>
    /// Unity serializes this public field, so Inspector values override false.
    /// </summary>
    public bool toggle = false;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}

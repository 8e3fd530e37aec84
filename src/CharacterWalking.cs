/*
 * Moves a character straight along its own forward axis at speed units per second while Walk is
 * set, and cross-fades to its walk animation every frame.
 */
using UnityEngine;
using System.Collections.Generic;
public class CharacterWalking : MonoBehaviour
{
    public float distance;
    List<Transform> path;
    public float speed = 2f;
    public Transform pathGroup;
    Vector3 MyLastPosition;
    Vector3 MyStartPosition;
    Quaternion MyStartRotation;
    bool death;
    public bool Walk=true;
    float ResetTime=10f;
    bool Reset=true;
	void Start ()
    {
       
        GetPath();
    }
	void GetPath ()
    {
        // GetComponentsInChildren includes pathGroup itself and all deeper descendants. Only this
        // object's own transform is left out, which matters when it sits under pathGroup.
        Transform[] TempPath = pathGroup.GetComponentsInChildren<Transform>();
        path = new List<Transform>();

        foreach (Transform path_object in TempPath)
        {
            if (path_object != transform)
            {
                path.Add(path_object);
            }
        }
    }
   
    void Update ()
    {
        if (Walk)
        {
            transform.Translate(Vector3.forward * Time.deltaTime * speed);
            GetComponent<Animation>().CrossFade("bagMan_walk");
        }
    }
}

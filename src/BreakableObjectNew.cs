/*
 * Lets an object take damage and, at zero hit points, play break effects, disable its collider and
 * destroy itself after time seconds.
 */
using UnityEngine;
using System.Collections;

public class BreakableObjectNew : MonoBehaviour
{
    public float hitPoints = 150.0f;
    public GameObject breakParticles;
    public bool broken;
    public float time;

    Transform myTransform;

    void Start()
    {
        myTransform = transform;
    }

    void Update()
    {
        if (broken)
        {
            StartCoroutine(Destroy());
        }
    }

    public void ApplyDamage(float damage)
    {
        hitPoints -= damage;

        // The broken check lets the break effects run only once, though later hits keep lowering
        // hitPoints.
        if (hitPoints <= 0.0f && !broken)
        {
            if (breakParticles)
            {
                breakParticles.SetActive(true);
            }
            if (gameObject.GetComponent<AudioSource>())
            {
                gameObject.GetComponent<AudioSource>().Play();
            }
            // Expects a BoxCollider on this object.
            myTransform.GetComponent<BoxCollider>().enabled = false;

            broken = true;
        }
    }


    IEnumerator Destroy()
    {
        yield return new WaitForSeconds(time);
        Destroy(myTransform.gameObject);
    }


}

/*
 * Raises the object's material _Cutoff value from 0 to about 1 over timeToComplete seconds,
 * starting when the object starts.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LoadStartScene : MonoBehaviour {

    public int timeToComplete = 3;

    void Start () {
        StartCoroutine(RadialProgress(timeToComplete));
    }
	
        private IEnumerator RadialProgress(float time)
        {
            float rate = 1 / time;
            float i = 0;
            while (i < 1)
            {
                // With time 3 the rate is 1/3, so i reaches 1 after about three seconds of frame
                // time.
                i += Time.deltaTime * rate;

            GetComponent<Renderer>().material.SetFloat("_Cutoff",  i);
            yield return 0;
            }
        }
}

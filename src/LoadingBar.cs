/*
 * Starting from Start, fills an image bar by 0.025 every 0.05 seconds, then hides this object once
 * the fill amount reaches 1.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class LoadingBar : MonoBehaviour
{
    public Image loading_Bar;
    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine(load());
    }

    IEnumerator load()
    {
        while (loading_Bar.fillAmount < 1)
        {
            yield return new WaitForSeconds(.05f);
            loading_Bar.fillAmount += .025f;
        }
        gameObject.SetActive(false);
    }
}

/*
 * Fades a full-screen canvas group: with fadein set it blocks input and raises alpha to 1 at one
 * unit per second, otherwise it lowers alpha to 0 and then lets input through.
 */
using UnityEngine;
using UnityEngine.UI;

public class Fader : MonoBehaviour
{
    public static Fader fader;
    public bool fadein;
    public CanvasGroup cg;

    private void Awake()
    {
        fader = this;
    }

    void Start()
    {
        cg=GetComponent<CanvasGroup>();
    }

    void Update()
    {
        if (!fadein)
        {
            cg.alpha -= Time.deltaTime;
            if (cg.alpha <= 0)
            {
                cg.alpha = 0;
                cg.blocksRaycasts = false;
                cg.interactable = false;
            }
        }
        else
        {
            cg.blocksRaycasts = true;
            cg.interactable = true;
            cg.alpha+=Time.deltaTime;
            if (cg.alpha > 1)
                cg.alpha = 1;
        }
    }
}

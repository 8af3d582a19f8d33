/*
 * Casts a two-unit ray along this object's forward axis each frame as a gaze pointer. On a hit it
 * grows the Dot image, clears isPointed on every UI-tagged object and sets it on the hit object.
 * Holding a touch or Space then loads a scene or quits, chosen by the hit object's name. With no
 * hit it clears every flag and shrinks Dot back to scale 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class VRUIBehaviour : MonoBehaviour
{


    public Image Dot;
    private float dotSize = 1;




    private GameObject[] Ui;
    // Use this for initialization
    void Start()
    {
        // Gathered once at start, so UI-tagged objects created later are not cleared by the loops
        // below.
        Ui = GameObject.FindGameObjectsWithTag("UI");
    }

    // Update is called once per frame
    void Update()
    {
        var hit = new RaycastHit();
        if (Physics.Raycast(transform.position, transform.forward,out hit, 2))
        {
            if(dotSize < 2)
            {
                // Grows at two units per second and stops once the scale reaches 2 or more, so it
                // can overshoot slightly.
                dotSize += Time.deltaTime * 2;
                Dot.rectTransform.localScale =  new Vector3(dotSize,dotSize,1);
            }
            
               
            
          

            // Clearing all flags before setting the hit one leaves only that object pointed.
            foreach (var i in Ui)
                i.GetComponent<UiColorChange>().isPointed = false;
            hit.collider.gameObject.GetComponent<UiColorChange>().isPointed = true;
            // GetKey stays true while Space is held, so this runs on every frame of the hold.
            if(Input.touchCount >0 || Input.GetKey(KeyCode.Space))
            {
                
                switch (hit.collider.gameObject.name)
                {
                    case "Start":
                        Application.LoadLevel(0);
                        break;
                    case "Start_VR":
                        Application.LoadLevel(2);
                        break;
                    case "Quit":
                        Application.Quit();
                        break;



                    case "BacktoMenu":
                        Application.LoadLevel(1);
                        break;

                    case "Restart":
                        Application.LoadLevel(2);
                        break;
               

              
                }
            }
        }
        else
        {
            foreach (var i in Ui)
                i.GetComponent<UiColorChange>().isPointed = false;

            if (dotSize > 1)
            {
                // Shrinks faster than it grows. The clamp below catches any undershoot: for
                // example, 1.05 minus 0.08 gives 0.97, which is then reset to 1.
                dotSize -= Time.deltaTime * 5;
                Dot.rectTransform.localScale = new Vector3(dotSize, dotSize, 1);
            }

            if (dotSize < 1)
            {
                dotSize = 1;
                Dot.rectTransform.localScale = new Vector3(dotSize, dotSize, 1);
            }
           
        }
        Debug.DrawRay(transform.position, transform.forward * 2);
    }
}

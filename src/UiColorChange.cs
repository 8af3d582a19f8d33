using UnityEngine;

/// <summary>
/// Fades the emission colour toward TargetColor while isPointed is set.
/// </summary>
public class UiColorChange : MonoBehaviour
{

    public bool isPointed;
    private Color _originalColor;
    public Color TargetColor;
    public float changeAmount;
    private Renderer _renderer;

    void Start()
    {
        _renderer = GetComponent<Renderer>();
        _originalColor = _renderer.material.color;
        isPointed = false;
    }

    void Update()
    {
        if (isPointed)
        {
            if(changeAmount < 1)
            {
                changeAmount += Time.deltaTime * 3;
            }
           
        }
        else
            if (changeAmount > 0)
                    changeAmount -= Time.deltaTime * 3;
      

        
        // changeAmount runs 0 to 1 at three units per second, so a full fade takes about a third
        // of a second; at 0 the original colour shows, at 1 TargetColor.
        var newColour = Color.Lerp(_originalColor,TargetColor,changeAmount);
        _renderer.material.SetColor("_EmissionColor", newColour*.5f);
     
        
    }
}

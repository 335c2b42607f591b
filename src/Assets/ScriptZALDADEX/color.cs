/*
 * Tints this object's renderer material with the colour Colores once, at Start.
 */
using UnityEngine;

[System.Serializable]
public class color : MonoBehaviour 
{

	public Color Colores;

    public void Start() 
    {
        this.renderer.material.color = Colores;
    }
}

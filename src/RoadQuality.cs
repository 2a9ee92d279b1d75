/*
 * On the fastest quality setting, switches each road renderer's material to the Mobile/Diffuse
 * shader and raises the terrain heightmap pixel error to 300, which lowers terrain detail.
 */
using UnityEngine;

public class RoadQuality : MonoBehaviour
{
    public MeshRenderer[] roadRenders;
    public Terrain terrain;
    private static Shader newShader;
    void Awake()
    {
        if (QualityManager.IsFastest())
        {
            // The shader is cached in a static field, so later instances skip Shader.Find.
            if(newShader == null)
            {
                newShader = Shader.Find("Mobile/Diffuse");
            }
            
            for(int i=0;i<roadRenders.Length;i++)
            {   
                roadRenders[i].material.shader = newShader;
            }
            if(terrain != null)
            {
                terrain.heightmapPixelError = 300;
            }
            
        }
    }
}

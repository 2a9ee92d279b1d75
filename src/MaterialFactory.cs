/*
 * Applies paint colors to a car's "Body" materials for viewing; the other setup and release
 * methods have empty bodies. SetupForView reads the body renderer's materials array. On the
 * fastest quality level it swaps the first two materials to a Diffuse shader, which is cached
 * after the first lookup, and sets only the primary color. Otherwise it keeps the shaders and sets
 * both the primary and secondary colors on the first material.
 */
using UnityEngine;

public class MaterialFactory {

    private static Shader shaderFast;

    public static void ReleaseAll() {
    }

    public static void SetupForRace(WMCar car, PaintInfo info) {

    }

    public static void SetupForRace(WMCar car, string matColor, string matGlass, string matImage) {
    }

    public static void SetupForRace(GameObject car, string matColor, string matGlass, string matImage, string path) {

    }

    public static void SetupForView(GameObject car, PaintInfo info) {
        // Needs a child named Body whose renderer has at least two materials, because indexes 0
        // and 1 are used directly.
        Material[] mats = car.transform.FindChild("Body").gameObject.renderer.materials;
        
        if (QualityManager.IsFastest()) {

            if (null == shaderFast) {
                shaderFast = Shader.Find("Diffuse");
            }
            mats[0].shader = shaderFast;
            mats[1].shader = shaderFast;

            mats[0].SetColor("_Color", info.MatelColor1);
            return;
        }

        mats[0].SetColor("_Color", info.MatelColor1);
        mats[0].SetColor("_Color2", info.MatelColor2); // Metallic
    }
    
    public static void SetupForView(GameObject car, string matColor, string matGlass, string matImage) {
    }
}

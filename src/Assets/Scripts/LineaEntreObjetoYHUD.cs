/*
 * Stretches this object's GUITexture each frame as a line from the on-screen position of the
 * object named "Player" to the corner of a target HUD texture. LateUpdate is used so the player
 * has moved before projecting.
 */
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class LineaEntreObjetoYHUD : MonoBehaviour
{
    private GameObject objetivo_3D;
    public GUITexture objetivo_hud;
    public virtual void Start()
    {
        this.objetivo_3D = GameObject.Find("Player");
    }

    public virtual void LateUpdate()
    {
        Vector3 pantalla = Camera.main.WorldToScreenPoint(this.objetivo_3D.transform.position);
        GUITexture linea = this.guiTexture;
        Rect inset = linea.pixelInset;
        inset.x = pantalla.x;
        inset.y = pantalla.y;
        linea.pixelInset = inset;
        Rect hud = this.objetivo_hud.guiTexture.pixelInset;
        // Width and height span from the player point to the HUD corner, e.g. player at x 300 and
        // HUD at x 500 gives width 200; they go negative when the HUD lies left or below.
        inset.width = hud.x - inset.x;
        inset.height = hud.y - inset.y;
        linea.pixelInset = inset;
    }

    public virtual void Main()
    {
    }
}

/*
 * Places 16 map icons vertically around the middle of the screen; their x positions are left
 * unchanged. Each offset is a multiple of the first icon's width times 1.1, so the layout scales
 * with icon size. For example, with width 40 and screen height 600 the spacing is 44. Icon 3 then
 * lands at 300 − 132 = 168. The array must hold at least 16 entries.
 */
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class Posicionador_Y_IconosMapaUSA : MonoBehaviour
{
    
    public GUITexture[] array_iconos_mapa;
    public virtual void Start()
    {
        float separacion = this.array_iconos_mapa[0].guiTexture.pixelInset.width * 1.1f;
        float centro = Screen.height * 0.5f;
        this.ColocarIcono(0, centro);
        this.ColocarIcono(1, centro - separacion);
        this.ColocarIcono(2, centro - separacion * 1.5f);
        this.ColocarIcono(3, centro - separacion * 3);
        this.ColocarIcono(4, centro + separacion);
        this.ColocarIcono(5, centro + separacion * 1.5f);
        this.ColocarIcono(6, centro - separacion);
        this.ColocarIcono(7, centro + separacion * 0.2f);
        this.ColocarIcono(8, centro + separacion * 0.5f);
        this.ColocarIcono(9, centro - separacion * 0.2f);
        this.ColocarIcono(10, centro - separacion * 0.2f);
        this.ColocarIcono(11, centro);
        this.ColocarIcono(12, centro + separacion);
        this.ColocarIcono(13, centro - separacion * 0.2f);
        this.ColocarIcono(14, centro - separacion * 2);
        this.ColocarIcono(15, centro - separacion);
    }

    private void ColocarIcono(int indice, float y)
    {
        GUITexture icono = this.array_iconos_mapa[indice].guiTexture;
        // The inset is a value-type copy, so only y is changed and the whole Rect is written back.
        Rect inset = icono.pixelInset;
        inset.y = y;
        icono.pixelInset = inset;
    }

    public virtual void Main()
    {
    }
}

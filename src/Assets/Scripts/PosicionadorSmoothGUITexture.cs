/*
 * Slides this GUITexture's pixel inset toward another GUITexture's inset with eased motion. Start
 * optionally computes a size offset and hides the texts. After a 0.3-second delay it optionally
 * plays a sound and turns on movement. The texts then reappear 1.2 seconds later. Update does the
 * sliding only after that flag is set and only while the object is active. It moves a fixed
 * fraction of the remaining distance each frame, so the texture slows as it nears the target
 * without an exact snap.
 */
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class PosicionadorSmoothGUITexture : MonoBehaviour
{
    public GUITexture objetivo_guitexture_smooth;
    public float smooth;
    private Vector2 vector_objetivo;
    private bool posicionar_guitexture;
    public bool activar_sonido_movimiento_individual;
    public AudioSource sonido_desplazamiento_botones;
    public bool aparecer_texto_despues_movimiento;
    public GameObject[] textos;
    private float diferencia;
    public bool diferencia_escala;
    public virtual IEnumerator Start()
    {
        // Must run before the movement starts, since Update subtracts the offset from the target.
        if (this.diferencia_escala) this.CalcularDiferenciaEscala();
        if (this.aparecer_texto_despues_movimiento)
        {
            int i = 0;
            for (; i < this.textos.Length; i++) this.textos[i].SetActive(false);
        }
        yield return new WaitForSeconds(0.3f);
        if (this.activar_sonido_movimiento_individual) this.sonido_desplazamiento_botones.PlayOneShot(this.sonido_desplazamiento_botones.clip, 1);
        this.posicionar_guitexture = true;
        if (this.aparecer_texto_despues_movimiento) this.StartCoroutine_Auto(this.AparecerTexto());
    }

    public virtual IEnumerator AparecerTexto()
    {
        yield return new WaitForSeconds(1.2f);
        for (int i = 0; i < this.textos.Length; i++) this.textos[i].SetActive(true);
    }

    public virtual void CalcularDiferenciaEscala()
    {
        if (this.guiTexture.pixelInset.width != this.objetivo_guitexture_smooth.guiTexture.pixelInset.width)
        {
            // Half the width difference, e.g. own width 120 against target 100 gives 10. Both x
            // and y of the target are shifted by this amount, so the larger texture stays centred
            // on the smaller one's position.
            this.diferencia = this.guiTexture.pixelInset.width - this.objetivo_guitexture_smooth.guiTexture.pixelInset.width;
            this.diferencia = (this.diferencia * 0.5f);
        }
        else this.diferencia = 0;
    }

    public virtual void Update()
    {
        GUITexture propia = this.guiTexture;
        if (this.posicionar_guitexture && propia.gameObject.activeInHierarchy)
        {
            Rect actual = propia.pixelInset;
            Rect destino = this.objetivo_guitexture_smooth.guiTexture.pixelInset;
            // The blend fraction is smooth times the frame time, e.g. smooth 5 at 0.02 s covers
            // 10% of the remaining gap per frame. Vector2.Lerp clamps it at 1.
            this.vector_objetivo = Vector2.Lerp(new Vector2(actual.x, actual.y), new Vector2(destino.x - this.diferencia, destino.y - this.diferencia), this.smooth * Time.deltaTime);
            actual.x = this.vector_objetivo.x;
            actual.y = this.vector_objetivo.y;
            // The Rect is a copy, so it must be assigned back for the move to apply.
            propia.pixelInset = actual;
        }
    }

    public virtual void Main()
    {
    }
}

/*
 * Cycles the exterior follow camera through four preset views whenever the on-screen button is
 * touched. Each view's distance is passed to SmoothFollow on "CamaraExterior".
 */
using UnityEngine;
using System.Collections;

public class ControlCamara : MonoBehaviour {
	public GUITexture boton_cambio_camara;
	private bool boton_cambio_camara_pulsado;
	private int estado_camara;
	private SmoothFollow script_camara;
	public float distancia_cam_0, distancia_cam_1, distancia_cam_2, distancia_cam_3;
	
	public virtual int GetEstadoCamara () {
		return this.estado_camara;
	}
		
	public virtual void Awake () {
		script_camara = (SmoothFollow) GameObject.Find("CamaraExterior").GetComponent(typeof(SmoothFollow));
	}

	public virtual void Start () {
		estado_camara = 1;	
	}

	/// <summary>
	/// Any number of new touches on the active button in one frame set a single flag, so the view
	/// advances at most once per frame.
	/// </summary>
	public virtual void Update () {
		// Si se ha pulsado el botón de cambio de vista de cámara, la actualiza
		for (int i=0; i<Input.touchCount; i++) {
			if(Input.GetTouch(i).phase == TouchPhase.Began){
			    if (boton_cambio_camara.HitTest(Input.GetTouch(i).position) && boton_cambio_camara.gameObject.activeInHierarchy) {
					boton_cambio_camara_pulsado = true;
				}
			}
		}
		if (boton_cambio_camara_pulsado) {
			boton_cambio_camara_pulsado = false;
			CambiarSiguienteVistaCamara();
		}
	}

	/// <summary>
	/// The state is 1 after Start, then runs 2, 3, 0, 1. Each view uses its distance for both
	/// height and distance, except view 3, whose height is 70% of it.
	/// </summary>
	public virtual void CambiarSiguienteVistaCamara () {
		estado_camara ++;
		if (estado_camara > 3)
			estado_camara = 0;

		if (estado_camara == 0) {
			script_camara.SetAltura(distancia_cam_0);
			script_camara.SetDistancia(distancia_cam_0);
		} else if (estado_camara == 1) {
			script_camara.SetAltura(distancia_cam_1);
			script_camara.SetDistancia(distancia_cam_1);
		} else if (estado_camara == 2) {
			script_camara.SetAltura(distancia_cam_2);
			script_camara.SetDistancia(distancia_cam_2);
		} else if (estado_camara == 3) {
			script_camara.SetAltura(distancia_cam_3 * 0.7f);
			script_camara.SetDistancia(distancia_cam_3);
		}
	}

	public virtual IEnumerator DesactivarActivarAudioJuego () {
		// Mutes all game audio through the global listener volume for 0.3 seconds, then restores
		// full volume.
		AudioListener.volume = 0;
		yield return new WaitForSeconds (0.3f);
		AudioListener.volume = 1;
	}
}

/*
 * Stacks the checkpoint stop-time background and the infrastructure-level background upward from
 * the generic background in Awake. It then sets an icon near the top and a title near the bottom
 * of each. Every gap is 10% of the level background's height, read before that background moves;
 * the height does not change, because only its y is rewritten.
 */
using UnityEngine;

public class PosicionadorPanelesInformacionInfraestructura : MonoBehaviour {
	
	//FONDO_GENERAL
	public GUITexture fondo_generico;
	public GUITexture fondo_nivel_infraestructura;
	public GUITexture fondo_tiempo_parada_checkpoint;
	
	//ICONOS
	public GUITexture icono_nivel_infraestructura;
	public GUITexture icono_tiempo_parada_checkpoint;
	
	//TEXTOS
	public GUIText titulo_nivel_Infraestructura;
	public GUIText titulo_tiempo_parada;
	
	//Awake
	public virtual void Awake () {
		// Example: a 100-high level background gives a gap of 10, and with the generic background
		// at y 50 the stop-time background goes to 60.
		float separacion = fondo_nivel_infraestructura.pixelInset.height * 0.1f;
		float posicion_y_fondo_tiempo_parada_titulo = fondo_generico.pixelInset.y + separacion;
		Rect pos_fondo_tiempo_parada_titulo = fondo_tiempo_parada_checkpoint.pixelInset;
		pos_fondo_tiempo_parada_titulo.y = posicion_y_fondo_tiempo_parada_titulo;
		fondo_tiempo_parada_checkpoint.pixelInset = pos_fondo_tiempo_parada_titulo;
		// The level background starts one gap above the stop-time background's top, for example 60
		// + 80 + 10 = 150 for an 80-high stop-time background.
		float posicion_y_fondo_infra = fondo_tiempo_parada_checkpoint.pixelInset.y + fondo_tiempo_parada_checkpoint.pixelInset.height + separacion ;
		Rect pos_fondo_infra = fondo_nivel_infraestructura.pixelInset;
		pos_fondo_infra.y = posicion_y_fondo_infra;
		fondo_nivel_infraestructura.pixelInset = pos_fondo_infra ;//posicion 1
		// Icons are top-aligned with a one-gap margin: 150 + 100 - 40 - 10 = 200 for a 40-high
		// icon.
		float posicion_y_icono_infra = fondo_nivel_infraestructura.pixelInset.y + fondo_nivel_infraestructura.pixelInset.height - icono_nivel_infraestructura.pixelInset.height - separacion;
		Rect pos_icono_infra = icono_nivel_infraestructura.pixelInset;
		pos_icono_infra.y = posicion_y_icono_infra ;
		icono_nivel_infraestructura.pixelInset = pos_icono_infra ;//posicion 2
		float posicion_y_icono_tiempo_parada_titulo = fondo_tiempo_parada_checkpoint.pixelInset.y + fondo_tiempo_parada_checkpoint.pixelInset.height - icono_tiempo_parada_checkpoint.pixelInset.height - separacion;
		Rect pos_icono_tiempo_parada = icono_tiempo_parada_checkpoint.pixelInset;
		pos_icono_tiempo_parada.y = posicion_y_icono_tiempo_parada_titulo ;
		icono_tiempo_parada_checkpoint.pixelInset = pos_icono_tiempo_parada ;//posicion 3
		// Titles sit 1.6 gaps above their background's bottom, which is 166 in the example.
		float posicion_y_titulo_infra = fondo_nivel_infraestructura.pixelInset.y + separacion*1.6f;
		Vector2 pos_titulo_infra = titulo_nivel_Infraestructura.pixelOffset;
		pos_titulo_infra.y = posicion_y_titulo_infra;
		titulo_nivel_Infraestructura.pixelOffset = pos_titulo_infra ;//posicion 4
		float posicion_y_titulo_tiempo_parada = fondo_tiempo_parada_checkpoint.pixelInset.y + separacion*1.6f ;
		Vector2 pos_titulo_tiempo_parada = titulo_tiempo_parada.pixelOffset;
		pos_titulo_tiempo_parada.y = posicion_y_titulo_tiempo_parada;
		titulo_tiempo_parada.pixelOffset = pos_titulo_tiempo_parada ;//posicion 5
	}
}

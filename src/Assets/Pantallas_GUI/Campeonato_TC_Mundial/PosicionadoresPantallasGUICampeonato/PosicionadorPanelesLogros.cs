/*
 * Slides an achievement panel's background, icon and title sideways between three screen-wide
 * pages. Awake records three target x values for each element from its starting x and then sets
 * the heights. Start shifts the elements by grupo_panel screen widths. Each Update eases them
 * toward the target for the current page and hides them while the background is off-screen.
 * SetContador picks the page, and it must be 0 to 2 to index the table.
 */
using UnityEngine;

public class PosicionadorPanelesLogros : MonoBehaviour {
	
	//ELEMENTOS DEL PANEL LOGROS
	public GUITexture fondo_panel;
	public GUITexture icono_logro;
	public GUIText texto_titulo_logro;
	
	//VARIABLES
	private int contador;
	/// <summary>
	/// Easing rate per second: each frame Update moves smooth * deltaTime of the remaining
	/// distance, about 3.3% at 60 frames per second, so the target is approached but never hit
	/// exactly.
	/// </summary>
	private float smooth = 2.0f ;
	private float[,] matriz_posiciones_finales_x;
	public int grupo_panel ;
	
	public virtual void SetContador(int c)
	{
		contador = c;
	}
	
	//Awake
	public virtual void Awake () {
		
		/* ELEMENTO
		 * 		0-FONDO_PANEL
		 * 		1-ICONO_LOGRO
		 * 		2-TEXTO_TITULO_LOGRO
		 * POSICIONADOR_VIEW_PORT_X 
		 * 		0-POS_INICIAL 
		 * 		1-POS_1
		 * 		2-POS_2 */
		
		matriz_posiciones_finales_x = new float[3,3];
		// Column i stores the element's x shifted left by i screen widths. These values are taken
		// before Start adds the group offset.
		for(int i=0;i<3;i++){ 
			//ELEMENTOS
			matriz_posiciones_finales_x[0,i] = 	fondo_panel.pixelInset.x - (Screen.width * i); 
			matriz_posiciones_finales_x[1,i] = 	icono_logro.pixelInset.x - (Screen.width * i); 
			matriz_posiciones_finales_x[2,i] = 	texto_titulo_logro.pixelOffset.x - (Screen.width * i);
		}
		
		
		PosicionarElementosEjeY();
	}
	
	//Start
	public virtual void Start () {
		
		// Example: on a 1000-wide screen with the background at x 100 and grupo_panel 2, Start
		// moves it to 2100. The targets are then 2100, 1100 and 100 for pages 0, 1 and 2, so a
		// panel shows at its start x when the page equals its group.
		PosicionInicial_X_Grupo_2_3_y_4();
		
	}
	
	//Update
	public virtual void Update () {
		
		PosicionarElementosEjeX();
		MejorarRendimiento();
	}
	
	//PosicionarElementosEjeY
	public virtual void PosicionarElementosEjeY () {
		//Icono_Logro
		float posicion_y_icono_logro = fondo_panel.pixelInset.y + fondo_panel.pixelInset.height - icono_logro.pixelInset.height * 1.1f ;
		Rect aux_icono_logro = icono_logro.pixelInset;
		aux_icono_logro.y = posicion_y_icono_logro ;
		icono_logro.pixelInset = aux_icono_logro ;
		//Texto_Titulo_Logro
		float posicion_y_texto_titulo = fondo_panel.pixelInset.y + fondo_panel.pixelInset.height / 4 ;
		Vector2 aux_texto_titulo = texto_titulo_logro.pixelOffset;
		aux_texto_titulo.y = posicion_y_texto_titulo ;
		texto_titulo_logro.pixelOffset = aux_texto_titulo;
	}
	
	//PosicionarElementosEjeX
	public virtual void PosicionarElementosEjeX () {
		//Calculo_Posicion_Lerp 
		//Fondo_Panel
		float posicion_x_fondo_panel= Mathf.Lerp(fondo_panel.pixelInset.x, matriz_posiciones_finales_x[0,contador] + (Screen.width*grupo_panel) ,smooth * Time.deltaTime);
		Rect aux_fondo_panel = fondo_panel.pixelInset;
		aux_fondo_panel.x = posicion_x_fondo_panel ;
		fondo_panel.pixelInset = aux_fondo_panel ;
		//Icono_Logro
		float posicion_x_icono_logro = Mathf.Lerp(icono_logro.pixelInset.x, matriz_posiciones_finales_x[1,contador] + (Screen.width*grupo_panel) ,smooth * Time.deltaTime);
		Rect aux_icono_logro = icono_logro.pixelInset;
		aux_icono_logro.x = posicion_x_icono_logro ;
		icono_logro.pixelInset = aux_icono_logro ;
		//Texto_Titulo
		float posicion_x_texto_titulo= Mathf.Lerp(texto_titulo_logro.pixelOffset.x, matriz_posiciones_finales_x[2,contador] + (Screen.width*grupo_panel) ,smooth * Time.deltaTime);
		Vector2 aux_texto_titulo= texto_titulo_logro.pixelOffset;
		aux_texto_titulo.x = posicion_x_texto_titulo ;
		texto_titulo_logro.pixelOffset = aux_texto_titulo;

	}
	
	//PosicionInicial_X_Grupo_2_3
	public virtual void PosicionInicial_X_Grupo_2_3_y_4 () {
		//SET_POSICION_Fondo_Panel_X
		float posicion_x_fondo_panel = fondo_panel.pixelInset.x + (Screen.width*grupo_panel) ;
		Rect aux_fondo_panel = fondo_panel.pixelInset;
		aux_fondo_panel.x = posicion_x_fondo_panel ;
		fondo_panel.pixelInset = aux_fondo_panel ;
		//SET_POSICION_Icono_Logro_X
		float posicion_x_icono_logro = icono_logro.pixelInset.x + (Screen.width*grupo_panel);
		Rect aux_icono_logro = icono_logro.pixelInset;
		aux_icono_logro.x = posicion_x_icono_logro ;
		icono_logro.pixelInset = aux_icono_logro ;
		//SET_POSICION_Texto_Titulo_X
		float posicion_x_texto_titulo= texto_titulo_logro.pixelOffset.x + (Screen.width*grupo_panel) ;
		Vector2 aux_texto_titulo= texto_titulo_logro.pixelOffset;
		aux_texto_titulo.x = posicion_x_texto_titulo ;
		texto_titulo_logro.pixelOffset = aux_texto_titulo ;
	}
	
	//Mejorar_Rendimiento 
	public virtual void MejorarRendimiento () {
		//Mejora_Rendimiento
		if (fondo_panel.pixelInset.x > Screen.width || fondo_panel.pixelInset.x < -fondo_panel.pixelInset.width){
			fondo_panel.enabled = false;
			icono_logro.enabled = false;
			texto_titulo_logro.enabled = false;
		}
		else {
			if (!fondo_panel.enabled) {
				fondo_panel.enabled = true;
				icono_logro.enabled = true;
				texto_titulo_logro.enabled = true;			
			}
		}	
	}
}

/*
 * Lets the player tune suspension, brake or gear settings by holding touch buttons that grow or
 * shrink horizontal bars. The inspector's panel type decides which global settings Start reads to
 * size the bars and which ones Aumentar and Disminuir write back as the bars change. Suspension
 * and brake widths map to values through factor_conversion, and gears use a per-bar factor from
 * each gear's top speed. Update handles presses and releases and sets button opacity to 0.3 while
 * pressed and 0.5 otherwise.
 */
using System;
using UnityEngine;

[System.Serializable]
public class GestionadorPanelAjustesCoche : MonoBehaviour
{

	public TipoPanelConfiguracionCoche tipo_panel_configuracion;
	
	public GUITexture fondo_barra;
	
	/// <summary>
	/// Parallel arrays: bar i, its increase button, its decrease button and its label all share
	/// index i, and Update indexes the decrease buttons with the increase array's length.
	/// </summary>
	public GUITexture[] array_barras_ajustes;
	
	public GUITexture[] array_botones_aumentar_barras_ajustes;
	
	public GUITexture[] array_botones_disminuir_barras_ajustes;
	
	public GUIText[] array_valores_texto;
	
	/* Factor que hara la correspondiente conversion entre el width de la barra de ajustes y el valor
	 * de ajustes que se establecera.
	 * */
	private float factor_conversion;
	
	/* Factor que hara referencia, como su nombre bien indica, a la correccion que habra que hacer en
	 * los calculos de reglajes marchas, y que depende pues del valor maximo de la velocidad de cada
	 * marcha
	 * 
	 * */
	private float[] factores_correccion_reglajes;
	
	private float[] array_reglajes;
	
	/// <summary>
	/// Per-button pressed flags are set in the press pass and cleared when a touch ends, so the
	/// release pass knows which buttons to restore.
	/// </summary>
	private bool[] array_botones_aumentar_barras_ajustes_pulsados;
	
	private bool[] array_botones_disminuir_barras_ajustes_pulsados;
	
	private AudioSource efecto_sonido_boton;
	
	private Vector2 input_position;
	
	private bool cargando_escena;
	
	//------------------
	
	public void Start()
	{
		// Pixels per setting unit, so a full-width bar reads 100; with a 200 px background the
		// factor is 2 and a 150 px bar reads 75.
		this.factor_conversion = this.fondo_barra.guiTexture.pixelInset.width / 100;
		
		// Sized for six gears; each entry is the background width over that gear's top speed, so a
		// full bar reads the top speed, e.g. 200 px over 300 gives about 0.667.
		this.factores_correccion_reglajes = new float[ 6 ];
		
		for( int i = 0; i < this.array_barras_ajustes.Length; i++ ){
		
			this.factores_correccion_reglajes[i] = this.fondo_barra.guiTexture.pixelInset.width / ReglajesCoche.array_velocidad_maxima_marchas[i];
			
		}
		
		this.array_botones_aumentar_barras_ajustes_pulsados = new bool[this.array_barras_ajustes.Length];
		
		this.array_botones_disminuir_barras_ajustes_pulsados = new bool[this.array_barras_ajustes.Length];
		
		// These labels come from the editor widths and are only provisional; each panel type below
		// resizes the bars from stored settings and rewrites the labels.
		for( int i = 0; i < this.array_barras_ajustes.Length; i++ ){
		
			array_valores_texto[i].text = string.Empty + Mathf.FloorToInt( this.array_barras_ajustes[i].pixelInset.width / this.factor_conversion );

		}
		
		
		if( tipo_panel_configuracion == TipoPanelConfiguracionCoche.ajustes_suspension ){ 
			
			for( int i = 0; i < this.array_barras_ajustes.Length; i++ ){
			
				// Stored value times pixels per unit: a setting of 40 with factor 2 gives an 80 px
				// bar, and the label divides back to 40.
				float barra_width = VariablesGlobales.GetAjustesSuspension( i ) * this.factor_conversion;

				// pixelInset returns a Rect value, so the width is changed on a copy and assigned
				// back; changing the property's width directly would not compile.
				Rect barra_pixelInset = array_barras_ajustes[i].pixelInset;
		 		
		 		barra_pixelInset.width = barra_width;
		
				array_barras_ajustes[i].pixelInset = barra_pixelInset;
				
				array_valores_texto[i].text = string.Empty + Mathf.FloorToInt( this.array_barras_ajustes[i].pixelInset.width / this.factor_conversion );
			
			}
			
		}else if( tipo_panel_configuracion == TipoPanelConfiguracionCoche.ajustes_frenos ){
			
			for( int i = 0; i < this.array_barras_ajustes.Length; i++ ){
			
				float barra_width = VariablesGlobales.GetAjustesFrenos( i ) * this.factor_conversion;

				Rect barra_pixelInset = array_barras_ajustes[i].pixelInset;
		 		
		 		barra_pixelInset.width = barra_width;
		
				array_barras_ajustes[i].pixelInset = barra_pixelInset;
				
				array_valores_texto[i].text = string.Empty + Mathf.FloorToInt( this.array_barras_ajustes[i].pixelInset.width / this.factor_conversion );
			
			}
			
		}else if( tipo_panel_configuracion == TipoPanelConfiguracionCoche.reglajes_marchas ){
			
			for( int i = 0; i < this.array_barras_ajustes.Length; i++ ){
				
				// Gears use their own factor, so a stored 270 with factor 0.667 gives a 180 px
				// bar, and the label divides by the same factor to read about 270.
				float barra_width = VariablesGlobales.GetReglajesMarchas( i ) * this.factores_correccion_reglajes[i];

				Rect barra_pixelInset = array_barras_ajustes[i].pixelInset;
		 		
		 		barra_pixelInset.width = barra_width;
		
				array_barras_ajustes[i].pixelInset = barra_pixelInset;
				
				array_valores_texto[i].text = string.Empty + Mathf.FloorToInt( this.array_barras_ajustes[i].pixelInset.width / this.factores_correccion_reglajes[i] );
			
			}
			
		}
		
	}
	
	public void Update()
	{		 
		// Press pass: for every touch, the first active button it hits in bar order is darkened to
		// 0.3, flagged and moves its bar, and the break limits each touch to one button. Since
		// this runs every frame the touch lasts, holding a button keeps moving the bar.
		for( int i = 0; i < Input.touchCount; i++ ){
		
			this.input_position = Input.GetTouch( i ).position;
				
			for( int j = 0; j < this.array_botones_aumentar_barras_ajustes.Length; j++ ){
			
				// Inactive buttons are skipped, so buttons that are hidden ignore touches over
				// them.
				if( this.array_botones_aumentar_barras_ajustes[j].HitTest( this.input_position ) && this.array_botones_aumentar_barras_ajustes[j].gameObject.activeInHierarchy == true){
				
					Color color_boton = this.array_botones_aumentar_barras_ajustes[j].color;
					color_boton.a = 0.3f;
					this.array_botones_aumentar_barras_ajustes[j].color = color_boton;
					
					this.array_botones_aumentar_barras_ajustes_pulsados[j] = true;
					
					Aumentar( j );
					
					break;
					
				}else if( this.array_botones_disminuir_barras_ajustes[j].HitTest( this.input_position ) && this.array_botones_disminuir_barras_ajustes[j].gameObject.activeInHierarchy  == true){
				
					Color color_boton = this.array_botones_disminuir_barras_ajustes[j].color;
					color_boton.a = 0.3f;
					this.array_botones_disminuir_barras_ajustes[j].color = color_boton;
					
					this.array_botones_disminuir_barras_ajustes_pulsados[j] = true;
					
					Disminuir( j );
					
					break;
					
				}
					
			}
				
		}
		
		//Opacity control
		ControlOnOverBotones();
		
		// Release pass: when a touch ends, every pressed button goes back to 0.5 and its flag is
		// cleared, whether or not the touch ended over it; the loop stops at the first pressed
		// button under that touch.
		for( int i = 0; i < Input.touchCount; i++ ){
		
			if( Input.GetTouch( i ).phase == TouchPhase.Ended ){
			
				this.input_position = Input.GetTouch( i ).position;
				
				for( int j = 0; j < this.array_botones_aumentar_barras_ajustes.Length; j++ ){
				
					// For a given bar, the decrease flag is only checked when its increase flag is
					// clear.
					if( this.array_botones_aumentar_barras_ajustes_pulsados[j] == true ){
				
						if( this.array_botones_aumentar_barras_ajustes[j].HitTest( this.input_position ) ){
				
							Color color_boton = this.array_botones_aumentar_barras_ajustes[j].color;
							color_boton.a = 0.5f;
							this.array_botones_aumentar_barras_ajustes[j].color = color_boton;
					
							this.array_botones_aumentar_barras_ajustes_pulsados[j] = false;
					
							break;
				
						}else{
						
							Color color_boton = this.array_botones_aumentar_barras_ajustes[j].color;
							color_boton.a = 0.5f;
							this.array_botones_aumentar_barras_ajustes[j].color = color_boton;
					
							this.array_botones_aumentar_barras_ajustes_pulsados[j] = false;
							
						}
					
					}else if( this.array_botones_disminuir_barras_ajustes_pulsados[j] == true ){
				
						if( this.array_botones_disminuir_barras_ajustes[j].HitTest( this.input_position ) ){
				
							Color color_boton = this.array_botones_disminuir_barras_ajustes[j].color;
							color_boton.a = 0.5f;
							this.array_botones_disminuir_barras_ajustes[j].color = color_boton;
					
							this.array_botones_disminuir_barras_ajustes_pulsados[j] = false;
					
							break;
				
						}else{
						
							Color color_boton = this.array_botones_disminuir_barras_ajustes[j].color;
							color_boton.a = 0.5f;
							this.array_botones_disminuir_barras_ajustes[j].color = color_boton;
					
							this.array_botones_disminuir_barras_ajustes_pulsados[j] = false;
							
						}
						
					}
					
				}
			
			}
		
		}
			
	}
	
	/// <summary>
	/// Grows the bar at 100 px per second of frame time, e.g. 2 px in a 0.02 s frame, then clamps
	/// it, refreshes the label and stores the value for the panel type.
	/// </summary>
	public void Aumentar( int indice ){
	
		float width_actual = this.array_barras_ajustes[indice].pixelInset.width + 100 * Time.deltaTime;

		Rect barra_pixelInset = this.array_barras_ajustes[indice].pixelInset;
		 		
		barra_pixelInset.width = width_actual;
		
		this.array_barras_ajustes[indice].pixelInset = barra_pixelInset;
	
		// If the panel type matches none of the three branches, the bar grows unclamped and
		// nothing is stored.
		if( tipo_panel_configuracion == TipoPanelConfiguracionCoche.ajustes_suspension ){
		
			// Suspension and brake bars stay between 0 and the background width, which is 0 to 100
			// in setting units.
			float width_suspensiones = Mathf.Clamp( array_barras_ajustes[indice].pixelInset.width, 0, fondo_barra.pixelInset.width );
		
			Rect pixelInset = array_barras_ajustes[indice].pixelInset;
		 		
		 	pixelInset.width = width_suspensiones;
		
			array_barras_ajustes[indice].pixelInset = pixelInset;
			
			// The label uses FloorToInt and the stored value uses an int cast; for a non-negative
			// width both give the same whole number, e.g. 75.9 becomes 75.
			this.array_valores_texto[indice].text = string.Empty + Mathf.FloorToInt( this.array_barras_ajustes[indice].pixelInset.width / this.factor_conversion );
			
			VariablesGlobales.SetAjustesSuspension( indice, (int) ( array_barras_ajustes[indice].pixelInset.width / this.factor_conversion ) );
		
		}else if( tipo_panel_configuracion == TipoPanelConfiguracionCoche.ajustes_frenos ){
		
			float width_frenos = Mathf.Clamp( array_barras_ajustes[indice].pixelInset.width, 0, fondo_barra.pixelInset.width );
		
			Rect pixelInset = array_barras_ajustes[indice].pixelInset;
		 		
		 	pixelInset.width = width_frenos;
		
			array_barras_ajustes[indice].pixelInset = pixelInset;
			
			this.array_valores_texto[indice].text = string.Empty + Mathf.FloorToInt( this.array_barras_ajustes[indice].pixelInset.width / this.factor_conversion );
		
			VariablesGlobales.SetAjustesFrenos( indice, (int) ( array_barras_ajustes[indice].pixelInset.width / this.factor_conversion ) );
			
		}else if( tipo_panel_configuracion == TipoPanelConfiguracionCoche.reglajes_marchas ){
		
			//para el width del gui en el caso de los reglajes marchas, el factor de conversion sera actualizado en base a la velocidad maxima de cada marcha
			float width_velocidad_maxima = Mathf.Clamp( array_barras_ajustes[indice].pixelInset.width, this.fondo_barra.pixelInset.width * 0.9f, this.fondo_barra.pixelInset.width );
		
			// Gear bars stay between 90% and 100% of the background, so with a 200 px background
			// and a top speed of 300 the stored value ranges from 270 to 300.
			Rect pixelInset = array_barras_ajustes[indice].pixelInset;
		 		
		 	pixelInset.width = width_velocidad_maxima;
		
			array_barras_ajustes[indice].pixelInset = pixelInset;
			
			this.array_valores_texto[indice].text = string.Empty + Mathf.FloorToInt( this.array_barras_ajustes[indice].pixelInset.width / this.factores_correccion_reglajes[indice] );			
			
			VariablesGlobales.SetReglajesMarchas( indice, (int) ( array_barras_ajustes[indice].pixelInset.width / this.factores_correccion_reglajes[indice] ) );			
			
		}
		
	}
	
	/// <summary>
	/// Mirrors Aumentar by shrinking the bar 100 px per second of frame time, then applying the
	/// same clamps, so a gear bar stops at 90% of the background instead of at 0.
	/// </summary>
	public void Disminuir( int indice ){
	
		float width_actual = this.array_barras_ajustes[indice].pixelInset.width - 100 * Time.deltaTime;

		Rect barra_pixelInset = this.array_barras_ajustes[indice].pixelInset;
		 		
		barra_pixelInset.width = width_actual;
		
		this.array_barras_ajustes[indice].pixelInset = barra_pixelInset;
	
		if( tipo_panel_configuracion == TipoPanelConfiguracionCoche.ajustes_suspension ){
		
			float width_suspensiones = Mathf.Clamp( array_barras_ajustes[indice].pixelInset.width, 0, fondo_barra.pixelInset.width );
		
			Rect pixelInset = array_barras_ajustes[indice].pixelInset;
		 		
		 	pixelInset.width = width_suspensiones;
		
			array_barras_ajustes[indice].pixelInset = pixelInset;
			
			this.array_valores_texto[indice].text = string.Empty + Mathf.FloorToInt( this.array_barras_ajustes[indice].pixelInset.width / this.factor_conversion );
		
			VariablesGlobales.SetAjustesSuspension( indice, (int) ( array_barras_ajustes[indice].pixelInset.width / this.factor_conversion ) );
		
		}else if( tipo_panel_configuracion == TipoPanelConfiguracionCoche.ajustes_frenos ){
		
			float width_frenos = Mathf.Clamp( array_barras_ajustes[indice].pixelInset.width, 0, fondo_barra.pixelInset.width );
		
			Rect pixelInset = array_barras_ajustes[indice].pixelInset;
		 		
		 	pixelInset.width = width_frenos;
		
			array_barras_ajustes[indice].pixelInset = pixelInset;
			
			this.array_valores_texto[indice].text = string.Empty + Mathf.FloorToInt( this.array_barras_ajustes[indice].pixelInset.width / this.factor_conversion );
			
			VariablesGlobales.SetAjustesFrenos( indice, (int) ( array_barras_ajustes[indice].pixelInset.width / this.factor_conversion ) );
			
		}else if( tipo_panel_configuracion == TipoPanelConfiguracionCoche.reglajes_marchas ){
		
			//para el width del gui en el caso de los reglajes marchas, el factor de conversion sera actualizado en base a la velocidad maxima de cada marcha
			float width_velocidad_maxima = Mathf.Clamp( array_barras_ajustes[indice].pixelInset.width, this.fondo_barra.pixelInset.width * 0.9f, this.fondo_barra.pixelInset.width );
		
			Rect pixelInset = array_barras_ajustes[indice].pixelInset;
		 		
		 	pixelInset.width = width_velocidad_maxima;
		
			array_barras_ajustes[indice].pixelInset = pixelInset;
			
			this.array_valores_texto[indice].text = string.Empty + Mathf.FloorToInt( this.array_barras_ajustes[indice].pixelInset.width / this.factores_correccion_reglajes[indice] );			
			
			VariablesGlobales.SetReglajesMarchas( indice, (int) ( array_barras_ajustes[indice].pixelInset.width / this.factores_correccion_reglajes[indice] ) );			
			
		}
		
	}

    // Metodo que restablece la opacidad de los botones que no estan siendo pulsados
    public virtual void ControlOnOverBotones()
    {
        // Iteramos los multitouch presentes
        for (int i = 0; i < Input.touchCount; i++)
        {
            // Obtenemos la posicion del multitouch
            this.input_position = Input.GetTouch(i).position;

            // Restablecemos la opacidad de los botones no pulsados
            for (int j = 0; j < array_botones_aumentar_barras_ajustes.Length; j++)
            {
                // This runs after the press pass each frame; a button still under the touch keeps
                // its 0.3, and every other button returns to 0.5.
                if (!this.array_botones_aumentar_barras_ajustes[j].HitTest(this.input_position))
                {
                    Color color_boton = this.array_botones_aumentar_barras_ajustes[j].color;
                    color_boton.a = 0.5f;
                    this.array_botones_aumentar_barras_ajustes[j].color = color_boton;
                }
                // Decrease buttons are checked separately, not in an else branch, so both buttons
                // of a bar can be reset in the same pass.
                if(!this.array_botones_disminuir_barras_ajustes[j].HitTest(this.input_position))
                {
                    Color color_boton = this.array_botones_disminuir_barras_ajustes[j].color;
                    color_boton.a = 0.5f;
                    this.array_botones_disminuir_barras_ajustes[j].color = color_boton;
                }
            }

        }
    }
}

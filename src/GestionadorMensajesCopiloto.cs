/*
 * Queues co-driver warnings about low tyres or fuel and fades each message and its icon in and
 * out. Update polls both levels and, while the queue is empty, adds a message for each one below
 * 20. FixedUpdate drives the fade through the aumentar_alpha and disminuir_alpha flags, with the
 * DisminuirAlpha coroutine holding a message at full opacity for its duration, and takes the next
 * queued message once nothing is showing.
 */
using System;
using UnityEngine;
using System.Collections;

/// <summary>
/// Holds one queued message: its text, the seconds it stays fully visible after fading in, and its
/// type, which picks the icon.
/// </summary>
[System.Serializable]
public class MensajeCopiloto{

	public string mensaje;
	public float duracion;
	public TipoMensajeCopiloto tipo_mensaje;

    public MensajeCopiloto(string m, float d, TipoMensajeCopiloto t)
    {
        this.mensaje = m;
        this.duracion = d;
        this.tipo_mensaje = t;
    }
}

[System.Serializable]
public class GestionadorMensajesCopiloto : MonoBehaviour
{
	public DepositoGasolina script_deposito_gasolina;
	
	public Neumaticos script_neumaticos;

    public Coche script_coche_player;

	public GUITexture icono_atencion;
	
	public GUITexture icono_mensaje;
	
	public Texture2D textura_neumatico;
	
	public Texture2D textura_gasolina;
	
	public Texture2D textura_adelantamiento;
	
	public GUIText mensaje;
	
	public GUITexture icono_copiloto;
	
	public Texture2D[] array_texturas_copiloto;
	
	/// <summary>
	/// Two-slot queue created in Start and kept packed toward index 0, so slot 0 is always the next
	/// message and empty slots are null.
	/// </summary>
	private MensajeCopiloto[] cola_mensajes;

	private bool mensajes_en_cola;
	
	private bool aumentar_alpha;
	
	private bool disminuir_alpha;
	
	private float duracion_mensaje;
	
	/// <summary>
	/// True from MostrarNuevoMensajeCopiloto until FixedUpdate finds the text inactive, so a queued
	/// message never replaces one that is still fading.
	/// </summary>
	private bool mostrando_mensaje;

	private bool mostrar_mensaje;
	
	private TipoMensajeCopiloto tipo_mensaje;
	
	/// <summary>
	/// Set when a warning of that type enters the queue and cleared when it leaves slot 0, so
	/// Update never queues a second copy of it.
	/// </summary>
	private bool mensaje_neumatico_en_cola;
	
	private bool mensaje_gasolina_en_cola;
	
	private bool mensaje_adelantamiento_en_cola;
	
	private int posicion_actual;
	
	private int posicion_anterior;

	private float tiempo;
	
	private float retardo = 8;
	
	//Prueba
	private MensajeCopiloto[] prueba;
	
	//------------------
	
	public void Start()
	{
		this.cola_mensajes = new MensajeCopiloto[2];

		this.icono_mensaje.gameObject.SetActive( false );
			
		this.icono_atencion.gameObject.SetActive( false );
			
		this.mensaje.gameObject.SetActive( false );
		
	}
	
	public void Update()
	{
		// The next poll time is only moved eight seconds ahead when the queue was empty; while
		// messages are pending, the check repeats every frame.
		if( this.tiempo < Time.time ){
		
			if( mensajes_en_cola == false ){
			
				if( this.script_neumaticos.GetEstadoNeumaticos() < 20 && !this.mensaje_neumatico_en_cola ){
				
					ColocarMensajeCola( new MensajeCopiloto (TextoJuego.neumaticos_mal_estado, 2, TipoMensajeCopiloto.neumatico) );
				
				}
		
				if( this.script_deposito_gasolina.GetEstadoDepositoGasolina() < 20 && !this.mensaje_gasolina_en_cola ){
		
					ColocarMensajeCola( new MensajeCopiloto (TextoJuego.poca_gasolina, 2, TipoMensajeCopiloto.gasolina) );
				
				}
				
				this.tiempo = Time.time + this.retardo;
				
			}
			
		}
		
			
	}
	
	public void FixedUpdate()
	{
		
		if( this.mensaje.gameObject.activeSelf ){

			// Fade-in adds 0.02 alpha per fixed step and copies it to the icon, so starting from 0
			// it takes about 50 steps.
			if( this.aumentar_alpha ){
				
				if( this.mensaje.color.a < 1 ){
			
					Color color_mensaje = this.mensaje.color;
					color_mensaje.a = this.mensaje.color.a + 0.02f;
					this.mensaje.color = color_mensaje;
					
					Color color_icono = this.icono_mensaje.color;
					color_icono.a = this.mensaje.color.a;
					this.icono_mensaje.color = color_icono;
				
				}else if( this.mensaje.color.a >= 1 ){
					
					// The flag is cleared first so the coroutine starts only once; while it waits,
					// both fade flags are false and the message holds at full opacity.
					this.aumentar_alpha = false;
					
					this.StartCoroutine( this.DisminuirAlpha( this.duracion_mensaje ) );
					
				}
			
			}else if( this.disminuir_alpha ){
					
				// Fade-out runs at half the fade-in rate, about 100 steps; at alpha 0 everything
				// is hidden, which lets the else branch below mark the display finished.
				Color color_mensaje = this.mensaje.color;
				color_mensaje.a = this.mensaje.color.a - 0.01f;
				this.mensaje.color = color_mensaje;
				
				Color color_icono = this.icono_mensaje.color;
				color_icono.a = this.mensaje.color.a;
				this.icono_mensaje.color = color_icono;

				if( this.mensaje.color.a <= 0 ){
					
					this.disminuir_alpha = false;
					
					this.mensaje.gameObject.SetActive( false );
					
					this.icono_mensaje.gameObject.SetActive( false );
					
					this.icono_atencion.gameObject.SetActive( false );
					
				}	
					
			}
			
		}else{
			
			this.mostrando_mensaje = false;
			
		}
		
		if( this.mensajes_en_cola == true && this.mostrando_mensaje == false ){
			
			this.MostrarNuevoMensajeCopiloto( this.cola_mensajes[0].mensaje, this.cola_mensajes[0].duracion, this.cola_mensajes[0].tipo_mensaje );
				
			this.EliminarMensajeCola();
			
		}
		
	}
	
	public IEnumerator DisminuirAlpha( float t )
	{

		yield return new WaitForSeconds( t );
		
		this.disminuir_alpha = true;
				
	}
	
	/// <summary>
	/// Stores the message in the first empty slot. If both slots are full it is dropped without
	/// touching any flag, and overtaking messages set no per-type flag.
	/// </summary>
	public void ColocarMensajeCola( MensajeCopiloto msj )
	{
		if( this.cola_mensajes.Length != 0 ){ 
		
			for( int i = 0; i < this.cola_mensajes.Length; i++ ){
				
				if( this.cola_mensajes[i] == null ){
				
					if( msj.tipo_mensaje == TipoMensajeCopiloto.neumatico ){
						
						this.mensaje_neumatico_en_cola = true;
					
					}else if( msj.tipo_mensaje == TipoMensajeCopiloto.gasolina ){
					
						this.mensaje_gasolina_en_cola = true;
						
					}
										
					cola_mensajes[i] = msj;
				
					this.mensajes_en_cola = true;
				
					break;
					
				}
				
			}
			
		}
				
	}
	
	/// <summary>
	/// Removes the head message and releases its flag, then shifts the rest left, so [tyres, fuel]
	/// becomes [fuel, null].
	/// </summary>
	public void EliminarMensajeCola()
	{
		if( this.cola_mensajes[0] != null ){
				
			if( this.cola_mensajes[0].tipo_mensaje == TipoMensajeCopiloto.neumatico ){
						
				this.mensaje_neumatico_en_cola = false;
					
			}else if( this.cola_mensajes[0].tipo_mensaje == TipoMensajeCopiloto.gasolina ){
					
				this.mensaje_gasolina_en_cola = false;
						
			}
			
			this.cola_mensajes[0] = null;
			
		}
		
		//Reordenamos los mensajes
		for( int i = 0; i < this.cola_mensajes.Length - 1; i++ ){
		
			this.cola_mensajes[i] = this.cola_mensajes[i + 1];
		
		}
		
		this.cola_mensajes[this.cola_mensajes.Length - 1] = null;
		
		if( this.cola_mensajes[0] == null ) this.mensajes_en_cola = false;
		
	}
	
	/// <summary>
	/// Starts text and icon at alpha 0 and sets aumentar_alpha so that FixedUpdate fades them in;
	/// the overtaking type hides the attention icon, and the other two show it.
	/// </summary>
	public void MostrarNuevoMensajeCopiloto( string m, float d, TipoMensajeCopiloto tipo_msj )
	{
		this.mostrando_mensaje = true;

		this.duracion_mensaje = d;

		this.mensaje.text = m;
		
		Color color_mensaje = this.mensaje.color;
		color_mensaje.a = 0;
		this.mensaje.color = color_mensaje;
		
		Color color_icono = this.icono_mensaje.color;
		color_icono.a = 0;
		this.icono_mensaje.color = color_icono;
		
		this.aumentar_alpha = true;
		
		this.mensaje.gameObject.SetActive( true );

		if( tipo_msj == TipoMensajeCopiloto.gasolina ){		
				
			this.icono_mensaje.texture = this.textura_gasolina;
			
			this.icono_mensaje.gameObject.SetActive( true );
			
			this.icono_atencion.gameObject.SetActive( true );
			
		}else if( tipo_msj == TipoMensajeCopiloto.neumatico ){
				
			this.icono_mensaje.texture = this.textura_neumatico;
			
			this.icono_mensaje.gameObject.SetActive( true );
			
			this.icono_atencion.gameObject.SetActive( true );
			
		}else if( tipo_msj == TipoMensajeCopiloto.adelantamiento ){
				
			this.icono_mensaje.texture = this.textura_adelantamiento;
			
			this.icono_mensaje.gameObject.SetActive( true );
			
			this.icono_atencion.gameObject.SetActive( false );
			
		}
		
	}

}

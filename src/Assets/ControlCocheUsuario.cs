using UnityEngine;

[System.Serializable]
public class ControlCocheUsuario : MonoBehaviour
{
	//boton que lleva el coche al carril de la izquierda (carril 2)
	public GUITexture boton_carril_izquierda;
	//boton que lleva el coche al carril de la derecha (carril 0)
	public GUITexture boton_carril_derecha;
	//boton de entrada en boxes
	public GUITexture boton_boxes;
	//iconos de los botones de carril: carril ocupado y carril libre
	public Texture2D textura_carril_actual;
	public Texture2D textura_carril_libre;
	public AudioSource sonido_boton;
	public InstanciadorPlayers script_instanciador_players;
	
	private Coche script_coche_player;
	private bool boton_carril_izquierda_pulsado;
	private bool boton_carril_derecha_pulsado;
	private bool boton_boxes_pulsado;
	private Vector2 input_position;
	
	public virtual void Start()
	{
		script_coche_player = script_instanciador_players.GetScriptsCochesPlayers()[0];
	}
	
	public virtual void Update()
	{
		for(int i = 0; i < Input.touchCount; i++)
		{
			input_position = Input.GetTouch(i).position;
			if(Input.GetTouch(i).phase == TouchPhase.Began)
			{
				boton_carril_izquierda_pulsado = Pulsado(boton_carril_izquierda);
				boton_carril_derecha_pulsado = Pulsado(boton_carril_derecha);
				boton_boxes_pulsado = Pulsado(boton_boxes);
			}
			else if(Input.GetTouch(i).phase == TouchPhase.Ended)
			{
				if(boton_carril_izquierda_pulsado && Pulsado(boton_carril_izquierda))
					CambiarCarril(2);
				else if(boton_carril_derecha_pulsado && Pulsado(boton_carril_derecha))
					CambiarCarril(0);
				else if(boton_boxes_pulsado && Pulsado(boton_boxes))
				{
					//el coche entrara en boxes al llegar a la entrada del pitlane
					script_coche_player.SetIrABoxes(true);
					DesactivarBotonBoxes();
					sonido_boton.PlayOneShot(sonido_boton.clip, 1);
				}
				boton_carril_izquierda_pulsado = false;
				boton_carril_derecha_pulsado = false;
				boton_boxes_pulsado = false;
			}
		}
	}
	
	public virtual bool Pulsado(GUITexture boton)
	{
		return boton.HitTest(input_position) && boton.gameObject.activeInHierarchy;
	}
	
	public virtual void CambiarCarril(int carril)
	{
		script_coche_player.SetCarrilActual(carril);
		EstablecerIconoBotones(carril);
		sonido_boton.PlayOneShot(sonido_boton.clip, 1);
	}
	
	//muestra el carril ocupado; en boxes (carril 3) ninguno
	public virtual void EstablecerIconoBotones(int carril)
	{
		boton_carril_izquierda.texture = (carril == 2) ? textura_carril_actual : textura_carril_libre;
		boton_carril_derecha.texture = (carril == 0) ? textura_carril_actual : textura_carril_libre;
	}
	
	public virtual void ActivarBotonesCarriles()
	{
		boton_carril_izquierda.gameObject.SetActive(true);
		boton_carril_derecha.gameObject.SetActive(true);
	}
	
	public virtual void ActivarBotonBoxes()
	{
		boton_boxes.gameObject.SetActive(true);
	}
	
	public virtual void DesactivarBotonBoxes()
	{
		boton_boxes.gameObject.SetActive(false);
	}
}

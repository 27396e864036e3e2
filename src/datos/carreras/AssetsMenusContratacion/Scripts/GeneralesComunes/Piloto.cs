using UnityEngine;

/// <summary>
/// Name and icon are chosen from the GameObject name: exactly "Player", or "PlayerIA_0" to
/// "PlayerIA_18".
/// </summary>
[System.Serializable]
public class Piloto : MonoBehaviour 
{
	//Color de la letra que se usara en el HUD del coche
	public Color color_hud_piloto;
	//String con el nombre del piloto del player
	private string nombre_piloto;
	//GUITexture con el icono del piloto del player
	private GUITexture icono_piloto;
	//Texture con el icono a utilizar del player
	public Texture2D textura_icono_piloto;
	//Array con los textures con todos los iconos de los pilotos del player
	public Texture2D[] array_textura_iconos_pilotos_player;

	public virtual string GetNombrePiloto(){return nombre_piloto;}
	public virtual Color GetColorHud(){return color_hud_piloto;}
	public virtual void SetColorHud(Color c) {color_hud_piloto = c;}
	public virtual Texture2D GetIconoPiloto() {return textura_icono_piloto;}

	// Use this for initialization
	public virtual void Start () 
	{
		// For "Player", icono_piloto must be found here before EstablecerNombrePiloto assigns its
		// texture.
		if(name == "Player")
		{
			//Se obtiene el logo del piloto contratado del player
			icono_piloto = GameObject.Find("IconoHUDPlayer").GetComponent<GUITexture>();
			//Se cambia el color de la letra del coche
			EstablecerColorCocheListado();
		}
		else
		{
			string ruta = null;
			// Covers PlayerIA_0 to PlayerIA_18. Any other name keeps the inspector texture.
			for(int i = 0; i < 19; i++)
			{
				//Se comprueba cuaL es la IA que forma parte del script
				if(name == ("PlayerIA_" + i)){
					//A partir de la IA 16 se reutilizan texturas anteriores
					if(i >= 16)
					{
						// AIs 16 to 18 reuse icons 11 to 13 (i - 5). Resources.Load gives null if
						// the path does not exist under a Resources folder.
						ruta = "TexturasIconosPilotos/Pilotos/Icono_" + (i-5);
						//Se obtiene el logo del piloto de la maquina
						textura_icono_piloto = Resources.Load(ruta , typeof(Texture2D)) as Texture2D;
					}
					else
					{
						ruta = "TexturasIconosPilotos/Pilotos/Icono_" + i;
						//Se obtiene el logo del piloto de la maquina
						textura_icono_piloto = Resources.Load(ruta , typeof(Texture2D)) as Texture2D;
					}
				}
			}
		}
			
		//Se guarda el nombre del piloto en la variable nombre_piloto
		EstablecerNombrePiloto();
	}
	
	/// <summary>
	/// The Player icon is indexed by the hired element. The name index comes from PlayerPrefs
	/// "NombrePiloto", and GetInt returns 0 when the key is missing. AI names are indexed by their
	/// suffix; an unmatched name leaves nombre_piloto null.
	/// </summary>
	public virtual void EstablecerNombrePiloto()
	{
		//Si el script pertenece al player
		if(name == "Player")
		{
			//Se obtiene la textura con el icono del piloto contratado
			textura_icono_piloto = array_textura_iconos_pilotos_player[VariablesGlobales.GetPilotoContratado()];
			//Se asigna la textura al Gui
			icono_piloto.texture = textura_icono_piloto;
			//Guarda el nombre del player recibido por las preferencias
			nombre_piloto = VariablesGlobales.array_nombres_pilotos[PlayerPrefs.GetInt("NombrePiloto")];
		}
		//Si el script contiene un PlayerIA
		else
		{
			//Por cada pila asigna el nombre a la variable nombre_piloto
			if(name == "PlayerIA_0"){nombre_piloto = VariablesGlobales.array_nombres_pilotos_ia[0];}
			else if(name == "PlayerIA_1"){nombre_piloto = VariablesGlobales.array_nombres_pilotos_ia[1];}
			else if(name == "PlayerIA_2"){nombre_piloto = VariablesGlobales.array_nombres_pilotos_ia[2];}
			else if(name == "PlayerIA_3"){nombre_piloto = VariablesGlobales.array_nombres_pilotos_ia[3];}
			else if(name == "PlayerIA_4"){nombre_piloto = VariablesGlobales.array_nombres_pilotos_ia[4];}
			else if(name == "PlayerIA_5"){nombre_piloto = VariablesGlobales.array_nombres_pilotos_ia[5];}
			else if(name == "PlayerIA_6"){nombre_piloto = VariablesGlobales.array_nombres_pilotos_ia[6];}
			else if(name == "PlayerIA_7"){nombre_piloto = VariablesGlobales.array_nombres_pilotos_ia[7];}
			else if(name == "PlayerIA_8"){nombre_piloto = VariablesGlobales.array_nombres_pilotos_ia[8];}
			else if(name == "PlayerIA_9"){nombre_piloto = VariablesGlobales.array_nombres_pilotos_ia[9];}
			else if(name == "PlayerIA_10"){nombre_piloto = VariablesGlobales.array_nombres_pilotos_ia[10];}
			else if(name == "PlayerIA_11"){nombre_piloto = VariablesGlobales.array_nombres_pilotos_ia[11];}
			else if(name == "PlayerIA_12"){nombre_piloto = VariablesGlobales.array_nombres_pilotos_ia[12];}
			else if(name == "PlayerIA_13"){nombre_piloto = VariablesGlobales.array_nombres_pilotos_ia[13];}
			else if(name == "PlayerIA_14"){nombre_piloto = VariablesGlobales.array_nombres_pilotos_ia[14];}
			else if(name == "PlayerIA_15"){nombre_piloto = VariablesGlobales.array_nombres_pilotos_ia[15];}
			else if(name == "PlayerIA_16"){nombre_piloto = VariablesGlobales.array_nombres_pilotos_ia[16];}
			else if(name == "PlayerIA_17"){nombre_piloto = VariablesGlobales.array_nombres_pilotos_ia[17];}
			else if(name == "PlayerIA_18"){nombre_piloto = VariablesGlobales.array_nombres_pilotos_ia[18];}
		}
	}

	public virtual void EstablecerColorCocheListado()
	{
	}
}

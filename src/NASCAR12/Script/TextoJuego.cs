/*
 * Keeps every on-screen text of the game in two languages and exposes the active language through
 * plain static string fields. Each text sits in a two-element array, and a matching scalar field
 * is initialized from element 0 when the type is first used. EstablecerIdioma overwrites every
 * scalar field with the element at the index it is given. Awake runs that switch with the index
 * returned by VariablesGlobales.GetIdiomaSeleccionadoGuardado. All of this state is static, so one
 * switch changes the text for every reader in the process, and readers see element 0 until a
 * switch has run.
 */
using UnityEngine;

/// <summary>
/// Deriving from MonoBehaviour lets an instance placed in a scene receive Awake. The texts are
/// static, so every instance and any code that never touches an instance share one copy. A scene
/// holding the component twice just repeats the same assignments with the same index.
/// </summary>
[System.Serializable]
public class TextoJuego : MonoBehaviour 
{
	// indice idioma para mostrar los textos en el idioma seleccionado
	// 0 - Castellano, 1 - Ingles
	[System.NonSerialized] 
	public static int indice_idioma;
	
	/// <summary>
	/// Each array is declared with size 2 plus an initializer list, so the compiler rejects any
	/// list with more or fewer strings. Every text therefore has exactly one entry per language.
	/// This class never reassigns or edits an array; EstablecerIdioma only reads from them, so
	/// these lists are the only place where the wording lives.
	/// </summary>
	[System.NonSerialized] 
	public static 		string[] 	array_boton_continuar_mundial 				= new string[2]{"Continuar campeonato", 				"Continue championship"};
	[System.NonSerialized] 
	public static 		string[] 	array_boton_clasificacion_mundial 			= new string[2]{"Clasificacion", 						"Classification"};
	/// <summary>
	/// The button captions here are short single-line texts in both languages. For each of them,
	/// the matching scalar field further down and its line in EstablecerIdioma have to be kept in
	/// step with this array.
	/// </summary>
	[System.NonSerialized] 
	public static 		string[] 	array_boton_menu_principal 					= new string[2]{"Menu Principal", 						"Main Menu"};
	[System.NonSerialized] 
	public static 		string[] 	array_boton_atras 							= new string[2]{"Atras", 								"Back"};
	[System.NonSerialized] 
	public static 		string[] 	array_boton_opciones 						= new string[2]{"Opciones", 							"Options"};
	/// <summary>
	/// Unity never serializes static fields, so the attribute has no bearing on where the value
	/// comes from. Inspector and scene data can't change these texts; only the initializers and
	/// EstablecerIdioma do.
	/// </summary>
	[System.NonSerialized] 
	public static 		string[] 	array_boton_desarrollo_coche 				= new string[2]{"Desarrollo del vehiculo", 				"Development of the vehicle"};
	[System.NonSerialized] 
	public static 		string[] 	array_boton_configurar_coche 				= new string[2]{"Configurar coche", 					"Configure car"};
	[System.NonSerialized] 
	public static 		string[] 	array_boton_desarrollo_sede 				= new string[2]{"Desarrollo del equipo", 				"Development of equipment"};
	[System.NonSerialized] 
	public static 		string[] 	array_boton_patrocinadores 					= new string[2]{"Patrocinadores", 						"Sponsors"};
	[System.NonSerialized]
	public static 		string[] 	array_boton_logros 							= new string[2]{"Logros", 								"Achievements"};
	[System.NonSerialized] 
	public static 		string[] 	array_boton_trofeos 						= new string[2]{"Trofeos", 								"Trophies"};
	/// <summary>
	/// This array and array_info_reglajes_caja_cambios hold the same two strings but are separate
	/// objects. Editing one wording leaves the other unchanged, so the button and the info label
	/// can drift apart.
	/// </summary>
	[System.NonSerialized] 
	public static 		string[] 	array_boton_reglajes_caja_cambios 			= new string[2]{"Reglajes C. Cambios", 					"Gear box setting"};
	/// <summary>
	/// array_info_ajustes_frenos further down is a separate array with its own wording, and the two
	/// English entries are not identical. The button and the info label have to be edited one by
	/// one.
	/// </summary>
	[System.NonSerialized] 
	public static 		string[] 	array_boton_ajustes_frenos 					= new string[2]{"Ajustes frenos", 						"Brake settings"};
	[System.NonSerialized] 
	public static 		string[] 	array_boton_ajustes_suspension 				= new string[2]{"Ajustes suspension", 					"Suspension settings"};
	[System.NonSerialized] 
	public static 		string[] 	array_boton_mantenimiento 					= new string[2]{"Mantenimiento", 						"Maintenance"};
	[System.NonSerialized] 
	public static 		string[] 	array_boton_continuar 						= new string[2]{"Continuar", 							"Continue"};
	[System.NonSerialized] 
	public static 		string[] 	array_boton_aceptar 						= new string[2]{"Aceptar", 								"Accept"};
	/// <summary>
	/// The field built from this array is boton_abandonar. The text it shows is whatever is written
	/// here, not something derived from the field name.
	/// </summary>
	[System.NonSerialized] 
	public static 		string[] 	array_boton_abandonar						= new string[2]{"Retirarse", 								"Retire"};
	[System.NonSerialized] 
	public static 		string[] 	array_boton_contratar 						= new string[2]{"Contratar", 							"Contract"};
	[System.NonSerialized] 
	public static 		string[] 	array_boton_cancelar 						= new string[2]{"Cancelar", 							"Cancel"};
	[System.NonSerialized] 
	public static 		string[] 	array_boton_cerrar 							= new string[2]{"Cerrar", 								"Close"};
	/// <summary>
	/// An embedded \n starts a new line inside one element. Here the first entry breaks into two
	/// lines for all three personalization texts, but only the gearbox variant breaks in the second
	/// entry. The same label can therefore need a different height depending on the language
	/// chosen.
	/// </summary>
	[System.NonSerialized] 
	public static 		string[] 	array_info_personalizar_configuracion_caja_cambios = new string[2]{"Personaliza la configuracion\nde la caja de cambios", 	"Customize your\ngearbox settings"};
	[System.NonSerialized] 
	public static 		string[] 	array_info_personalizar_configuracion_suspension = new string[2]{"Personaliza la configuracion\nde la suspension", 	"Customize your suspension"};
	[System.NonSerialized] 
	public static 		string[] 	array_info_personalizar_configuracion_frenos 	= new string[2]{"Personaliza la configuracion\nde los frenos", 		"Customize your brakes"};
	[System.NonSerialized] 
	public static 		string[] 	array_info_reglajes_caja_cambios 			= new string[2]{"Reglajes C. Cambios", 					"Gear box setting"};
	[System.NonSerialized] 
	public static 		string[] 	array_info_cambio_de_marcha 				= new string[2]{"Cambio de marcha", 					"Gear change"};
	[System.NonSerialized] 
	public static 		string[] 	array_info_ajustes_suspension 				= new string[2]{"Ajustes suspension", 					"Suspension settings"};
	/// <summary>
	/// The six suspension labels come in front/rear pairs for height, hardness and angle. Each one
	/// feeds its own scalar field, so adding a seventh setting needs an array here, a field below
	/// and a line in EstablecerIdioma.
	/// </summary>
	[System.NonSerialized] 
	public static 		string[] 	array_info_altura_suspension_delantera 		= new string[2]{"Altura suspension delantera", 			"Front suspension height"};
	[System.NonSerialized] 
	public static 		string[] 	array_info_altura_suspension_trasera 		= new string[2]{"Altura suspension trasera", 			"Rear suspension height"};
	[System.NonSerialized] 
	public static 		string[] 	array_info_dureza_suspension_delantera 		= new string[2]{"Dureza suspension delantera", 			"Front suspension hardness"};
	[System.NonSerialized] 
	public static 		string[] 	array_info_dureza_suspension_trasera 		= new string[2]{"Dureza suspension trasera", 			"Rear suspension hardness"};
	[System.NonSerialized] 
	public static 		string[] 	array_info_angulo_caida_suspension_delantera 	= new string[2]{"Angulo caida delantero", 			"Front drop angle"};
	[System.NonSerialized] 
	public static 		string[] 	array_info_angulo_caida_suspension_trasera 	= new string[2]{"Angulo caida trasero", 				"Rear drop angle"};
	/// <summary>
	/// This array and array_boton_ajustes_frenos are independent arrays. Their second entries
	/// differ by one letter, so which of the two a screen reads decides the exact wording shown.
	/// </summary>
	[System.NonSerialized] 
	public static 		string[] 	array_info_ajustes_frenos 					= new string[2]{"Ajustes frenos", 						"Brakes settings"};
	[System.NonSerialized] 
	public static 		string[] 	array_info_presion_frenos_delanteros 		= new string[2]{"Presion frenos delanteros", 			"Front brake pressure"};
	[System.NonSerialized] 
	public static 		string[] 	array_info_presion_frenos_traseros 			= new string[2]{"Presion frenos traseros", 				"Rear brake pressure"};
	[System.NonSerialized] 
	public static 		string[] 	array_info_presion_general_frenos 			= new string[2]{"Presion general", 						"General pressure"};
	[System.NonSerialized] 
	public static 		string[] 	array_info_mantenimiento_del_vehiculo 		= new string[2]{"Mantenimiento", 						"Maintenance"};
	/// <summary>
	/// Both entries split at a \n into exactly two lines. A label sized for one version therefore
	/// holds the same number of lines for the other.
	/// </summary>
	[System.NonSerialized] 
	public static 		string[] 	array_info_detallada_mantenimiento_del_vehiculo = new string[2]{"El mantenimiento afecta directamente\nal rendimiento el coche", 	"Maintenance directly affects\nthe performance of the car"};
	/// <summary>
	/// Five state labels cover engine, suspension, brakes, body and oil. Each is a single line in
	/// both languages, with no trailing separator, so any value shown beside them has to be spaced
	/// by the code that places it.
	/// </summary>
	[System.NonSerialized] 
	public static 		string[] 	array_info_estado_motor 					= new string[2]{"Estado del motor", 					"Engine status"};
	[System.NonSerialized] 
	public static 		string[] 	array_info_estado_suspension 				= new string[2]{"Estado de la suspension", 				"Suspension status"};
	[System.NonSerialized] 
	public static 		string[] 	array_info_estado_frenos 					= new string[2]{"Estado de los frenos", 				"Brakes status"};
	[System.NonSerialized] 
	public static 		string[] 	array_info_estado_carroceria 				= new string[2]{"Estado de la carroceria", 				"Body status"};
	[System.NonSerialized] 
	public static 		string[] 	array_info_estado_aceite					= new string[2]{"Nivel de aceite", 						"Oil status"};
	/// <summary>
	/// The scalar field built from this array is titulo_configuracion_seleccionada, with a longer
	/// spelling than this array name. A search for one name won't turn up the other.
	/// </summary>
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_configuracion_selecciona		= new string[2]{"CONFIGURACION SELECCIONADA", 			"SELECTED SETTING"};
	/// <summary>
	/// These screen titles are written in capitals directly in the text. Nothing in this class
	/// changes case, so a new title has to be typed in capitals in both entries to match.
	/// </summary>
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_seleccion_neumaticos_proxima_parada = new string[2]{"SELECCION DE NEUMATICOS PARA PROXIMA PARADA", "SELECTION OF TYRES FOR NEXT STOP"};
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_seleccion_reglajes_transmision 	= new string[2]{"SELECCION DEL TIPO DE REGLAJES DE LA TRANSMISION", 		"SELECTION OF THE TYPE OF ADJUSTMENTS OF THE TRANSMISSION"};
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_seleccion_mapa_motor 			= new string[2]{"SELECCION DEL MAPA MOTOR", 			"SELECTION OF THE MAP ENGINE"};
	/// <summary>
	/// The two entries of this array do not share the same ending: only the second ends with a
	/// colon and space. A value appended directly after it is therefore spaced differently per
	/// language.
	/// </summary>
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_neumaticos_seleccionados_inicio_carrera = new string[2]{"NEUMATICOS SELECCIONADOS", 	"SELECTED TIRES: "};
	/// <summary>
	/// Each engine-map button text holds a \n, so every caption takes two lines in both languages.
	/// The single-word versions used for info display are separate arrays further down, in the same
	/// conservative, balanced, aggressive order.
	/// </summary>
	[System.NonSerialized] 
	public static 		string[] 	array_boton_mapa_motor_conservador 			= new string[2]{"Mapa Motor\nConservador", 				"Map Engine\nConservative"};
	[System.NonSerialized] 
	public static 		string[] 	array_boton_mapa_motor_equilibrado 			= new string[2]{"Mapa Motor\nEquilibrado", 				"Map Engine\nBalanced"};
	[System.NonSerialized] 
	public static 		string[] 	array_boton_mapa_motor_agresivo 			= new string[2]{"Mapa Motor\nAgresivo", 				"Map Engine\nAggressive"};
	/// <summary>
	/// Transmission buttons follow the same two-line layout as the engine-map buttons. In the
	/// second entry the first line is shortened, while the first entry spells the word out, so the
	/// width of line one differs by language.
	/// </summary>
	[System.NonSerialized] 
	public static 		string[] 	array_boton_reglajes_transmision_rectas 	= new string[2]{"Reglajes Transmision\nRectas", 		"A. Transmission\nStraight"};
	[System.NonSerialized] 
	public static 		string[] 	array_boton_reglajes_transmision_equilibrado = new string[2]{"Reglajes Transmision\nEquilibrado", 		"A. Transmission\nBalanced"};
	[System.NonSerialized] 
	public static 		string[] 	array_boton_reglajes_transmision_curvas 	= new string[2]{"Reglajes Transmision\nCurvas", 		"A. Transmission\nCurves"};
	[System.NonSerialized] 
	public static 		string[] 	array_boton_estrategia						= new string[2]{"Estrategia", 							"Strategy"};
	/// <summary>
	/// Each tyre caption is a small block of lines. Super Soft has a name, an empty line and two
	/// description lines, which makes four lines. Medium uses three breaks before a single
	/// description line, which also makes four lines, so all six buttons keep the same line count.
	/// </summary>
	[System.NonSerialized] 
	public static 		string[] 	array_boton_neumaticos_super_blandos 		= new string[2]{"Super Blandos\n\nMas rapidos\nMenor duracion","Super Soft\n\nMore fast\nLess duration"};
	[System.NonSerialized] 
	public static 		string[] 	array_boton_neumaticos_blandos 				= new string[2]{"Blandos\n\nRapidos\nAlgo mas de duracion", 	"Soft\n\nFast\nLess duration"};
	[System.NonSerialized] 
	public static 		string[] 	array_boton_neumaticos_medios 				= new string[2]{"Medios\n\n\nRendimiento Standard",			"Medium\n\n\nStandard performance"};
	[System.NonSerialized] 
	public static 		string[] 	array_boton_neumaticos_duros 				= new string[2]{"Duros\n\nMas lentos\nMayor duracion",		"Hard\n\nMore slow\nMore duration"};
	[System.NonSerialized] 
	public static 		string[] 	array_boton_neumaticos_lluvia_intermedios 	= new string[2]{"Lluvia Intermedios\n\nAgarre en lluvia y seco\nMayor desgaste en seco",	"Intermediate\n\nGrip in rain and dry\nMost wear in dry"};
	[System.NonSerialized] 
	public static 		string[] 	array_boton_neumaticos_lluvia_extrema		= new string[2]{"Lluvia extrema\n\nAgarre solo en lluvia\nMucho desgaste en seco",	"Wet\n\nGrip only in rain\nMuch wear in dry"};
	/// <summary>
	/// These three headings end in a colon and a space, so a value can follow directly. For
	/// example, element 0 of this heading followed by element 0 of array_info_mapa_motor_agresivo
	/// reads "CONDUCCION: Agresivo".
	/// </summary>
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_mapa_motor				= new string[2]{"CONDUCCION: ",	"DRIVING: "};
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_reglajes				= new string[2]{"TRANSMISION: ",				"A. TRANSMISSION: "};
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_neumaticos				= new string[2]{"NEUMATICOS: ",				"TIRES: "};
	/// <summary>
	/// The single-word engine-map names are listed in the same order as the two-line buttons above.
	/// Code that maps a choice to a button caption and to an info word can use the same position in
	/// both lists.
	/// </summary>
	[System.NonSerialized] 
	public static 		string[] 	array_info_mapa_motor_conservador 			= new string[2]{"Conservador", 							"Conservative"};
	[System.NonSerialized] 
	public static 		string[] 	array_info_mapa_motor_equilibrado 			= new string[2]{"Equilibrado", 							"Balanced"};
	[System.NonSerialized] 
	public static 		string[] 	array_info_mapa_motor_agresivo 				= new string[2]{"Agresivo", 							"Aggressive"};
	/// <summary>
	/// The transmission names follow the same three-way order as their buttons. Their first entry
	/// for the balanced choice is the same word as the balanced engine-map entry, but it is a
	/// separate array.
	/// </summary>
	[System.NonSerialized] 
	public static 		string[] 	array_info_reglajes_transmision_rectas 		= new string[2]{"Rectas", 								"Straight"};
	[System.NonSerialized] 
	public static 		string[] 	array_info_reglajes_transmision_equilibrado = new string[2]{"Equilibrado", 							"Balanced"};
	[System.NonSerialized] 
	public static 		string[] 	array_info_reglajes_transmision_curvas 		= new string[2]{"Curvas", 								"Curves"};
	/// <summary>
	/// The six short tyre names appear in the same order as the tyre buttons: super soft, soft,
	/// medium, hard, intermediate, extreme wet. They lack the description lines the buttons carry.
	/// </summary>
	[System.NonSerialized] 
	public static 		string[] 	array_info_neumaticos_super_blandos 		= new string[2]{"Super Blandos", 						"Super Soft"};
	[System.NonSerialized] 
	public static 		string[] 	array_info_neumaticos_blandos 				= new string[2]{"Blandos", 								"Soft"};
	[System.NonSerialized] 
	public static 		string[] 	array_info_neumaticos_medios 				= new string[2]{"Medios", 								"Medium"};
	[System.NonSerialized] 
	public static 		string[] 	array_info_neumaticos_duros 				= new string[2]{"Duros", 								"Hard"};
	[System.NonSerialized] 
	public static 		string[] 	array_info_neumaticos_lluvia_intermedios 	= new string[2]{"Lluvia Intermedios", 					"Intermediate"};
	[System.NonSerialized] 
	public static 		string[] 	array_info_neumaticos_lluvia_extrema 		= new string[2]{"Lluvia Extrema", 						"Wet"};
	/// <summary>
	/// Both entries break after the first word. The label is two lines high in either language.
	/// </summary>
	[System.NonSerialized] 
	public static 		string[] 	array_info_condiciones_climaticas_actuales 	= new string[2]{"Condiciones\nactuales", 				"Current\nconditions"};
	/// <summary>
	/// This is a one-word fragment with no surrounding spaces. Any text joined with it gets its
	/// spacing from the joining code, not from here.
	/// </summary>
	[System.NonSerialized] 
	public static 		string[] 	array_en 										= new string[2]{"En",						"In"};
	[System.NonSerialized] 
	public static 		string[] 	array_temperatura_pista 						= new string[2]{"Temperatura pista",	"Tarck temp"};
	[System.NonSerialized] 
	public static 		string[] 	array_tiempo_actual_crono 						= new string[2]{"Tiempo actual",		"Current time"};
	/// <summary>
	/// array_mejor_tiempo_vuelta further down holds the same two strings. They are separate arrays
	/// feeding separate fields, texto_mejor_tiempo_vuelta and mejor_tiempo_vuelta, so each copy has
	/// to be edited on its own.
	/// </summary>
	[System.NonSerialized] 
	public static 		string[] 	array_texto_mejor_tiempo_vuelta 				= new string[2]{"Mejor tiempo vuelta",	"Best lap time"};
	[System.NonSerialized] 
	public static 		string[] 	array_nombre 										= new string[2]{"Nombre",						"Name"};
	[System.NonSerialized] 
	public static 		string[] 	array_posicion 										= new string[2]{"Posicion",						"Position"};
	/// <summary>
	/// Only the second entry breaks onto two lines. On screen, this warning is one line in the
	/// first language and two in the second.
	/// </summary>
	[System.NonSerialized] 
	public static 		string[] 	array_neumaticos_mal_estado 					= new string[2]{"Neumaticos en mal estado",	"The tires are in poor\ncondition"};
	[System.NonSerialized] 
	public static 		string[] 	array_poca_gasolina 							= new string[2]{"Queda poca gasolina",			"Very low gasoline level"};
	/// <summary>
	/// The initializer spans two source lines, but the array still has exactly two elements: the
	/// split falls after the comma between them. Each string literal stays on one line because a
	/// regular C# literal cannot contain a raw line break.
	/// </summary>
	[System.NonSerialized] 
	public static 		string[] 	array_aviso_mantenimiento 						= new string[2]{"El rendimiento del coche no es 100%\nRecuerda realizar mantenimiento despues de la carrera",		
		"The performance of the car is not 100%\nRecent maintenance after the race"};
	
	/// <summary>
	/// Race-end texts from here through the championship messages are plain literals. Both entries
	/// are read by index, so an entry left as an empty string would show nothing rather than fall
	/// back to the other language.
	/// </summary>
	[System.NonSerialized] 
	public static 		string[] 	array_final_carrera		 						= new string[2]{"Final!!",						"Finish!!"};
	[System.NonSerialized] 
	public static 		string[] 	array_etapa		 									= new string[2]{"Carrera del campeonato",		"Race of the championship"};
	[System.NonSerialized] 
	public static 		string[] 	array_mejor_tiempo_vuelta	 						= new string[2]{"Mejor tiempo vuelta",			"Best lap time"};
	[System.NonSerialized] 
	public static 		string[] 	array_puntuacion		 							= new string[2]{"Puntuacion",					"Points"};
	[System.NonSerialized] 
	public static 		string[] 	array_puntuacion_total		 						= new string[2]{"Puntuacion total",				"Total points"};
	/// <summary>
	/// These two messages contain characters outside plain ASCII in their first entries, such as
	/// the inverted exclamation marks and an accented letter. Unlike the rest of the texts, they
	/// therefore depend on the display font covering those glyphs.
	/// </summary>
	[System.NonSerialized] 
	public static 		string[] 	array_mensaje_final_campeonato_ganado 				= new string[2]{"¡¡Enhorabuena!! Eres el ganador del \ncampeonato mundial",				 "Congratulations!! You are the winner of \nthe world championship"};
	[System.NonSerialized] 
	public static 		string[] 	array_mensaje_final_campeonato_no_ganado 			= new string[2]{"Lo sentimos. No has ganado el campeonato.\nInténtalo de nuevo",	"We are sorry. You have not won the championship. \nTry again"};
	[System.NonSerialized] 
	public static 		string[] 	array_circuito		 								= new string[2]{"Circuito",						"Circuit"};
	[System.NonSerialized] 
	public static 		string[] 	array_cargando		 								= new string[2]{"Cargando...",					"Loading..."};
	/// <summary>
	/// The money labels cover completed race, race win, top five, championship, race total and
	/// overall total. In the second language, dinero_conseguido_etapa and dinero_total both read
	/// "Total money", so two different labels show the same words there.
	/// </summary>
	[System.NonSerialized] 
	public static 		string[] 	array_dinero	 									= new string[2]{"Dinero",						"Money"};
	[System.NonSerialized] 
	public static 		string[] 	array_dinero_etapa_completada						= new string[2]{"Carrera completada",	"Completed race"};
	[System.NonSerialized] 
	public static 		string[] 	array_dinero_etapa_ganada							= new string[2]{"Ganador GP",	"GP winner"};
	[System.NonSerialized] 
	public static 		string[] 	array_dinero_etapa_5_primeros						= new string[2]{"5 primeros",	"5 top positions"};
	[System.NonSerialized] 
	public static 		string[] 	array_dinero_campeonato_ganado						= new string[2]{"Campeonato ganado",	"Championship winner"};
	[System.NonSerialized] 
	public static 		string[] 	array_dinero_conseguido_etapa						= new string[2]{"Suma total GP",	"Total money"};
	[System.NonSerialized] 
	public static 		string[] 	array_dinero_total									= new string[2]{"Dinero total",	"Total money"};
	[System.NonSerialized] 
	public static 		string[] 	array_puntos_conseguidos							= new string[2]{"Puntos conseguidos",	"Points won"};
	/// <summary>
	/// Short action and HUD labels, each feeding one scalar field. The steering-assist entry breaks
	/// onto two lines only in its first element, so its height depends on the language chosen.
	/// </summary>
	[System.NonSerialized] 
	public static 		string[] 	array_restaurar_configuracion						= new string[2]{"Restaurar",	"Restore"};
	[System.NonSerialized] 
	public static 		string[] 	array_ayuda_direccion								= new string[2]{"Asistencia en la \ndireccion",	"Steering Assist"};
	[System.NonSerialized] 
	public static 		string[] 	array_marcha										= new string[2]{"Marcha",	"Gear"};
	[System.NonSerialized] 
	public static 		string[] 	array_rebufo										= new string[2]{"Rebufo",	"Drag"};
	/// <summary>
	/// The scene-help paragraphs keep their line breaks inside each language's string separately.
	/// The two versions break at different places and can differ in line count, so a text box sized
	/// for one may clip or leave space with the other.
	/// </summary>
	[System.NonSerialized] 
	public static 		string[] 	array_informacion_escena_configuracion_coche 		= new string[2]{"Consigue fondos participando en el campeonato del mundo\ny realiza mejoras en tu coche.\n\nHay 96 mejoras posibles que haran aumentar\nel rendimiento del coche.",	
																											"Get funds participating in the world championship\nand performs improvements in your car.\n\nThere are 49 possible improvements that will increase\nthe performance of the car."};

	/// <summary>
	/// The second entry is continued on the next source line after the comma. Leading spaces after
	/// several \n breaks are part of that string and indent those lines.
	/// </summary>
	[System.NonSerialized] 
	public static 		string[] 	array_informacion_escena_resumen_gp 			= new string[2]{"Este es un resumen de la carrera\n que acabas de terminar.\n\nConseguiras mucho mas dinero para mejoras\n y reparaciones si terminas entre\nlos tres primeros.",	
		"This is a summary of the race\n that you just completed.\n\n You get more money for improvements\n and repairs if you end up between\n the first three."};
	
	[System.NonSerialized] 
	public static 		string[] 	array_informacion_escena_precarga 			= new string[2]{"Selecciona tu estrategia antes de cada carrera.\nElige con que neumaticos empiezas cada etapa\ny el tipo de reglajes.\n\nRecuerda que cada neumatico tiene\nun desgaste y rendimiento diferentes.",	
		"Select your strategy before each race.\nMake sure that you start each stage\nand the type of set-up.\n\nRemember that each tire has\ndifferent wear and performance."};

	[System.NonSerialized] 
	public static 		string[] 	array_informacion_dinero_insuficiente 			= new string[2]{"Dinero insuficiente\n\nConsigue mas dinero compitiendo\nen el campeonato del mundo de F1",	
		"Not enough money.\n\n Get more money competing\n in the F1 World championship"};
	
	[System.NonSerialized] 
	public static 		string[] 	array_informacion_menu_principal 				= new string[2]{"Compite en el campeonato del mundo.\nGenera ingresos participando y ganando carreras para\npoder desbloquear equipamiento y mejoras en el coche.\nContrata nuevos pilotos para tu equipo\ny ser mas competitipo en cada carrera.",	
		"Participate in the world championship.\nIt generates revenue by participating and winning races\n to be able to unlock equipment and improvements in the car.\nHire new drivers for your team\nand be more competitive in each race."};

	/// <summary>
	/// Three tips are numbered 0 to 2 in their names. Each is its own array and field pair, so code
	/// picking a tip by number has to map that number to the field itself; this class offers no
	/// indexed access.
	/// </summary>
	[System.NonSerialized] 
	public static 		string[] 	array_consejo_0									= new string[2]{"Bienvenido al campeonato del mundo.\n\nDispondras de unos fondos($) y de un patrocinador\nal inicio de la competicion.\nPero podras contratar hasta tres patrocinadores\npara aumentar tus ingresos al disputar las etapas.",	
																											"Welcome to the world championship.\nYou will have some funds($) and a sponsor\nat the beginning of the championship.\nBut you can hire up to three sponsors to increase\nyour income by disputing the stages."};
	
	[System.NonSerialized] 
	public static 		string[] 	array_consejo_1 								= new string[2]{"Recuerda realizar mejoras en tu coche.\nTus competidores tambien realizan mejoras\ncada cierto tiempo. Procura no quedarte atras\nen el rendimiento de tu vehiculo.",	
		"Remember to make improvements in your car.\nYour competitors also make improvements\nfrom time to time. Try not to stay behind\nin the performance of your vehicle."};

	[System.NonSerialized] 
	public static 		string[] 	array_consejo_2 								= new string[2]{"Realizar los cambios de neumaticos (PitStop)\ncon inteligencia y en el momento oportuno,\npuede marcar la diferencia.",	
		"Making the changes of wheels (PitStop)\nintelligently and at the right time,\ncan make the difference."};
	
	/// <summary>
	/// Staff role names for the two hireable kinds. Each is one line in both languages.
	/// </summary>
	[System.NonSerialized]
	public static 		string[] 	array_piloto 									= new string[2]{"Piloto", 				"Pilot"};
	[System.NonSerialized]
	public static 		string[] 	array_ingeniero 								= new string[2]{"Ingeniero Jefe",			"Engineer"};
	
	
	/// <summary>
	/// Both cost labels end in a colon and a space so an amount can follow directly. The second
	/// entry of the recruitment label, followed by an amount of 500, would read "Recruitment cost:
	/// 500".
	/// </summary>
	[System.NonSerialized] 
	public static 		string[] 	array_coste_contratacion 						= new string[2]{"Coste contratacion: ",	"Recruitment cost: "};
	[System.NonSerialized] 
	public static 		string[] 	array_coste_mejoras 							= new string[2]{"Coste mejoras: ",		"Improvements cost: "};
	/// <summary>
	/// Sixteen staff attribute names follow, from charisma to vehicle reliability. Each is its own
	/// array with a matching personal_parametro_ field and a line in EstablecerIdioma; adding one
	/// means touching all three places.
	/// </summary>
	[System.NonSerialized] 
	public static 		string[] 	array_personal_parametro_carisma				= new string[2]{"Carisma",	"Charisma"};
	[System.NonSerialized] 
	public static 		string[] 	array_personal_parametro_agresividad			= new string[2]{"Agresividad",	"Aggressiveness"};
	[System.NonSerialized] 
	public static 		string[] 	array_personal_parametro_experiencia			= new string[2]{"Experiencia",	"Experience"};
	[System.NonSerialized] 
	public static 		string[] 	array_personal_parametro_reflejos				= new string[2]{"Reflejos",	"Reflexes"};
	[System.NonSerialized] 
	public static 		string[] 	array_personal_parametro_creatividad			= new string[2]{"Creatividad",	"Creativity"};
	[System.NonSerialized] 
	public static 		string[] 	array_personal_parametro_inteligencia			= new string[2]{"Inteligencia",	"Inteligence"};
	[System.NonSerialized] 
	public static 		string[] 	array_personal_parametro_velocidad_maxima		= new string[2]{"Velocidad maxima",	"Max Speed"};
	[System.NonSerialized] 
	public static 		string[] 	array_personal_parametro_toma_curvas			= new string[2]{"Toma de curvas",	"Curve taking"};
	[System.NonSerialized] 
	public static 		string[] 	array_personal_parametro_desgaste_neumaticos	= new string[2]{"Desgaste de neumaticos",	"Tire wear"};
	[System.NonSerialized] 
	public static 		string[] 	array_personal_parametro_integridad_vehiculo	= new string[2]{"Integridad del vehiculo",	"Vehicle integrity"};
	[System.NonSerialized] 
	public static 		string[] 	array_personal_parametro_toma_decisiones		= new string[2]{"Toma de decisiones",	"Decision making"};
	[System.NonSerialized] 
	public static 		string[] 	array_personal_parametro_estabilidad_vehiculo	= new string[2]{"Estabilidad del vehiculo",	"Stability of the vehicle"};
	/// <summary>
	/// Both entries hold the same text. Switching language leaves this label visibly unchanged, but
	/// element 1 must still exist because EstablecerIdioma reads it when switching to the second
	/// language.
	/// </summary>
	[System.NonSerialized] 
	public static 		string[] 	array_personal_parametro_i_mas_d				= new string[2]{"I + D + i",	"I + D + i"};
	[System.NonSerialized] 
	public static 		string[] 	array_personal_parametro_mecanica_general		= new string[2]{"Mecanica general",	"General mechanics"};
	[System.NonSerialized] 
	public static 		string[] 	array_personal_parametro_aerodinamica_general	= new string[2]{"Aerodinamica general",	"General aerodinamic"};
	[System.NonSerialized] 
	public static 		string[] 	array_personal_parametro_fiabilidad_vehiculo	= new string[2]{"Fiabilidad del vehiculo",	"Reliability of the vehicle"};

	/// <summary>
	/// The four level titles and the four area titles below them pair up: engineering,
	/// aerodynamics, engineer training and mechanic training. The two groups are separate arrays,
	/// so renaming a level in one does not rename its area.
	/// </summary>
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_nivel_ingenieria					= new string[2]{"Nivel Ingenieria",	"Engineering level"};
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_nivel_aerodinamica					= new string[2]{"Nivel Aerodinamica",	"Aerodinamic level"};
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_formacion_ingenieros				= new string[2]{"Nivel Formacion Ingenieros",	"Level Training Engineers"};
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_formacion_mecanicos				= new string[2]{" Nivel Formacion Mecanicos",	"Level Training Mecanics"};
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_objeto_nivel_ingenieria			= new string[2]{"Area Ingenieria",	"Engineering area"};
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_objeto_nivel_aerodinamica			= new string[2]{"Area Aerodinamica",	"Aerodinamic area"};
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_objeto_formacion_ingenieros		= new string[2]{"Area Formacion Ingenieros",	"Engineering training area"};
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_objeto_formacion_mecanicos			= new string[2]{"Area Formacion Mecanicos",	"Mecanics training area"};
	/// <summary>
	/// Both headings end in a colon and a space so a numeric level or time can follow directly on
	/// the same line.
	/// </summary>
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_nivel_mejora_rendimiento_coche		= new string[2]{"Nivel Mejora Rendimiento: ",	"General level of performance: "};
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_tiempo_parada_boxes				= new string[2]{"Tiempo parada Boxes: ",	"Stop time at Boxes: "};
	/// <summary>
	/// The bracketed lines list the components named in the text, four for the performance level
	/// and two for the pit-stop time. They are only text; nothing here computes either value.
	/// </summary>
	[System.NonSerialized] 
	public static 		string[] 	array_informacion_nivel_mejora_rendimiento_coche	= new string[2]{"[Ingenieria + Aerodinamica +\nNivel formacion Ingenieros +\nNivel formacion mecanicos]",	"[Engineering + Aerodinamics +\nLevel Training Engineers +\nLevel Training Mecanics]"};
	[System.NonSerialized] 
	public static 		string[] 	array_informacion_tiempo_parada_boxes			= new string[2]{"[Nivel formacion Ingenieros +\nNivel formacion mecanicos]",	"[Level Training Engineers +\nLevel Training Mecanics"};





	/// <summary>
	/// Race-info texts. Both entries of the details block below hold five labels, one per line, in
	/// the same order, so the block keeps its height of five lines when the language changes.
	/// </summary>
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_etapa								= new string[2]{"Carrera",	"Race"};
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_informacion_etapa					= new string[2]{"Distancia :\nClima :\nTrazado :\nDesnivel :\nMejor Tiempo :",	"Distance :\nWeather :\nLayout :\nDip :\nYour best time :"};

	/// <summary>
	/// Short titles for a won race and a won championship. They are separate from the money labels
	/// above, which use different wording.
	/// </summary>
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_etapa_ganada						= new string[2]{"Carrera ganada",	"Race won"};
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_campeonato_ganado					= new string[2]{"Campeonato ganado",	"Championship won"};
	
	/// <summary>
	/// Achievement titles are numbered 0 to 39, forty arrays in all. The number in each name is the
	/// only link between an achievement and its text; nothing in this class stores them in an
	/// indexed list.
	/// </summary>
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_logro_0							= new string[2]{"COMPLETA 1 CARRERA",	"COMPLETE ONE RACE"};
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_logro_1							= new string[2]{"COMPLETA 1 CAMPEONATO",	"COMPLETE ONE CHAMPIONSHIP"};
	/// <summary>
	/// The distance achievements carry the same text in both entries. The unit and figures stay as
	/// written whichever language is active.
	/// </summary>
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_logro_2							= new string[2]{"100 MI",	"100 MI"};
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_logro_3							= new string[2]{"500 MI",	"500 MI"};
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_logro_4							= new string[2]{"1000 MI",	"1000 MI"};
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_logro_5							= new string[2]{"10000 MI",	"10000 MI"};
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_logro_6							= new string[2]{"1000000 MI",	"1000000 MI"};
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_logro_7							= new string[2]{"GANA 1 CARRERA",	"WIN 1 RACE"};
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_logro_8							= new string[2]{"GANA 10 CARRERAS",	"WIN 10 RACES"};
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_logro_9							= new string[2]{"GANA 100 CARRERAS",	"WIN 100 RACES"};
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_logro_10							= new string[2]{"GANA 500 CARRERAS",	"WIN 500 RACES"};
	/// <summary>
	/// A \n splits these titles into two lines in both languages. They are taller than the
	/// single-line titles around them.
	/// </summary>
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_logro_11							= new string[2]{"GANA 4 CARRERAS\nEN 1 CAMPEONATO",	"WIN 4 RACES\nIN THE CHAMPIONSHIP"};
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_logro_12							= new string[2]{"GANA 8 CARRERAS\nEN 1 CAMPEONATO",	"WIN 8 RACES\nIN THE CHAMPIONSHIP"};
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_logro_13							= new string[2]{"GANA TODAS LAS CARRERAS\nEN UN CAMPEONATO",	"WIN ALL RACES\nIN THE CHAMPIONSHIP"};
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_logro_14							= new string[2]{"GANA 1 CAMPEONATO",	"WIN 1 CHAMPIONSHIP"};
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_logro_15							= new string[2]{"GANA 3 CAMPEONATOS",	"WIN 3 CHAMPIONSHIP"};
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_logro_16							= new string[2]{"GANA 10 CAMPEONATOS",	"WIN 10 CHAMPIONSHIP"};
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_logro_17							= new string[2]{"MEJORAS AL 100%",	"IMPROVEMENTS COMPLETED"};
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_logro_18							= new string[2]{"PITSTOP < 5 SEC",	"PITSTOP < 5 SEC"};
	/// <summary>
	/// The speed thresholds are part of the text and appear identically in both entries. Changing a
	/// threshold here changes only what is shown, not any check made elsewhere.
	/// </summary>
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_logro_19							= new string[2]{"SUPERA 190 MPH",	"GO FASTER THAN 190 MPH"};
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_logro_20							= new string[2]{"SUPERA 200 MPH",	"GO FASTER THAN 200 MPH"};
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_logro_21							= new string[2]{"SUPERA 220 MPH",	"GO FASTER THAN 220 MPH"};
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_logro_22							= new string[2]{"SUPERA 230 MPH",	"GO FASTER THAN 230 MPH"};
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_logro_23							= new string[2]{"SUPERA 250 MPH",	"GO FASTER THAN 250 MPH"};
	/// <summary>
	/// From here to number 39, each title names a place that is written the same in both entries.
	/// Only the surrounding words change with the language.
	/// </summary>
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_logro_24							= new string[2]{"GANA 1 CARRERA\nEN CALIFORNIA",	"WIN 1 RACE\nIN CALIFORNIA"};
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_logro_25							= new string[2]{"GANA 1 CARRERA\nEN TENNESSEE",	"WIN 1 RACE\nIN TENNESSEE"};
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_logro_26							= new string[2]{"GANA 1 CARRERA\nEN DARLINGTON",	"WIN 1 RACE\nIN DARLINGTON"};
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_logro_27							= new string[2]{"GANA 1 CARRERA\nEN FLORIDA",	"WIN 1 RACE\nIN FLORIDA"};
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_logro_28							= new string[2]{"GANA 1 CARRERA\nEN DOVER",	"WIN 1 RACE\nIN DOVER"};
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_logro_29							= new string[2]{"GANA 1 CARRERA\nEN MADISON",	"WIN 1 RACE\nIN MADISON"};
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_logro_30							= new string[2]{"GANA 1 CARRERA\nEN CAROLINA",	"WIN 1 RACE\nIN CAROLINA"};
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_logro_31							= new string[2]{"GANA 1 CARRERA\nEN INDIANA",	"WIN 1 RACE\nIN INDIANA"};
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_logro_32							= new string[2]{"GANA 1 CARRERA\nEN IOWA",	"WIN 1 RACE\nIN IOWA"};
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_logro_33							= new string[2]{"GANA 1 CARRERA\nEN KANSAS",	"WIN 1 RACE\nIN KANSAS"};
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_logro_34							= new string[2]{"GANA 1 CARRERA\nEN KENTUCKY",	"WIN 1 RACE\nIN KENTUCKY"};
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_logro_35							= new string[2]{"GANA 1 CARRERA\nEN VIRGINIA",	"WIN 1 RACE\nIN VIRGINIA"};
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_logro_36							= new string[2]{"GANA 1 CARRERA\nEN MICHIGAN",	"WIN 1 RACE\nIN MICHIGAN"};
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_logro_37							= new string[2]{"GANA 1 CARRERA\nEN OHIO",	"WIN 1 RACE\nIN OHIO"};
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_logro_38							= new string[2]{"GANA 1 CARRERA\nEN TEXAS",	"WIN 1 RACE\nIN TEXAS"};
	[System.NonSerialized] 
	public static 		string[] 	array_titulo_logro_39							= new string[2]{"GANA 1 CARRERA\nEN ARIZONA",	"WIN 1 RACE\nIN ARIZONA"};

	








	/// <summary>
	/// Static field initializers run in the order they appear in the source. Every array above is
	/// therefore created before these fields read element 0 from it. If one of these lines were
	/// moved above its array, it would index a null reference during type initialization and the
	/// whole class would fail with a TypeInitializationException.
	/// </summary>
	[System.NonSerialized] 
	public static 		string 	boton_continuar_mundial 				= array_boton_continuar_mundial[0];
	[System.NonSerialized] 
	public static 		string 	boton_clasificacion_mundial				= array_boton_clasificacion_mundial[0];
	[System.NonSerialized] 
	public static 		string 	boton_menu_principal 					= array_boton_menu_principal[0];
	[System.NonSerialized] 
	public static 		string 	boton_atras 							= array_boton_atras[0];
	[System.NonSerialized] 
	public static 		string 	boton_opciones	 						= array_boton_opciones[0];
	[System.NonSerialized] 
	public static 		string 	boton_desarrollo_coche		 			= array_boton_desarrollo_coche[0];
	[System.NonSerialized] 
	public static 		string 	boton_configurar_coche		 			= array_boton_configurar_coche[0];
	[System.NonSerialized] 
	public static 		string 	boton_desarrollo_sede		 			= array_boton_desarrollo_sede[0];
	[System.NonSerialized] 
	public static 		string 	boton_patrocinadores					= array_boton_patrocinadores[0];
	/// <summary>
	/// Until EstablecerIdioma runs, every field here holds element 0 of its array. Code that reads
	/// these fields before any Awake or explicit call sees that first language.
	/// </summary>
	[System.NonSerialized]
	public static 		string 	boton_logros 							= array_boton_logros[0];
	[System.NonSerialized] 
	public static 		string 	boton_trofeos 							= array_boton_trofeos[0];
	[System.NonSerialized] 
	public static 		string 	boton_continuar 						= array_boton_continuar[0];
	[System.NonSerialized] 
	public static 		string 	boton_aceptar 							= array_boton_aceptar[0];
	[System.NonSerialized] 
	public static 		string 	boton_abandonar 						= array_boton_abandonar[0];
	[System.NonSerialized] 
	public static 		string 	boton_contratar 						= array_boton_contratar[0];
	[System.NonSerialized] 
	public static 		string 	boton_cancelar							= array_boton_cancelar[0];
	[System.NonSerialized] 
	public static 		string 	boton_cerrar							= array_boton_cerrar[0];
	[System.NonSerialized] 
	public static 		string 	boton_reglajes_caja_cambios				= array_boton_reglajes_caja_cambios[0];
	[System.NonSerialized] 
	public static 		string 	boton_ajustes_frenos					= array_boton_ajustes_frenos[0];
	[System.NonSerialized] 
	public static 		string 	boton_ajustes_suspension				= array_boton_ajustes_suspension[0];
	[System.NonSerialized] 
	public static 		string 	boton_mantenimiento						= array_boton_mantenimiento[0];
	/// <summary>
	/// Assigning a string field copies the reference to an immutable string. A later switch points
	/// the field at a new string, but anything that saved the earlier reference keeps showing the
	/// old text.
	/// </summary>
	[System.NonSerialized] 
	public static 		string 	info_personalizar_configuracion_caja_cambios= array_info_personalizar_configuracion_caja_cambios[0];
	[System.NonSerialized] 
	public static 		string 	info_personalizar_configuracion_suspension	= array_info_personalizar_configuracion_suspension[0];
	[System.NonSerialized] 
	public static 		string 	info_personalizar_configuracion_frenos 		= array_info_personalizar_configuracion_frenos[0];
	[System.NonSerialized] 
	public static 		string 	info_reglajes_caja_cambios 				= array_info_reglajes_caja_cambios[0];
	[System.NonSerialized] 
	public static 		string 	info_cambio_de_marcha 					= array_info_cambio_de_marcha[0];
	[System.NonSerialized] 
	public static 		string 	info_ajustes_suspension 					= array_info_ajustes_suspension[0];
	[System.NonSerialized] 
	public static 		string 	info_altura_suspension_delantera		= array_info_altura_suspension_delantera[0];
	[System.NonSerialized] 
	public static 		string 	info_altura_suspension_trasera 		= array_info_altura_suspension_trasera[0];
	[System.NonSerialized] 
	public static 		string 	info_dureza_suspension_delantera 		= array_info_dureza_suspension_delantera[0];
	[System.NonSerialized] 
	public static 		string 	info_dureza_suspension_trasera 		= array_info_dureza_suspension_trasera[0];
	[System.NonSerialized] 
	public static 		string 	info_angulo_caida_suspension_delantera = array_info_angulo_caida_suspension_delantera[0];
	[System.NonSerialized] 
	public static 		string 	info_angulo_caida_suspension_trasera 	= array_info_angulo_caida_suspension_trasera[0];
	[System.NonSerialized] 
	public static 		string 	info_ajustes_frenos 					= array_info_ajustes_frenos[0];
	[System.NonSerialized] 
	public static 		string 	info_presion_frenos_delanteros 		= array_info_presion_frenos_delanteros[0];
	[System.NonSerialized] 
	public static 		string 	info_presion_frenos_traseros 			= array_info_presion_frenos_traseros[0];
	[System.NonSerialized] 
	public static 		string 	info_presion_general_frenos 			= array_info_presion_general_frenos[0];
	[System.NonSerialized] 
	public static 		string 	info_mantenimiento_del_vehiculo 		= array_info_mantenimiento_del_vehiculo[0];
	[System.NonSerialized] 
	public static 		string 	info_detallada_mantenimiento_del_vehiculo = array_info_detallada_mantenimiento_del_vehiculo[0];
	[System.NonSerialized] 
	public static 		string 	info_estado_motor 						= array_info_estado_motor[0];
	[System.NonSerialized] 
	public static 		string 	info_estado_suspension					= array_info_estado_suspension[0];
	[System.NonSerialized] 
	public static 		string 	info_estado_frenos 						= array_info_estado_frenos[0];
	[System.NonSerialized] 
	public static 		string 	info_estado_carroceria 					= array_info_estado_carroceria[0];
	[System.NonSerialized] 
	public static 		string 	info_estado_aceite						= array_info_estado_aceite[0];
	/// <summary>
	/// This field's name is longer than that of the array it reads. Code referring to the
	/// selected-configuration title uses this field name, not the array's.
	/// </summary>
	[System.NonSerialized] 
	public static 		string 	titulo_configuracion_seleccionada		= array_titulo_configuracion_selecciona[0];
	[System.NonSerialized] 
	public static 		string 	titulo_seleccion_neumaticos_proxima_parada	= array_titulo_seleccion_neumaticos_proxima_parada[0];
	[System.NonSerialized] 
	public static 		string 	titulo_seleccion_reglajes_transmision	= array_titulo_seleccion_reglajes_transmision[0];
	[System.NonSerialized] 
	public static 		string 	titulo_seleccion_mapa_motor 			= array_titulo_seleccion_mapa_motor[0];
	[System.NonSerialized] 
	public static 		string 	titulo_neumaticos_seleccionados_inicio_carrera = array_titulo_neumaticos_seleccionados_inicio_carrera[0];
	[System.NonSerialized] 
	public static 		string 	boton_mapa_motor_conservador 			= array_boton_mapa_motor_conservador[0];
	[System.NonSerialized] 
	public static 		string 	boton_mapa_motor_equilibrado 			= array_boton_mapa_motor_equilibrado[0];
	[System.NonSerialized] 
	public static 		string 	boton_mapa_motor_agresivo 				= array_boton_mapa_motor_agresivo[0];
	[System.NonSerialized] 
	public static 		string 	boton_reglajes_transmision_rectas 		= array_boton_reglajes_transmision_rectas[0];
	[System.NonSerialized] 
	public static 		string 	boton_reglajes_transmision_equilibrado	= array_boton_reglajes_transmision_equilibrado[0];
	[System.NonSerialized] 
	public static 		string 	boton_reglajes_transmision_curvas 		= array_boton_reglajes_transmision_curvas[0];
	[System.NonSerialized] 
	public static 		string 	boton_estrategia 						= array_boton_estrategia[0];
	/// <summary>
	/// The tyre button fields start with their multi-line captions, so each holds the same
	/// four-line block described at the arrays.
	/// </summary>
	[System.NonSerialized] 
	public static 		string 	boton_neumaticos_super_blandos 			= array_boton_neumaticos_super_blandos[0];
	[System.NonSerialized] 
	public static 		string 	boton_neumaticos_blandos 				= array_boton_neumaticos_blandos[0];
	[System.NonSerialized] 
	public static 		string 	boton_neumaticos_medios 				= array_boton_neumaticos_medios[0];
	[System.NonSerialized] 
	public static 		string 	boton_neumaticos_duros 					= array_boton_neumaticos_duros[0];
	[System.NonSerialized] 
	public static 		string 	boton_neumaticos_lluvia_intermedios 	= array_boton_neumaticos_lluvia_intermedios[0];
	[System.NonSerialized] 
	public static 		string 	boton_neumaticos_lluvia_extrema			= array_boton_neumaticos_lluvia_extrema[0];
	[System.NonSerialized] 
	public static 		string 	info_mapa_motor_conservador 			= array_info_mapa_motor_conservador[0];
	[System.NonSerialized] 
	public static 		string 	info_mapa_motor_equilibrado 			= array_info_mapa_motor_equilibrado[0];
	[System.NonSerialized] 
	public static 		string 	info_mapa_motor_agresivo 				= array_info_mapa_motor_agresivo[0];
	[System.NonSerialized] 
	public static 		string 	info_reglajes_transmision_rectas 		= array_info_reglajes_transmision_rectas[0];
	[System.NonSerialized] 
	public static 		string 	info_reglajes_transmision_equilibrado 	= array_info_reglajes_transmision_equilibrado[0];
	[System.NonSerialized] 
	public static 		string 	info_reglajes_transmision_curvas 		= array_info_reglajes_transmision_curvas[0];
	/// <summary>
	/// These three heading fields carry the trailing colon and space from their arrays, ready for a
	/// value to follow.
	/// </summary>
	[System.NonSerialized] 
	public static 		string 	titulo_mapa_motor 							= array_titulo_mapa_motor[0];
	[System.NonSerialized] 
	public static 		string 	titulo_reglajes 								= array_titulo_reglajes[0];
	[System.NonSerialized] 
	public static 		string 	titulo_neumaticos 							= array_titulo_neumaticos[0];
	[System.NonSerialized] 
	public static 		string 	info_neumaticos_super_blandos 			= array_info_neumaticos_super_blandos[0];
	[System.NonSerialized] 
	public static 		string 	info_neumaticos_blandos 				= array_info_neumaticos_blandos[0];
	[System.NonSerialized] 
	public static 		string 	info_neumaticos_medios 					= array_info_neumaticos_medios[0];
	[System.NonSerialized] 
	public static 		string 	info_neumaticos_duros 					= array_info_neumaticos_duros[0];
	[System.NonSerialized] 
	public static 		string 	info_neumaticos_lluvia_intermedios 		= array_info_neumaticos_lluvia_intermedios[0];
	[System.NonSerialized] 
	public static 		string 	info_neumaticos_lluvia_extrema 			= array_info_neumaticos_lluvia_extrema[0];
	[System.NonSerialized] 
	public static 		string 	info_condiciones_climaticas_actuales 	= array_info_condiciones_climaticas_actuales[0];
	/// <summary>
	/// This field and the others through posicion hold short HUD words and labels taken from the
	/// arrays of the same names.
	/// </summary>
	[System.NonSerialized] 
	public static 		string 	en	 									= array_en[0];
	[System.NonSerialized] 
	public static 		string 	temperatura_pista	 							= array_temperatura_pista[0];
	[System.NonSerialized] 
	public static 		string 	tiempo_actual_crono	 							= array_tiempo_actual_crono[0];
	[System.NonSerialized] 
	public static 		string 	texto_mejor_tiempo_vuelta	 					= array_texto_mejor_tiempo_vuelta[0];
	[System.NonSerialized] 
	public static 		string 	nombre	 										= array_nombre[0];
	[System.NonSerialized] 
	public static 		string 	posicion	 									= array_posicion[0];
	
	/// <summary>
	/// The three in-race warning fields start from the first entries; the maintenance warning
	/// starts as a two-line string because of its embedded \n.
	/// </summary>
	[System.NonSerialized] 
	public static 		string 	neumaticos_mal_estado	 						= array_neumaticos_mal_estado[0];
	[System.NonSerialized] 
	public static 		string 	poca_gasolina	 								= array_poca_gasolina[0];
	[System.NonSerialized] 
	public static 		string 	aviso_mantenimiento	 							= array_aviso_mantenimiento[0];

	[System.NonSerialized] 
	public static 		string 	final_carrera		 					= array_final_carrera[0];
	[System.NonSerialized] 
	public static 		string 	etapa		 							= array_etapa[0];
	[System.NonSerialized] 
	public static 		string 	mejor_tiempo_vuelta		 				= array_mejor_tiempo_vuelta[0];
	[System.NonSerialized] 
	public static 		string 	puntuacion		 						= array_puntuacion[0];
	[System.NonSerialized] 
	public static 		string 	puntuacion_total 						= array_puntuacion_total[0];
	[System.NonSerialized] 
	public static 		string 	mensaje_final_campeonato_ganado 		= array_mensaje_final_campeonato_ganado[0];
	[System.NonSerialized] 
	public static 		string 	mensaje_final_campeonato_no_ganado 		= array_mensaje_final_campeonato_no_ganado[0];
	[System.NonSerialized] 
	public static 		string 	circuito		 						= array_circuito[0];
	[System.NonSerialized] 
	public static 		string 	cargando		 						= array_cargando[0];
	/// <summary>
	/// The money-label fields follow the arrays' order. dinero_conseguido_etapa and dinero_total
	/// start out with different texts and only coincide after switching to the second language.
	/// </summary>
	[System.NonSerialized] 
	public static 		string 	dinero		 						= array_dinero[0];	
	[System.NonSerialized] 
	public static 		string 	dinero_etapa_completada					= array_dinero_etapa_completada[0];
	[System.NonSerialized] 
	public static 		string 	dinero_etapa_ganada						= array_dinero_etapa_ganada[0];
	[System.NonSerialized] 
	public static 		string 	dinero_etapa_5_primeros					= array_dinero_etapa_5_primeros[0];
	[System.NonSerialized] 
	public static 		string 	dinero_campeonato_ganado				= array_dinero_campeonato_ganado[0];
	[System.NonSerialized] 
	public static 		string 	dinero_conseguido_etapa 				= array_dinero_conseguido_etapa[0];
	[System.NonSerialized] 
	public static 		string 	dinero_total		 					= array_dinero_total[0];
	[System.NonSerialized] 
	public static 		string 	puntos_conseguidos		 				= array_puntos_conseguidos[0];
	[System.NonSerialized] 
	public static 		string 	restaurar_configuracion		 			= array_restaurar_configuracion[0];
	[System.NonSerialized] 
	public static 		string 	ayuda_direccion		 					= array_ayuda_direccion[0];
	[System.NonSerialized] 
	public static 		string 	marcha			 						= array_marcha[0];
	[System.NonSerialized] 
	public static 		string 	rebufo		 							= array_rebufo[0];
	/// <summary>
	/// The scene-help paragraphs are copied by reference like the shorter texts. Their length makes
	/// no difference to the cost of a language switch.
	/// </summary>
	[System.NonSerialized] 
	public static 		string 	informacion_escena_configuracion_coche	= array_informacion_escena_configuracion_coche[0];
	[System.NonSerialized] 
	public static 		string 	informacion_escena_resumen_gp		 		= array_informacion_escena_resumen_gp[0];
	[System.NonSerialized] 
	public static 		string 	informacion_escena_precarga		 		= array_informacion_escena_precarga[0];
	[System.NonSerialized] 
	public static 		string 	informacion_dinero_insuficiente			= array_informacion_dinero_insuficiente[0];
	[System.NonSerialized] 
	public static 		string 	informacion_menu_principal				= array_informacion_menu_principal[0];
	[System.NonSerialized] 
	public static 		string 	consejo_0		 								= array_consejo_0[0];
	[System.NonSerialized] 
	public static 		string 	consejo_1		 								= array_consejo_1[0];
	[System.NonSerialized] 
	public static 		string 	consejo_2		 								= array_consejo_2[0];
	
	/// <summary>
	/// The role fields start from the first entries, like every other scalar field here.
	/// </summary>
	[System.NonSerialized] 
	public static 		string 	piloto		 								= array_piloto[0];
	[System.NonSerialized] 
	public static 		string 	ingeniero		 								= array_ingeniero[0];
	
	[System.NonSerialized] 
	public static 		string 	coste_contratacion		 				= array_coste_contratacion[0];
	[System.NonSerialized] 
	public static 		string 	coste_mejoras		 					= array_coste_mejoras[0];
	/// <summary>
	/// The sixteen attribute fields mirror the sixteen arrays one to one and appear in the same
	/// order as their lines in EstablecerIdioma, which makes a missing line easy to spot.
	/// </summary>
	[System.NonSerialized] 
	public static 		string 	personal_parametro_carisma				= array_personal_parametro_carisma[0];
	[System.NonSerialized] 
	public static 		string 	personal_parametro_agresividad			= array_personal_parametro_agresividad[0];
	[System.NonSerialized] 
	public static 		string 	personal_parametro_experiencia			= array_personal_parametro_experiencia[0];
	[System.NonSerialized] 
	public static 		string 	personal_parametro_reflejos				= array_personal_parametro_reflejos[0];
	[System.NonSerialized] 
	public static 		string 	personal_parametro_creatividad			= array_personal_parametro_creatividad[0];
	[System.NonSerialized] 
	public static 		string 	personal_parametro_inteligencia			= array_personal_parametro_inteligencia[0];
	[System.NonSerialized] 
	public static 		string 	personal_parametro_velocidad_maxima		= array_personal_parametro_velocidad_maxima[0];
	[System.NonSerialized] 
	public static 		string 	personal_parametro_toma_curvas			= array_personal_parametro_toma_curvas[0];
	[System.NonSerialized] 
	public static 		string 	personal_parametro_desgaste_neumaticos	= array_personal_parametro_desgaste_neumaticos[0];
	[System.NonSerialized] 
	public static 		string 	personal_parametro_integridad_vehiculo	= array_personal_parametro_integridad_vehiculo[0];
	[System.NonSerialized] 
	public static 		string 	personal_parametro_toma_decisiones		= array_personal_parametro_toma_decisiones[0];
	[System.NonSerialized] 
	public static 		string 	personal_parametro_estabilidad_vehiculo	= array_personal_parametro_estabilidad_vehiculo[0];
	[System.NonSerialized] 
	public static 		string 	personal_parametro_i_mas_d				= array_personal_parametro_i_mas_d[0];
	[System.NonSerialized] 
	public static 		string 	personal_parametro_mecanica_general		= array_personal_parametro_mecanica_general[0];
	[System.NonSerialized] 
	public static 		string 	personal_parametro_aerodinamica_general	= array_personal_parametro_aerodinamica_general[0];
	[System.NonSerialized] 
	public static 		string 	personal_parametro_fiabilidad_vehiculo	= array_personal_parametro_fiabilidad_vehiculo[0];

	/// <summary>
	/// The level and area title fields keep the same eight-way pairing as their arrays.
	/// </summary>
	[System.NonSerialized] 
	public static 		string 	titulo_nivel_ingenieria					= array_titulo_nivel_ingenieria[0];
	[System.NonSerialized] 
	public static 		string 	titulo_nivel_aerodinamica					= array_titulo_nivel_aerodinamica[0];
	[System.NonSerialized] 
	public static 		string 	titulo_formacion_ingenieros				= array_titulo_formacion_ingenieros[0];
	[System.NonSerialized] 
	public static 		string 	titulo_formacion_mecanicos				= array_titulo_formacion_mecanicos[0];
	[System.NonSerialized] 
	public static 		string 	titulo_objeto_nivel_ingenieria			= array_titulo_objeto_nivel_ingenieria[0];
	[System.NonSerialized] 
	public static 		string 	titulo_objeto_nivel_aerodinamica			= array_titulo_objeto_nivel_aerodinamica[0];
	[System.NonSerialized] 
	public static 		string 	titulo_objeto_formacion_ingenieros		= array_titulo_objeto_formacion_ingenieros[0];
	[System.NonSerialized] 
	public static 		string 	titulo_objeto_formacion_mecanicos			= array_titulo_objeto_formacion_mecanicos[0];
	[System.NonSerialized] 
	public static 		string 	titulo_nivel_mejora_rendimiento_coche		= array_titulo_nivel_mejora_rendimiento_coche[0];
	[System.NonSerialized] 
	public static 		string 	titulo_tiempo_parada_boxes				= array_titulo_tiempo_parada_boxes[0];
	[System.NonSerialized] 
	public static 		string 	informacion_nivel_mejora_rendimiento_coche	= array_informacion_nivel_mejora_rendimiento_coche[0];
	[System.NonSerialized] 
	public static 		string 	informacion_tiempo_parada_boxes			= array_informacion_tiempo_parada_boxes[0];


	/// <summary>
	/// The race-info fields include titulo_informacion_etapa, which starts as a five-line string.
	/// </summary>
	[System.NonSerialized] 
	public static 		string 	titulo_etapa						= array_titulo_etapa[0];
	[System.NonSerialized] 
	public static 		string 	titulo_informacion_etapa			= array_titulo_informacion_etapa[0];
	[System.NonSerialized] 
	public static 		string 	titulo_etapa_ganada				= array_titulo_etapa_ganada[0];
	[System.NonSerialized] 
	public static 		string 	titulo_campeonato_ganado			= array_titulo_campeonato_ganado[0];

	/// <summary>
	/// Forty achievement fields, titulo_logro_0 through titulo_logro_39, each reading element 0 of
	/// the array with the same number.
	/// </summary>
	[System.NonSerialized] 
	public static 		string 	titulo_logro_0						= array_titulo_logro_0[0];
	[System.NonSerialized] 
	public static 		string 	titulo_logro_1						= array_titulo_logro_1[0];
	[System.NonSerialized] 
	public static 		string 	titulo_logro_2						= array_titulo_logro_2[0];
	[System.NonSerialized] 
	public static 		string 	titulo_logro_3						= array_titulo_logro_3[0];
	[System.NonSerialized] 
	public static 		string 	titulo_logro_4						= array_titulo_logro_4[0];
	[System.NonSerialized] 
	public static 		string 	titulo_logro_5						= array_titulo_logro_5[0];
	[System.NonSerialized] 
	public static 		string 	titulo_logro_6						= array_titulo_logro_6[0];
	[System.NonSerialized] 
	public static 		string 	titulo_logro_7						= array_titulo_logro_7[0];
	[System.NonSerialized] 
	public static 		string 	titulo_logro_8						= array_titulo_logro_8[0];
	[System.NonSerialized] 
	public static 		string 	titulo_logro_9						= array_titulo_logro_9[0];
	[System.NonSerialized] 
	public static 		string 	titulo_logro_10						= array_titulo_logro_10[0];
	[System.NonSerialized] 
	public static 		string 	titulo_logro_11						= array_titulo_logro_11[0];
	[System.NonSerialized] 
	public static 		string 	titulo_logro_12						= array_titulo_logro_12[0];
	[System.NonSerialized] 
	public static 		string 	titulo_logro_13						= array_titulo_logro_13[0];
	[System.NonSerialized] 
	public static 		string 	titulo_logro_14						= array_titulo_logro_14[0];
	[System.NonSerialized] 
	public static 		string 	titulo_logro_15						= array_titulo_logro_15[0];
	[System.NonSerialized] 
	public static 		string 	titulo_logro_16						= array_titulo_logro_16[0];
	[System.NonSerialized] 
	public static 		string 	titulo_logro_17						= array_titulo_logro_17[0];
	[System.NonSerialized] 
	public static 		string 	titulo_logro_18						= array_titulo_logro_18[0];
	[System.NonSerialized] 
	public static 		string 	titulo_logro_19						= array_titulo_logro_19[0];
	[System.NonSerialized] 
	public static 		string 	titulo_logro_20						= array_titulo_logro_20[0];
	[System.NonSerialized] 
	public static 		string 	titulo_logro_21						= array_titulo_logro_21[0];
	[System.NonSerialized] 
	public static 		string 	titulo_logro_22						= array_titulo_logro_22[0];
	[System.NonSerialized] 
	public static 		string 	titulo_logro_23						= array_titulo_logro_23[0];
	[System.NonSerialized] 
	public static 		string 	titulo_logro_24						= array_titulo_logro_24[0];
	[System.NonSerialized] 
	public static 		string 	titulo_logro_25						= array_titulo_logro_25[0];
	[System.NonSerialized] 
	public static 		string 	titulo_logro_26						= array_titulo_logro_26[0];
	[System.NonSerialized] 
	public static 		string 	titulo_logro_27						= array_titulo_logro_27[0];
	[System.NonSerialized] 
	public static 		string 	titulo_logro_28						= array_titulo_logro_28[0];
	[System.NonSerialized] 
	public static 		string 	titulo_logro_29						= array_titulo_logro_29[0];
	[System.NonSerialized] 
	public static 		string 	titulo_logro_30						= array_titulo_logro_30[0];
	[System.NonSerialized] 
	public static 		string 	titulo_logro_31						= array_titulo_logro_31[0];
	[System.NonSerialized] 
	public static 		string 	titulo_logro_32						= array_titulo_logro_32[0];
	[System.NonSerialized] 
	public static 		string 	titulo_logro_33						= array_titulo_logro_33[0];
	[System.NonSerialized] 
	public static 		string 	titulo_logro_34						= array_titulo_logro_34[0];
	[System.NonSerialized] 
	public static 		string 	titulo_logro_35						= array_titulo_logro_35[0];
	[System.NonSerialized] 
	public static 		string 	titulo_logro_36						= array_titulo_logro_36[0];
	[System.NonSerialized] 
	public static 		string 	titulo_logro_37						= array_titulo_logro_37[0];
	[System.NonSerialized] 
	public static 		string 	titulo_logro_38						= array_titulo_logro_38[0];
	/// <summary>
	/// titulo_logro_39 is the last field initialized from an array. Any new text field added below
	/// it still has to come after its own array in the source.
	/// </summary>
	[System.NonSerialized] 
	public static 		string 	titulo_logro_39						= array_titulo_logro_39[0];

	
	
	

	// al cargar cada escena se aplica el idioma guardado
	public virtual void Awake() { EstablecerIdioma(VariablesGlobales.GetIdiomaSeleccionadoGuardado()); }

	/// <summary>
	/// Repoints every scalar text field at the entry of its array selected by indice_idioma. This
	/// parameter hides the static field of the same name, so every index below is the argument, and
	/// the static field is not written here. An argument other than 0 or 1 makes the very first
	/// array access throw IndexOutOfRangeException, before any field is assigned, so the previous
	/// language stays fully in place. A text whose assignment is left out of this method stays on
	/// element 0 whatever index is passed.
	/// </summary>
	public static void EstablecerIdioma(int indice_idioma)
	{
		// Assignments are done one by one with no lock. A reader on another thread during a switch
		// could see some fields in the new language and others still in the old one.
		boton_continuar_mundial 				= array_boton_continuar_mundial[indice_idioma];
		boton_clasificacion_mundial				= array_boton_clasificacion_mundial[indice_idioma];
		boton_menu_principal 					= array_boton_menu_principal[indice_idioma];
		boton_atras 							= array_boton_atras[indice_idioma];
		boton_opciones	 						= array_boton_opciones[indice_idioma];
		boton_desarrollo_coche		 			= array_boton_desarrollo_coche[indice_idioma];
		boton_configurar_coche		 			= array_boton_configurar_coche[indice_idioma];
		boton_desarrollo_sede		 			= array_boton_desarrollo_sede[indice_idioma];
		boton_patrocinadores					= array_boton_patrocinadores[indice_idioma];
		boton_logros 							= array_boton_logros[indice_idioma];
		boton_trofeos 							= array_boton_trofeos[indice_idioma];
		boton_continuar 						= array_boton_continuar[indice_idioma];
		boton_aceptar 							= array_boton_aceptar[indice_idioma];
		boton_abandonar 						= array_boton_abandonar[indice_idioma];
		boton_contratar 						= array_boton_contratar[indice_idioma];
		boton_cancelar							= array_boton_cancelar[indice_idioma];
		boton_cerrar							= array_boton_cerrar[indice_idioma];
		boton_reglajes_caja_cambios				= array_boton_reglajes_caja_cambios[indice_idioma];
		boton_ajustes_frenos					= array_boton_ajustes_frenos[indice_idioma];
		boton_ajustes_suspension				= array_boton_ajustes_suspension[indice_idioma];
		boton_mantenimiento						= array_boton_mantenimiento[indice_idioma];
		// The info texts switch here in the same order as their fields are declared above. A field
		// dropped from this sequence would stay on element 0 after a switch.
		info_personalizar_configuracion_caja_cambios= array_info_personalizar_configuracion_caja_cambios[indice_idioma];
		info_personalizar_configuracion_suspension	= array_info_personalizar_configuracion_suspension[indice_idioma];
		info_personalizar_configuracion_frenos 		= array_info_personalizar_configuracion_frenos[indice_idioma];
		info_reglajes_caja_cambios 				= array_info_reglajes_caja_cambios[indice_idioma];
		info_cambio_de_marcha 					= array_info_cambio_de_marcha[indice_idioma];
		info_ajustes_suspension 					= array_info_ajustes_suspension[indice_idioma];
		info_altura_suspension_delantera		= array_info_altura_suspension_delantera[indice_idioma];
		info_altura_suspension_trasera 		= array_info_altura_suspension_trasera[indice_idioma];
		info_dureza_suspension_delantera 		= array_info_dureza_suspension_delantera[indice_idioma];
		info_dureza_suspension_trasera 		= array_info_dureza_suspension_trasera[indice_idioma];
		info_angulo_caida_suspension_delantera = array_info_angulo_caida_suspension_delantera[indice_idioma];
		info_angulo_caida_suspension_trasera 	= array_info_angulo_caida_suspension_trasera[indice_idioma];
		info_ajustes_frenos 					= array_info_ajustes_frenos[indice_idioma];
		info_presion_frenos_delanteros 		= array_info_presion_frenos_delanteros[indice_idioma];
		info_presion_frenos_traseros 			= array_info_presion_frenos_traseros[indice_idioma];
		info_presion_general_frenos 			= array_info_presion_general_frenos[indice_idioma];
		info_mantenimiento_del_vehiculo 		= array_info_mantenimiento_del_vehiculo[indice_idioma];
		info_detallada_mantenimiento_del_vehiculo = array_info_detallada_mantenimiento_del_vehiculo[indice_idioma];
		info_estado_motor 						= array_info_estado_motor[indice_idioma];
		info_estado_suspension					= array_info_estado_suspension[indice_idioma];
		info_estado_frenos 						= array_info_estado_frenos[indice_idioma];
		info_estado_carroceria 					= array_info_estado_carroceria[indice_idioma];
		info_estado_aceite						= array_info_estado_aceite[indice_idioma];
		// The array name differs from the field name on this line. Both refer to the same
		// selected-configuration title.
		titulo_configuracion_seleccionada		= array_titulo_configuracion_selecciona[indice_idioma];
		titulo_seleccion_neumaticos_proxima_parada	= array_titulo_seleccion_neumaticos_proxima_parada[indice_idioma];
		titulo_seleccion_reglajes_transmision	= array_titulo_seleccion_reglajes_transmision[indice_idioma];
		titulo_seleccion_mapa_motor 			= array_titulo_seleccion_mapa_motor[indice_idioma];
		titulo_neumaticos_seleccionados_inicio_carrera = array_titulo_neumaticos_seleccionados_inicio_carrera[indice_idioma];
		boton_mapa_motor_conservador 			= array_boton_mapa_motor_conservador[indice_idioma];
		boton_mapa_motor_equilibrado 			= array_boton_mapa_motor_equilibrado[indice_idioma];
		boton_mapa_motor_agresivo 				= array_boton_mapa_motor_agresivo[indice_idioma];
		boton_reglajes_transmision_rectas 		= array_boton_reglajes_transmision_rectas[indice_idioma];
		boton_reglajes_transmision_equilibrado	= array_boton_reglajes_transmision_equilibrado[indice_idioma];
		boton_reglajes_transmision_curvas 		= array_boton_reglajes_transmision_curvas[indice_idioma];
		boton_estrategia 						= array_boton_estrategia[indice_idioma];
		boton_neumaticos_super_blandos 			= array_boton_neumaticos_super_blandos[indice_idioma];
		boton_neumaticos_blandos 				= array_boton_neumaticos_blandos[indice_idioma];
		boton_neumaticos_medios 				= array_boton_neumaticos_medios[indice_idioma];
		boton_neumaticos_duros 					= array_boton_neumaticos_duros[indice_idioma];
		boton_neumaticos_lluvia_intermedios 			= array_boton_neumaticos_lluvia_intermedios[indice_idioma];
		boton_neumaticos_lluvia_extrema			= array_boton_neumaticos_lluvia_extrema[indice_idioma];
		// Switching these headings keeps the trailing colon and space, since both entries of each
		// array end with them.
		titulo_mapa_motor 		= array_titulo_mapa_motor[indice_idioma];
		titulo_reglajes 		= array_titulo_reglajes[indice_idioma];
		titulo_neumaticos 		= array_titulo_neumaticos[indice_idioma];
		info_mapa_motor_conservador 			= array_info_mapa_motor_conservador[indice_idioma];
		info_mapa_motor_equilibrado 			= array_info_mapa_motor_equilibrado[indice_idioma];
		info_mapa_motor_agresivo 				= array_info_mapa_motor_agresivo[indice_idioma];
		info_reglajes_transmision_rectas 		= array_info_reglajes_transmision_rectas[indice_idioma];
		info_reglajes_transmision_equilibrado 	= array_info_reglajes_transmision_equilibrado[indice_idioma];
		info_reglajes_transmision_curvas 		= array_info_reglajes_transmision_curvas[indice_idioma];
		info_neumaticos_super_blandos 			= array_info_neumaticos_super_blandos[indice_idioma];
		info_neumaticos_blandos 				= array_info_neumaticos_blandos[indice_idioma];
		info_neumaticos_medios 					= array_info_neumaticos_medios[indice_idioma];
		info_neumaticos_duros 					= array_info_neumaticos_duros[indice_idioma];
		info_neumaticos_lluvia_intermedios 		= array_info_neumaticos_lluvia_intermedios[indice_idioma];
		info_neumaticos_lluvia_extrema 			= array_info_neumaticos_lluvia_extrema[indice_idioma];
		// Assigning the same element more than once leaves the same value, so repeated assignments
		// of one field change nothing.
		info_condiciones_climaticas_actuales 	= array_info_condiciones_climaticas_actuales[indice_idioma];
		info_condiciones_climaticas_actuales 	= array_info_condiciones_climaticas_actuales[indice_idioma];
		en	 									= array_en[indice_idioma];
		temperatura_pista	 							= array_temperatura_pista[indice_idioma];
		tiempo_actual_crono	 							= array_tiempo_actual_crono[indice_idioma];
		texto_mejor_tiempo_vuelta	 					= array_texto_mejor_tiempo_vuelta[indice_idioma];
		nombre	 										= array_nombre[indice_idioma];
		posicion	 									= array_posicion[indice_idioma];		
		neumaticos_mal_estado	 						= array_neumaticos_mal_estado[indice_idioma];
		poca_gasolina	 								= array_poca_gasolina[indice_idioma];
		// After this line, the maintenance warning is one or two lines, depending on which entry
		// was selected.
		aviso_mantenimiento	 							= array_aviso_mantenimiento[indice_idioma];
		final_carrera		 					= array_final_carrera[indice_idioma];
		etapa		 							= array_etapa[indice_idioma];
		mejor_tiempo_vuelta		 				= array_mejor_tiempo_vuelta[indice_idioma];
		puntuacion		 						= array_puntuacion[indice_idioma];
		puntuacion_total 						= array_puntuacion_total[indice_idioma];
		mensaje_final_campeonato_ganado 		= array_mensaje_final_campeonato_ganado[indice_idioma];
		mensaje_final_campeonato_no_ganado 		= array_mensaje_final_campeonato_no_ganado[indice_idioma];
		circuito		 						= array_circuito[indice_idioma];
		cargando		 						= array_cargando[indice_idioma];
		dinero		 						= array_dinero[indice_idioma];	
		dinero_etapa_completada					= array_dinero_etapa_completada[indice_idioma];
		dinero_etapa_ganada						= array_dinero_etapa_ganada[indice_idioma];
		dinero_etapa_5_primeros					= array_dinero_etapa_5_primeros[indice_idioma];
		dinero_campeonato_ganado				= array_dinero_campeonato_ganado[indice_idioma];
		dinero_conseguido_etapa 				= array_dinero_conseguido_etapa[indice_idioma];
		dinero_total		 					= array_dinero_total[indice_idioma];
		puntos_conseguidos		 				= array_puntos_conseguidos[indice_idioma];
		restaurar_configuracion		 			= array_restaurar_configuracion[indice_idioma];
		ayuda_direccion		 					= array_ayuda_direccion[indice_idioma];
		marcha			 						= array_marcha[indice_idioma];
		rebufo		 							= array_rebufo[indice_idioma];
		// The long help texts are switched like any other field; each assignment replaces only the
		// reference.
		informacion_escena_configuracion_coche	= array_informacion_escena_configuracion_coche[indice_idioma];
		informacion_escena_resumen_gp		 		= array_informacion_escena_resumen_gp[indice_idioma];
		informacion_escena_precarga		 		= array_informacion_escena_precarga[indice_idioma];
		informacion_dinero_insuficiente			= array_informacion_dinero_insuficiente[indice_idioma];
		informacion_menu_principal				= array_informacion_menu_principal[indice_idioma];
		// The three tips are switched one by one. No loop or index lookup is involved, because
		// each tip is a separate field.
		consejo_0		 								= array_consejo_0[indice_idioma];
		consejo_1		 								= array_consejo_1[indice_idioma];
		consejo_2		 								= array_consejo_2[indice_idioma];

		piloto		 								= array_piloto[indice_idioma];
		ingeniero		 								= array_ingeniero[indice_idioma];

		
		// The costs and sixteen staff attributes are switched in the same order as their
		// declarations, one line per field.
		coste_contratacion		 				= array_coste_contratacion[indice_idioma];
		coste_mejoras		 					= array_coste_mejoras[indice_idioma];
		personal_parametro_carisma				= array_personal_parametro_carisma[indice_idioma];
		personal_parametro_agresividad			= array_personal_parametro_agresividad[indice_idioma];
		personal_parametro_experiencia			= array_personal_parametro_experiencia[indice_idioma];
		personal_parametro_reflejos				= array_personal_parametro_reflejos[indice_idioma];
		personal_parametro_creatividad			= array_personal_parametro_creatividad[indice_idioma];
		personal_parametro_inteligencia			= array_personal_parametro_inteligencia[indice_idioma];
		personal_parametro_velocidad_maxima		= array_personal_parametro_velocidad_maxima[indice_idioma];
		personal_parametro_toma_curvas			= array_personal_parametro_toma_curvas[indice_idioma];
		personal_parametro_desgaste_neumaticos	= array_personal_parametro_desgaste_neumaticos[indice_idioma];
		personal_parametro_integridad_vehiculo	= array_personal_parametro_integridad_vehiculo[indice_idioma];
		personal_parametro_toma_decisiones		= array_personal_parametro_toma_decisiones[indice_idioma];
		personal_parametro_estabilidad_vehiculo	= array_personal_parametro_estabilidad_vehiculo[indice_idioma];
		personal_parametro_i_mas_d				= array_personal_parametro_i_mas_d[indice_idioma];
		personal_parametro_mecanica_general		= array_personal_parametro_mecanica_general[indice_idioma];
		personal_parametro_aerodinamica_general	= array_personal_parametro_aerodinamica_general[indice_idioma];
		personal_parametro_fiabilidad_vehiculo	= array_personal_parametro_fiabilidad_vehiculo[indice_idioma];

		// The level and area titles are switched here. A label already filled from the previous
		// values keeps them until it reads the fields again.
		titulo_nivel_ingenieria					= array_titulo_nivel_ingenieria[indice_idioma];
		titulo_nivel_aerodinamica					= array_titulo_nivel_aerodinamica[indice_idioma];
		titulo_formacion_ingenieros				= array_titulo_formacion_ingenieros[indice_idioma];
		titulo_formacion_mecanicos				= array_titulo_formacion_mecanicos[indice_idioma];
		titulo_objeto_nivel_ingenieria			= array_titulo_objeto_nivel_ingenieria[indice_idioma];
		titulo_objeto_nivel_aerodinamica			= array_titulo_objeto_nivel_aerodinamica[indice_idioma];
		titulo_objeto_formacion_ingenieros		= array_titulo_objeto_formacion_ingenieros[indice_idioma];
		titulo_objeto_formacion_mecanicos			= array_titulo_objeto_formacion_mecanicos[indice_idioma];
		titulo_nivel_mejora_rendimiento_coche		= array_titulo_nivel_mejora_rendimiento_coche[indice_idioma];
		titulo_tiempo_parada_boxes				= array_titulo_tiempo_parada_boxes[indice_idioma];
		informacion_nivel_mejora_rendimiento_coche	= array_informacion_nivel_mejora_rendimiento_coche[indice_idioma];
		informacion_tiempo_parada_boxes			= array_informacion_tiempo_parada_boxes[indice_idioma];



		titulo_etapa						= array_titulo_etapa[indice_idioma];
		titulo_informacion_etapa			= array_titulo_informacion_etapa[indice_idioma];
		titulo_etapa_ganada				= array_titulo_etapa_ganada[indice_idioma];
		titulo_campeonato_ganado			= array_titulo_campeonato_ganado[indice_idioma];
		
		// The achievement titles are switched from 0 to 39 in numeric order, one line each,
		// matching the forty arrays.
		titulo_logro_0						= array_titulo_logro_0[indice_idioma];
		titulo_logro_1						= array_titulo_logro_1[indice_idioma];
		titulo_logro_2						= array_titulo_logro_2[indice_idioma];
		titulo_logro_3						= array_titulo_logro_3[indice_idioma];
		titulo_logro_4						= array_titulo_logro_4[indice_idioma];
		titulo_logro_5						= array_titulo_logro_5[indice_idioma];
		titulo_logro_6						= array_titulo_logro_6[indice_idioma];
		titulo_logro_7						= array_titulo_logro_7[indice_idioma];
		titulo_logro_8						= array_titulo_logro_8[indice_idioma];
		titulo_logro_9						= array_titulo_logro_9[indice_idioma];
		titulo_logro_10						= array_titulo_logro_10[indice_idioma];
		titulo_logro_11						= array_titulo_logro_11[indice_idioma];
		titulo_logro_12						= array_titulo_logro_12[indice_idioma];
		titulo_logro_13						= array_titulo_logro_13[indice_idioma];
		titulo_logro_14						= array_titulo_logro_14[indice_idioma];
		titulo_logro_15						= array_titulo_logro_15[indice_idioma];
		titulo_logro_16						= array_titulo_logro_16[indice_idioma];
		titulo_logro_17						= array_titulo_logro_17[indice_idioma];
		titulo_logro_18						= array_titulo_logro_18[indice_idioma];
		titulo_logro_19						= array_titulo_logro_19[indice_idioma];
		titulo_logro_20						= array_titulo_logro_20[indice_idioma];
		titulo_logro_21						= array_titulo_logro_21[indice_idioma];
		titulo_logro_22						= array_titulo_logro_22[indice_idioma];
		titulo_logro_23						= array_titulo_logro_23[indice_idioma];
		titulo_logro_24						= array_titulo_logro_24[indice_idioma];
		titulo_logro_25						= array_titulo_logro_25[indice_idioma];
		titulo_logro_26						= array_titulo_logro_26[indice_idioma];
		titulo_logro_27						= array_titulo_logro_27[indice_idioma];
		titulo_logro_28						= array_titulo_logro_28[indice_idioma];
		titulo_logro_29						= array_titulo_logro_29[indice_idioma];
		titulo_logro_30						= array_titulo_logro_30[indice_idioma];
		titulo_logro_31						= array_titulo_logro_31[indice_idioma];
		titulo_logro_32						= array_titulo_logro_32[indice_idioma];
		titulo_logro_33						= array_titulo_logro_33[indice_idioma];
		titulo_logro_34						= array_titulo_logro_34[indice_idioma];
		titulo_logro_35						= array_titulo_logro_35[indice_idioma];
		titulo_logro_36						= array_titulo_logro_36[indice_idioma];
		titulo_logro_37						= array_titulo_logro_37[indice_idioma];
		titulo_logro_38						= array_titulo_logro_38[indice_idioma];
		// After this last assignment, every field listed in this method holds the entry for the
		// chosen index. The method returns no status; a caller learns of a bad index only through
		// the exception thrown on the first access.
		titulo_logro_39						= array_titulo_logro_39[indice_idioma];
	}
}

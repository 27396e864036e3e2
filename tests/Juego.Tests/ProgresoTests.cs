using UnityEngine;
using Xunit;

// Trabajo 2: el progreso guardado en PlayerPrefs a traves de VariablesGlobales
public class ProgresoTests : PruebaEscena
{
	[Fact]
	public void ElProgresoSeGuardaYElReseteoLoBorraOLoConcede()
	{
		Cargar("EscenaMenuPrincipal");
		VariablesGlobales.SetDinero(1234);
		VariablesGlobales.SetPilotoContratado(4);
		VariablesGlobales.SetLogrosDesbloqueados(7);
		Assert.Equal(1234, PlayerPrefs.GetInt("Money"));
		Assert.Equal(4, VariablesGlobales.GetPilotoContratado());
		Assert.Equal(4, PlayerPrefs.GetInt("NombrePiloto"));
		Assert.True(VariablesGlobales.GetLogrosDesbloqueados(7));

		// el interruptor del inspector que concede todo
		ReseteoVariablesGlobales reseteo = new GameObject("Reseteo").AddComponent<ReseteoVariablesGlobales>();
		reseteo.poner_todos_logros_completados = true;
		Motor.Frame();
		Assert.Equal(12, VariablesGlobales.GetMejorasMotorDesbloqueadas());
		Assert.True(VariablesGlobales.GetLogrosDesbloqueados(39));
		Assert.Equal(25, PlayerPrefs.GetInt("PUNTUACION_PLAYER_0_CIRCUITO_15"));

		// el que lo deja todo como al empezar
		reseteo = new GameObject("Reseteo").AddComponent<ReseteoVariablesGlobales>();
		reseteo.resetear_variables_globales = true;
		Motor.Frame();
		Assert.Equal(10000, VariablesGlobales.GetDinero());
		Assert.Equal(0, VariablesGlobales.GetMejorasMotorDesbloqueadas());
		Assert.Equal(0, VariablesGlobales.GetPilotoContratado());
		Assert.False(VariablesGlobales.GetLogrosDesbloqueados(7));
		Assert.False(VariablesGlobales.GetLogrosDesbloqueados(39));
		Assert.Equal(0, PlayerPrefs.GetInt("PUNTUACION_PLAYER_0_CIRCUITO_15"));
		SinErrores();
	}
}

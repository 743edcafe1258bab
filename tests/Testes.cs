/*
 * Checks the plugin's carry-limit change through its config entries, after the static constructor
 * runs the private Awake once and sets a local player at Run 50.
 */
using System.Reflection;
using BomDePeso;
using Xunit;

public class Testes
{
    static Testes()
    {
        typeof(Plugin).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new Plugin(), null);
        Player.m_localPlayer = new Player { Run = 50 };
    }

    [Theory]
    [InlineData(true, true, 300f, 450f)]
    [InlineData(true, false, 300f, 300f)]
    [InlineData(true, true, -40f, 300f)]
    [InlineData(false, true, 300f, 300f)]
    public void Peso(bool local, bool ligado, float extra, float esperado)
    {
        (Plugin.Ligado.Value, Plugin.ExtraMax.Value) = (ligado, extra);
        // At Run 50, an extra of 300 lifts the base 300 to 450; a negative extra, an off switch or
        // a non-local player leaves 300.
        Assert.Equal(esperado, (local ? Player.m_localPlayer : new Player { Run = 50 }).GetMaxCarryWeight());
    }

    [Theory]
    [InlineData(150f, 1f)]
    [InlineData(-20f, 0f)]
    public void Fator(float run, float esperado) => Assert.Equal(esperado, Plugin.Fator(new Player { Run = run }));
}
